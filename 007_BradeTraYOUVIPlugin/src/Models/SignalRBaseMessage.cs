/*
 * Wraps a SignalRMessageModel together with a namespace string. The only constructor takes both
 * values and null-checks neither.
 */
using TaldaLor.Crypto.Common;

namespace BradeTra.YOUVI.Plugin.Models
{
    public class SignalRBaseMessage
    {
        private string _nameSpace;
        private SignalRMessageModel _message;

        public string NameSpace { get => _nameSpace; set => _nameSpace = value; }
        public SignalRMessageModel Message { get => _message; set => _message = value; }

        public SignalRBaseMessage(string nameSpace, SignalRMessageModel message) 
        {
            NameSpace = nameSpace;
            Message = message;
        }

        public override string ToString()
        {
            // SignalRMessageModel has no ToString override, so the part after the tab is its type
            // name. A null Message leaves that part empty.
            return $"{NameSpace}\t{Message}";
        }
    }
}
