/*
 * Sends OAuth code parameters with a plugin id as a GenerateNewAccessTokenRequestMessage and lets
 * the caller await the reply. SendUpdateDeviceRequest registers a fresh guid and RequestID with a
 * new MessageHandler's PluginManager before pushing. It returns WaitForResult(RequestID) as a
 * plain Task, so no value reaches the caller, and HandleResponse returns null.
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
    using GALNOTO.SDK.DevicePlugins.Devices;

    internal class GenerateNewAccessTokenRequest : ISearchPattern
    {
        internal Task SendUpdateDeviceRequest(OAuthGrantTypeCodeParameters codeParameters, Guid pluginId)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            this.MessageHandler = new MessageHandler();
            // All three registrations come before Push. They record the guid that becomes the
            // message Sender, map RequestID to it and tie that guid to this instance.
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new GenerateNewAccessTokenRequestMessage(codeParameters, pluginId)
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
            // Nothing is read from the reply; completion of the awaited task is the only signal.
            return null;
        }
    }
}
