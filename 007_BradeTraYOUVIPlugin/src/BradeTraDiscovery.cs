/*
 * Builds YOUVI device configurations for the sensors and LEDs of panels known to the local YOUVI
 * client. DiscoverDevices first asks the local YOUVI REST interface for its client devices and
 * keeps only the panel entries. It then queries each panel's own REST endpoint for the device
 * kinds that panel exposes. Each kind goes through ConvertToYouviConfiguration, which picks a
 * configuration class and icon, fills in the panel's address, port and parsed id, and calls
 * GenerateDeviceName for a localized display name. Failures are logged and skipped per panel and
 * per device, so one bad panel or device does not stop the others from being returned.
 */
using TaldaLor.Crypto.RestClient;
using BradeTra.YOUVI.Plugin.Models;
using BradeTra.YOUVI.Plugin.Services.RestClientContainer;
using Serilog;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace BradeTra.YOUVI.Plugin
{
    public partial class BradeTraDiscovery : DiscoveryManager
    {
        /// <summary>
        /// Injected source of REST clients, one requested per panel IP address and HTTP port.
        /// </summary>
        private readonly IRestClientContainer panelRestClientContainer;
        private readonly IGalnotoOperations youviOperation;
        /// <summary>
        /// Created in the constructor rather than injected; it is used only to reach the local
        /// YOUVI REST interface.
        /// </summary>
        private RestClientCryptoContainer restClientContainer;
        private readonly string InstanceId = "<INSTANCE_ID>";
        private static readonly string USER_AGENT = "<USER_AGENT>";

        public BradeTraDiscovery(IRestClientContainer panelRestClientContainer, IGalnotoOperations youviOperation)
        {
            this.panelRestClientContainer = panelRestClientContainer;
            this.restClientContainer = new RestClientCryptoContainer();
            this.youviOperation = youviOperation;
        }

        /// <summary>
        /// Discover all panel devices from the YOUVI API.
        /// </summary>
        public override async Task<IEnumerable<DeviceConfiguration>> DiscoverDevices()
        {
            var discoveredDevices = new List<DeviceConfiguration>();

            // The language is read once per discovery run and reused for every generated device
            // name.
            string youviLanguage = await youviOperation.GetActiveGALNOTOLanguage();

            // The local YOUVI REST interface is reached over localhost on the port YOUVI reports.
            // The client is secured with the YOUVI REST interface credentials (handshake and login
            // of the REST service) before any call is made.
            var restClient = restClientContainer.Instance($"http://localhost:{youviOperation.GALNOTORestPort}").InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", YoUVIConfiguration.YOUVI_REST_INTERFACE_CLIENT_ID, YoUVIConfiguration.YOUVI_REST_INTERFACE_CLIENT_SECRET, "api/v4/users/refresh-token", serviceBaseAddress: null);

            // The body is a list of every client device YOUVI knows; only panels among them are
            // used further down.
            var response = await restClient.Get<List<YouviClientPanelDevice>>(Constants.YOUVICLIENT_DEVICES_API_SUFFIX);

            if (!response.IsSuccess)
            {
                BradeTraPlugin.log.Error("Error while discovering devices: Youvi-Client devices could not be retrieved");
                // When YOUVI itself cannot be reached, discovery returns an empty list instead of
                // throwing.
                return discoveredDevices;
            }

            // Keeps entries whose Type equals PANEL_TYPE. Each remaining entry supplies the IP
            // address, port, id and name for the devices of that panel.
            var clientDevices = response.Body.Where(d => d.Type == PANEL_TYPE);

            foreach (var clientDevice in clientDevices)
            {
                try
                {
                    string panelIpAddress = clientDevice.IpAddress;
                    int panelPort = clientDevice.HttpPort;

                    var panelRestClient = this.panelRestClientContainer.GetRestClient(panelIpAddress, panelPort);

                    // The request path is the panel API prefix followed by the get-all-devices
                    // suffix. The body lists one EPanelDevice value per device kind the panel
                    // offers.
                    var panelRestResponse = await panelRestClient.Get<List<EPanelDevice>>($"{Constants.PANEL_API_PREFIX}{Constants.PANEL_GET_ALL_DEVICES_API_SUFFIX}");

                    if (!panelRestResponse.IsSuccess)
                    {
                        BradeTraPlugin.log.Error($"Could not discover devices for panelId '{clientDevice.Id}'. IpAddress: {clientDevice.IpAddress} - Port: {clientDevice.HttpPort}");
                        // Only this panel is skipped; the remaining panels are still queried.
                        continue;
                    }

                    foreach (var panelDevice in panelRestResponse.Body)
                    {
                        try
                        {
                            var device = ConvertToYouviConfiguration(panelDevice, clientDevice, youviLanguage);
                            // Null marks a device kind with no YOUVI configuration; it is dropped
                            // here after ConvertToYouviConfiguration has logged a warning.
                            if (device != null)
                            {
                                discoveredDevices.Add(device);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Also catches the FormatException from Guid.Parse when the panel id
                            // is not a GUID. Because the id is parsed per device, each device of
                            // that panel is logged and skipped on its own.
                            BradeTraPlugin.log.Error($"Could not add device '{panelDevice}' in panel '{clientDevice.IpAddress}:{clientDevice.HttpPort}'. Reason: {ex}");
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Covers exceptions from getting the panel client or sending the request, so
                    // one unreachable panel is skipped.
                    BradeTraPlugin.log.Error($"Could not discover devices for panelId '{clientDevice.Id}'. IpAddress: {clientDevice.IpAddress} - Port: {clientDevice.HttpPort}. Reason: {ex}");
                    continue;
                }
            }
            return discoveredDevices;
        }

        /// <summary>
        /// Convert an EPanelDevice to a YOUVI DeviceConfiguration.
        /// </summary>
        /// <param name="deviceType">The deviceType</param>
        /// <param name="panel">The panel the device belongs to</param>
        /// <param name="youviLanguage">The currently set language in YOUVI's layout admin UI.</param>
        private DeviceConfiguration? ConvertToYouviConfiguration(EPanelDevice deviceType, YouviClientPanelDevice panel, string youviLanguage)
        {
            // For example, a panel that reports AirSensor, Led and an unmapped kind yields two
            // configurations and one warning. All four mapped cases copy the same address, port
            // and id from the panel; only the class, icon and name differ.
            switch (deviceType)
            {
                case EPanelDevice.AirSensor:
                    return new PanelAirSensorConfiguration()
                    {
                        Name = GenerateDeviceName(youviLanguage, deviceType, panel.Name),
                        IconId = (int)EPanelDeviceIcons.AirSensor,
                        PanelIpAddress = panel.IpAddress,
                        PanelPort = panel.HttpPort,
                        PanelId = Guid.Parse(panel.Id),
                    };
                case EPanelDevice.BrightnessSensor:
                    return new PanelBrightnessSensorConfiguration()
                    {
                        Name = GenerateDeviceName(youviLanguage, deviceType, panel.Name),
                        IconId = (int)EPanelDeviceIcons.Brightness,
                        PanelIpAddress = panel.IpAddress,
                        PanelPort = panel.HttpPort,
                        PanelId = Guid.Parse(panel.Id),
                    };
                case EPanelDevice.DistanceSensor:
                    return new PanelDistanceSensorConfiguration()
                    {
                        Name = GenerateDeviceName(youviLanguage, deviceType, panel.Name),
                        IconId = (int)EPanelDeviceIcons.Distance,
                        PanelIpAddress = panel.IpAddress,
                        PanelPort = panel.HttpPort,
                        PanelId = Guid.Parse(panel.Id),
                    };
                case EPanelDevice.Led:
                    return new PanelLedDeviceConfiguration()
                    {
                        Name = GenerateDeviceName(youviLanguage, deviceType, panel.Name),
                        IconId = (int)EPanelDeviceIcons.Led,
                        PanelIpAddress = panel.IpAddress,
                        PanelPort = panel.HttpPort,
                        PanelId = Guid.Parse(panel.Id),
                    };
                // Unmapped kinds return null rather than throwing, so DiscoverDevices can skip
                // them quietly.
                default:
                    BradeTraPlugin.log.Warning($"Could not add device. Reason: Device is not implemented in YOUVI: {deviceType}");
                    return null;
            }
        }

        /// <summary>
        /// Generates a human readable device name for YOUVI.
        /// </summary>
        /// <param name="language">The currently set language in YOUVI's layout admin UI.</param>
        /// <param name="deviceType">The type of the device for which a name will be generated</param>
        /// <param name="panelName">The name of the panel the device belongs to</param>
        private string GenerateDeviceName(string language, EPanelDevice deviceType, string panelName)
        {
            // Only "en" and "de" are checked, and the match is exact and case-sensitive, so "DE"
            // gets the English name.
            switch (deviceType)
            {
                case EPanelDevice.AirSensor:
                    // Any language other than "de", including null or an empty string, falls back
                    // to the English name. For example, language "fr" and panel "Kitchen" give
                    // "TaldaLor-Panel • Air sensor • Kitchen".
                    return language == "en" ? $"TaldaLor-Panel • Air sensor • {panelName}" : language == "de" ? $"TaldaLor-Panel • Luftsensor • {panelName}" : $"TaldaLor-Panel • Air sensor • {panelName}";
                case EPanelDevice.BrightnessSensor:
                    return language == "en" ? $"TaldaLor-Panel • Brightness sensor • {panelName}" : language == "de" ? $"TaldaLor-Panel • Helligkeitssensor • {panelName}" : $"TaldaLor-Panel • Brightness sensor • {panelName}";
                case EPanelDevice.DistanceSensor:
                    return language == "en" ? $"TaldaLor-Panel • Distance sensor • {panelName}" : language == "de" ? $"TaldaLor-Panel • Distanzsensor • {panelName}" : $"TaldaLor-Panel • Distance sensor • {panelName}";
                case EPanelDevice.Led:
                    // The LED name is the same in every language, so the language check changes
                    // nothing here.
                    return language == "en" ? $"TaldaLor-Panel • LED • {panelName}" : language == "de" ? $"TaldaLor-Panel • LED • {panelName}" : $"TaldaLor-Panel • LED • {panelName}";
                // ConvertToYouviConfiguration calls this method only for the four kinds handled
                // above, so this branch is not reached from that path. Another caller passing a
                // different kind gets an ArgumentException.
                default:
                    BradeTraPlugin.log.Warning($"Could not generate a device name for {deviceType}");
                    throw new ArgumentException($"Could not generate a device name for {deviceType}");
            }
        }
    }
}
