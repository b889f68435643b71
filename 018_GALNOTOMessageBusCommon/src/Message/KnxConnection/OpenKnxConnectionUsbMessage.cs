/*
 * Asks for a KNX connection over USB, carrying the interface and the router configuration. Each of
 * the three constructors leaves a different set of properties null, so a receiver must check both
 * properties.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung zum öffnen einer KNX-Verbindung über USB.
    /// </summary>
    public class OpenKnxConnectionUSBMessage : BaseMessage
    {
        public const string MessageTopic = "OpenKnxConnectionUSB";

        /// <summary>
        /// <see cref="UsbInterfaceDevice">Beschreibt das USB-Interface.</see>
        /// </summary>
        public UsbInterfaceDevice UsbInterface { get; set; }

        public RouterConfiguration RouterConfiguration { get; set; }

        /// <summary>
        /// Creates only RouterConfiguration; UsbInterface stays null until it is assigned.
        /// </summary>
        public OpenKnxConnectionUSBMessage()
        {
            this.RouterConfiguration = new RouterConfiguration();
        }

        /// <summary>
        /// Leaves RouterConfiguration null, unlike the parameterless constructor.
        /// </summary>
        public OpenKnxConnectionUSBMessage(UsbInterfaceDevice usbinterface)
        {
            this.UsbInterface = usbinterface;
        }

        public OpenKnxConnectionUSBMessage(UsbInterfaceDevice usbinterface, RouterConfiguration configuration)
        {
            this.UsbInterface = usbinterface;
            this.RouterConfiguration = configuration;
        }

        public override string Topic => "OpenKnxConnectionUSB";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Interpolation renders a null UsbInterface as empty instead of throwing.
            return $"OpenKnxConnectionUsbMessage {UsbInterface}";
        }
    }
}
