/*
 * A request with no data on the "IPInterfacesRequest" topic. The explicit empty constructor adds
 * nothing beyond default construction, and SerializeMessage delegates to ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class IPInterfacesRequestMessage : BaseMessage
    {
        public const string MessageTopic = "IPInterfacesRequest";

        public IPInterfacesRequestMessage()
        {
        }

        public override string Topic => "IPInterfacesRequest";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Prints the topic in parentheses after the message name, with a trailing space.
            return "IpInterfacesRequestMessage (IPInterfacesRequest) "; 
        }
    }
}
