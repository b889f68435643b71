/*
 * A request with no data for the available USB interfaces. Topic repeats the MessageTopic literal,
 * SerializeMessage returns ObjectSerializer's string for the instance, and ToString returns the
 * class name.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung zur Anforderung der verfügbaren KNX-USB-Interfaces.
    /// </summary>
    public class GetAvailableUsbInterfacesMessage : BaseMessage
    {
        public const string MessageTopic = "GetAvailableUsbInterfaces";

        public override string Topic => "GetAvailableUsbInterfaces";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return "GetAvailableUsbInterfacesMessage";
        }
    }
}
