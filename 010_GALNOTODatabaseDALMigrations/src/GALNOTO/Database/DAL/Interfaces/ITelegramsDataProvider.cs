/*
 * Declares adding a telegram message, retrieval shaped by a request object, a total count, and an
 * integer cleaning limit.
 */
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Telegram;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface ITelegramsDataProvider
    {
        void Add(BelriniaTelegramMessage telegram);
        GetTelegramsResponse GetAll(GetTelegramsRequest request);
        int Count();
        void UpdateCleaningLimit(int limit);

    }
}
