/*
 * Runs a toast-notification activity by wrapping it in a device message, serializing that to JSON
 * and sending it as a text message to one client through the injected REST service.
 */
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using Newtonsoft.Json;
using GALNOTO.Logic.Service.Model.SignalR;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.Service.Services
{
    public class ToastNotificationService :
        IActivityExecutor<ToastNotificationActivity>
    {
        private readonly IYouviRestService _GalnotoRest;

        public ToastNotificationService(IYouviRestService rest) => _GalnotoRest = rest;

        public async Task Execute(ToastNotificationActivity activity)
        {

            // This one object supplies both the target client id and the serialized payload.
            ToastNotificationDeviceMessage clientMessage = new(activity);
            SendMessageModel message = new(clientMessage.ClientId,
                                           JsonConvert.SerializeObject(clientMessage),
                                           EDeviceMessageType.Text);
            // Execute completes only after the send does, and any exception from it reaches the
            // caller.
            await _GalnotoRest.SendMessageToClient(message);
        }
    }
}
