/*
 * Keeps a KNX router connection open by asking the message bus for the OS connection settings and
 * sending an open-connection message built from them. It connects automatically when the bus is,
 * or becomes, connected while the router is not connected. When the router reports a lost
 * connection with the cable still plugged in, it asks for settings again, throttled by a one-shot
 * three-minute timer. Settings come back through a request/response pair on the bus, with a
 * 15-second timeout that yields null. On a ControlMini with uninitialized settings, an 8-second
 * window lets it send an open message for a second USB device.
 */
using HidSharp;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Interface.Util;
using TaldaLor.IP.Router;
using TaldaLor.IP.Router.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using GALNOTO.KnxAdapter.Service.Converters;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.KnxAdapter.Service.Services;

internal class ReconnectService : IDisposable
{
    /// <summary>
    /// Interval of the one-shot reconnect timer, in milliseconds: 180000 ms is 3 minutes.
    /// </summary>
    private const int DelayThreeMinutes = 180000;
    private static readonly LogManagerFactory Logging = LogManager.GetLogger<ReconnectService>();
    private readonly MessageBusAdapter _messageBus;
    private readonly OpenConnectionService _openConnectionService;
    private IPRouterWorker _router;
    /// <summary>
    /// AutoReset is set to false in the constructor. While this timer is Enabled, further
    /// disconnect events do not start another reconnect.
    /// </summary>
    private System.Timers.Timer _timer = new();
    /// <summary>
    /// Created by StartReconnectTimer for the second-USB window. While it is non-null,
    /// InitializeSecondUsbReconnect will not open another window.
    /// </summary>
    private System.Threading.Timer _timerSecondUsbTry;
    private object _timerSecondUsbTryLock = new();
    /// <summary>
    /// Open message for the alternative USB device, sent by ControlMiniSecondTry.
    /// </summary>
    private OpenKnxConnectionUSBMessage _secondUsbTryMessage;
    private bool _disposed;

    public ReconnectService(MessageBusAdapter messageBus, OpenConnectionService openConnectionService, IPRouterWorker router)
    {
        _messageBus = messageBus;

        _messageBus.MessageBusConnectionStateChanged += MessageBusAdapter_MessageBusConnectionStateChanged;
        _openConnectionService = openConnectionService;

        _timer.Elapsed += Timer_Elapsed;
        _timer.Interval = DelayThreeMinutes;
        _timer.AutoReset = false;

        _router = router;
        _router.KnxConnectionStateChanged += IpRouter_KnxConnectionStateChanged;

        // If the bus is already up, AutoConnect runs synchronously here until its first await. Its
        // task is not awaited, and its errors are only logged inside it.
        if (_messageBus.MessageBusConnectionState == MessageBusConnectionState.Connected)
        {
            AutoConnect();
        }
    }

    private void MessageBusAdapter_MessageBusConnectionStateChanged(object sender, MessageBusConnectionState e)
    {
        // Only acts when no router connection exists, so a bus reconnect does not reopen a link
        // that is already open.
        if (e == MessageBusConnectionState.Connected && _openConnectionService.RouterConnectionState.RouterConnectionState == EConnectionState.NotConnected)
        {
            // Off the bus thread: its synchronization context ends with the adapter.
            Task.Run(AutoConnect);
        }
    }

    /// <summary>
    /// Fires once, three minutes after a reconnect was triggered. It does not restart the timer, so
    /// any later attempt waits for the next router state event.
    /// </summary>
    private void Timer_Elapsed(object sender, ElapsedEventArgs e)
    {
        Logging.Info("Timer elapsed. Reconnect");
        if (_openConnectionService.RouterConnectionState.RouterConnectionState == EConnectionState.NotConnected)
        {
            Reconnect();
        }
    }

