/*
 * Relays SignalRBaseMessage objects between the hub's connected clients and in-process
 * subscribers. HandleReceivedMessage records the sender's connection id, sets a flag and raises
 * MessageReceived; when a subscriber then calls Broadcast, the message is serialized and sent
 * under Constants.SIGNAL_R_MESSAGE_BODY, to all clients except that sender while the flag is set,
 * or to every client otherwise. The sender id and the flag are instance fields shared between
 * those two calls, so the exclusion depends on Broadcast being reached after
 * HandleReceivedMessage.
 */
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.SignalR
{
    /// <summary>
    /// SignalR Message Hub Service
    /// </summary>
    public class MessagingHubService : IMessagingHubService
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<MessagingHubService>();
        /// <summary>
        /// Backing delegate for MessageReceived; it is null until the first handler is added.
        /// </summary>
        private EventHandler<SignalRBaseMessage>? _messageReceived;
       	private readonly IHubContext<MessagingHub> _hubContext;
        private string _sourceConnectionId;
        private bool _switchboardMessage;

        // Event for When a Message is Received from a SignalR Client
        public event EventHandler<SignalRBaseMessage> MessageReceived
        {
            // Lock-free add: combine the new handler with the current list, and retry if another
            // thread replaced the field between the read and the CompareExchange.
            add
            {
                EventHandler<SignalRBaseMessage>? handler;
                EventHandler<SignalRBaseMessage> newHandler;
                do
                {
                    handler = _messageReceived;
                    newHandler = (EventHandler<SignalRBaseMessage>)Delegate.Combine(handler, value);
                } while (Interlocked.CompareExchange(ref _messageReceived, newHandler, handler) != handler);
            }
            // Uses the same retry loop as add, but removes the handler; removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                EventHandler<SignalRBaseMessage>? handler;
                EventHandler<SignalRBaseMessage> removeHandler;
                do
                {
                    handler = _messageReceived;
                    removeHandler = (EventHandler<SignalRBaseMessage>)Delegate.Remove(handler, value);
                } while (Interlocked.CompareExchange(ref _messageReceived, removeHandler, handler) != handler);
            }
        }

        public MessagingHubService(IHubContext<MessagingHub> hubContext)
        {
            _hubContext = hubContext;
        }

        /// <summary>
        /// Broadcast a received SignalR Message to all other clients 
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private async Task BroadcastMessageAsync(SignalRBaseMessage message)
        {
            try
            {
                string json = JsonConvert.SerializeObject(message);
                _logger.Debug(Constants.GetString(Constants.SIGNAL_R_BRAOCAST_MESSAGE) + json);
                // HandleReceivedMessage sets this flag, and it is cleared only on this branch,
                // after the send completes.
                if (_switchboardMessage)
                {
                    //Do not send received message back to its sender.
                    await _hubContext.Clients.AllExcept(_sourceConnectionId).SendAsync(Constants.SIGNAL_R_MESSAGE_BODY, json);
                    _switchboardMessage = false;
                }
                else
                {
                    await _hubContext.Clients.All.SendAsync(Constants.SIGNAL_R_MESSAGE_BODY, json);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(Constants.GetString(Constants.SIGNAL_R_BRAOCAST_MESSAGE_FAILED), ex);
                throw;
            }
        }

        #region IMessagingHubService Methods
        /// <summary>
        /// Returns without awaiting, so the rethrow in BroadcastMessageAsync ends up on the
        /// discarded task and failures show only in the log.
        /// </summary>
        public void Broadcast(SignalRBaseMessage message)
        {
            //Fire and forget, thats OK!
            _ = BroadcastMessageAsync(message);
        }

        public void HandleReceivedMessage(SignalRBaseMessage message, string connectionId)
        {
            _sourceConnectionId = connectionId;
            _switchboardMessage = true;
            _messageReceived?.Invoke(this, message);
        }

        #endregion

    }
}
