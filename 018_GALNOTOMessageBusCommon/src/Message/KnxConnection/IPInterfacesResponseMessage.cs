/*
 * Carries a list of found KNX-IP interfaces in answer to an interfaces request. The constructor
 * does not create the list, so IpInterfaces stays null until a caller or deserializer assigns it.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class IPInterfacesResponseMessage : BaseMessage
    {
        public const string MessageTopic = "IPInterfacesResponse";

        public IPInterfacesResponseMessage()
        {
        }

        /// <summary>
        /// Liste der gefundenen KNX-IP-Interfaces.
        /// </summary>
        public List<IpInterfaceDevice> IpInterfaces { get; set; }

        public override string Topic => "IPInterfacesResponse";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // string.Join throws ArgumentNullException while IpInterfaces is null. Otherwise each
            // entry is rendered through IpInterfaceDevice.ToString and joined with ", ".
            return "IpInterfacesResponseMessage IpInterfaces: " + string.Join(", ", this.IpInterfaces);
        }
    }
}
