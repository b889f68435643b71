/*
 * Extends ITelegramsSender with a telegram query that returns a response model and a send of raw
 * cEMI-encoded bytes with a bool result.
 */
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.REST.Service.Models.Telegrams;

namespace GALNOTO.REST.Service.Services.Telegrams
{
    public interface ITelegramsService : ITelegramsSender
    {
        TelegramMessagesResponse QueryTelegrams(GALNOTO.MessageBus.Common.Message.Database.GetTelegramsRequest request);
        bool SendCEmiEncodedTelegramCommand(byte[] cEmiEncodedTelegram);
    }
}
