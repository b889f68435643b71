/*
 * Hub contract: Broadcast sends a message out, and HandleReceivedMessage takes an incoming message
 * together with the sender's connection id. MessageReceived is exposed for subscribers.
 */
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.SignalR
{
    public interface IMessagingHubService
    {
        event EventHandler<SignalRBaseMessage> MessageReceived;

        void Broadcast(SignalRBaseMessage message);

        void HandleReceivedMessage(SignalRBaseMessage message, string clientConnectionId);
    }
}
