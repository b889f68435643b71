namespace GALNOTO.MessageBus.Common.Models
{
    public class ERepeat
    {
        /// <summary>
        /// Repeat flag of a telegram.
        /// </summary>
        public enum Repeat
        {
            Repeat = 0,
            DoNotRepeat = 1
        }
    }
}
