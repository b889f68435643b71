using BitConverter = System.BitConverter;

namespace GALNOTO.MessageBus.Common.Message.Telegram
{
    /// <summary>
    /// Bus message wrapping one telegram together with where it came from.
    /// </summary>
    public class BelriniaTelegramMessage : BaseMessage
    {
        public const string MessageTopic = "BelriniaTelegram";
        public Models.BelriniaTelegram BelriniaTelegram { get; set; }
        public BelriniaTelegramSource BelriniaTelegramSource { get; set; }

        /// <summary>
        /// Parameterless constructor so the deserializer can create instances.
        /// </summary>
        public BelriniaTelegramMessage() { }

        public BelriniaTelegramMessage(Models.BelriniaTelegram belriniaTelegram, BelriniaTelegramSource belriniaTelegramSource)
        {
            BelriniaTelegram = belriniaTelegram;
            BelriniaTelegramSource = belriniaTelegramSource;
        }

        public override string Topic
        {
            // nameof yields "BelriniaTelegram", the same text as MessageTopic, so renaming the
            // property silently changes the topic.
            get { return nameof(BelriniaTelegram); }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Prints the encoded bytes as dash-separated hex pairs, e.g. "29-00"; throws if
            // BelriniaTelegram is null.
            return $"BELRINIA Telegram: {BitConverter.ToString(BelriniaTelegram.CEmiEncodedTelegram)} Telegram Source:{BelriniaTelegramSource}";
        }
    }
}
