/*
 * Parses a plain "key=value" text file into a PanelServicesConfiguration. Read returns null when
 * the file does not exist and otherwise an object filled from the lines it recognises. Unknown
 * keys are ignored, and a repeated key overwrites the earlier value.
 */
using System;
using System.IO;

namespace TaldaLor.SystemConfiguration.App.Helpers
{
    /// <summary>
    /// The panel service's settings on this PC (HttpServicePort, ApikeyPanel, DeviceName).
    /// </summary>
    public class PanelServicesConfiguration
    {
        public int HttpServicePort { get; set; }

        public string PanelServiceId { get; set; }

        public string DeviceName { get; set; }

        public override string ToString() => $"HTTPServicePort: {HttpServicePort}, PanelServiceId: {PanelServiceId}, DeviceName: {DeviceName}";
    }

    /// <summary>
    /// Reads the panel service's settings file %USERPROFILE%/GALNOTOPanel/youvipanel.txt ("key=value" lines), the file
    /// the panel service itself reads; null when it is missing.
    /// </summary>
    public static class PanelServiceConfigurationManager
    {
        public static readonly string ConfigurationFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "GALNOTOPanel", "youvipanel.txt");

        public static PanelServicesConfiguration Read()
        {
            if (!File.Exists(ConfigurationFilePath))
            {
                return null;
            }

            var configuration = new PanelServicesConfiguration();
            foreach (string line in File.ReadAllLines(ConfigurationFilePath))
            {
                // The count of 2 splits only at the first '=', so "DeviceName=a=b" gives the key
                // DeviceName and the value "a=b".
                string[] parts = line.Split('=', 2);
                // Lines without an '=', such as blank lines, are skipped.
                if (parts.Length < 2)
                {
                    continue;
                }
                switch (parts[0].Trim())
                {
                    case "HttpServicePort":
                        // A non-numeric value makes int.Parse throw a FormatException, which
                        // leaves Read uncaught.
                        configuration.HttpServicePort = int.Parse(parts[1].Trim());
                        break;
                    case "ApikeyPanel":
                        // The file's ApikeyPanel value is stored as PanelServiceId.
                        configuration.PanelServiceId = parts[1].Trim();
                        break;
                    case "DeviceName":
                        configuration.DeviceName = parts[1].Trim();
                        break;
                }
            }
            return configuration;
        }
    }
}
