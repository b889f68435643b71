/*
 * The base of the four message types here, holding their shared namespace string.
 */
namespace GALNOTO.Logic.Service.Model.WebSocket
{
    public class WebSocketBaseMessage
    {
        public string NameSpace { get; set; }
    }
}
