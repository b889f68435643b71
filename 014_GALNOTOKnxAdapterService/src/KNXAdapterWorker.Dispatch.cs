// The missing half of the partial KNXAdapterWorker: the dispatcher of the subscribed bus topics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using GALNOTO.KnxAdapter.Service.Converters;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.KnxAdapter.Service;

internal partial class KNXAdapterWorker
{
    /// <summary>
    /// Runs the handler of each subscribed topic. Open requests go through the licence check; a
    /// handler's failure is logged and does not stop the adapter. Handlers that wait run on the
    /// thread pool, not on the bus thread, whose synchronization context ends with the adapter.
    /// </summary>
    private void MessageBusAdapter_MessageReceived(object? sender, BaseMessage message)
    {
        // This catch only sees exceptions thrown on the bus thread; failures inside work started
        // with Task.Run surface in RunLogged instead.
        try
        {
            // Matching is by runtime type and the first matching case wins; messages of any other
            // type are ignored and get no answer.
            switch (message)
            {
                case GetAvailableUsbInterfacesMessage:
                    // Each USB interface found is wrapped in a UsbInterfaceDevice, and the list is
                    // published as the answer.
                    _messageBusAdapter.SendMessage(new AvailableUsbInterfacesMessage(FindUsbInterfaces().Select(x => new UsbInterfaceDevice(x)).ToList()));
                    break;
                case GetAvailableTpPortsMessage:
                    // TP port names are looked up only on Windows; on other platforms the answer
                    // is an empty list.
                    _messageBusAdapter.SendMessage(new AvailableTpPortsMessage(RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? GetTpPortNames().ToList() : new List<string>()));
                    break;
                case OpenKnxConnectionUSBMessage openUsb:
                    // USB opening runs on the thread pool, while TP and IP opening below run on
                    // the bus thread itself.
                    RunLogged(Task.Run(() => TryOpenConnection(openUsb)));
                    break;
                case OpenKnxConnectionTPMessage openTp:
                    HandleOpenTpConnectionMessage(openTp);
                    break;
                case OpenKnxConnectionIPMessage openIp:
                    // IPAddress.Parse throws on text that is not an address, or on null. The outer
                    // catch logs it and nothing is sent.
                    HandleIPAddressChanged(IPAddress.Parse(openIp.IPAddress));
                    break;
                case ReconnectMessage:
                    // The null-forgiving operator assumes _reconnectService is set before messages
                    // arrive; if it is null, Task.Run throws here and the outer catch logs it.
                    RunLogged(Task.Run(_reconnectService!.Reconnect));
                    break;
                case RestartUSBConnectionMessage restartUsb:
                    RunLogged(Task.Run(() => Reconnect(restartUsb.UsbInterface)));
                    break;
                case CloseConnectionMessage:
                    // The router is stopped before the state is sent, so the published state
                    // already reflects the closed connection.
                    _ipRouter.StopIPRouter();
                    SendConnectionState();
                    break;
                case GetConnectionStateMessage:
                    SendConnectionState();
                    break;
                case GetPhysicalAddressMessage:
                    _messageBusAdapter.SendMessage(new PhysicalAddressMessage(_physicalAddress));
                    break;
                case IPFilteringRulesResponseMessage:
                    HandleIPFilterRulesResponse(message);
                    break;
                // The REST service (ip-router/ip-interfaces) asks with IPInterfacesRequest; both get IPInterfacesResponse.
                case GetAvailableIpInterfacesMessage:
                case IPInterfacesRequestMessage:
                    // Both request types share one handler, so both get the same
                    // IPInterfacesResponse.
                    RunLogged(Task.Run(SendIpInterfaces));
                    break;
                case GetSelectedIpInterfaceMessage:
                    // With no router configuration, the answer carries a null address.
                    _messageBusAdapter.SendMessage(new SelectedIpInterfaceMessage { IPAddress = _openConnectionService.RouterConfig?.IPAddress?.ToString() });
                    break;
                case SetSelectedIpInterfaceMessage setIp:
                    SetSelectedIpInterface(IPAddress.Parse(setIp.IPAddress));
                    break;
                case GetKnxIPRoutingMulticastAddressMessage:
                    _messageBusAdapter.SendMessage(new KnxIPRoutingMulticastAddressMessage { MulticastAddress = _openConnectionService.RouterConfig?.RoutingMulticastAddress });
                    break;
                case SetKnxIPRoutingMulticastAddressMessage setMulticast:
                    RunLogged(Task.Run(() => SetRoutingMulticastAddress(IPAddress.Parse(setMulticast.MulticastAddress))));
                    break;
                case LicenseInfoResponseMessage licenseInfo:
                    // The licence answer is passed on as an event. With no subscriber it is
                    // dropped.
                    CheckLicenseResponseReceived?.Invoke(this, licenseInfo);
                    break;
                case BelriniaTelegramMessage telegram:
                    _knxService.HandleBelriniaTelegramMessage(telegram);
                    break;
            }
        }
        catch (Exception ex)
        {
            // The message is put into the text through its ToString.
            log.Error($"Handling message {message} failed", ex);
        }
    }

    /// <summary>
    /// The new interface is written into the router configuration only when one exists. The address
    /// change is still handled and confirmed either way.
    /// </summary>
    private void SetSelectedIpInterface(IPAddress ipAddress)
    {
        if (_openConnectionService.RouterConfig != null)
        {
            _openConnectionService.RouterConfig.IPAddress = ipAddress;
        }
        HandleIPAddressChanged(ipAddress);
        _messageBusAdapter.SendMessage(new SelectedIpInterfaceMessage { IPAddress = ipAddress.ToString() });
    }

    private async Task SetRoutingMulticastAddress(IPAddress multicastAddress)
    {
        // The configuration is read once into a local, so the check and the later use see the same
        // object.
        var routerConfig = _openConnectionService.RouterConfig;
        if (routerConfig != null)
        {
            routerConfig.RoutingMulticastAddress = multicastAddress.ToString();
            // A running router takes the new address at once; otherwise the next open uses it.
            if (_ipRouter.IsKnxConnected)
            {
                // Router settings are built from the updated configuration and awaited before the
                // restart, so the restart already uses the new multicast address.
                _ipRouter.RestartKnxConnection(await SettingsConverter.GetRouterSettings(routerConfig));
            }
        }
        // The answer echoes the requested address even when there was no router configuration to
        // store it in.
        _messageBusAdapter.SendMessage(new KnxIPRoutingMulticastAddressMessage { MulticastAddress = multicastAddress.ToString() });
    }

    /// <summary>
    /// async void lets the dispatcher start the task without waiting for it. Awaiting here still
    /// observes a faulted task, so its exception is logged rather than lost. ConfigureAwait(false)
    /// keeps the continuation off the bus thread's context.
    /// </summary>
    private static async void RunLogged(Task task)
    {
        try
        {
            await task.ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            log.Error("Handling a bus request failed", ex);
        }
    }
}
