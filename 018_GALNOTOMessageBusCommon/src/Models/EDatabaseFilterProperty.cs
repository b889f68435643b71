/*
 * Wraps the enum naming the telegram properties a database filter can target, with None as the
 * zero default.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public class EDatabaseFilterProperty
    {
        public enum DatabaseFilterProperty
        {
            None = 0,
            KNXTelegramTimeStamp = 1,
            SourceAddress = 2,
            DestinationAddress =3, 
            RepeatResend =4,
            Priority =5,
            RoutingCounter = 6,
            TelegramCommunicationType = 7,
            TelegramCommandType =8,
            PayloadLength =9,
            DestinationAddressType =10,
            Payload =11,
            /// <summary>
            /// Device and Digits have no explicit value, so they follow Payload as 12 and 13.
            /// </summary>
            Device,
            Digits
        }
    }
}
