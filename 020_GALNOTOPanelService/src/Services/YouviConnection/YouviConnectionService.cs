/*
 * Connects the panel service to a device and keeps track of which device is current. Connect runs
 * its steps in a fixed order: it opens the SignalR client, points the REST service at the device,
 * fetches the discovery info into CurrentYouvi, sets up the logic service from that info and
 * adjusts logging from a fetched release key. SynchronizedConnect skips these network steps,
 * stores the given model and broadcasts it to hub clients. Every change to CurrentYouvi goes
 * through its setter, which raises CurrentYouviChanged.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Visu.Services.Routines;
using System.Runtime.CompilerServices;
using GALNOTO.PanelService.Logging;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.Discovery;
using GALNOTO.PanelService.Models.SignalRMessageModelEvents;
using GALNOTO.PanelService.Services.SignalR;
using GALNOTO.PanelService.Services.SignalRClient;
using GALNOTO.PanelService.Services.YouviRestService;

namespace GALNOTO.PanelService.Services.YouviConnection
{
    public class YouviConnectionService : IYouviConnectionService
    {
        private readonly static LogManagerFactory _logger = LogManager.GetLogger<YouviConnectionService>();
        private readonly ISignalRClientService _signalRClientService;
        private readonly IMessagingHubService _messagingHubService;
        private readonly IYouviRestService _restService;
        private readonly IYouviLogicService _logicService;
        /// <summary>
        /// Starts as null despite the null-forgiving marker, so CurrentYouvi returns null until
        /// Connect or SynchronizedConnect assigns it.
        /// </summary>
        private ConnectorModel _currentYouvi = null!;
        /// <summary>
        /// Backing delegate for the explicit add/remove accessors of CurrentYouviChanged.
        /// </summary>
        private EventHandler<ConnectorModel>? _currentYouviChanged;

        /// <summary>
        /// EventHanlder for change of <see cref="_currentYouvi"/>
        /// </summary>
        public event EventHandler<ConnectorModel> CurrentYouviChanged
        {
            add => _currentYouviChanged += value;
            remove => _currentYouviChanged -= value;
        }

        /// <summary>
        /// Property for current youvi information, changed event will be fired if it updates
        /// </summary>
        public ConnectorModel CurrentYouvi
        {
            get => _currentYouvi;
            private set
            {
                // Assigning a value equal under != raises no event, so repeated assignment of the
                // same model does not notify subscribers twice.
                if (_currentYouvi != value)
                {
                    _currentYouvi = value;
                    OnCurrentYouviChanged(_currentYouvi);
                }
            }
        }

        private void OnCurrentYouviChanged(ConnectorModel connectorModel)
        {
            _logger.Info($"YouviConnectionService - CurrentYouvi changed: {connectorModel}");
            // With no subscribers the null-conditional call does nothing; the sender passed is
            // this service.
            _currentYouviChanged?.Invoke(this, connectorModel);
        }

        public YouviConnectionService(
            ISignalRClientService signalRClientService,
            IMessagingHubService messagingHubService,
            IYouviRestService restService,
            IYouviLogicService logicService)
        {
            _signalRClientService = signalRClientService;
            _messagingHubService = messagingHubService;
            _restService = restService;
            _logicService = logicService;
        }

        /// <summary>
        /// Opens all connections and Uploads all available information for found Youvi
        /// </summary>
        /// <param name="youviConnectionModel">Information about Youvi device that should be connected, in most cases a result from SSDP discovery</param>
        /// <exception cref="Exception"></exception>
        public async Task Connect(YouviConnectionModelDTO youviConnectionModel)
        {
            try
            {
                _logger.Info($"{nameof(YouviConnectionService)}: Start connect to YOUVI | {youviConnectionModel}");

                // Runs first; if it throws, the remaining steps are skipped and the catch below
                // logs and rethrows.
                await _signalRClientService.Connect(youviConnectionModel.IPAddress, youviConnectionModel.RestServicePort);
                // The returned base address is kept for the logic service initialization further
                // down.
                Uri youviLogicServiceBaseAddress = await _restService.SetYouvi(youviConnectionModel.IPAddress, youviConnectionModel.RestServicePort);

                // Assigning through the setter raises CurrentYouviChanged if the fetched model
                // differs, including when the fetch returns null.
                CurrentYouvi = await _restService.FetchDiscoveryInfo();

                if (CurrentYouvi != null)
                {
                    // Needs both the logic service port from the discovery info and the base
                    // address from SetYouvi, so it must follow those two calls.
                    await _logicService.Initialize(youviConnectionModel.IPAddress, CurrentYouvi.ServicesConfiguration.LogicServicePort, youviLogicServiceBaseAddress);
                    // get userSettings release key

                    Guid userSettingsReleaseKey = await _restService.FetchUserSettingsReleaseKey();
                    SeriLogConfiguration.ReconfigureLoggerMinimumLevelByReleaseKey(userSettingsReleaseKey);
                }
                else
                {
                    // Caught by the handler below, logged, then passed on to the caller.
                    throw new Exception($"{nameof(YouviConnectionService)}: CurrentYouvi build failed!");
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"{nameof(YouviConnectionService)}: Connecting to YOUVI failed, a retry will be started.", ex);
                // Bare throw rethrows the original exception with its stack trace, so the caller
                // sees the real failure.
                throw;
            }
        }

        /// <summary>
        /// Updates <see cref="CurrentYouvi"/> and inform connected clients about Youvi
        /// </summary>
        /// <param name="youvi">Information about connected Youvi</param>
        public void SynchronizedConnect(ConnectorModel youvi)
        {
            CurrentYouvi = youvi;
            // Runs after the setter, so local subscribers are notified before hub clients receive
            // the broadcast.
            publishEvent(EBradeTraEvent.YouviConnectionInfoRequest, youvi);
        }

        private void publishEvent(EBradeTraEvent eventId, object data, Guid group = new())
        {
            try
            {
                // The event id and group are sent as strings inside the message model, under the
                // connection info namespace.
                SignalRBaseMessage broadcastMessage = new(SignalRNameSpaces.GalnotoConnectionInfo, new SignalRMessageModel(eventId.ToString(), group.ToString(), data));
                _messagingHubService.Broadcast(broadcastMessage);
            }
            catch (Exception ex)
            {
                // Broadcast failures are only logged, so SynchronizedConnect completes even when
                // clients were not informed.
                _logger.Error($"Publishing of signalR event failed - ", ex);
            }
        }
    }
}
