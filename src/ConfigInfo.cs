/*
 * Keeps two integer settings in static fields and saves them to setting.xml in the application's
 * startup folder as a root element with timer and backupDeleteIntevar children, which LoadSettings
 * reads back by those same paths.
 */
using System;
using log4net;
using log4net.Config;
using System.Xml;

namespace OCSFTP
{
    public static class ConfigInfo
    {
        /// <summary>
        /// Defaults stay in effect until LoadSettings replaces them from the file.
        /// </summary>
        public static int _Timer = 1800000;
        public static int _backupDeleteIntevar = 60;

        public static void saveSettings()
        {
            XmlDocument doc = new XmlDocument();
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(docNode);
            XmlElement root = doc.CreateElement("root");
            doc.AppendChild(root);

            XmlElement timer = doc.CreateElement("timer");
            timer.InnerText = ConfigInfo._Timer.ToString();

            XmlElement backupIntevar = doc.CreateElement("backupDeleteIntevar");
            backupIntevar.InnerText = ConfigInfo._backupDeleteIntevar.ToString();
          

            root.AppendChild(timer);
            root.AppendChild(backupIntevar);
            // Save replaces any existing setting.xml at this path.
            doc.Save(System.Windows.Forms.Application.StartupPath + "\\setting.xml");
        }

        public static void LoadSettings()
        {
            XmlDocument doc = new XmlDocument();
            // ReadAllText throws if setting.xml does not exist, so no field changes.
            doc.LoadXml(System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\setting.xml"));

            XmlNode root = doc.DocumentElement;
            XmlNodeList nodes;


            nodes = root.SelectNodes("/root/timer");
            ConfigInfo._Timer = System.Convert.ToInt32(nodes[0].InnerText);
           
            nodes = root.SelectNodes("/root/backupDeleteIntevar");
            // Each value is assigned as soon as it parses, so if this read throws, _Timer keeps
            // its newly loaded value.
            ConfigInfo._backupDeleteIntevar = System.Convert.ToInt32(nodes[0].InnerText);
        }
    }
}
