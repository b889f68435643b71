/*
 * Reads port numbers and a certificate thumbprint from a shared configuration file in the user's
 * application data folder. Read returns null if the file does not exist. Otherwise every line is
 * split into a key and a value, and each recognised key sets the matching property of a new
 * configuration object. Unknown keys are ignored, and keys missing from the file keep their
 * default values. A later line with the same key overwrites an earlier one.
 */
using System;
using System.IO;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;
using System.Diagnostics.CodeAnalysis;

namespace GALNOTO.Logic.Domain.Helpers
{
    public static class YouviServicesConfigurationManager
    {

        /// <summary>
        /// Resolved once, when the class is first used, from a fixed subfolder of the current
        /// user's application data folder.
        /// </summary>
        public static readonly string YouviServicesConfigurationFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"torvorix\YOUVI", @"Youvi.conf");

        public static YouviServicesConfiguration? Read()
        {
            YouviServicesConfiguration? youviServicesConfiguration = null;

            if (File.Exists(YouviServicesConfigurationFilePath))
            {
                youviServicesConfiguration = new YouviServicesConfiguration();

                using (StreamReader sr = File.OpenText(YouviServicesConfigurationFilePath))
                {
                    var line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Splitting on spaces drops empty entries, so several spaces between the
                        // key and the value are allowed. A blank line or a line with a key only
                        // is skipped.
                        var items = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (items.Length < 2)
                            continue;
                        var key = items[0];
                        // Semicolons anywhere in the value token are stripped, and anything after
                        // the second token is dropped, so "MySQLServerPort 3306;" yields 3306.
                        var data = items[1].Replace(";", string.Empty);
                        // Keys are matched exactly and case-sensitively, so a key with a different
                        // spelling or casing is skipped without notice.
                        switch (key)
                        {
                            case "MySQLServerPort":
                                // int.Parse throws FormatException or OverflowException for a
                                // non-numeric or out-of-range port. That aborts the whole read,
                                // and no partial configuration is returned.
                                youviServicesConfiguration.MySQLServerPort = int.Parse(data);
                                break;
                            case "ZeroMQSubPort":
                                youviServicesConfiguration.ZeroMQSubPort = int.Parse(data);
                                break;
                            case "ZeroMQPubPort":
                                youviServicesConfiguration.ZeroMQPubPort = int.Parse(data);
                                break;
                            case "RESTServicePort":
                                youviServicesConfiguration.RESTServicePort = int.Parse(data);
                                break;
                            case "WebMonitorPort":
                                youviServicesConfiguration.WebMonitorPort = int.Parse(data);
                                break;
                            case "ServiceManagerPort":
                                youviServicesConfiguration.ServiceManagerPort = int.Parse(data);
                                break;
                            case "YouviConfigurationServicePort":
                                youviServicesConfiguration.YouviConfigurationServicePort = int.Parse(data);
                                break;
                            case "CertThumbprint":
                                // The thumbprint is kept as text without parsing. Because lines
                                // are split on spaces, a thumbprint written with spaces keeps only
                                // its first group.
                                youviServicesConfiguration.CertThumbprint = data;
                                break;
                            case "LogicServicePort":
                                youviServicesConfiguration.LogicServicePort = int.Parse(data);
                                break;
                        }
                    }
                }
            }

            return youviServicesConfiguration;
        }


    }
}
