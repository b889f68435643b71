/*
 * Moves a device to another building part by pushing a MoveDeviceToBuildingPartRequestMessage and
 * awaiting the reply. The send method creates a new RequestID and guid and a fresh MessageHandler.
 * It registers the guid, the RequestID-to-guid mapping and this instance with the PluginManager
 * before the push, then returns WaitForResult(RequestID) typed as bool. HandleResponse does not
 * inspect the reply.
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
    /// Request operation to move a device to a different building part.
    /// </summary>
    internal class MoveDeviceToBuildingPartRequest : ISearchPattern
    {
        internal Task<bool> SendUpdateDeviceRequest(Guid deviceId, string newBuildingPartId, string buildingPartModelId, Guid pluginId)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            this.MessageHandler = new MessageHandler();
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            // The device id, both building part strings and the plugin id pass unchanged into the
            // message.
            var message = new MoveDeviceToBuildingPartRequestMessage(deviceId, newBuildingPartId, buildingPartModelId, pluginId)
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
            // The result never depends on the reply's contents; the dictionary is not read at all.
            return true; // The YOUVI.SDK.DevicePlugins.IYouviOperations.MoveDeviceToBuildingPart(System.Guid, string, string) awaits a bool in the plugin
        }
    }
}
