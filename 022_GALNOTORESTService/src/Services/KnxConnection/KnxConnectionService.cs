/*
 * Bridges KNX connection control to a message bus and relays connection changes to web socket
 * clients on the KNX connection channel. Requests go out as bus messages, and the replies come
 * back as bus events. GetDevices asks for USB interfaces and then TP-UART ports, caches the
 * combined list and picks a default active connector. Connect looks a device id up in that cache,
 * so GetDevices must run first or Connect finds nothing. The active connector is shared state
 * written by Connect, Disonnect, GetDevices, FindConnector and both bus event handlers. Dispose
 * detaches the two handlers wired in the constructor.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Sockets;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.KnxConnection
{
    public class KnxConnectionService : IKnxConnectionService, IDisposable
    {
        private IMessageBusService _messageBus;
        private IWebSocketService _webSocket;
        private IUserSettingsService _userSettings;
        private IProjectsService _currentproject;
        /// <summary>
        /// Connector the service treats as in use. It is null when none is chosen or after a
        /// disconnect.
        /// </summary>
        private IKnxConnector? _activeConnector;
        /// <summary>
        /// Device list cached by GetDevices and searched by FindConnector. It starts empty, so
        /// lookups return null until GetDevices has run.
        /// </summary>
        private IEnumerable<IKnxConnector> _connectors = new List<IKnxConnector>();

        public KnxConnectionService(IMessageBusService messageBusService, IWebSocketService webSocket, IUserSettingsService userSettings, IProjectsService CurrentProjectService)
        {
            _messageBus = messageBusService;
            _currentproject = CurrentProjectService;
            // Both handlers stay attached for the life of the service and are removed only in
            // Dispose.
            _messageBus.SettingsReceived += MessageBus_SettingsReceived;
            _messageBus.ConnectionStateReceived += MessageBus_ConnectionStateReceived;
            _webSocket = webSocket;
            _userSettings = userSettings;
        }

        /// <summary>
        /// Keeps the active connector in step with the bus-reported state and forwards every state
        /// change to web socket clients.
        /// </summary>
        private void MessageBus_ConnectionStateReceived(object? sender, KNXConnectionState e)
        {
            if (e == KNXConnectionState.KNX_AL_DISCONNECT)
            {
                _activeConnector = null;
            }
            else if (e == KNXConnectionState.KNX_AL_CONNECTED)
            {
                // Once a connection is up, the IP filtering rules are requested from the bus.
                _messageBus.Send(new GetIPFilteringRulesMessage());
            }

            // Clients get a generic update event first and then the serialized state value itself.
            _webSocket.SendMessage(WebSocketChannels.KnxConnection, new WebSocketModel(WebSocketEvents.Update));
            _webSocket.SendMessage(WebSocketChannels.KnxConnection, JToken.FromObject(e));
        }

        /// <summary>
        /// Adopts the connector named in the settings reply. Connection types other than USB and
        /// TPUART leave the active connector unchanged, but clients are still told to refresh.
        /// </summary>
        private void MessageBus_SettingsReceived(object? sender, BelriniaOsSettingsResponseMessage e)
        {
            if (e.ConnectionType == EConnectionType.USB)
                _activeConnector = e.UsbSettings;

            else if (e.ConnectionType == EConnectionType.TPUART)
                _activeConnector = e.TpUartSettings;

            _webSocket.SendMessage(WebSocketChannels.KnxConnection, new WebSocketModel(WebSocketEvents.Update));
        }

        /// <summary>
        /// The state is obtained by sending a request through TaskExtension.Run, which is given
        /// hooks to attach and detach a handler on ConnectionStateReceived for the reply.
        /// </summary>
        public async Task<KNXConnectionState> ConnectionState()
        {
            var state = await TaskExtension.Run<KNXConnectionState>(
                   () =>
                   {
                       _messageBus.Send(new GetConnectionStateMessage());
                   },
                   subscribeToEvent: (e) => _messageBus.ConnectionStateReceived += e,
                   unsubscribeToEvent: (e) => _messageBus.ConnectionStateReceived -= e
               );

            return state;
        }

        /// <summary>
        /// Opens a connection on the cached device whose id matches. It returns KNX_AL_DISCONNECT
        /// when no device matches or the device is neither a USB nor a TP interface.
        /// </summary>
        public async Task<KNXConnectionState> Connect(string? deviceId)
        {
            var userSettings = _userSettings.UserSettings;
            var connector = FindConnector(deviceId);
            // The router configuration is built from the user settings and the current project's
            // inbound and outbound filter rules before the device type is known, and is sent with
            // either open message.
            var routerConfiguration = new RouterConfiguration
            {
                FriendlyName = userSettings.YouviName,
                PhysicalAddress = userSettings.PhysicalAddress,
                IPAddress = userSettings.IPAddress,
                RoutingMulticastAddress = userSettings.MulticastAddress,
                RoutingInboundFilterRules = _currentproject.Current.InboundFilterRule.Children,
                RoutingOutboundFilterRules = _currentproject.Current.OutboundFilterRule.Children
            };

            if (connector != null)
            {
                // The exact runtime type is compared, so a subclass of either device type falls
                // through to the disconnected result.
                if (connector.GetType() == typeof(UsbInterfaceDevice))
                {
                    var state = await TaskExtension.Run<KNXConnectionState>(
                           () =>
                           {
                               _messageBus.Send(new OpenKnxConnectionUSBMessage((connector as UsbInterfaceDevice), routerConfiguration));
                           },
                           subscribeToEvent: (e) => _messageBus.ConnectionStateReceived += e,
                           unsubscribeToEvent: (e) => _messageBus.ConnectionStateReceived -= e
                       );

                    // remember chosen connector as active for rebuilding settings after save...
                    _activeConnector = connector;

                    return state;
                }
                else if (connector.GetType() == typeof(TpInterfaceDevice))
                {
                    var state = await TaskExtension.Run<KNXConnectionState>(
                           () =>
                           {
                               _messageBus.Send(new OpenKnxConnectionTPMessage((connector as TpInterfaceDevice), routerConfiguration));
                           },
                           subscribeToEvent: (e) => _messageBus.ConnectionStateReceived += e,
                           unsubscribeToEvent: (e) => _messageBus.ConnectionStateReceived -= e
                       );

                    // The TP device becomes active only after the open request's reply has been
                    // awaited, as in the USB branch.
                    _activeConnector = connector;

                    return state;
                }
            }

            return KNXConnectionState.KNX_AL_DISCONNECT;
        }

        /// <summary>
        /// Not async: the active connector is cleared as soon as the close request is started,
        /// before its reply arrives. The returned task carries that reply.
        /// </summary>
        public Task<KNXConnectionState> Disonnect()
        {
            var state = TaskExtension.Run<KNXConnectionState>(
                    () => _messageBus.Send(new CloseConnectionMessage()),
                    subscribeToEvent: (e) => _messageBus.ConnectionStateReceived += e,
                    unsubscribeToEvent: (e) => _messageBus.ConnectionStateReceived -= e
                );

            _activeConnector = null;

            return state;
        }

        /// <summary>
        /// Get available tpuart devices and add them to already done usb devices
        /// </summary>
        public async Task<IEnumerable<IKnxConnector>?> GetDevices()
        {
            IEnumerable<IKnxConnector>? connectors = null;

            // Lets get usb devices first because if we create tpuart devices first, we have to filter out usb tp devices..
            var usbDevices = await TaskExtension.Run<IEnumerable<UsbInterfaceDevice>>(
                () =>
                {
                    _messageBus.Send(new GetAvailableUsbInterfacesMessage());
                },
                subscribeToEvent: (e) => _messageBus.AvailableUsbDevicesReceived += e,
                unsubscribeToEvent: (e) => _messageBus.AvailableUsbDevicesReceived -= e,
                new List<UsbInterfaceDevice>()
            );

            connectors = usbDevices;

            if (connectors.Any())
            {
                // The first USB device becomes the default only if nothing is active yet. An
                // existing choice is kept.
                if (_activeConnector == null)
                {
                    _activeConnector = connectors.First();
                }
            }

            var tpUartDevices = await TaskExtension.Run<IEnumerable<string>>(
                () =>
                {
                    _messageBus.Send(new GetAvailableTpPortsMessage());
                },
                subscribeToEvent: (e) => _messageBus.AvailableTpUartPortsReceived += e,
                unsubscribeToEvent: (e) => _messageBus.AvailableTpUartPortsReceived -= e,
                new List<string>()
            );

            var tpUartInterfaces = tpUartDevices.Select((x) => new TpInterfaceDevice(x));

            // A TP-UART port becomes the default only when no USB device was found and nothing is
            // active.
            if (!connectors.Any())
            {
                if (_activeConnector == null)
                {
                    if (tpUartInterfaces.Any())
                    {
                        _activeConnector = tpUartInterfaces.First();
                    }
                }
            }

            // USB devices come first in the cached list, followed by the TP-UART ports.
            connectors = connectors.Concat(tpUartInterfaces);
            _connectors = connectors;
            return connectors;
        }

        /// <summary>
        /// Searches the cached list by device id. With an empty cache it clears the active
        /// connector and returns null.
        /// </summary>
        private IKnxConnector? FindConnector(string? Id)
        {
            IKnxConnector? connector = null;

            if (_connectors.Any())
            {
                connector = _connectors.Where((x) => SameDeviceIds(x.Id, Id)).FirstOrDefault();
            }
            else
            {
                _activeConnector = null;
                connector = _activeConnector;
            }

            return connector;
        }

        /// <summary>
        /// Ids match when both are equal, including both null, or when the text from the first
        /// "id=" onward is the same in each. For example, "a;id=5" and "b;id=5" match, while
        /// "a;id=5" and "id=6" do not.
        /// </summary>
        bool SameDeviceIds(string? a, string? b)
        {
            if (a == b)
                return true;

            if (a == null || b == null)
                return false;

            int ia = a.IndexOf("id="), ib = b.IndexOf("id=");
            // If either string lacks "id=", unequal strings never match.
            if (ia < 0 || ib < 0)
                return false;

            return a.Substring(ia) == b.Substring(ib);
        }

        public IKnxConnector? GetActiveConnector()
        {
            return _activeConnector;
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        private bool _disposed = false;

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. Only the explicit dispose path
        /// detaches handlers and drops the bus reference.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                _messageBus.SettingsReceived -= MessageBus_SettingsReceived;
                _messageBus.ConnectionStateReceived -= MessageBus_ConnectionStateReceived;
                _messageBus = null;
            }
            _disposed = true;
        }

        #endregion IDisposable
    }
}
