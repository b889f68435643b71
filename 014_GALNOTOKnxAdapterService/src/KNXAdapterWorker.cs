/*
 * Connects a KNX router to a message bus. Initialize builds the router and hooks its events, then
 * creates the bus adapter and its subscriptions, lists the HID interfaces and, on Windows, hooks
 * hot-plug events and lists the serial ports. Last it builds the open-connection, KNX and
 * reconnect services, which share the router and the bus adapter. StartRouter depends on the
 * reconnect service, so it must come after Initialize. Connection requests and single-device
 * hot-plugs first ask for a licence over the bus, then start or restart the router. Router state
 * changes and received telegrams are sent out as bus messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using TaldaLor.API;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.Hardware;
using TaldaLor.IP.Interface.CommonType;
using TaldaLor.IP.Router;
using TaldaLor.IP.Router.Common.Filters;
using TaldaLor.IP.Router.Common.Model;
using TaldaLor.IP.Router.Common.Utilities;
using TaldaLor.Interface.Messages;
using TaldaLor.Interface.Driver;
using TaldaLor.IP.Router.Settings;
using TelegramMessage = TaldaLor.Interface.Messages.TelegramMessage;
using UsbDevice = TaldaLor.IP.Router.Common.Model.UsbDevice;
using GALNOTO.KnxAdapter.Service.Converters;
using GALNOTO.KnxAdapter.Service.Services;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.KnxAdapter.Service;

internal partial class KNXAdapterWorker : IDisposable
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<KNXAdapterWorker>();

    /// <summary>
    /// Number of extra GetLicense attempts TryOpenConnection makes after its first one. With 5, at
    /// most six requests are sent before it gives up.
    /// </summary>
    private static readonly int MaxLicenseRetry = 5;
    /// <summary>
    /// Vendor IDs that FindUsbInterfaces accepts. Any HID device with another vendor ID is ignored
    /// everywhere in this class.
    /// </summary>
    private static readonly int[] _belriniaUsbDevices = { ArrayReader.GetInt(6) };
    /// <summary>
    /// Milliseconds, because it goes to Task.Delay and is divided by 1000 for the log. It serves
    /// both as the GetLicense wait limit and as the pause between TryOpenConnection retries.
    /// </summary>
    private static readonly int LicenseRetryTime = ArrayReader.GetInt(7);

    /// <summary>
    /// GetLicense adds a handler to this event for each request and removes it when the wait ends.
    /// Its predicate matches answers to requests by hardware key.
    /// </summary>
    private event EventHandler<LicenseInfoResponseMessage> CheckLicenseResponseReceived;

    private static bool IsControlPro => HardwareChecker.IsControlPro;
    
    private IPRouterWorker _ipRouter;
    private MessageBusAdapter _messageBusAdapter;
    private OpenConnectionService _openConnectionService;
    private KnxService _knxService;
    private ReconnectService? _reconnectService;
    private YouviServicesConfiguration _serviceConfig;

    /// <summary>
    /// Known USB interfaces, used to match removal paths and to count devices for auto-reconnect.
    /// The sequence is never materialised, so each Count or FirstOrDefault runs its Select (and any
    /// stacked Where) again.
    /// </summary>
    private IEnumerable<UsbInterfaceDevice> _usbInterfaces;

    private UsbEvents? _usbEvents;
    /// <summary>
    /// Makes Dispose(bool) run its teardown only once.
    /// </summary>
    private bool isDisposed;
    private bool isFromMethod;
    /// <summary>
    /// Replaced with the router configuration's address each time the router reports IPConnected,
    /// then published.
    /// </summary>
    private PhysicalAddress _physicalAddress;
    
    /// <summary>
    /// Reads the bus ports from the stored service configuration and hands over to the overload
    /// below.
    /// </summary>
    public void Initialize(IPAddress ipadress)
    {
        Initialize(ipadress, YouviServicesConfigurationManager.Read());
    }

    /// <summary>Starts the adapter with the given bus ports (tests pass those of their own bus).</summary>
    internal void Initialize(IPAddress ipadress, YouviServicesConfiguration serviceConfig)
    {
        // Must be set before InitializeMessageBusAdapter, which reads the sub and pub ports from
        // it.
        _serviceConfig = serviceConfig;
        
        // The router comes first because the services built at the end need it. Its event handlers
        // send through the bus adapter created a few lines below.
        InitializeRouter();

        _physicalAddress = new PhysicalAddress();

        InitializeMessageBusAdapter(ipadress);

        // FindUsbInterfaces is called twice here. Once for the cached sequence and once for the
        // list published right away.
        _usbInterfaces = FindUsbInterfaces().Select(x => new UsbInterfaceDevice(x));
        _messageBusAdapter.SendMessage(new AvailableUsbInterfacesMessage(FindUsbInterfaces().Select(x => new UsbInterfaceDevice(x)).ToList()));

        // Hot-plug events exist only on Windows. The TP port list is published only on ControlPro
        // hardware, because GetTpPortNames returns nothing elsewhere.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            _usbEvents = new UsbEvents();
#pragma warning disable CA1416
            _usbEvents.UsbAdded += UsbEvents_UsbAdded;
            _usbEvents.ComPortAdded += UsbEvents_ComPortAdded;
            _usbEvents.UsbRemoved += UsbEvents_UsbRemoved;
            _usbEvents.ComPortRemoved += UsbEvents_ComPortRemoved;
            if (IsControlPro)
            {
                _messageBusAdapter.SendMessage(new AvailableTpPortsMessage(GetTpPortNames().ToList()));
            }
#pragma warning restore CA1416
        }

        // Both services share the same router and bus adapter instances.
        _openConnectionService = new OpenConnectionService(_ipRouter, _messageBusAdapter);
        _knxService = new KnxService(_ipRouter, _messageBusAdapter);
        
        // The reconnect service takes the open-connection service, so it must be built after it.
        _reconnectService = new ReconnectService(_messageBusAdapter, _openConnectionService, _ipRouter);
    }

    public void StartRouter()
    {
        log.Info("KnxAdapter_KnxAdapterWorker_StartRouter_MessageBus_Start");
        // Blocks the caller until AutoConnect finishes. The null-forgiving operator assumes
        // Initialize has already run.
        _reconnectService!.AutoConnect().Wait();
        log.Info("KnxAdapter_KnxAdapterWorker_StartRouter_MessageBus_Done");
    }

    public void StopRouter()
    {
        log.Info("KnxAdapter_KnxAdapterWorker_StopRouter_MessageBus_Start");
        // The router is not touched directly. A close request goes out on the bus, and this worker
        // subscribes to that same topic during initialisation.
        _messageBusAdapter.SendMessage(new CloseConnectionMessage());
        log.Info("KnxAdapter_KnxAdapterWorker_StopRouter_MessageBus_Done");
    }


    private void InitializeMessageBusAdapter(IPAddress ipadress)
    {
        // Subscribes on ZeroMQSubPort and publishes on ZeroMQPubPort from the service
        // configuration.
        _messageBusAdapter = new MessageBusAdapter(ipadress, _serviceConfig.ZeroMQSubPort, _serviceConfig.ZeroMQPubPort, true);
        _messageBusAdapter.SubscribeToMessage(GetAvailableUsbInterfacesMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(GetAvailableTpPortsMessage.MessageTopic);

        _messageBusAdapter.MessageReceived += MessageBusAdapter_MessageReceived;

        _messageBusAdapter.SubscribeToMessage(OpenKnxConnectionUSBMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(OpenKnxConnectionIPMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(ReconnectMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(CloseConnectionMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(GetConnectionStateMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(GetPhysicalAddressMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(IPFilteringRulesResponseMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(RestartUSBConnectionMessage.MessageTopic);

        _messageBusAdapter.SubscribeToMessage(GetAvailableIpInterfacesMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(IPInterfacesRequestMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(GetSelectedIpInterfaceMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(SetSelectedIpInterfaceMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(GetKnxIPRoutingMulticastAddressMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(SetKnxIPRoutingMulticastAddressMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(OpenKnxConnectionTPMessage.MessageTopic);
        // Licence answers (GetLicense), telegrams to send (KnxService) and the OS settings
        // (ReconnectService) arrive on these three.
        _messageBusAdapter.SubscribeToMessage(LicenseInfoResponseMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(BelriniaTelegramMessage.MessageTopic);
        _messageBusAdapter.SubscribeToMessage(KnxConstants.ConfigChanged);

        log.Info("KnxAdapter_KnxAdapterWorker_InitializeMessageBusAdapter_Subscribed");
    }

    private void InitializeRouter()
    {
        _ipRouter = new IPRouterWorker();
        // These two events are how the router talks to this worker. Telegrams are forwarded to the
        // bus, and state changes are turned into ConnectionStateMessage.
        _ipRouter.TelegramReceived += HandleTelegramReceived;
        _ipRouter.KnxConnectionStateChanged += IpRouter_KnxConnectionStateChanged;
        log.Info("KnxAdapter_KnxAdapterWorker_InitializeRouter_PhysAddress: {0}");
    }

    /// <summary>
    /// Publishes the state on every change. Only on IPConnected does it also take the physical
    /// address from the open-connection service's RouterConfig, announce the connected device and
    /// publish the address.
    /// </summary>
    private void IpRouter_KnxConnectionStateChanged(object? sender, ConnectionState e)
    {
        SendConnectionState();

        if (e.State == EConnectionState.IPConnected)
        {
            _physicalAddress = _openConnectionService.RouterConfig.PhysicalAddress;
            PersistConnectionInfo();
            _messageBusAdapter.SendMessage(new PhysicalAddressMessage(_physicalAddress));
        }
    }

    /// <summary>
    /// USB takes precedence. If the router's tunnelling interface matches a found HID device, only
    /// that device is announced. Otherwise the TP device is announced if the router has a
    /// tunnelling port name. If neither applies, nothing is sent.
    /// </summary>
    private void PersistConnectionInfo()
    {
        log.Info("KnxAdapter_KnxAdapterWorker_IpRouter_KnxConnectionStateChanged_PesistConnectionInfo");

        var connectedUsbDevice = FindUsbInterfaces().FirstOrDefault(BelongsToActiveUsbInterface);
        if (connectedUsbDevice != null)
        {
            _messageBusAdapter.SendMessage(new ConnectionOpenToUsbDeviceMessage
            {
                UsbInterface = new UsbInterfaceDevice(connectedUsbDevice),
                RouterConfiguration = _openConnectionService.RouterConfig,
            });

            return;
        }

        if (_ipRouter.TunnelingPortName != null)
        {
            _messageBusAdapter.SendMessage(new ConnectionOpenToTpDeviceMessage
            {
                TpDevice = new TpInterfaceDevice(_ipRouter.TunnelingPortName),
                RouterConfiguration = _openConnectionService.RouterConfig,
            });
        }
    }

    /// <summary>
    /// Matches on device path alone. When the router has no tunnelling interface, the comparison is
    /// against null.
    /// </summary>
    private bool BelongsToActiveUsbInterface(HidSharp.HidDevice hidDevice)
    {
        var activeUsbDevice = _ipRouter.TunnelingInterface;
        return hidDevice.DevicePath == activeUsbDevice?.Path;
    }

    /// <summary>
    /// Maps the router status to a state and error pair for the bus. When KNX is not connected, it
    /// reports Closed with no error without looking at Status at all.
    /// </summary>
    private void SendConnectionState()
    {
        var connectionStateMessage = new ConnectionStateMessage();
        if (!_ipRouter.IsKnxConnected)
        {
            connectionStateMessage.ConnectionState = KNXConnectionState.Closed;
            connectionStateMessage.Error = EClosedError.None;

            _messageBusAdapter.SendMessage(connectionStateMessage);
            return;
        }

        // Branches are tested in order and the first match wins. So a missing USB interface is
        // reported as NoDevicesFound even when a busy client app is also running.
        if (_ipRouter.Status.ConnectionState == EConnectionState.IPConnected
            && _ipRouter.Status.CableState == ECableState.Connected)
        {
            connectionStateMessage.ConnectionState = KNXConnectionState.Open;
            connectionStateMessage.Error = EClosedError.None;
        }
        else if (_ipRouter.Status.ConnectionState == EConnectionState.Disconnected)
        {
            connectionStateMessage.ConnectionState = KNXConnectionState.Closed;
            connectionStateMessage.Error = EClosedError.None;
        }
        else if (_ipRouter.Status.ConnectionState == EConnectionState.IPConnected
                 && _ipRouter.Status.CableState == ECableState.Disconnected)
        {
            // IP side up but cable down is the only case that reports Limited instead of Open or
            // Closed.
            connectionStateMessage.ConnectionState = KNXConnectionState.Limited;
            connectionStateMessage.Error = EClosedError.KNXAdapterDisconnected;
        }
        else if (_ipRouter.Status.ConnectionState == EConnectionState.NotConnected
                 && !FindUsbInterfaces().Any())
        {
            connectionStateMessage.ConnectionState = KNXConnectionState.Closed;
            connectionStateMessage.Error = EClosedError.NoDevicesFound;
        }
        else if (_ipRouter.Status.ConnectionState == EConnectionState.NotConnected 
                 && GetPossibleUSBClientApps().Count > 0)
        {
            connectionStateMessage.ConnectionState = KNXConnectionState.Closed;
            connectionStateMessage.Error = EClosedError.UsbDeviceTaken;
        } 
        else
        {
            connectionStateMessage.ConnectionState = KNXConnectionState.Closed;
            connectionStateMessage.Error = EClosedError.Unknown;
        }

        _messageBusAdapter.SendMessage(connectionStateMessage);
    }

    /// <summary>
    /// Scans every running process by name and returns display labels, each added at most once. An
    /// empty list means no listed client was found. The first label needs an exact process-name
    /// match.
    /// </summary>
    private List<string> GetPossibleUSBClientApps()
    {
        List<string> possibleClientApps = [];
        var runningProcesses = Process.GetProcesses();
        if (runningProcesses.Any(p => p.ProcessName == "ETS"))
        {
            possibleClientApps.Add("ETS 6");
        }
        // Names containing "Payload-ETS" count only if they do not also contain "TaldaLor". The
        // maintenance process is counted under the same label.
        if (runningProcesses.Any(p =>
            (p.ProcessName.Contains("Payload-ETS") && !p.ProcessName.Contains("TaldaLor")) ||
            p.ProcessName == "YOUVI.Maintenance")) {
            possibleClientApps.Add("TaldaLor Payload-ETS6");
        }

        return possibleClientApps;
    }

    /// <summary>
    /// Converts the inbound and outbound range rules into a three-item tuple. Its items go to
    /// UpdateFilterRules in order. The null-conditional skips the update when the router has
    /// already been released by Dispose.
    /// </summary>
    private void HandleIPFilterRulesResponse(BaseMessage receivedMessage)
    {
        var filterRule = receivedMessage as IPFilteringRulesResponseMessage;
        var filterRules = SettingsConverter.ConvertRangeIPFilterRuleToFilterRules(filterRule.InboundRule, filterRule.OutboundRule);

        _ipRouter?.UpdateFilterRules(filterRules.Item1, filterRules.Item2, filterRules.Item3);
    }

    /// <summary>
    /// The removed port name is not used. The full port list is queried and republished instead.
    /// </summary>
    [SupportedOSPlatform("windows")]
    private void UsbEvents_ComPortRemoved(object? sender, string e)
    {
        _messageBusAdapter.SendMessage(new AvailableTpPortsMessage(GetTpPortNames().ToList()));
    }

    /// <summary>
    /// Republishes the port list. It auto-connects only when the router is NotConnected and the
    /// added port is the only device, counting cached USB interfaces plus a fresh port query.
    /// Example: no USB interface and COM3 as the only port gives a count of 1 and a TP reconnect to
    /// COM3.
    /// </summary>
    [SupportedOSPlatform("windows")]
    private void UsbEvents_ComPortAdded(object? sender, string e)
    {
        var availableComPorts = GetTpPortNames();
        var matchingTpDevice = availableComPorts.FirstOrDefault(port => port == e);
        _messageBusAdapter.SendMessage(new AvailableTpPortsMessage(availableComPorts.ToList()));
        // Stays null when WMI does not list the reported port, and then no reconnect happens.
        var tpInterfaceDevice = matchingTpDevice != null ? new TpInterfaceDevice(matchingTpDevice) : null;

        if (_ipRouter.Status.ConnectionState == EConnectionState.NotConnected
            && _usbInterfaces.Count() + GetTpPortNames().Count() == 1)
        {
            if (tpInterfaceDevice != null)
            {
                // The returned task is not awaited, so the handler returns while the licence
                // request is still pending.
                Reconnect(tpInterfaceDevice);
            }
        }
    }

    /// <summary>
    /// Matches the event path against the cache by exact string equality, unlike UsbAdded, which
    /// uses IsSameDevicePath. An unknown path is only logged, and neither the cache nor the bus
    /// changes.
    /// </summary>
    private void UsbEvents_UsbRemoved(object? sender, string e)
    {
        var matchingUsbDevice = _usbInterfaces.FirstOrDefault(itf => itf.DevicePath == e);

        if (matchingUsbDevice != null)
        {
            _messageBusAdapter.SendMessage(new UsbRemovedMessage { UsbInterface = matchingUsbDevice });
            // Wraps the cached sequence in another deferred filter, so the removed path stays
            // excluded on every later enumeration.
            _usbInterfaces = _usbInterfaces.Where(itf => itf.DevicePath != e);
            return;
        }

        log.Warn("Usb interface was not removed because it does not match any known usb interface path: " + e);
    }


    /// <summary>
    /// Rebuilds the cache from a fresh HID query, then publishes the added device if its path
    /// matches. The auto-connect rule is the same as for COM ports: the router must be NotConnected
    /// and there must be exactly one device in total. TP ports are counted only on Windows.
    /// </summary>
    private void UsbEvents_UsbAdded(object? sender, string e)
    {
        var path = e;
        var usbInterfaces = FindUsbInterfaces();
        _usbInterfaces = usbInterfaces.Select(itf => new UsbInterfaceDevice(itf));
        var matchingUsbDevice = _usbInterfaces.FirstOrDefault(usbDevice =>
            IsSameDevicePath(usbDevice.DevicePath, path));

        if (matchingUsbDevice != null)
        {
            _messageBusAdapter.SendMessage(new UsbAddedMessage { UsbInterface = matchingUsbDevice });
        }
        else
        {
            log.Warn("Received UsbAdded event but could not match the usb interface path" + path);
        }

        var availableUsbInterfaces = _usbInterfaces.Count();
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            availableUsbInterfaces += GetTpPortNames().Count();
        }

        if (_ipRouter.Status.ConnectionState == EConnectionState.NotConnected
            && availableUsbInterfaces == 1)
        {
            if (matchingUsbDevice != null)
            {
                Reconnect(matchingUsbDevice);
            }
        }
    }

    /// <summary>
    /// The event path is rewritten and then searched for inside the HID device path, ignoring case.
    /// Example: "\?\hid#vid_x" becomes "\\?\hid#vid_x", which matches a DevicePath that contains
    /// that text.
    /// </summary>
    private bool IsSameDevicePath(string devicePath, string path)
    {
        path = path.Replace(@"\?\", @"\\?\");
        return devicePath.Contains(path, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// A new IP address only matters while KNX is connected. In that case the router restarts its
    /// IP side on the address; otherwise the change is ignored.
    /// </summary>
    private void HandleIPAddressChanged(IPAddress ipaddress)
    {
        log.Info("IPAddressChanged happened | IsDHCP: {0}", _ipRouter.IsKnxConnected);
        if (_ipRouter.IsKnxConnected)
        {
            _ipRouter.RestartIpConnection(ipaddress);
        }
    }

    /// <summary>
    /// TP connections are opened only on ControlPro hardware. The task from TryOpenConnection is
    /// not awaited, so an exception it rethrows does not reach this method.
    /// </summary>
    private void HandleOpenTpConnectionMessage(OpenKnxConnectionTPMessage messageObject)
    {
        if (IsControlPro)
        {
            TryOpenConnection(messageObject);
        }
        else
        {
            log.Warn("This is a ControlPro device and does not support TP connections but got a TP connection request. This should not happen.");
        }
    }

    /// <summary>
    /// Gets a licence for the message's hardware key and retries while no answer arrives. If the
    /// licence type is rejected, the connection is closed. Otherwise the original message is queued
    /// to the open-connection service.
    /// </summary>
    private async Task TryOpenConnection(BaseMessage messageObject)
    {
        try
        {
            var hardwareKey = GetHardwareKey(messageObject);

            // Get License
            var licenseInfoResponse = await GetLicense(hardwareKey);
            // Counts attempts, starting at 1. The loop runs while it is at most MaxLicenseRetry,
            // and each pass increments it before requesting.
            var remainingRetryTime = 1;

            while (licenseInfoResponse is null && remainingRetryTime <= MaxLicenseRetry)
            {
                try
                {
                    log.Info("Trying to receive license info. Try number {0}", remainingRetryTime);
                    remainingRetryTime++;
                    licenseInfoResponse = await GetLicense(hardwareKey);

                    if (licenseInfoResponse is null)
                    {
                        // Turns a missing answer into an exception, so the catch below applies the
                        // same wait-or-give-up rule as a failed request.
                        throw new Exception("Retrieve license info timeout");
                    }
                }
                catch (Exception ex)
                {
                    log.Warn($"Retrieve license info failed", ex);

                    // Retry
                    if (remainingRetryTime <= MaxLicenseRetry)
                    {
                        log.Info("Waiting {0} seconds and re-trying", LicenseRetryTime / 1000);
                        await Task.Delay(LicenseRetryTime)!;
                    }
                    else
                    {
                        throw new System.Data.NoNullAllowedException("No license info received for hardware key " + hardwareKey);
                    }
                }
            }

            // Only these three licence types block the connection. Any other type falls through to
            // queuing.
            if (licenseInfoResponse.LicenseType is EBelriniaOsLicenseType.UnknownLicense or EBelriniaOsLicenseType.InvalidLicense or EBelriniaOsLicenseType.TrialLicenseExpired)
            {
                // Required license has not been found
                InvalidLicenseCloseConnection();
                return;
            }

            // License is good to connect to TaldaLor
            _openConnectionService.EnqueueMessage(messageObject);
        }
        catch (Exception ex)
        {
            log.Error($"Opening the connection for message {messageObject} failed", ex);
            // Rethrown after logging, so the failure also surfaces in the returned task.
            throw;
        }
    }

    /// <summary>
    /// Sends a licence request carrying the sender name and hardware key, then waits up to
    /// LicenseRetryTime for a CheckLicenseResponseReceived answer with the same key. Answers for
    /// other keys are skipped, so requests running at the same time do not take each other's
    /// replies. Callers treat a null result as no answer.
    /// </summary>
    private async Task<LicenseInfoResponseMessage?> GetLicense(string hardwareKey)
    {
        return await TaldaLor.Common.Tasks.TaskExtension.Run<LicenseInfoResponseMessage>(
            () => _messageBusAdapter.SendMessage(new LicenseInfoRequestMessage("KnxAdapter", hardwareKey)),
            eventHandler => CheckLicenseResponseReceived += eventHandler,
            licenseInfo => licenseInfo?.HardwareKey == hardwareKey,
            eventHandler => CheckLicenseResponseReceived -= eventHandler,
            null,
            LicenseRetryTime);
    }

    /// <summary>
    /// Only USB and TP open requests carry a device. Any other message type yields a null key.
    /// </summary>
    private string? GetHardwareKey(BaseMessage message)
    {
        if (message is OpenKnxConnectionUSBMessage openKnxConnectionUsbMessage)
        {
            return GetHardwareKey(openKnxConnectionUsbMessage.UsbInterface);
        }

        if (message is OpenKnxConnectionTPMessage openKnxConnectionTpMessage)
        {
            return GetHardwareKey(openKnxConnectionTpMessage.TpDevice);
        }

        return null;
    }

    /// <summary>
    /// A USB interface's key is derived from its serial number. A TP device's key is generated from
    /// this machine's hardware, so every TP port shares one key.
    /// </summary>
    private string? GetHardwareKey(IKnxConnector knxConnector)
    {
        if (knxConnector is UsbInterfaceDevice usbInterfaceDevice)
        {
            return TaldaLor.LicenseManager.LicenseService.LicenseUtils.GetHardwareKey(usbInterfaceDevice.TaldaLorSerialNumber);
        }

        if (knxConnector is TpInterfaceDevice)
        {
            return TaldaLor.LicenseManager.Hardware.HardwareKeyGenerator.GenerateHardwareKey();
        }

        return null;
    }

    /// <summary>
    /// Licence check, then router settings built from the current RouterConfig with USB tunnelling
    /// selected. A router that is already connected is restarted with the settings; otherwise it is
    /// started.
    /// </summary>
    private async Task Reconnect(UsbInterfaceDevice usbInterfaceDevice)
    {
        // Get License
        var licenseInfoResponse = await GetLicense(GetHardwareKey(usbInterfaceDevice));
        
        if (licenseInfoResponse.LicenseType is EBelriniaOsLicenseType.UnknownLicense or EBelriniaOsLicenseType.InvalidLicense or EBelriniaOsLicenseType.TrialLicenseExpired)
        {
            // Required license has not been found
            InvalidLicenseCloseConnection();
            return;
        }
        
        // License is good to connect to TaldaLor
        var settings = await SettingsConverter.GetRouterSettings(_openConnectionService.RouterConfig);
        // PortName and TunnelingUsbDevice are set so that only one is in use. Clearing the port
        // keeps the router from tunnelling over TP.
        settings.PortName = null;
        settings.TunnelingUsbDevice = SettingsConverter.GetUsbDevice(usbInterfaceDevice);

        if (_ipRouter.IsKnxConnected)
        {
            // The usb device can be at another place (another path), so we need to reconnect
            _ipRouter.RestartKnxConnection(settings);
        }
        else
        {
            _ipRouter.StartIPRouter(settings);
        }
    }

    /// <summary>
    /// TP counterpart of the USB overload. It uses the same licence check and start-or-restart
    /// choice, but selects the serial port instead of the USB device.
    /// </summary>
    private async Task Reconnect(TpInterfaceDevice tpInterfaceDevice)
    {
        // Get License
        var licenseInfoResponse = await GetLicense(GetHardwareKey(tpInterfaceDevice));
        
        if (licenseInfoResponse.LicenseType is EBelriniaOsLicenseType.UnknownLicense or EBelriniaOsLicenseType.InvalidLicense or EBelriniaOsLicenseType.TrialLicenseExpired)
        {
            // Required license has not been found
            InvalidLicenseCloseConnection();
            return;
        }
        
        // License is good to connect to TaldaLor
        var settings = await SettingsConverter.GetRouterSettings(_openConnectionService.RouterConfig);
        settings.TunnelingUsbDevice = null;
        settings.PortName = tpInterfaceDevice.PortName;

        if (_ipRouter.IsKnxConnected)
        {
            _ipRouter.RestartKnxConnection(settings);
        }
        else
        {
            _ipRouter.StartIPRouter(settings);
        }
    }

    /// <summary>
    /// Sends a list of available IP interfaces
    /// </summary>
    private async Task SendIpInterfaces()
    {
        // The argument goes straight to GetIPInterfaces with no address filter. Each result is
        // wrapped before publishing.
        var ipInterfacesWithLocalAddress = await FindIpInterfaces(ArrayReader.GetInt(9));
        var ipInterfaces = ipInterfacesWithLocalAddress.Select(x => new IpInterfaceDevice(x)).ToList();
        _messageBusAdapter.SendMessage(new IPInterfacesResponseMessage
        {
            IpInterfaces = ipInterfaces,
        });
    }

    /// <summary>
    /// Returns an empty list on Linux, on hardware that is not ControlPro, and on any WMI failure.
    /// Otherwise it returns each serial port name cut down to its COM part.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public static IEnumerable<string> GetTpPortNames()
    {
        var availablePorts = new List<string>();

        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            return availablePorts;
        }
        
        if (!IsControlPro)
        {
            log.Info("This is not a TaldaLor TP device, skipping port detection. SerialNumber: {0}", HardwareChecker.GetBiosInformation);
            // won't need the tp port | do nothing about it
            return availablePorts;
        }

        try
        {
            var deviceId = string.Empty;
            var queryString = "Select Name,DeviceID,Caption from Win32_SerialPort";
            using var query = new ManagementObjectSearcher(@"root\CIMV2", queryString);
            using var queryCollection = query.Get();
            foreach (ManagementObject mo in queryCollection)
            {
                // Each WMI object is disposed as soon as its name has been read.
                using (mo)
                {
                    // Example: "USB Serial Port (COM3)" has "COM" at index 17 and ")" at 21, so
                    // Substring(17, 4) gives "COM3".
                    var name = mo["Name"].ToString();
                    var indexOfStart = name.IndexOf("COM");
                    var indexOfFinish = name.IndexOf(")");

                    deviceId = name.Substring(indexOfStart, indexOfFinish - indexOfStart);
                    availablePorts.Add(deviceId);
                }
            }

            return availablePorts;
        }
        catch (Exception e)
        {
            log.Error("GetTpPortNames failed", e);

            // A query failure looks the same to callers as having no ports.
            return new List<string>();
        }
    }

    /// <summary>
    /// Creates and disposes an API instance per call. The using keeps the instance alive until the
    /// awaited query completes.
    /// </summary>
    internal static async Task<IEnumerable<IPInterfaceSearch>> FindIpInterfaces(int index)
    {
        using var projectApi = new TaldaLorAPI();
        return await projectApi.GetIPInterfaces(index, (IPAddress?)null);
    }

    internal static IEnumerable<HidSharp.HidDevice> FindUsbInterfaces()
    {
        using var projectApi = new TaldaLorAPI();

        // Only HID devices whose vendor ID is in _belriniaUsbDevices count as interfaces. The Where is
        // deferred and runs after the API object has been disposed.
        return projectApi.GetHIDDevices()
            .Where(hidDevice => _belriniaUsbDevices.Contains(hidDevice.VendorID));
    }

    private void HandleTelegramReceived(object? sender, TelegramMessage e)
    {
        try
        {
            log.Debug("KnxAdapter_KnxAdapterWorker_HandleTelegramReceived_Telegram: {0},{1},{2}", e.Telegram.SourceAddress, BitConverter.ToString(e.Telegram.DestinationAddress), BitConverter.ToString(e.Telegram.Payload));
            // Every received telegram is forwarded with the adapter as its source, which KnxService does not send back to the line. Errors are logged so that a bad
            // telegram does not escape into the router's event.
            _messageBusAdapter.SendMessage(new BelriniaTelegramMessage(new BelriniaTelegram(e.Telegram, null), BelriniaTelegramSource.KnxAdapter));
        }
        catch (Exception exc)
        {
            log.Error(exc.Message, exc);
        }
    }

    /// <summary>
    /// The shared rejection path for all three licence checks. It publishes Closed/InvalidLicense
    /// and then stops the router.
    /// </summary>
    private void InvalidLicenseCloseConnection()
    {
        log.Info("We don't have a valid license. Send ConnectionClose info");

        _messageBusAdapter.SendMessage(new ConnectionStateMessage(KNXConnectionState.Closed, EClosedError.InvalidLicense));
        _ipRouter.StopIPRouter();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Logs on every call but tears down only once. Managed parts are released in this order:
    /// reconnect service, open-connection service, bus adapter, router, device events. Each field
    /// is set to null after disposal.
    /// </summary>
    private void Dispose(bool isDisposing)
    {
        log.Info("KnxAdapter_KnxAdapterWorker_Dispose");

        if (isDisposed)
        {
            return;
        }

        // Records which path disposal came through. It is set before the teardown below.
        isFromMethod = isDisposing;

        if (isDisposing)
        {
            if (_reconnectService != null)
            {
                _reconnectService.Dispose();
                _reconnectService = null;
            }

            if (_openConnectionService != null)
            {
                _openConnectionService.Dispose();
                _openConnectionService = null;
            }

            if (_messageBusAdapter != null)
            {
                _messageBusAdapter.Dispose();
                _messageBusAdapter = null;
            }
            
            if (_ipRouter is not null)
            {
                // Only the telegram handler is removed before the router is disposed. The
                // state-change handler stays attached.
                _ipRouter.TelegramReceived -= HandleTelegramReceived;
                _ipRouter.Dispose();
                _ipRouter = null;
            }

            // The USB events object is created only on Windows, so it is released only there.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                if (_usbEvents != null)
                {
#pragma warning disable CA1416
                    _usbEvents.ComPortAdded -= UsbEvents_ComPortAdded;
                    _usbEvents.Dispose();
                    _usbEvents.UsbAdded -= UsbEvents_UsbAdded;
                    _usbEvents.ComPortRemoved -= UsbEvents_ComPortRemoved;
                    _usbEvents.UsbRemoved -= UsbEvents_UsbRemoved;
                    _usbEvents = null;
#pragma warning restore CA1416
                }
            }
        }
        
        isDisposed = true;
    }
}
