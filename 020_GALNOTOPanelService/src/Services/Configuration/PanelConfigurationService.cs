/*
 * Loads the panel service settings from a key=value text file in the user's profile folder, adds
 * the current Windows kiosk-mode state, and rewrites the device name in that file on update. Read
 * builds a new configuration on every call. Update reads first to compare, then edits only the
 * DeviceName line. It then reads again, so the result reflects the file after the write. Both
 * methods log failures and rethrow them.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.Configuration
{
    public class PanelConfigurationService : IPanelConfigurationService
    {
        private readonly static LogManagerFactory Log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<PanelConfigurationService>();

        private string configPath;

        public PanelConfigurationService()
        {
            // Resolves to the user profile folder plus GALNOTOPanel/youvipanel.txt; Read and
            // Update both use this one path.
            configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "GALNOTOPanel", "youvipanel.txt");
        }

        public async Task<PanelServiceConfiguration> Read()
        {
            try
            {
                Log.Info("Read Configuration at {path}", configPath);

                // Stays null when the file is missing, so the check below can substitute an empty
                // configuration.
                PanelServiceConfiguration panelServiceConfiguration = default;

                // Try to read configuration

                if (File.Exists(configPath))
                {
                    panelServiceConfiguration = new PanelServiceConfiguration();
                    using (StreamReader sr = File.OpenText(configPath))
                    {
                        string? line = "";
                        while ((line = await sr.ReadLineAsync()) != null)
                        {
                            // The first part names the setting and the second is its value, so
                            // "HttpServicePort=8080" sets the port to 8080. Unknown keys are
                            // skipped. A line without "=" or a non-numeric port throws, and the
                            // catch logs and rethrows it.
                            var splitted = line.Split("=");
                            var value = splitted[1];
                            switch (splitted[0])
                            {
                                case "HttpServicePort":
                                    panelServiceConfiguration.HttpServicePort = int.Parse(value);
                                    break;
                                case "ApikeyPanel":
                                    panelServiceConfiguration.PanelServiceId = value;
                                    break;
                                case "DeviceName":
                                    panelServiceConfiguration.DeviceName = value;
                                    break;
                            }
                        }
                    }
                }

                // Get KiosMode Info from Windows

                if (panelServiceConfiguration == default)
                {
                    panelServiceConfiguration = new PanelServiceConfiguration();
                }

                // Kiosk flags come from the system on each read and are not stored in the file.
                panelServiceConfiguration.KioskModeSupported = Helpers.WindowsKioskHelper.IsKioskModeSupported();
                panelServiceConfiguration.KioskModeActive = Helpers.WindowsKioskHelper.IsKioskModeActive();

                return panelServiceConfiguration;
            }
            catch (Exception ex)
            {
                Log.Error("Error reading configuration", ex);
                throw;
            }
        }


        public async Task<PanelServiceConfiguration> Update(PanelServiceConfiguration panelServiceConfiguration)
        {
            try
            {
                Log.Info($"Write Configuration: {panelServiceConfiguration}");

                // The current values decide whether the file is rewritten at all; only DeviceName
                // is compared.
                var configActual = await Read();

                if(configActual.DeviceName != panelServiceConfiguration.DeviceName)
                {
                    var configLines = File.ReadAllLines(configPath).ToList();
                    // Replaces the whole first line that contains "DeviceName" and keeps the other
                    // lines in their order.
                    var indexLine = configLines.FindIndex(x => x.Contains("DeviceName"));
                    configLines[indexLine] = $"DeviceName={panelServiceConfiguration.DeviceName}";
                    File.WriteAllLines(configPath, configLines);
                }

                // KioskSettings zurücklesen

                return await Read();
            }
            catch (Exception ex)
            {
                Log.Error("Error writing configuration", ex);
                throw;
            }
        }
    }
}
