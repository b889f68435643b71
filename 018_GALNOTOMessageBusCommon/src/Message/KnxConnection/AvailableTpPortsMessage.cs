using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Meldung welche die verfügbaren KNX-TP-UART-Interfaces enthält.
    /// </summary>
    public class AvailableTpPortsMessage : BaseMessage
    {
        /// <summary>
        /// The topic text differs from the class name, and Topic below must return the same value.
        /// </summary>
        public const string MessageTopic = "AvailableTpUartPorts";

        /// <summary>
        /// Liste der gefundenen KNX-TP-UART-Interfaces.
        /// </summary>
        public List<string> Ports { get; set; }

        /// <summary>
        /// Initialisiert eine Instanz dieser Klasse.
        /// </summary>
        /// <param name="ports">Liste der gefundenen KNX-TP-UART-Interfaces.</param>
        public AvailableTpPortsMessage(List<string> ports)
        {
            // The list is kept by reference, not copied, and a null list stays null.
            this.Ports = ports;
        }

        /// <summary>
        /// Starts with an empty list, so ToString works without a null check.
        /// </summary>
        public AvailableTpPortsMessage()
        {
            Ports = new List<string>();
        }

        public override string Topic => "AvailableTpUartPorts";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Prints ports separated by a comma and a space. An empty list gives "Ports: .".
            return $"AvailableTpUartPorts Ports: {string.Join(", ", this.Ports)}.";
        }
    }
}
