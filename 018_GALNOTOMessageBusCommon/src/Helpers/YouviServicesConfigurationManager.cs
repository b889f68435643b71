/*
 * Stores, restores and allocates the ports and certificate thumbprint shared by a set of local
 * services, kept as KEY=value lines in a file under the common application data folder. Write and
 * Read form a pair, and Read sets only the fields whose keys it finds. UpdateServicesConfiguration
 * takes the database port from a MySQL options file through GetMySQLServerPortNumber. It then
 * gives every zero port the next number above that which is neither listening nor already
 * assigned. GenerateMySQLConfiguration writes such an options file, with one extra line when WMI
 * reports disk sectors over 512 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.MessageBus.Common.Helpers
{
    public static class YouviServicesConfigurationManager
    {
        /// <summary>
        /// Computed once when the class is first used; every process that reads or writes this file
        /// must resolve the same folder name verbatim.
        /// </summary>
        public static readonly string YouviServicesConfigurationFilePath = 
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YOUVIÂ®", "ServicesConfiguration.dat");

        /// <summary>
        /// Writes the Service Configuration file, replacing any existing one.
        /// </summary>
        public static void Write(YouviServicesConfiguration servicesConfiguration)
        {
            // File.CreateText truncates an existing file and throws if the folder does not exist.
            using (StreamWriter configFile = File.CreateText(YouviServicesConfigurationFilePath))
            {
                // The MySQL port goes under SERVICES_PORT, the key Read maps back to
                // MySQLServerPort, so the two lists of keys must stay in step.
                configFile.WriteLine($"SERVICES_PORT={servicesConfiguration.MySQLServerPort}");
                configFile.WriteLine($"ZEROMQ_SUB_PORT={servicesConfiguration.ZeroMQSubPort}");
                configFile.WriteLine($"ZEROMQ_PUB_PORT={servicesConfiguration.ZeroMQPubPort}");
                configFile.WriteLine($"{YouviServicesConfiguration.REST_SERVICE_NAME}={servicesConfiguration.RESTServicePort}");
                configFile.WriteLine($"WEB_MONITOR_PORT={servicesConfiguration.WebMonitorPort}");
                configFile.WriteLine($"{YouviServicesConfiguration.SERVICE_MANAGER_NAME}={servicesConfiguration.ServiceManagerPort}");
                configFile.WriteLine($"{YouviServicesConfiguration.PROVISIONING_SERVICE_NAME}={servicesConfiguration.YouviConfigurationServicePort}");
                configFile.WriteLine($"SERVER_CERT_FINGERPRINT={servicesConfiguration.CertThumbprint}");
                configFile.WriteLine($"LOGIC_SERVICE_PORT={servicesConfiguration.LogicServicePort}");
                configFile.WriteLine($"GATEWAY_PORT={servicesConfiguration.GatewayPort}");
                // Read has no case for this key, so the version is written but ignored when the
                // file is loaded.
                configFile.WriteLine("SERVICES_CONFIGURATION_VERSION={0}", "1");
            }
        }

        /// <summary>
        /// Writes the creates the MySQL Configuration file necessary as fallback
        /// </summary>
        public static void GenerateMySQLConfiguration(string mysqlOptFilePath, int portNumber)
        {
            // Overwrites the file. The [mysqld] header must come before port= because
            // GetMySQLServerPortNumber only matches port= from that header on.
            using (StreamWriter configFile = File.CreateText(mysqlOptFilePath))
            {
                configFile.WriteLine("[mysqld]");
                configFile.WriteLine($"port={portNumber}");
                configFile.WriteLine("max_connections=115");
                configFile.WriteLine($"port={portNumber}");
                configFile.WriteLine("skip_log_bin");
                configFile.WriteLine("innodb_log_file_size=50M");
                configFile.WriteLine("skip_name_resolve");
                // The sector check looks at the drive holding this options file.
                if (is4KSectorHardDrive(mysqlOptFilePath))
                    configFile.WriteLine($"disable-log-bin");
            }
        }

        /// <summary>
        /// Turns the path's root into a drive letter, then follows WMI associations from that
        /// logical disk to its first partition and from there to its physical drive. It returns
        /// true only when BytesPerSector exceeds 512. Any exception, such as an unavailable WMI
        /// service or a property of an unexpected type, yields false.
        /// </summary>
        private static bool is4KSectorHardDrive(string sPath)
        {
            bool bState = false;
            try
            {
                string drive = Path.GetPathRoot(sPath);
                if (!String.IsNullOrEmpty(drive))
                {
                    // For C:\data\my.ini the root is C:\, trimmed to C: to match the DeviceID
                    // format of Win32_LogicalDisk.
                    drive = drive.Substring(0, 2);
                }
                else
                {
                    // A relative path has an empty root, so drive C: is assumed.
                    drive = @"C:";
                }

                // Only the first partition returned is examined.
                var partition = new ManagementObjectSearcher(
                    "ASSOCIATORS OF {Win32_LogicalDisk.DeviceID='" + drive + "'} Where ResultClass=Win32_DiskPartition").Get().OfType<ManagementObject>().FirstOrDefault();

                if (partition != null)
                {
                    var diskDrive = new ManagementObjectSearcher(
                        "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + partition["deviceid"] + "'} WHERE ResultClass = Win32_DiskDrive")
                        .Get().OfType<ManagementObject>().FirstOrDefault();

                    // The unboxing cast needs a UInt32; a null or another type throws and the
                    // catch returns false.
                    if (diskDrive != null && (UInt32)diskDrive["BytesPerSector"] > 512)
                    {
                        bState = true;
                    }
                }
            }
            catch (Exception)
            {
                bState = false;
            }

            return bState;
        }

        /// <summary>
        /// Attempts to read the Service Configuration file.
        /// If the file does not exist or values are not found an incomplete (full of 0) structure will be returned.
        /// </summary>
        /// <returns>ServicesConfiguration Object or NULL</returns>
        public static YouviServicesConfiguration Read()
        {
            // Stays null when the file is absent, so callers can tell that case from a file with
            // no recognised keys, which yields an object with default fields.
            YouviServicesConfiguration mbConfig = null;

            if (File.Exists(YouviServicesConfigurationFilePath))
            {
                mbConfig = new YouviServicesConfiguration();

                using (StreamReader configFile = File.OpenText(YouviServicesConfigurationFilePath))
                {
                    string line = "";
                    while ((line = configFile.ReadLine()) != null)
                    {
                        // A line without '=' makes parameters[1] throw IndexOutOfRangeException. A
                        // value containing '=' is cut at its second '='. A non-numeric port makes
                        // int.Parse throw FormatException.
                        string[] parameters = line.Split('=');
                        string name = parameters[0];
                        // The verbatim string removes the literal two characters backslash and r,
                        // not carriage returns, which ReadLine already strips.
                        string value = parameters[1].Replace(@"\r", string.Empty);

                        // Unknown keys are ignored, and a key that appears twice keeps its last
                        // value.
                        switch (name)
                        {
                            case "SERVICES_PORT":
                                mbConfig.MySQLServerPort = int.Parse(value);
                                break;
                            case "ZEROMQ_SUB_PORT":
                                mbConfig.ZeroMQSubPort = int.Parse(value);
                                break;
                            case "ZEROMQ_PUB_PORT":
                                mbConfig.ZeroMQPubPort = int.Parse(value);
                                break;
                            case YouviServicesConfiguration.REST_SERVICE_NAME:
                                mbConfig.RESTServicePort = int.Parse(value);
                                break;
                            case "WEB_MONITOR_PORT":
                                mbConfig.WebMonitorPort = int.Parse(value);
                                break;
                            case YouviServicesConfiguration.SERVICE_MANAGER_NAME:
                                mbConfig.ServiceManagerPort = int.Parse(value);
                                break;
                            case YouviServicesConfiguration.PROVISIONING_SERVICE_NAME:
                                mbConfig.YouviConfigurationServicePort = int.Parse(value);
                                break;
                            case "SERVER_CERT_FINGERPRINT":
                                mbConfig.CertThumbprint = value;
                                break;
                            case "LOGIC_SERVICE_PORT":
                                mbConfig.LogicServicePort = int.Parse(value);
                                break;
                            case "GATEWAY_PORT":
                                mbConfig.GatewayPort = int.Parse(value);
                                break;
                        }
                    }
                }
            }

            return mbConfig;
        }

        /// <summary>
        /// Updates the Services Configuration, by checking if ports are available, if not it will try to find other ports to be used and then save the new configuration.
        /// </summary>
        /// <param name="currentConfiguration"></param>
        /// <param name="mySQLOptFilePath"></param>
        /// <returns></returns>
        public static YouviServicesConfiguration UpdateServicesConfiguration(YouviServicesConfiguration currentConfiguration, string mySQLOptFilePath)
        {
            // Throws if the options file is missing. With no port line under [mysqld] the port is
            // -1 and the search below starts at 0.
            currentConfiguration.MySQLServerPort = GetMySQLServerPortNumber(mySQLOptFilePath);
            int port = currentConfiguration.MySQLServerPort + 1;
            // A single snapshot of listening TCP ports; listeners opened after this call are not
            // seen.
            var portInUseList = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Select(p => p.Port).ToList();
            // Ports already assigned are added so that no new assignment collides with one. The
            // MySQL port itself needs no entry because the search starts above it.
            var portToAvoidList = portInUseList.Concat(new List<int>() {
                                                      currentConfiguration.ZeroMQSubPort,
                                                      currentConfiguration.ZeroMQPubPort,
                                                      currentConfiguration.RESTServicePort,
                                                      currentConfiguration.WebMonitorPort,
                                                      currentConfiguration.ServiceManagerPort,
                                                      currentConfiguration.YouviConfigurationServicePort,
                                                      currentConfiguration.LogicServicePort,
                                                      currentConfiguration.GatewayPort
                                                  }).ToList();

            int freePort = port;
            // Each pass either gives the current number to the first zero field, in the fixed
            // order below, or skips a number that is taken. For example, with MySQL on 3306, 3307
            // listening and only ZeroMQSubPort and GatewayPort zero, ZeroMQSubPort gets 3308 and
            // GatewayPort gets 3309 if that is free. Numbers already given out are never reused,
            // because freePort only grows.
            while (currentConfiguration.ZeroMQSubPort == 0 || currentConfiguration.ZeroMQPubPort == 0 || currentConfiguration.RESTServicePort == 0 ||
                   currentConfiguration.WebMonitorPort == 0 || currentConfiguration.ServiceManagerPort == 0 || currentConfiguration.YouviConfigurationServicePort == 0 ||
                   currentConfiguration.LogicServicePort == 0 || currentConfiguration.GatewayPort == 0)
            {
                if (!portToAvoidList.Contains(freePort)) // is NOT IN PORT LIST
                {
                    if (currentConfiguration.ZeroMQSubPort == 0)
                        currentConfiguration.ZeroMQSubPort = freePort;
                    else if (currentConfiguration.ZeroMQPubPort == 0)
                        currentConfiguration.ZeroMQPubPort = freePort;
                    else if (currentConfiguration.RESTServicePort == 0)
                        currentConfiguration.RESTServicePort = freePort;
                    else if (currentConfiguration.WebMonitorPort == 0)
                        currentConfiguration.WebMonitorPort = freePort;
                    else if (currentConfiguration.ServiceManagerPort == 0)
                        currentConfiguration.ServiceManagerPort = freePort;
                    else if (currentConfiguration.YouviConfigurationServicePort == 0)
                        currentConfiguration.YouviConfigurationServicePort = freePort;
                    else if (currentConfiguration.LogicServicePort == 0)
                        currentConfiguration.LogicServicePort = freePort;
                    else if (currentConfiguration.GatewayPort == 0)
                        currentConfiguration.GatewayPort = freePort;
                }
                freePort++;
            }

            // Returns the same instance it was given, changed in place. It does not call Write, so
            // the caller must save the result.
            return currentConfiguration;
        }

        /// <summary>
        /// Returns the number after the first '=' on the first line containing port= at or after
        /// the [mysqld] line, or -1 if there is none. The section flag is never cleared, so a port=
        /// line in a later section also matches, as does any key ending in port=. A value that is
        /// not an integer makes int.Parse throw.
        /// </summary>
        public static int GetMySQLServerPortNumber(string optionsFilePath)
        {
            int mySQLServerPort = -1;
            using (StreamReader configFile = File.OpenText(optionsFilePath))
            {
                var line = "";
                bool isInsideServerConfigSection = false;
                while ((line = configFile.ReadLine()) != null)
                {
                    if (line == "[mysqld]") isInsideServerConfigSection = true;

                    if (isInsideServerConfigSection)
                    {
                        if (line.Contains("port="))
                        {
                            mySQLServerPort = int.Parse(line.Split('=')[1]);
                            break;
                        }
                    }
                }
            }
            return mySQLServerPort;
        }
    }
}
