/*
 * Reports a connection opened to a USB interface, together with its router configuration. No
 * constructor is declared, so UsbInterface and RouterConfiguration stay null until they are
 * assigned.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class ConnectionOpenToUsbDeviceMessage : BaseMessage
    {
        public const string MessageTopic = "ConnectionOpenToUsbDevice";

        public UsbInterfaceDevice UsbInterface { get; set; }

        public RouterConfiguration RouterConfiguration { get; set; }

        public override string Topic => "ConnectionOpenToUsbDevice";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// UsbInterface must be assigned first, because a null UsbInterface makes this ToString
        /// call throw NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return "ConnectionOpenToUsbDeviceMessage " + UsbInterface.ToString();
        }
    }
}
