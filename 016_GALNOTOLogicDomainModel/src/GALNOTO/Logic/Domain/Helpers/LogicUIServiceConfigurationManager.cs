/*
 * Reads the service settings file from a fixed path under the user's application data folder. Read
 * returns null when the file is absent. Otherwise it fills a new configuration object from "key
 * value" lines, and only LogicUIServicePort is used. Other keys are ignored, and a field the file
 * does not set keeps its default.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using GALNOTO.Logic.Domain.Model.LogicUIConfiguration;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;

namespace GALNOTO.Logic.Domain.Helpers
{
    public class LogicUIServiceConfigurationManager
    {

        /// <summary>
        /// Computed once, when the type is first used. The subfolder segment is written with
        /// backslashes.
        /// </summary>
        public static readonly string LogicUIConfigurationFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"torvorix\YOUVI", @"LogicUIService.conf");

        public static LogicUIServiceConfiguration? Read()
        {
            LogicUIServiceConfiguration? logicUIServiceConfiguration = null;

            if (File.Exists(LogicUIConfigurationFilePath))
            {
                logicUIServiceConfiguration = new LogicUIServiceConfiguration();

                using (StreamReader sr = File.OpenText(LogicUIConfigurationFilePath))
                {
                    var line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line must be "key value" with an optional trailing semicolon. A
                        // blank line or a key with no value is skipped.
                        var items = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (items.Length < 2)
                        {
                            continue;
                        }
                        var key = items[0];
                        // Only the second token is used, with every semicolon removed, so
                        // "LogicUIServicePort 8080;" gives 8080. Tokens after it are ignored.
                        var data = items[1].Replace(";", string.Empty);
                        if (key == "LogicUIServicePort")
                        {
                            // int.Parse throws on a non-numeric or out-of-range value, which
                            // aborts the read. If the key repeats, the last line wins.
                            logicUIServiceConfiguration.LogicUIServicePort = int.Parse(data);
                        }
                    }
                }
            }

            return logicUIServiceConfiguration;
        }


    }
}
