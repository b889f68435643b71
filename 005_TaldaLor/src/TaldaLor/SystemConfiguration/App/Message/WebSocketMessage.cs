/*
 * Abstract base where each concrete subclass must supply a read-only NameSpace naming its message
 * kind.
 */
namespace TaldaLor.SystemConfiguration.App.Message
{
    public abstract class WebSocketMessage
    {
        public abstract string NameSpace { get; }
    }
}
