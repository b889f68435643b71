/*
 * Sends two kinds of request over the message bus and turns a reply into a device. Both
 * SendUpdateDeviceRequest overloads take the same steps in the same order. Each draws a new
 * RequestID and guid, builds a fresh MessageHandler and registers the guid and RequestID with its
 * PluginManager. It then pushes a message whose Sender is the guid and returns the task from
 * WaitForResult(RequestID). HandleResponse reads the reply dictionary, keeps the whole device list
 * in DiscoveredDevices and returns the device whose Id matches the reply's DEVICE_ID.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    using Newtonsoft.Json;
    using TaldaLor.Interface;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Interfaces;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Model;
    using GALNOTO.SDK.DevicePlugins.Devices;

    internal class DiscoveryDevicesRequest : ISearchPattern
    {
        /// <summary>
        /// The Guid overload pushes a DiscoveryDevicesRequestMessage built from deviceToDelete.
        /// Each call to either overload overwrites RequestID and MessageHandler on this instance,
        /// so these properties hold only the latest call's values.
        /// </summary>
        internal Task SendUpdateDeviceRequest(Guid deviceToDelete)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            this.MessageHandler = new MessageHandler();
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new DiscoveryDevicesRequestMessage(deviceToDelete)
            {
                Sender = guid,
            };
            this.MessageHandler.Push(message);
            return this.MessageHandler.PluginManager.WaitForResult(this.RequestID);
        }

        /// <summary>
        /// Same registration sequence as the Guid overload, but it pushes a
        /// CreateSmartHomeDeviceConfigureRequestMessage carrying the configuration and plugin id.
        /// </summary>
        internal Task<SmartHomeDevice> SendUpdateDeviceRequest(DeviceConfiguration deviceConfigurationData, Guid pluginId)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            this.MessageHandler = new MessageHandler();
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new CreateSmartHomeDeviceConfigureRequestMessage(deviceConfigurationData, pluginId)
            {
                Sender = guid,
            };
            this.MessageHandler.Push(message);
            return this.MessageHandler.PluginManager.WaitForResult(this.RequestID);
        }

        public Guid SearchFor { get; } = Guids.MessageTarget.MG_TARGET_ADAPTER;

        public Guid Source { get; set; }

        public string Payload { get; set; }

        public SearchType SearchType { get; } = SearchType.REPLY_MESSAGE;

        public ICollection<SmartHomeDevice> DiscoveredDevices { get; set; }

        public string RequestID { get; set; }

        public MessageHandler MessageHandler { get; set; }

        /// <inheritdoc/>
        public object HandleResponse(Dictionary<string, string> message)
        {
            var discoveredDevices = JsonConvert.DeserializeObject<ICollection<SmartHomeDevice>>(message[PluginConnectorSdkTags.DEVICE_CONFIGURATIONS]);
            this.DiscoveredDevices = discoveredDevices;
            // Guid.Parse sits inside the lambda, so it runs once per device and never for an empty
            // list, which yields null. With devices present, a DEVICE_ID that is not a valid Guid
            // throws FormatException, and a list with no matching Id also yields null.
            var device = discoveredDevices.FirstOrDefault(d=>d.Id == Guid.Parse(message[PluginConnectorSdkTags.DEVICE_ID]));
            return device;
        }
    }
}
