// Stand-in for the TaldaLor.Interface KNX driver library, which is not available: only the members this code calls.
using TaldaLor.Interface.Driver;

namespace TaldaLor.Interface.Util
{
    /// <summary>
    /// A cEMI L_Data frame (message code, additional info, control fields, addresses, TPDU) split into its fields.
    /// </summary>
    public class LDataService
    {
        public byte MessageCode { get; private set; }
        public byte Control1 { get; private set; }
        public byte Control2 { get; private set; }
        public byte[] SourceAddress { get; private set; }
        public byte[] DestinationAddress { get; private set; }
        /// <summary>TPCI octet, APCI octet and data octets.</summary>
        public byte[] Tpdu { get; private set; }

        /// <summary>
        /// Reads an L_Data.req/.con/.ind frame; throws on a frame too short for its own length fields.
        /// </summary>
        public static LDataService Decode(byte[] frame)
        {
            if (frame == null || frame.Length < 2)
            {
                throw new ArgumentException("cEMI frame too short", nameof(frame));
            }
            int index = 2 + frame[1];
            if (frame.Length < index + 8)
            {
                throw new ArgumentException("cEMI frame too short", nameof(frame));
            }
            int tpduLength = frame[index + 6] + 1;
            if (frame.Length < index + 7 + tpduLength)
            {
                throw new ArgumentException("cEMI frame shorter than its length field", nameof(frame));
            }
            return new LDataService
            {
                MessageCode = frame[0],
                Control1 = frame[index],
                Control2 = frame[index + 1],
                SourceAddress = new[] { frame[index + 2], frame[index + 3] },
                DestinationAddress = new[] { frame[index + 4], frame[index + 5] },
                Tpdu = frame.Skip(index + 7).Take(tpduLength).ToArray(),
            };
        }
    }

    /// <summary>
    /// Turns a cEMI L_Data frame into the driver's telegram.
    /// </summary>
    public static class CEmiTelegramHandler
    {
        public static Telegram LDataServiceToTelegram(LDataService lData)
        {
            byte tpci = lData.Tpdu[0];
            int apci = lData.Tpdu.Length > 1 ? ((tpci & 0x03) << 2) | (lData.Tpdu[1] >> 6) : 0;
            // One APDU octet: the value sits in the six low bits of the APCI octet; otherwise it follows it.
            byte[] payload = lData.Tpdu.Length > 2 ? lData.Tpdu.Skip(2).ToArray()
                : lData.Tpdu.Length == 2 ? new[] { (byte)(lData.Tpdu[1] & 0x3F) } : Array.Empty<byte>();
            bool groupAddress = (lData.Control2 & 0x80) != 0;
            return new Telegram
            {
                FrameType = (lData.Control1 & 0x80) != 0 ? TelegramFrameType.StandardFrame : TelegramFrameType.ExtendedFrame,
                Repeat = (lData.Control1 & 0x20) != 0 ? Repeat.DoNotRepeat : Repeat.Repeat,
                Priority = (Priority)((lData.Control1 >> 2) & 0x03),
                SourceAddress = new IndividualAddress
                {
                    Area = lData.SourceAddress[0] >> 4,
                    Line = lData.SourceAddress[0] & 0x0F,
                    DeviceAddress = lData.SourceAddress[1],
                },
                DestinationAddress = lData.DestinationAddress,
                DestinationAddressType = groupAddress ? DestinationAddressType.GroupAddress : DestinationAddressType.IndividualAddress,
                RoutingCounter = (lData.Control2 >> 4) & 0x07,
                SequenceCounter = (tpci >> 2) & 0x0F,
                TelegramCommunicationType = (tpci & 0x40) != 0 ? TelegramCommunicationType.DataConnected
                    : !groupAddress ? TelegramCommunicationType.DataIndividual
                    : lData.DestinationAddress[0] == 0 && lData.DestinationAddress[1] == 0 ? TelegramCommunicationType.DataBroadcast
                    : TelegramCommunicationType.DataGroup,
                TelegramCommandType = apci switch
                {
                    0 => TelegramCommandType.GroupValueRead,
                    1 => TelegramCommandType.GroupValueResponse,
                    2 => TelegramCommandType.GroupValueWrite,
                    _ => throw new NotSupportedException($"APCI {apci} is not a group value service"),
                },
                PayloadLength = payload.Length,
                Payload = payload,
            };
        }
    }
}
