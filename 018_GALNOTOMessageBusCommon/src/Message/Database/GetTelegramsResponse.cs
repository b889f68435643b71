/*
 * Returns telegrams as BelriniaTelegramMessage items under an Id. CountBeforeLimit is a separate
 * integer, independent of the list's length.
 */
using GALNOTO.MessageBus.Common.Message.Telegram;
using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class GetTelegramsResponse : BaseMessage
    {
        public const string MessageTopic = "GetTelegramsResponse";

        public GetTelegramsResponse()
        {
            // Starting with an empty list means a freshly built response never has a null
            // collection, so results can be added at once. Id, unlike the request's, stays at its
            // default until assigned.
            this.TelegramReceivedMessages = new List<BelriniaTelegramMessage>();
        }

        public System.Guid Id { get; set; }

        public List<BelriniaTelegramMessage> TelegramReceivedMessages { get; set; }

        public int CountBeforeLimit { get; set; }

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }
    }
}
