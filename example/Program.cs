/*
 * Optionally saves two integer settings given on the command line, then loads the settings and
 * prints both values.
 */
using System;

namespace OCSFTP
{
    class Program
    {
        static void Main(string[] args)
        {
            // Only exactly two arguments trigger a save; a non-numeric argument makes
            // Convert.ToInt32 throw before saveSettings runs.
            if (args.Length == 2)
            {
                ConfigInfo._Timer = Convert.ToInt32(args[0]);
                ConfigInfo._backupDeleteIntevar = Convert.ToInt32(args[1]);
                ConfigInfo.saveSettings();
            }

            ConfigInfo.LoadSettings();
            Console.WriteLine("timer: " + ConfigInfo._Timer);
            Console.WriteLine("backupDeleteIntevar: " + ConfigInfo._backupDeleteIntevar);
        }
    }
}
