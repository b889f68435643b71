/*
 * Identifies a TP-UART interface by its serial port name alone. DisplayName, Id and ToString all
 * return that name, and equality and hashing compare only it, so two instances for the same port
 * are equal.
 */
namespace GALNOTO.MessageBus.Common.Models.KnxConnection
{
    /// <summary>
    /// A KNX TP-UART interface on a serial port.
    /// </summary>
    public class TpInterfaceDevice : IKnxConnector
    {
        public TpInterfaceDevice() { }

        public TpInterfaceDevice(string portName)
        {
            PortName = portName;
        }

        public string PortName { get; set; }

        public string DisplayName => PortName;

        public string Id => PortName;

        public override bool Equals(object obj) => obj is TpInterfaceDevice other && PortName == other.PortName;

        public override int GetHashCode() => PortName?.GetHashCode() ?? 0;

        public override string ToString() => PortName;
    }
}
