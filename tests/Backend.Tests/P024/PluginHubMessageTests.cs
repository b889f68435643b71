/*
 * Feeds each plugin request message, serialized with its runtime type, into WebSocketService's
 * private HandleWebSocketMessage by reflection and checks which public event fires. A Sink handler
 * on every event of the service writes that event's name into one shared list, so a message that
 * raises no event, several events or the wrong event is reported. All mismatches are gathered
 * before the assertion, so one run lists every broken mapping.
 */
using System.Reflection;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.SDK.DevicePlugins.Connector.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.P024;

/// <summary>
/// 018's plugin messages, serialized as 022's hub forwards them, must reach the connector's typed events.
/// </summary>
public class PluginHubMessageTests
{
    /// <summary>
    /// One Sink per event; On&lt;T&gt; is closed over the event's argument type so that it can be
    /// bound to any EventHandler&lt;T&gt;.
    /// </summary>
    private sealed class Sink
    {
        public string Name;
        public List<string> Raised;
        public void On<T>(object sender, T message) => Raised.Add(Name);
    }

    [Fact]
    public void Every_plugin_request_from_the_server_raises_its_event_in_the_connector()
    {
        var id = Guid.NewGuid();
        var expected = new (PluginWebSocketMessage Message, string Event)[]
        {
            (new InitializePluginRequestMessage(null), "InitializePluginRequestMessageReceived"),
            (new GetPluginsRequestMessage(), "GetPluginsRequestMessageReceived"),
            (new ConnectPluginRequestMessage(null), "ConnectPluginRequestMessageReceived"),
            (new CreatePluginDeviceRequestMessage(null), "CreateDeviceMessageReceived"),
            (new UpdatePluginDeviceRequestMessage(null), "UpdateDeviceMessageReceived"),
            (new RemovePluginDeviceRequestMessage(null), "RemoveDeviceMessageReceived"),
            (new ExecuteActionMessage(null), "ExecuteActionMessageReceived"),
            (new PluginReadValueRequestMessage(null), "ReadValueDeviceMessageReceived"),
            (new GetConnectionParamsResponseMessage(new JObject(), id), "GetConnectionParamsResponseReceived"),
            (new DiscoveryPluginDevicesRequestMessage(null), "DiscoveryDevicesRequestReceived"),
            (new DiscoverySoundTracksRequestMessage(null), "DiscoverySoundTracksRequestReceived"),
            (new DiscoverySoundPlayListRequestMessage(null), "DiscoveryPlayListRequestReceived"),
            (new CityNameResponseMessage(null, id), "CityNameResponseReceived"),
            (new LanguageResponseMessage(null, id), "YOUVILanguageResponseReceived"),
            (new IsConnectionManagerExistMessage(null), "YOUVIConnectionManagerRequestReceived"),
            (new ClearAllDevicesRequest(), "ProjectChangedMessageReceived"),
            (new AuthorizationPluginRequestMessage(null), "AuthorizationInfoRequestReceived"),
            (new DisconnectPluginRequestMessage(null), "DisconnectRequestReceived"),
        };
        var service = new WebSocketService(0);
        var raised = new List<string>();
        foreach (var e in typeof(WebSocketService).GetEvents())
        {
            var sink = new Sink { Name = e.Name, Raised = raised };
            // GetGenericArguments()[0] assumes every public event of the service is an
            // EventHandler<T>; that T picks the Sink.On instantiation whose signature matches the
            // delegate.
            var on = typeof(Sink).GetMethod(nameof(Sink.On)).MakeGenericMethod(e.EventHandlerType.GetGenericArguments()[0]);
            e.AddEventHandler(service, Delegate.CreateDelegate(e.EventHandlerType, sink, on));
        }
        // The private entry point is called directly with the JSON text, so no connection is
        // needed.
        var handle = typeof(WebSocketService).GetMethod("HandleWebSocketMessage", BindingFlags.NonPublic | BindingFlags.Instance);

        var wrong = new List<string>();
        foreach (var (message, @event) in expected)
        {
            // Cleared for each message, so the list holds only the events that this message
            // raised.
            raised.Clear();
            // Serializing by message.GetType() keeps the derived type's properties in the JSON.
            handle.Invoke(service, new object[] { JsonConvert.SerializeObject(message, message.GetType(), null) });
            // Example: a message that raises two events leaves raised.Count at 2 and is recorded
            // with both names.
            if (raised.Count != 1 || raised[0] != @event)
                wrong.Add($"{message.GetType().Name} ({message.NameSpace}/{message.Event}) raised [{string.Join(",", raised)}]");
        }

        Assert.Empty(wrong);
    }
}
