/*
 * Holds a list of telegrams along with CountBeforeLimit.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.REST.Service.Models.Telegrams
{
    public class TelegramMessagesResponse
    {
        public List<BelriniaTelegram> Messages { get; set; }

        public int CountBeforeLimit { get; set; }

        /// <summary>
        /// Starts Messages as an empty list, so it is never null unless it is reassigned.
        /// </summary>
        public TelegramMessagesResponse()
        {
            Messages = new List<BelriniaTelegram>();
        }
    }
}
