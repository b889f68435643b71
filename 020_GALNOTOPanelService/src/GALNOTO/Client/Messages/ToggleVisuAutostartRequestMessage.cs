/// <summary>
/// Messages for SignalR are representing the Models used on SignalR
/// </summary>

using Newtonsoft.Json.Linq;
using GALNOTO.PanelService.Models;

namespace GALNOTO.Client.Messages;
/// <summary>
///  Message notifying service to set Autostart of Visu to the handed over 'shouldVisuAutostart' flag
///  ChannelKey = "ToggleVisuAutostartRequestMessage"
///  Payload = bool
/// </summary>
public class ToggleVisuAutostartRequestMessage : SignalRMessageModel
{
    public ToggleVisuAutostartRequestMessage(bool shouldVisuAutostart)
    {
        Payload = shouldVisuAutostart;
        // A fresh GUID per message, so each request carries a distinct ObjectId.
        ObjectId = Guid.NewGuid().ToString();
        // The event name doubles as the channel key, so renaming the class changes the wire
        // contract.
        Event = nameof(ToggleVisuAutostartRequestMessage);
    }
}
