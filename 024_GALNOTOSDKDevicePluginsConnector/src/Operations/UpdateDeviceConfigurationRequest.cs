/*
 * Sends updated configuration data for an existing device as an
 * UpdateSmartHomeDeviceConfigurationRequestMessage and lets the caller await completion. The send
 * method performs the shared registration with the PluginManager before Push and returns
 * WaitForResult(RequestID) as an untyped Task. HandleResponse returns null, so callers get no
 * value back.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    using TaldaLor.Interface;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Interfaces;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Model;
    using GALNOTO.SDK.DevicePlugins.Devices;

    internal class UpdateDeviceConfigurationRequest : ISearchPattern
    {
        /// <summary>
        /// Parameter order here is device id, configuration, plugin id; RequestOperations reorders
        /// its own arguments to match.
        /// </summary>
        internal Task SendUpdateDeviceRequest(Guid smarthomeDeviceId, DeviceConfiguration deviceConfigurationData, Guid pluginId)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            this.MessageHandler = new MessageHandler();
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new UpdateSmartHomeDeviceConfigurationRequestMessage(smarthomeDeviceId, deviceConfigurationData, pluginId)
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

        public string RequestID { get; set; }

        public MessageHandler MessageHandler { get; set; }

        public object HandleResponse(Dictionary<string, string> message)
        {
            // No reply field is used; the null return is all the handler produces.
            return null;
        }
    }
}
