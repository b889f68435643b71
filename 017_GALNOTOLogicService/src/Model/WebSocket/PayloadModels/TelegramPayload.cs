/*
 * Holds raw payload bytes and a destination address as byte arrays, with a multi-line text form.
 */
namespace GALNOTO.Logic.Service.Model.WebSocket.PayloadModels
{
    public class TelegramPayload
    {
        public byte[] Payload { get; set; }
        public byte[] DestinationAddress{ get; set; }
        
        public override string ToString() => $"\nDATA:\n {Payload}" + $"\nSOURCE ADDRESS:\n{DestinationAddress}";
    }
}
