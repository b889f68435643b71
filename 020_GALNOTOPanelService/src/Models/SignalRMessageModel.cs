/*
 * Carries one event message made of an event name, an optional object id and an optional payload.
 * When they are null, Newtonsoft.Json leaves ObjectId and Payload out of the output.
 */
using Newtonsoft.Json;

namespace GALNOTO.PanelService.Models;

public class SignalRMessageModel
{
    /// <summary>
    /// Name of event, that happend
    /// </summary>
    public string Event { get; set; }

    /// <summary>
    /// Id of Connected object
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string ObjectId { get; set; }

    /// <summary>
    /// Parameter to send
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public object Payload { get; set; }

    public SignalRMessageModel() { }

    /// <summary>
    /// Guid and Int64 ids are turned into their string form, because ObjectId is kept as a string.
    /// </summary>
    public SignalRMessageModel(string evnt, Guid id)
    {
        this.Event = evnt;
        this.ObjectId = id.ToString();
    }

    public SignalRMessageModel(string evnt, Int64 id)
    {
        this.Event = evnt;
        this.ObjectId = id.ToString();
    }

    public SignalRMessageModel(string evnt, string id)
    {
        // Both string-id overloads throw on a null id. To send no ObjectId, use the event-only or
        // event-and-payload constructor.
        if (id == null)
            throw new ArgumentNullException("id");
        this.Event = evnt;
        this.ObjectId = id.ToString();
    }


    public SignalRMessageModel(string evnt)
    {
        this.Event = evnt;
    }

    public SignalRMessageModel(string evnt, string id, object payload)
    {
        if (id == null)
            throw new ArgumentNullException("id");

        this.Event = evnt;
        this.ObjectId = id;
        this.Payload = payload;
    }
    /// <summary>
    /// ObjectId stays null here, so it is dropped from the serialized JSON.
    /// </summary>
    public SignalRMessageModel(string evnt, object payload)
    {
            this.Event = evnt;
            this.Payload = payload;
    }

}
