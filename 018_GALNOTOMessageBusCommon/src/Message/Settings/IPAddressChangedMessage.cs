/*
 * Bus message reporting a new IPAddress under the topic "IPAddressChanged". Its only constructor
 * requires the address, so there is no parameterless constructor. ToString appends the address in
 * its standard text form, and a null address prints as nothing.
 */
using System.Net;
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Message.Settings
{
    public class IPAddressChangedMessage : BaseMessage
    {
        public const string MessageTopic = "IPAddressChanged";

        public IPAddressChangedMessage(IPAddress ipAddress)
        {
            IPAddress = ipAddress;
        }

        public IPAddress IPAddress { get; set; }

        public override string Topic
        {
            get { return MessageTopic; }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"{nameof(BelriniaOsSettingsRequestMessage)} IPAddress: {IPAddress}";
        }
    }
}
