// Settings of the periodic KNX date/time telegrams, as 010's KnxDateTimeProvider reads and writes them.
using System;

namespace GALNOTO.MessageBus.Common.Models
{
    public class KnxDateTimeSettingsDTO
    {
        public TimeSpan Interval { get; set; }
        public bool ShouldSendDate { get; set; }
        public bool ShouldSendTime { get; set; }
        public string DateAddress { get; set; }
        public string TimeAddress { get; set; }
    }
}
