using System;
using System.Configuration;
using System.Net;
using System.Threading;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.PushNotification;
using TaldaLor.Common.Utils.CommonLogging;
using System.Net.Sockets;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using Newtonsoft.Json.Linq;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        /// <summary>
        /// The four events keep their handlers in private fields updated through CombineHandler and
        /// RemoveHandler instead of compiler-generated accessors, so add and remove stay atomic
        /// with respect to each other.
        /// </summary>
        public event EventHandler<IoTBridgeLicenseStatusMessage> IoTBridgeLicenseStatus
        {
            add { CombineHandler(ref LicenseStateUpdateHandler, value); }
            remove { RemoveHandler(ref LicenseStateUpdateHandler, value); }
        }

        public event EventHandler<IPFilteringRulesResponseMessage> FilterCheckChangedReceived
        {
            add { CombineHandler(ref ApplyFilterSettingsHandler, value); }
            remove { RemoveHandler(ref ApplyFilterSettingsHandler, value); }
        }

        public event EventHandler<BelriniaOsSettingsResponseMessage> SettingsReceived
        {
            add { CombineHandler(ref ApplyUserSettingsHandler, value); }
            remove { RemoveHandler(ref ApplyUserSettingsHandler, value); }
        }

        public event EventHandler<IPInterfacesResponseMessage> IPInterfacesReceived
        {
            add { CombineHandler(ref IpInterfacesResponseHandler, value); }
            remove { RemoveHandler(ref IpInterfacesResponseHandler, value); }
        }

        public MessageBusService()
        {
            // The bus address comes from appSettings under the name of
            // ConfigurationConsts.MessageBusIp; a missing or empty value stops construction,
            // because every later step needs an address.
            var ipaddress = System.Configuration.ConfigurationManager.AppSettings[nameof(ConfigurationConsts.MessageBusIp)];
            if (string.IsNullOrEmpty(ipaddress))
            {
                _log.Info(nameof(ConfigurationConsts.MessageBusIp) + " must be configured");
                // Logged before throwing so the reason shows up even if the caller swallows the
                // exception.
                throw new ArgumentException(nameof(ConfigurationConsts.MessageBusIp));
            }

            // The subscribe and publish ports come from the shared services configuration, so this
            // client uses the same endpoints as the other services on the bus.
            YouviServicesConfiguration youviServicesConfiguration = YouviServicesConfigurationManager.Read();
            // IPAddress.Parse throws FormatException for a value that is present but not a valid
            // address.
            _messageBus = new MessageBusAdapter(
                     IPAddress.Parse(ipaddress), youviServicesConfiguration.ZeroMQSubPort, youviServicesConfiguration.ZeroMQPubPort, DualStackSocketMode.IPv6Udp == ConfigurationConsts.DualStackSocketMode);
            // The handler is attached before any subscription is made, so no reply that arrives
            // right after subscribing is missed.
            _messageBus.MessageReceived += MessageBusAdapter_MessageReceived;
            // Only the command names listed here are delivered; a new reply type needs its own
            // SubscribeToMessage call or it will never reach this service.
            foreach (string topic in DispatchedTopics)
                _messageBus.SubscribeToMessage(topic);
            _messageBus.MessageBusConnectionStateChanged += MessageBusAdapter_MessageBusConnectionStateChanged;
#if OTHER_VERSION // other version: replies of the IP router product, declared nowhere; this service dispatches the topics of MessageBusService.Dispatch.cs
            _messageBus.SubscribeToMessage(IoTBridgeLicenseStatusMessage.CommandName);
            _messageBus.SubscribeToMessage(IoTBridgeResetLicenseStatusMessage.CommandName);

            _messageBus.SubscribeToMessage(CheckIPFilteringActivationResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(GetFilterRulesResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(SystemSettingsResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(GetIPInterfacesResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(GetRouterLicenseResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(DownloadAndReplaceRouterFirmwareResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(ClickCounterResetResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(GetReportRouterIISResponseMessage.CommandName);


            _messageBus.SubscribeToMessage(KnxIpRouterTstConnectionResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterWifiListResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterWifiConnectionResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterFirmwareVersionResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterReadTemperatureResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterFrequencyBandResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterMacAddressResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterGetClientConfigurationResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(KnxIpRouterSetClientConfigurationResponseMessage.CommandName);

            _messageBus.SubscribeToMessage(ResetIpRouterResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(UpdateRouterResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(GetRouterUpdateInfoResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(UpgradeDateResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(ProductSamrtSearchByManufacturerReponseMessage.CommandName);
            _messageBus.SubscribeToMessage(ProductSamrtSearchReponseMessage.CommandName);

            _messageBus.SubscribeToMessage(YOUVISubScribeResponseMessage.CommandName);
            _messageBus.SubscribeToMessage(YOUVIFailedSubScribeResponseMessage.CommandName);
#endif
        }

        /// <summary>
        /// Adds a handler without a lock: it builds the combined delegate from a snapshot and
        /// publishes it with CompareExchange only if the field still holds that snapshot. If
        /// another thread changed the field in between, the loop retries with the newer value, so
        /// concurrent subscriptions are never lost. Delegates are immutable, so readers always see
        /// either the old or the new list.
        /// </summary>
        private static void CombineHandler<T>(ref EventHandler<T> handlerField, EventHandler<T> value)
        {
            EventHandler<T> current = handlerField;
            EventHandler<T> previous;
            do
            {
                previous = current;
                var combined = (EventHandler<T>)Delegate.Combine(previous, value);
                // Returns the value that was in the field; it equals previous only when the swap
                // took effect.
                current = Interlocked.CompareExchange(ref handlerField, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Lock-free counterpart of CombineHandler using the same compare-and-retry loop. Removing
        /// a handler that was never added leaves the list unchanged, and removing the last one sets
        /// the field to null, so raisers must tolerate a null field.
        /// </summary>
        private static void RemoveHandler<T>(ref EventHandler<T> handlerField, EventHandler<T> value)
        {
            EventHandler<T> current = handlerField;
            EventHandler<T> previous;
            do
            {
                previous = current;
                var remaining = (EventHandler<T>)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref handlerField, remaining, previous);
            }
            while (current != previous);
        }
    }
}
