using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.REST.Service.Models
{
    /// <summary>
    /// Group command as CommandController receives it (the shape 023's KNXCommandModel and 017's KnxCommandModel send).
    /// </summary>
    public class KNXCommandModel
    {
        public string DestinationAddress { get; set; }

        public string Value { get; set; }

        public string DatapointTypeNumber { get; set; }

        public KnxCommandType KnxCommandType { get; set; }
    }
}
