/*
 * Requests the configured city name over the message bus and returns the reply's CityName value.
 * The send method follows the shared order: it draws a new RequestID and guid, makes a fresh
 * MessageHandler with a null-backed logger and registers both ids with its PluginManager. It then
 * pushes a GetConfiguredCityNameRequestMessage whose Sender is the guid and waits on RequestID.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Logging.Abstractions;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Interfaces;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;

    /// <summary>
    /// Request operation to get the configured city name from YOUVI.
    /// </summary>
    internal class GetConfiguredCityNameRequest : ISearchPattern
    {
        internal Task<string> SendUpdateDeviceRequest()
        {
            this.RequestID = NORLAZO.GenerateRandomID();
            var guid = NORLAZO.GenerateGuid();
            // Logging goes through NullLoggerFactory, so log calls on this handler produce no
            // output.
            this.MessageHandler = new MessageHandler{ Logger = new Logger<GetConfiguredCityNameRequest>(new NullLoggerFactory()) };
            this.MessageHandler.PluginManager.ActiveProcessList.Add(guid, string.Empty);
            this.MessageHandler.PluginManager.ConnectorAdapterMapping.Add(this.RequestID, guid);
            this.MessageHandler.PluginManager.RequestTypePerTemporaryProcessId.Add(guid, this);
            var message = new GetConfiguredCityNameRequestMessage()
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
            // The value is returned as the raw string from the reply; a missing CityName key
            // throws KeyNotFoundException.
            return message["CityName"];
        }
    }
}
