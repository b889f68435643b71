using System.Reflection;
using Backend.Tests.P022;
using GALNOTO.Configuration.Service.Services.WebSocket;
using Microsoft.AspNetCore.SignalR.Client;
using Xunit;

namespace Backend.Tests.P008;

public class WebSocketServiceTests
{
    // Job: after the hub link is closed, 008 reopens it; while the hub is not there, a refused start is
    // retried, and closing the service still ends the loop.
    [Fact]
    public async Task Reconnect_WhileHubIsDown_KeepsRetrying_UntilClosed()
    {
        int port = P022ServiceFixture.FreePort();

        var service = new WebSocketService();
        var connection = new HubConnectionBuilder().WithUrl($"http://127.0.0.1:{port}/youviWebSocket").Build();
        typeof(WebSocketService).GetField("_connection", BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(service, connection);
        var reconnect = typeof(WebSocketService).GetMethod("InfiniteReconnect", BindingFlags.NonPublic | BindingFlags.Instance)!;

        var loop = (Task)reconnect.Invoke(service, null)!;
        await Task.Delay(1000);
        Assert.False(loop.IsCompleted, "the reconnect loop gave up after a refused start");

        await service.CloseWSConnection();
        await loop.WaitAsync(TimeSpan.FromSeconds(10));
    }
}
