using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung welche die verfügbaren KNX-USB-Interfaces enthält.
    /// </summary>
    public class AvailableUsbInterfacesMessage : BaseMessage
    {
        /// <summary>
        /// Subscribers match on this exact text, and Topic below must return the same value.
        /// </summary>
        public const string MessageTopic = "AvailableUsbInterfaces";

        /// <summary>
        /// Liste der gefundenen KNX-USB-Interfaces.
        /// </summary>
        public List<UsbInterfaceDevice> UsbInterfaces { get; set; }

        /// <summary>
        /// Initialisiert eine Instanz dieser Klasse.
        /// </summary>
        /// <param name="usbInterfaces">Liste der gefundenen KNX-USB-Interfaces.</param>
        public AvailableUsbInterfacesMessage(List<UsbInterfaceDevice> usbInterfaces)
        {
            // The list is kept by reference, not copied, and a null list stays null.
            this.UsbInterfaces = usbInterfaces;
        }

        /// <summary>
        /// Starts with an empty list, so the message can be listed and printed without a null
        /// check.
        /// </summary>
        public AvailableUsbInterfacesMessage()
        {
            UsbInterfaces = new List<UsbInterfaceDevice>();
        }

        public override string Topic => "AvailableUsbInterfaces";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Each device is printed through its own ToString, separated by a comma and a space.
            return "AvailableUsbInterfacesMessage UsbInterfaces: " + string.Join(", ", this.UsbInterfaces);
        }
    }
}
