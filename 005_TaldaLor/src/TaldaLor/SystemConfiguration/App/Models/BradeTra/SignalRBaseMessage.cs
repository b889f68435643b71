/*
 * Pairs a namespace string with a SignalRMessageModel, both set by the constructor. ToString
 * prints only the message, so the namespace does not appear in log text.
 */
namespace TaldaLor.SystemConfiguration.App.Models.BradeTra
{
    public class SignalRBaseMessage
    {
        public string NameSpace { get; set; }
        public SignalRMessageModel Message { get; set; }

        public SignalRBaseMessage(string nameSpace, SignalRMessageModel message)
        {
            NameSpace = nameSpace;
            Message = message;
        }
        
        public override string ToString()
        {
            return $"{nameof(Message)}: {Message}";
        }
    }
}
