/*
 * Describes a request that targets MG_TARGET_ADAPTER and matches reply messages; its
 * HandleResponse ignores every field of the reply.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    using Newtonsoft.Json;
    using TaldaLor.Interface;
    using System;
    using System.Collections.Generic;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Interfaces;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;

    internal class FetchDeviceHistoryRequest : ISearchPattern
    {
        /// <summary>
        /// Get-only initializers, so every instance searches for the same adapter target.
        /// </summary>
        public Guid SearchFor { get; } = Guids.MessageTarget.MG_TARGET_ADAPTER;

        public Guid Source { get; set; }

        public string Payload { get; set; }

        public SearchType SearchType { get; } = SearchType.REPLY_MESSAGE;

        public string RequestID { get; set; }

        public MessageHandler MessageHandler { get; set; }

        /// <inheritdoc/>
        public object HandleResponse(Dictionary<string, string> message)
        {
            // Whatever the message holds, the result handed back is null.
            return null;
        }
    }
}
