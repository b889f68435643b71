/*
 * Holds IP connection parameters: a communication mode, the address as text, a port and a NAT
 * flag. ToString leaves out the mode, e.g. "IPAddress:  PortNumber: 0 IsNat: False" for defaults.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.Settings
{
    public class IPConnectionSettingsModel
    {
        public IpCommunicationMode IpCommunicationMode { get; set; }

        public string IPAddress { get; set; }

        public int PortNumber { get; set; }

        public bool IsNat { get; set; }

        public override string ToString()
        {
            return $"IPAddress: {IPAddress} PortNumber: {PortNumber} IsNat: {IsNat}";
        }
    }
}
