// Stand-in for the TaldaLor.Interface KNX driver library, which is not available: only the members this code calls.
using TaldaLor.Interface.Driver;

namespace TaldaLor.Interface.Messages
{
    /// <summary>A telegram a driver received from the KNX line.</summary>
    public class TelegramMessage : EventArgs
    {
        public TelegramMessage(Telegram telegram)
        {
            Telegram = telegram;
        }

        public Telegram Telegram { get; }
    }
}
