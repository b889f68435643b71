namespace GALNOTO.MessageBus.Common.Models
{
    public class ETelegramCommandType
    {
        /// <summary>
        /// Application-layer service of a recorded telegram.
        /// </summary>
        public enum TelegramCommandType
        {
            GroupValueRead = 0,
            GroupValueResponse = 1,
            GroupValueWrite = 2
        }
    }
}