    private void IpRouter_KnxConnectionStateChanged(object sender, ConnectionState e)
    {
        Logging.Info("KnxConnectionStateChanged in ReconnectService called.");
        // Only a NotConnected state with a plugged-in cable leads on. For example, a state with
        // cable Removed returns at the next check.
        if (e.RouterConnectionState != EConnectionState.NotConnected) return;
        
        var connected = IsReasonForReconnecting(e.CableState);

        if (!connected)
        {
            return;
        }

        if (_timer.Enabled)
        {
            return;
        }

        Logging.Info("Connection successfully restored. Disabling reconnect timer");
        // Not awaited: Reconnect returns at its first await, so the timer starts while the
        // settings request is still pending.
        Reconnect();
        Logging.Info("Starting reconnect timer");
        _timer.Start();
    }

    private bool IsReasonForReconnecting(ECableState state)
    {
        // Only a cable reported as Connected counts as a reason to reconnect.
        return state == ECableState.Connected;
    }

    /// <summary>
    /// Uses the stored settings as they are, without matching them to the hardware present, unlike
    /// AutoConnect. A settings timeout or an undefined connection type sends nothing. Exceptions
    /// are logged and never rethrown.
    /// </summary>
    public async Task Reconnect()
    {
        try
        {
            Logging.Info("Reconnecting from knx router...");
            var settings = await GetOsSettings();
            BaseMessage msg = null;
            if (settings != null)
            {
                msg = await GetOpenConnectionMessage(settings);
            }

            if (msg != null)
            {
                _messageBus.SendMessage(msg);
            }
        }
        catch (Exception ex)
        {
            Logging.Error(ex.ToString());
        }
    }

    public async Task AutoConnect()
    {
        Logging.Info("Autoconnection to knx router. Getting settings...");
        try
        {
            var settings = await GetOsSettings();
            // Must be checked on the raw response before GetConfigOrDefault fills in detected
            // devices, so it reflects only what the OS had stored.
            var settingsInitialized = SettingsInitialized(settings);
            // A null response from a timeout becomes an empty one here. A message can therefore
            // still be sent if USB devices or TP ports are found.
            settings = GetConfigOrDefault(settings);
            var msg = await GetOpenConnectionMessage(settings);

            if (HardwareChecker.IsControlMini)
            {
                if (msg is OpenKnxConnectionUSBMessage usbMsg && !settingsInitialized)
                {
                    InitializeSecondUsbReconnect(usbMsg);
                }
            }
            if (msg != null)
            {
                _messageBus.SendMessage(msg);
            }
        }
        catch (Exception ex)
        {
            Logging.Warn(ex.ToString());
        }
    }

    private bool SettingsInitialized(BelriniaOsSettingsResponseMessage settingsResponse)
    {
        // Initialized means a USB Id is stored or, failing that, a TP-UART port name. A null
        // response counts as not initialized.
        if (string.IsNullOrEmpty(settingsResponse?.UsbSettings?.Id))
        {
            return string.IsNullOrEmpty(settingsResponse?.TpUartSettings?.PortName) == false;
        }
        return true;
    }

