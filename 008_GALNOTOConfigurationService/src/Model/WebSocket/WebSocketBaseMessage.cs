namespace GALNOTO.Configuration.Service.Model.WebSocket
{
    /// <summary>
    /// Envelope of the hub messages; Type names the message kind.
    /// </summary>
    public class WebSocketBaseMessage
    {
        public string Type { get; set; }
    }
}
