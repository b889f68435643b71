/*
 * Wraps a message model together with a namespace string; both are set through the constructor.
 */
namespace GALNOTO.PanelService.Models;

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
        // The namespace is left out of this text.
        return $"Message: {Message}";
    }
}
