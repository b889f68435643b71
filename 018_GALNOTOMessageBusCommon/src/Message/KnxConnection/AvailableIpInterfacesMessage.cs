using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung welche die verfügbaren KNX-IP-Interfaces enthält.
    /// </summary>
    public class AvailableIpInterfacesMessage : BaseMessage
    {
        /// <summary>
        /// Subscribers match on this exact text, and Topic below must return the same value.
        /// </summary>
        public const string MessageTopic = "AvailableIpInterfaces";

        /// <summary>
        /// Liste der gefundenen KNX-IP-Interfaces.
        /// </summary>
        public List<IpInterfaceDevice> IpInterfaces { get; set; }

        /// <summary>
        /// Initialisiert eine Instanz dieser Klasse.
        /// </summary>
        /// <param name="ipInterfaces">Liste der gefundenen KNX-IP-Interfaces.</param>
        public AvailableIpInterfacesMessage(List<IpInterfaceDevice> ipInterfaces)
        {
            // The list is kept by reference, not copied, and a null list stays null.
            this.IpInterfaces = ipInterfaces;
        }

        /// <summary>
        /// Starts with an empty list, so the message can be listed and printed without a null
        /// check.
        /// </summary>
        public AvailableIpInterfacesMessage()
        {
            IpInterfaces = new List<IpInterfaceDevice>();
        }

        public override string Topic => "AvailableIpInterfaces";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// Each device is printed through its own ToString, separated by a comma and a space.
        /// </summary>
        public override string ToString()
        {
            return $"AvailableIpInterfacesMessage IpInterfaces: {string.Join(", ", this.IpInterfaces)}.";
        }
    }
}
