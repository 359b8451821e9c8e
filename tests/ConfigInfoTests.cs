/*
 * Checks that ConfigInfo's two static settings go to and come from setting.xml in the application
 * startup folder: one test saves and inspects the raw XML, the other writes XML and then loads it.
 */
using System.IO;
using Xunit;

namespace OCSFTP
{
    public class ConfigInfoTests
    {
        private static readonly string settingFile = System.Windows.Forms.Application.StartupPath + "\\setting.xml";

        [Fact]
        public void saveSettingsWritesBothValues()
        {
            ConfigInfo._Timer = 1234;
            ConfigInfo._backupDeleteIntevar = 5;
            ConfigInfo.saveSettings();

            string xml = File.ReadAllText(settingFile);
            // These substring checks accept any surrounding layout as long as each element holds
            // its value.
            Assert.Contains("<timer>1234</timer>", xml);
            Assert.Contains("<backupDeleteIntevar>5</backupDeleteIntevar>", xml);
        }

        [Fact]
        public void LoadSettingsReadsBothValues()
        {
            // Writing the file directly lets this test check loading without relying on
            // saveSettings.
            File.WriteAllText(settingFile, "<root><timer>4321</timer><backupDeleteIntevar>9</backupDeleteIntevar></root>");
            ConfigInfo.LoadSettings();

            Assert.Equal(4321, ConfigInfo._Timer);
            Assert.Equal(9, ConfigInfo._backupDeleteIntevar);
        }
    }
}
