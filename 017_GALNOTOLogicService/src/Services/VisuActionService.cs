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
        private readonly IGalnotoRestService adu;
        public VisuActionService(IGalnotoRestService rest)
        {
            adu = rest;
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
            // A widget resize is passed as its concrete type so that the matching constructor
            // overload is chosen. Every other action command, including null, goes to the general
            // overload.
            var msg = widgetSizeCommand != null
                ? new VisuActionDeviceMessage(widgetSizeCommand, action.ClientId)
                : new VisuActionDeviceMessage(action.ActionCommand, action.ClientId);

			// The device message is serialized to JSON here and sent as a status response, so the
			// client receives it as a state update rather than as a reply to a request.
			var msgModel = new SendMessageModel(msg.ClientId, JsonConvert.SerializeObject(msg), Domain.Model.EDeviceMessageType.StatusResponse);

			// send message to specific clients
			await adu.SendMessageToClient(msgModel);

            #endregion
        }

    }
}