    /// <summary>
    /// Reconciles settings with the hardware found. Stored settings are tried first. If nothing was
    /// updated, any USB device wins over a TP port. Example: stored TP_UART "COM3" with ports
    /// ["COM4"] becomes "COM4" with portUpdated true, so the later blocks skip even if USB devices
    /// exist. Example: stored USB with an empty DevicePath and one HID device leaves portUpdated
    /// false, so the USB fallback picks that device.
    /// </summary>
    private BelriniaOsSettingsResponseMessage GetConfigOrDefault(BelriniaOsSettingsResponseMessage msg)
    {
        IEnumerable<HidDevice> foundUsbDevices = KNXAdapterWorker.FindUsbInterfaces();
        // Serial ports are listed only on Windows. Elsewhere the list is empty, so the TP fallback
        // is never taken.
        IEnumerable<string> foundTpPorts = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? KNXAdapterWorker.GetTpPortNames() : [];
        var portUpdated = false;
        msg ??= new BelriniaOsSettingsResponseMessage();
        if (SettingsInitialized(msg))
        {
            if (msg.ConnectionType == EConnectionType.USB)
            {
                if (!string.IsNullOrEmpty(msg.UsbSettings?.DevicePath))
                {
                    var device = foundUsbDevices.FirstOrDefault(d => msg.UsbSettings.Equals(new UsbInterfaceDevice(d)));
                    // If the stored device is absent, the first device found is used instead.
                    device ??= foundUsbDevices.FirstOrDefault();
                    if (device != null)
                    {
                        msg.UsbSettings = new UsbInterfaceDevice(device);
                        portUpdated = true;
                    }
                }
            }

            if (msg.ConnectionType == EConnectionType.TP_UART)
            {
                if (!string.IsNullOrEmpty(msg.TpUartSettings?.PortName))
                {
                    // Keeps the stored port if it is still present, otherwise takes the first port
                    // found. With no ports at all, the result is null.
                    msg.TpUartSettings.PortName = foundTpPorts
                        .FirstOrDefault(s => msg.TpUartSettings.PortName == s && !string.IsNullOrEmpty(s))
                        ?? foundTpPorts
                            .FirstOrDefault();
                    portUpdated = true;
                }
            }
        }

        if (foundUsbDevices.Any())
        {
            if (!portUpdated)
            {
                // Prefers a found device equal to the stored UsbSettings, otherwise the first one.
                // The connection type is then forced to USB.
                var device = foundUsbDevices
                                 .FirstOrDefault(x => new UsbInterfaceDevice(x).Equals(msg.UsbSettings))
                             ?? foundUsbDevices.First();
                msg.UsbSettings = new UsbInterfaceDevice(device);
                msg.ConnectionType = EConnectionType.USB;
            }
        }
        else if (foundTpPorts.Any())
        {
            if (!portUpdated)
            {
                msg.TpUartSettings.PortName = foundTpPorts.FirstOrDefault();
                msg.ConnectionType = EConnectionType.TP_UART;
            }
        }

        return msg;
    }

    /// <summary>
    /// Completes with the first bus message whose topic is ConfigChanged, cast to the response
    /// type, so a different type gives null. After 15 seconds it completes with null instead.
    /// TrySetResult lets only the first of the two outcomes win, and both paths unsubscribe the
    /// handler.
    /// </summary>
    private Task<BelriniaOsSettingsResponseMessage> GetOsSettings()
    {
        var cancellationTokenSource = new CancellationTokenSource(15000);
        var tcs = new TaskCompletionSource<BelriniaOsSettingsResponseMessage>();
        _ = Task.Factory.StartNew(() =>
        {
            var token = cancellationTokenSource.Token;
            EventHandler<BaseMessage> settingsResponseHandler = null;
            // Registered before the handler is assigned. The lambda reads the variable when it
            // runs, so it removes the handler assigned below.
            token.Register(() =>
            {
                if (cancellationTokenSource != null)
                {
                    cancellationTokenSource.Dispose();
                    cancellationTokenSource = null;
                }
                _messageBus.MessageReceived -= settingsResponseHandler;
                tcs.TrySetResult(null);
            });

            settingsResponseHandler = (sender, message) =>
            {
                if (message.Topic == KnxConstants.ConfigChanged)
                {
                    if (cancellationTokenSource != null)
                    {
                        cancellationTokenSource.Dispose();
                        cancellationTokenSource = null;
                    }
                    _messageBus.MessageReceived -= settingsResponseHandler;
                    tcs.TrySetResult(message as BelriniaOsSettingsResponseMessage);
                }
            };

            // Subscribes before sending the request, so a quick response is not missed.
            _messageBus.MessageReceived += settingsResponseHandler;
            _messageBus.SendMessage(new BelriniaOsSettingsRequestMessage());
        });

        return tcs.Task;
    }

    /// <summary>
    /// TP_UART builds a TP message from the port name, and USB builds one from the stored
    /// UsbSettings. Any other type is logged and gives null.
    /// </summary>
    private async Task<BaseMessage> GetOpenConnectionMessage(BelriniaOsSettingsResponseMessage settingsMessage)
    {
        var tp = settingsMessage.ConnectionType is EConnectionType.TP_UART;

        if (!tp)
        {
            var usb = settingsMessage.ConnectionType == EConnectionType.USB;

            if (usb)
            {
                var usbInterfaceDevice = settingsMessage.UsbSettings;
                var routerConfiguration = await GetRouterConfiguration(settingsMessage);
                return new OpenKnxConnectionUSBMessage(usbInterfaceDevice,
                    routerConfiguration);
            }

            Logging.Error("Can't open connection. Reason: AppState.Get.ConnectionType undefined", settingsMessage.ConnectionType);
            return null;
        }

        var tpInterfaceDevice = new TpInterfaceDevice(settingsMessage.TpUartSettings.PortName);

        var tpRouterConfiguration = await GetRouterConfiguration(settingsMessage);
        return new OpenKnxConnectionTPMessage(tpInterfaceDevice, tpRouterConfiguration);
    }

