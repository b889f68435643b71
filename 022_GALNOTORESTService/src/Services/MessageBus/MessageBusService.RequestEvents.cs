/*
 * Declares, on this part of the message bus service, one public event per kind of request message,
 * each typed with that message as its argument, for subscribers to handle license, device, project
 * and settings requests.
 */
using System;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.IoTBridge;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        public event EventHandler<ActivateLicenseRequestMessage> ActivateLicenseRequested;
        public event EventHandler<GetSmartHomeDevicesRequestMessage> DevicesRequested;
        public event EventHandler<ExecuteDeviceActionMessage> ExecuteActionRequested;
        public event EventHandler<SmartHomeDeviceRequestMessage> DeviceRequested;
        public event EventHandler<RequestCurrentProjectMessage> RequestCurrentActiveProject;
        /// <summary>
        /// Unlike the others, this event is a plain EventHandler, so it carries no request message.
        /// </summary>
        public event EventHandler UserSettingsRequested;
    }
}
