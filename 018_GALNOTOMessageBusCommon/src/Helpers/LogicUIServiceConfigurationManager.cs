using System;
using System.IO;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.MessageBus.Common.Helpers
{
    /// <summary>
    /// Reads the logicUI service settings from an INI-style file in the machine-wide application
    /// data folder.
    /// </summary>
    public class LogicUIServiceConfigurationManager
    {
        /// <summary>
        ///  This property specifies the file path to the logicUI configuration file locatable on this machine (computer)
        /// </summary>
        public static readonly string LogicUIConfigurationFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "logicUIService", "LogicUIConfiguration.ini");

        /// <summary>
        /// This static methode reads the content of the logicUI configuration file on this machine, where the application is running.
        /// The logicUI configuration file per default should be located in the common application data folder and can be found at
        /// specified property filePath.
        /// </summary>
        public static LogicUIServiceConfiguration Read()
        {
            // Returns null when the file is missing, so callers must handle that case; if the file
            // exists but has no port line, the port keeps its default value.
            LogicUIServiceConfiguration logicUIConfiguration = null;

            if (File.Exists(LogicUIConfigurationFilePath))
            {
                logicUIConfiguration = new LogicUIServiceConfiguration();

                using (StreamReader sr = File.OpenText(LogicUIConfigurationFilePath))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        // A value that itself contains '=' is cut at the second '='; lines without
                        // '=' are skipped.
                        string[] entry = line.Split('=');
                        if (entry.Length < 2) continue;
                        string key = entry[0];
                        // Quotes are removed, so both LogicUIServicePort="5000" and
                        // LogicUIServicePort=5000 give 5000.
                        string value = entry[1].Replace("\"", string.Empty);

                        // The key must match exactly, with no trimming, and a non-numeric value
                        // throws a FormatException. If the key appears more than once, the last
                        // line wins.
                        if (key == "LogicUIServicePort") logicUIConfiguration.LogicUIServicePort = int.Parse(value);
                    }
                }
            }
            return logicUIConfiguration;
        }
    }
}
