/*
 * Announces a USB interface that has been added. UsbInterface is set through its property, since
 * no constructor assigns it.
 */
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class UsbAddedMessage : BaseMessage
    {

        public const string MessageTopic = "UsbAdded";

        public UsbInterfaceDevice UsbInterface { get; set; }

        public override string Topic => "UsbAdded";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// A null UsbInterface makes this call throw NullReferenceException, so the property must
        /// be set before logging.
        /// </summary>
        public override string ToString()
        {
            return "UsbAddedMessage " + this.UsbInterface.ToString();
        }
    }
}
