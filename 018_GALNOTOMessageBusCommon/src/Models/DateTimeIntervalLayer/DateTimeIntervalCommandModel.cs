// A task command that sends the date and time to two KNX group addresses.
namespace GALNOTO.MessageBus.Common.Models.DateTimeIntervalLayer
{
    public class DateTimeIntervalCommandModel : CommandModel
    {
        public string DateGroupAddress { get; set; }
        public string TimeGroupAddress { get; set; }
    }
}
