/*
 * Fetches a plugin's connection parameters as untyped JSON over the message bus.
 * SendUpdateDeviceRequest registers a fresh guid and RequestID, pushes a
 * FetchConnectionParametersRequestMessage for the plugin id and returns the WaitForResult task
 * typed as object. HandleResponse parses the CONNECTION_PARAMS text without a target type;
 * RequestOperations later turns that into the caller's type.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Logging.Abstractions;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Interfaces;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;

    /// <summary>
    /// Request operation to fetch connection parameters from YOUVI.
    /// </summary>
    internal class GetConnectionParametersRequest : ISearchPattern
    {
        internal Task<object> SendUpdateDeviceRequest(Guid pluginId)
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            // NullLoggerFactory silences every log written through this handler.
            this.MessageHandler = new MessageHandler { Logger = new Logger<GetConnectionParametersRequest>(new NullLoggerFactory()) };
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new FetchConnectionParametersRequestMessage(pluginId)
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
            // Untyped DeserializeObject yields a Json.NET token, for example a JObject for
            // {"port":1}, and JSON null gives null. RequestOperations renders the token back to
            // text and deserializes it into T, mapping null to default.
            return JsonConvert.DeserializeObject(message[PluginConnectorSdkTags.CONNECTION_PARAMS]);
        }
    }
}
