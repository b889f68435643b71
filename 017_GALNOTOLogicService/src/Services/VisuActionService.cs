using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.SignalR;

namespace GALNOTO.Logic.Service.Services
{
    /// <summary>
    /// Packs a display action into a device message for a single client.
    /// </summary>
    public class VisuActionService : IActivityExecutor<VisuActionActivity>
    {
        /// <summary>
        /// Ein Objekt für das LogfileLogging
        /// </summary>
        static private readonly LogManagerFactory Logger = LogManager.GetLogger<VisuActionService>();

        /// <summary>
        /// The messaging service is injected once and shared by every Execute call.
        /// </summary>
        private readonly IYouviRestService _restService;
        public VisuActionService(IYouviRestService rest)
        {
            _restService = rest;
        }

        /// <summary>
        /// Widget dimension changes
        /// </summary>
        public VisuChangeWidgetSizeCommand WidgetSizeCommand { get; set; }

        /// <summary>
        /// Führe ein visualisiertes System-Kommando aus 
        /// </summary>
        /// <param name="action">Action-Objekt mit der Sammlung von Aktionen</param>
        public async Task Execute(VisuActionActivity action)
        {
            #region send message

            // setup message for device
            var widgetSizeCommand = action.ActionCommand as VisuChangeWidgetSizeCommand;
            // A widget resize also carries its widget; every other action command only the action
            // and its parameter.
            var msg = widgetSizeCommand != null
                ? new VisuActionDeviceMessage { Type = GALNOTO.MessageBus.Common.Models.EDeviceMessageType.VisuAction, ClientId = action.ClientId, ActionType = widgetSizeCommand.Action, WidgetId = widgetSizeCommand.WidgetId, Parameter = widgetSizeCommand.Parameter }
                : new VisuActionDeviceMessage { Type = GALNOTO.MessageBus.Common.Models.EDeviceMessageType.VisuAction, ClientId = action.ClientId, ActionType = action.ActionCommand.Action, Parameter = action.ActionCommand.Parameter };

			// The device message is serialized to JSON here and sent as a status response, so the
			// client receives it as a state update rather than as a reply to a request.
			var msgModel = new SendMessageModel(msg.ClientId, JsonConvert.SerializeObject(msg), Domain.Model.EDeviceMessageType.StatusResponse);

			// send message to specific clients
			await _restService.SendMessageToClient(msgModel);

            #endregion
        }

    }
}
