/*
 * Asks for a KNX connection over TP, carrying the device and the router configuration. Both
 * constructors fill both properties, so a default instance is ready to be deserialized into or
 * serialized.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung zum öffnen einer KNX-Verbindung über TP.
    /// </summary>
    public class OpenKnxConnectionTPMessage : BaseMessage
    {
        public const string MessageTopic = "OpenKnxConnectionTp";

        /// <summary>
        /// <see cref="TpInterfaceDevice">Beschreibt das TP-Interface.</see>
        /// </summary>
        public TpInterfaceDevice TpDevice { get; set; }

        public RouterConfiguration RouterConfiguration { get; set; }

        /// <summary>
        /// Chains to the two-argument constructor with a TpInterfaceDevice named "Dummy Port" and a
        /// fresh RouterConfiguration, so neither property starts out null.
        /// </summary>
        public OpenKnxConnectionTPMessage()
            : this(new TpInterfaceDevice("Dummy Port"), new RouterConfiguration())
        {
        }

        public OpenKnxConnectionTPMessage(TpInterfaceDevice tpDevice, RouterConfiguration routerConfig)
        {
            this.TpDevice = tpDevice;
            this.RouterConfiguration = routerConfig;
        }

        public override string Topic => "OpenKnxConnectionTp";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// Reads TpDevice.DisplayName, so this throws if TpDevice has been set to null, for example
        /// through the two-argument constructor.
        /// </summary>
        public override string ToString()
        {
            return "OpenKnxConnectionTpMessage " + this.TpDevice.DisplayName;
        }
    }
}
