/*
 * Reports this panel's hardware details and LAN address to a server over a SignalR client. The
 * constructor subscribes to two events: a LAN address change and a server connection. On each
 * connection, the hardware snapshot is sent first. Then the current LAN address is compared with
 * the cached one and sent if it differs. A LAN change event runs the same comparison on its own.
 * Both paths share the cached address, which moves forward only after a successful send, so an
 * unsent change is retried on the next check.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Net;
using GALNOTO.PanelService.Helpers;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Services.Configuration;
using GALNOTO.PanelService.Services.Network;
using GALNOTO.PanelService.Services.SignalR;
using GALNOTO.PanelService.Services.SignalRClient;
using SignalRMessageModelEvents = GALNOTO.PanelService.Models.SignalRMessageModelEvents;

namespace GALNOTO.PanelService.Services.PanelDevices
{
    public class PanelDevicesService
    {
        #region Statics

        private static readonly LogManagerFactory _log = LogManager.GetLogger<PanelDevicesService>();

        #endregion Statics

        private readonly INetworkService _networkService;
        private readonly ISignalRClientService _wsService;
        /// <summary>
        /// Holds the last address reported to the server, or the address seen at startup.
        /// Comparisons against it decide whether a change message is sent.
        /// </summary>
        private IPAddress _currentLanIpAddress;
        private readonly IPanelConfigurationService _panelConfiguration;

        public PanelDevicesService(INetworkService networkService, ISignalRClientService wsService, IPanelConfigurationService panelConfiguration)
        {
            _networkService = networkService;
            _networkService.LanAddressChanged += LanIp_OnAddressChanged;

            _panelConfiguration = panelConfiguration;
            _wsService = wsService;
            // The handler starts the work on the thread pool, so the event raiser does not wait
            // for the configuration read, hardware queries and sends.
            _wsService.YOUVIConnectedEvent += (o, e) =>
            {
                Task.Run(async () =>
                               {
                                   await OnServerConnected();
                               });
            };

            // Cache the IP at start
            _currentLanIpAddress = networkService.LanAddress;
        }


        private void LanIp_OnAddressChanged(object? sender, EventArgs e)
        {
            // Grab the new IP (switch to any address if it changed)
            IPAddress? newIp = _networkService.LanAddress;
            _log.Info($"LAN IP address changed: {newIp} (old: {_currentLanIpAddress}).");
            if (newIp.ToString() != _currentLanIpAddress.ToString())
                HandleNewIp(newIp);
        }

        private async Task OnServerConnected()
        {
            try
            {
                _log.Info("Connected to server, sending panel info data.");
                // Panel info goes out before the address check. If it throws, the wrapped
                // ArgumentException skips the address check for this connection.
                await SendPanelInfoData();

                // The cache starts at the startup address, so this sends only a change made since
                // startup or an earlier change whose send failed.
                IPAddress? newIp = _networkService.LanAddress;
                if (newIp.ToString() != _currentLanIpAddress.ToString())
                {
                    _log.Info($"LAN IP address: {newIp}");
                    await HandleNewIp(newIp);
                }
            }
            catch (ArgumentException ex)
            {
                // Failures from SendPanelInfoData arrive here as ArgumentException and are logged
                // with the wrapper's message rather than the inner one.
                _log.Error(ex.Message, ex);
            }
            catch (Exception ex)
            {
                _log.Error("Unexpected Exception while updating PanelList IP ", ex);
            }
        }

        /// <summary>
        /// Sends the address to the server with the panel's identifier, and caches it only once it
        /// was sent.
        /// </summary>
        private async Task HandleNewIp(IPAddress ipAddress)
        {
            _log.Info($"Changed Panel IP local configuration to: {ipAddress}");
            PanelServiceConfiguration? pConfig = await _panelConfiguration.Read();
            // The cache changes only after the configuration read and the send succeed, so a failed
            // read or send keeps the old address and a later check can try again.

            bool sent = await _wsService.SendMessage(new SignalRBaseMessage(SignalR.SignalRNameSpaces.PanelDevices, new SignalRMessageModel(SignalRMessageModelEvents.EBradeTraEvent.PanelIp_Change.ToString(), new PanelIpChangeDTO()
            {
                IpAddress = ipAddress.ToString(),
                PanelId = pConfig.PanelServiceId,
            })));
            if (sent)
                _currentLanIpAddress = ipAddress;
        }

        private async Task SendPanelInfoData()
        {
            try
            {
                _log.Info("Sending panel info data.");
                PanelServiceConfiguration pConfig = await _panelConfiguration.Read();

                //Obtiene el resto de datos.
                string panelId = pConfig.PanelServiceId; //PANEL ID
                string windowsVersion = HardwareChecker.GetClientWindowsVersion(); //WINDOWS VERISON
                double freeDiskSpace = HardwareChecker.GetClientFreeDiskSpace(); //DISK SPACE
                double cpuScore = HardwareChecker.GetClientPerformanceScore(EPerformanceScoreType.CPU); //CPU SCORE
                double memoryScore = HardwareChecker.GetClientPerformanceScore(EPerformanceScoreType.Memory); //MEMORY SCORE
                double graphicsScore = HardwareChecker.GetClientPerformanceScore(EPerformanceScoreType.Graphics); //GRAPHICS SCORE
                double diskScore = HardwareChecker.GetClientPerformanceScore(EPerformanceScoreType.Disk); //DISK SCORE
                double averageHardwareScore = HardwareChecker.GetClientPerformanceScore(EPerformanceScoreType.Average); //AVERAGE HARDWARE SCORE
                string motherboardManufacturer = HardwareChecker.GetMotherboardInformation(EMotherboardInfoType.Manufacturer);
                string motherboardModel = HardwareChecker.GetMotherboardInformation(EMotherboardInfoType.Model);

                // The DTO pairs the panel id from configuration with the values just queried.
                // Every hardware query runs again on each call, and none of the results are kept
                // between connections.
                PanelInfoDTO dto = new()
                {
                    PanelId = panelId,
                    WindowsVersion = windowsVersion,
                    FreeDiskSpace = freeDiskSpace,
                    CPUScore = cpuScore,
                    MemoryScore = memoryScore,
                    GraphicsScore = graphicsScore,
                    DiskScore = diskScore,
                    AverageHardwareScore = averageHardwareScore,
                    MotherboardManufacturer = motherboardManufacturer,
                    MotherboardModel = motherboardModel
                };

                await _wsService.SendMessage(new SignalRBaseMessage(SignalRNameSpaces.PanelDevices, new SignalRMessageModel(
                    SignalRMessageModelEvents.EBradeTraEvent.PanelInfoData_Response.ToString(),
                    dto)));
            }
            catch (Exception ex)
            {
                // Every failure, including configuration read and hardware query errors, is
                // rethrown as ArgumentException with the original as the inner exception, which
                // OnServerConnected catches.
                throw new ArgumentException("An error occurred while sending the request.", ex);
            }

        }

    }
}
