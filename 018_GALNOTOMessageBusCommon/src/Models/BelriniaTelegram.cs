/*
 * Converts a KNX telegram between the driver's Telegram type and the bus/storage form. The
 * constructor copies every driver field, stamps the time and then builds the cEMI frame, and
 * CreateTelegram copies the fields back into a new driver Telegram. The command type crosses
 * between the two enums by its integer value, so both enums must keep the same numbering.
 * CEmiEncodedTelegram is computed only in that constructor, so it is not re-encoded when
 * properties are set later, and the parameterless constructor leaves it null.
 */
using System;
using TaldaLor.Interface.Driver;

namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// A KNX telegram as it travels on the message bus and is stored: the driver telegram's fields,
    /// when it was seen, and its cEMI L_Data frame.
    /// </summary>
    public class BelriniaTelegram
    {
        public BelriniaTelegram() { }

        public BelriniaTelegram(Telegram telegram) : this(telegram, null) { }

        /// <param name="telegram">Driver telegram.</param>
        /// <param name="timeStamp">When it was seen; null means now.</param>
        public BelriniaTelegram(Telegram telegram, DateTime? timeStamp)
        {
            // A null time stamp becomes the current local time, not UTC.
            TimeStamp = timeStamp ?? DateTime.Now;
            FrameType = telegram.FrameType;
            Repeat = telegram.Repeat;
            Priority = telegram.Priority;
            SourceAddress = telegram.SourceAddress;
            DestinationAddress = telegram.DestinationAddress;
            DestinationAddressType = telegram.DestinationAddressType;
            RoutingCounter = telegram.RoutingCounter;
            SequenceCounter = telegram.SequenceCounter;
            TelegramCommunicationType = telegram.TelegramCommunicationType;
            TelegramCommandType = (ETelegramCommandType.TelegramCommandType)(int)telegram.TelegramCommandType;
            // The array reference is kept, so the driver telegram and this object share the same
            // payload bytes.
            Payload = telegram.Payload;
            // Must come last, because EncodeCEmi reads the properties assigned above; running it
            // earlier would encode default values.
            CEmiEncodedTelegram = EncodeCEmi();
        }

        public DateTime TimeStamp { get; set; }
        public TelegramFrameType FrameType { get; set; }
        public Repeat Repeat { get; set; }
        public Priority Priority { get; set; }
        public IndividualAddress SourceAddress { get; set; }
        public byte[] DestinationAddress { get; set; }
        public DestinationAddressType DestinationAddressType { get; set; }
        public int RoutingCounter { get; set; }
        public int SequenceCounter { get; set; }
        public TelegramCommunicationType TelegramCommunicationType { get; set; }
        public ETelegramCommandType.TelegramCommandType TelegramCommandType { get; set; }
        public byte[] Payload { get; set; }
        public byte[] CEmiEncodedTelegram { get; set; }

        /// <summary>
        /// Driver telegram to send.
        /// </summary>
        public Telegram CreateTelegram()
        {
            // A null Payload gives PayloadLength 0 and a null Payload on the driver telegram.
            return new Telegram
            {
                FrameType = FrameType,
                Repeat = Repeat,
                Priority = Priority,
                SourceAddress = SourceAddress,
                DestinationAddress = DestinationAddress,
                DestinationAddressType = DestinationAddressType,
                RoutingCounter = RoutingCounter,
                SequenceCounter = SequenceCounter,
                TelegramCommunicationType = TelegramCommunicationType,
                TelegramCommandType = (TaldaLor.Interface.Driver.TelegramCommandType)(int)TelegramCommandType,
                PayloadLength = Payload?.Length ?? 0,
                Payload = Payload,
            };
        }

        /// <summary>
        /// cEMI L_Data.ind frame: message code, no additional info, control fields, addresses, length,
        /// TPCI/APCI and data. A single byte up to 0x3F travels inside the APCI.
        /// </summary>
        private byte[] EncodeCEmi()
        {
            byte[] payload = Payload ?? Array.Empty<byte>();
            // Short data means either no payload or one byte of at most 0x3F, which fits the six
            // low APCI bits; for example, {0x01} is short, while {0x40} or any two bytes are not.
            bool shortData = payload.Length <= 1 && (payload.Length == 0 || payload[0] <= 0x3F);
            int apci = TelegramCommandType switch
            {
                ETelegramCommandType.TelegramCommandType.GroupValueResponse => 0x040,
                ETelegramCommandType.TelegramCommandType.GroupValueWrite => 0x080,
                _ => 0x000
            };

            // Ten header bytes plus the length counted in frame[8]: 11 bytes for short data, 11
            // plus the payload length otherwise, for example 12 for {0x40}.
            var frame = new byte[10 + (shortData ? 1 : 1 + payload.Length)];
            frame[0] = 0x29;
            frame[1] = 0x00;
            // Control field 1 holds the standard-frame bit 0x80, the do-not-repeat bit 0x20, the
            // constant 0x10 bit and the priority in bits 3 and 2, so Priority must fit in two
            // bits.
            frame[2] = (byte)((FrameType == TelegramFrameType.StandardFrame ? 0x80 : 0) | (Repeat == Repeat.DoNotRepeat ? 0x20 : 0) | 0x10 | ((int)Priority << 2));
            // Control field 2 holds the group-address bit 0x80 and the routing counter, masked to
            // three bits, in bits 6 to 4.
            frame[3] = (byte)((DestinationAddressType == DestinationAddressType.GroupAddress ? 0x80 : 0) | ((RoutingCounter & 0x07) << 4));
            frame[4] = (byte)(((SourceAddress?.Area ?? 0) << 4) | ((SourceAddress?.Line ?? 0) & 0x0F));
            frame[5] = (byte)(SourceAddress?.DeviceAddress ?? 0);
            frame[6] = DestinationAddress != null && DestinationAddress.Length > 0 ? DestinationAddress[0] : (byte)0;
            frame[7] = DestinationAddress != null && DestinationAddress.Length > 1 ? DestinationAddress[1] : (byte)0;
            frame[8] = (byte)(shortData ? 1 : 1 + payload.Length);
            frame[9] = (byte)(apci >> 8);
            // For all three APCI values the high byte is 0 and only bits 7 and 6 of the low byte
            // can be set; for example, a write of {0x01} gives frame[9] 0x00 and frame[10] 0x81.
            frame[10] = (byte)(apci & 0xC0);
            if (shortData)
            {
                if (payload.Length == 1)
                    frame[10] |= payload[0];
            }
            else
            {
                // Long data follows the APCI byte from index 11; for example, a write of {0x40}
                // ends with 0x80, 0x40.
                Array.Copy(payload, 0, frame, 11, payload.Length);
            }

            return frame;
        }
    }
}
