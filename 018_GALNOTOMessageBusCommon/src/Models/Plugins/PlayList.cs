namespace GALNOTO.MessageBus.Common.Models.Plugins;

/// <summary>
/// A sound system play list, as a plugin's discovery returns it (the SDK's PlayList twin).
/// </summary>
public class PlayList
{
    public string PlayListId { get; set; }

    public string Name { get; set; }
}
