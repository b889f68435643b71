/*
 * Declares an async-disposable SignalR panel client that sends SignalRBaseMessage objects and
 * raises MessageReceived with them.
 */
using TaldaLor.SystemConfiguration.App.Models.BradeTra;

using System;

namespace TaldaLor.SystemConfiguration.App.Services.WebSocket.PanelSignalRClient;

public interface IPanelSignalRClientService : IAsyncDisposable
{
    event EventHandler<SignalRBaseMessage> MessageReceived;
    void SendMessage(SignalRBaseMessage message);
}
