/*
 * A request with no data for the available TP-UART ports. SerializeMessage hands the instance to
 * ObjectSerializer, and ToString returns the class name.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung zur Anforderung der verfügbaren KNX-TP-UART-Interfaces.
    /// </summary>
    public class GetAvailableTpPortsMessage : BaseMessage
    {
        public const string MessageTopic = "GetAvailablePorts";

        /// <summary>
        /// Receivers must match "GetAvailablePorts", the same string as MessageTopic, which differs
        /// from the class name.
        /// </summary>
        public override string Topic => "GetAvailablePorts";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return "GetAvailableTpPortsMessage";
        }
    }
}
