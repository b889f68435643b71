/*
 * Reports a connection opened to a TP device, together with the router configuration that goes
 * with it. No constructor is declared, so both properties stay null until they are assigned.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class ConnectionOpenToTpDeviceMessage : BaseMessage
    {
        public const string MessageTopic = "ConnectionOpenToTpDevice";

        public TpInterfaceDevice TpDevice { get; set; }

        public RouterConfiguration RouterConfiguration { get; set; }

        public override string Topic => "ConnectionOpenToTpDevice";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// TpDevice must be assigned before this is logged, since calling ToString on a null
        /// TpDevice throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return "ConnectionOpenToTpDeviceMessage " + TpDevice.ToString();
        }
    }
}
