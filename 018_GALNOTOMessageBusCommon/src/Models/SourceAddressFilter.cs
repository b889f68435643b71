namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// Individual address (area.line.device) a telegram query filters on; a null part matches any value.
    /// </summary>
    public class SourceAddressFilter
    {
        public int? Area { get; set; }
        public int? Line { get; set; }
        public int? Device { get; set; }
    }
}
