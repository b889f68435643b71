/*
 * Looks up the building part id of a device for a given plugin over the message bus. The send
 * method draws a new RequestID and guid, registers them with a fresh MessageHandler's
 * PluginManager and pushes a GetDeviceBuildingPartIdRequestMessage with the guid as Sender. It
 * then returns WaitForResult(RequestID). HandleResponse returns the buildingPartId string straight
 * from the reply.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    using Newtonsoft.Json;
    using TaldaLor.Interface;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Interfaces;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Model;

    /// <summary>
    /// Request operation to get building part id for a specific device.
    /// </summary>
    internal class GetDeviceBuildingPartIdRequest : ISearchPattern
    {
        /// <summary>
        /// Both ids travel in the message; the instance keeps only the most recent RequestID and
        /// MessageHandler.
        /// </summary>
        internal Task<string> SendUpdateDeviceRequest(Guid deviceId, Guid pluginId)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            this.MessageHandler = new MessageHandler();
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new GetDeviceBuildingPartIdRequestMessage(deviceId, pluginId)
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

        /// <inheritdoc/>
        public object HandleResponse(Dictionary<string, string> message)
        {
            // Returned unparsed; a reply without buildingPartId throws KeyNotFoundException.
            return message["buildingPartId"];
        }
    }
}