    private async Task<RouterConfiguration> GetRouterConfiguration(BelriniaOsSettingsResponseMessage msg)
    {
        var settings = new RouterConfiguration()
        {
            FriendlyName = msg.YouviName ?? "YouviGateway",
            IPAddress = msg.IPAddress ?? IPHelper.FindLanAddressOrLoopback(),
            PhysicalAddress = msg.PhysicalAddress ?? new PhysicalAddress()
            {
                Area = 1,
                DeviceAddress = 1,
                Line = 0
            }
        };

        var multicastAddress = msg.MulticastAddress;
        if (multicastAddress == null)
        {
            // The multicast address falls back to the converter's default when none is stored.
            multicastAddress = (await SettingsConverter.GetDefaultMulticastAddress()).ToString();
        }

        settings.IsIPRoutingOn = msg.IsIpRouterOn;
        settings.RoutingMulticastAddress = multicastAddress;
        return settings;
    }

    private void InitializeSecondUsbReconnect(OpenKnxConnectionUSBMessage message)
    {
        Logging.Info("Initializing second usb reconnect...");
        // Takes the first HID device whose path differs from the primary message's device. With
        // only one device attached, nothing happens.
        HidDevice otherUsbDevice = KNXAdapterWorker.FindUsbInterfaces().FirstOrDefault(device => device.DevicePath != message.UsbInterface.DevicePath);
        if (otherUsbDevice != null && _timerSecondUsbTry == null)
        {
            _secondUsbTryMessage = new OpenKnxConnectionUSBMessage(new UsbInterfaceDevice(otherUsbDevice), message.RouterConfiguration);
            _router.KnxConnectionStateChanged += ControlMiniSecondTry;
            StartReconnectTimer();
        }
    }

    private void ControlMiniSecondTry(object sender, ConnectionState state)
    {
        // Triggers on any router state other than NotConnected while the cable is not Removed. It
        // then ends the window and sends the stored alternative message.
        if (state.RouterConnectionState != EConnectionState.NotConnected && state.CableState != ECableState.Removed)
        {
            Logging.Info("Successfully connected");
            _router.KnxConnectionStateChanged -= ControlMiniSecondTry;
            _timerSecondUsbTry.Dispose();
            _messageBus.SendMessage(_secondUsbTryMessage);
        }
    }

    private void StartReconnectTimer()
    {
        lock (_timerSecondUsbTryLock)
        {
            if (_timerSecondUsbTry != null)
            {
                _timerSecondUsbTry.Dispose();
                _timerSecondUsbTry = null;
            }

            // Replaces any earlier timer under the lock. After 8000 ms the one-shot callback only
            // unsubscribes ControlMiniSecondTry, closing the window without sending anything.
            _timerSecondUsbTry = new System.Threading.Timer(_ => { _router.KnxConnectionStateChanged -= ControlMiniSecondTry; }, null, 8000, System.Threading.Timeout.Infinite);
        }
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs only once, guarded by _disposed. It also disposes the router passed to the constructor,
    /// after removing this service's handler from it.
    /// </summary>
    private void Dispose(bool disposing)
    {
        Logging.Info("Dispose");
        if (!_disposed)
        {
            if (disposing)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer.Stop();
                    _timer = null;
                }
                if (_timerSecondUsbTry != null)
                {
                    _timerSecondUsbTry.Dispose();
                    _timerSecondUsbTry = null;
                }

                if (_router != null)
                {
                    _router.KnxConnectionStateChanged -= IpRouter_KnxConnectionStateChanged;
                    _router.Dispose();
                    _router = null;
                }
            }

            _disposed = true;
        }
    }
}
