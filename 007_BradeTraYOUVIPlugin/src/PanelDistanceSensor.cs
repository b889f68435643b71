/*
 * Reports whether presence is detected at a panel as a binary sensor value, and the value is fed
 * by two paths: messages pushed over a WebSocket client and on-demand REST reads. The constructor
 * copies the panel settings from its configuration and registers a WebSocket client for that
 * address and port with the container. It connects the client if it is disconnected and then
 * subscribes to its incoming messages. The message handler and Read both turn the panel's presence
 * flag into 1 or 0 and raise a value change. Commands are ignored, and history data is not
 * supported.
 */
using Newtonsoft.Json;
using BradeTra.YOUVI.Plugin.Models;
using BradeTra.YOUVI.Plugin.Services;
using BradeTra.YOUVI.Plugin.Services.RestClientContainer;
using BradeTra.YOUVI.Plugin.Services.WebSocketClientContainer;
using Serilog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Binary;


namespace BradeTra.YOUVI.Plugin
{
    public class PanelDistanceSensor : BinarySensor
    {
        private readonly IWebSocketClientContainerService _webSocketClientContainer;
        private readonly IRestClientContainer _restClientContainer;
        public PanelDistanceSensor(PanelDistanceSensorConfiguration configuration, IWebSocketClientContainerService webSocketClientContainer,
            IRestClientContainer restClientContainer) : base(configuration)
        {
            _webSocketClientContainer = webSocketClientContainer;
            // These properties must be set before registration, because the client is registered
            // by PanelIpAddress and PanelPort; registering first would pass null and 0.
            PanelIpAddress = configuration.PanelIpAddress;
            PanelPort = configuration.PanelPort;
            PanelId = configuration.PanelId;
            this._restClientContainer = restClientContainer;
            //register client
            var webSocketClient = _webSocketClientContainer.RegisterWebSocketPanelClient(PanelIpAddress, PanelPort);
            //connect
            if (webSocketClient.PanelWebSocketState == EPanelWebSocketState.Disconnected)
            {
                // Connect is called only when the state is Disconnected, so a client in any other
                // state is left as it is.
                webSocketClient.Connect();
            }
            //subscribe to data changed event
            webSocketClient.MessageReceived += panelWebSocketClient_TrigggerChanged;
        }

        public string PanelIpAddress { get; set; }
        public int PanelPort { get; set; }
        public Guid PanelId { get; set; }

        /// <summary>
        /// Skips messages outside the panel WebSocket channel and any event other than
        /// PanelGetDistance. The payload is serialized back to a string and deserialized again into
        /// DistanceValue.
        /// </summary>
        private void panelWebSocketClient_TrigggerChanged(object sender, string messageStr)
        {
            SignalRBaseMessage message = JsonConvert.DeserializeObject<SignalRBaseMessage>(messageStr);
            if (message.NameSpace == Constants.PanelWebSocketChannel)
            {
                switch (message.Message.Event)
                {
                    case "PanelGetDistance":
                        DistanceValue distanceValue =
                            JsonConvert.DeserializeObject<DistanceValue>(message.Message.Payload.ToString());
                        // Only IsPresent equal to true yields 1, and any other value yields 0.
                        Value.BinaryValue = (byte)(distanceValue.IsPresent == true ? 1 : 0);
                        FireValueChanged(nameof(Value.BinaryValue));
                        break;
                }
            }
        }

        public override Task Execute(SmartHomeCommand command)
        {
            // Returns an already completed task without acting on the command.
            return Task.FromResult(0);
        }

        public override async Task Read()
        {
            // Uses the same address and port as the WebSocket client and fetches the
            // distance-sensor endpoint under the panel API prefix.
            var restClient = _restClientContainer.GetRestClient(PanelIpAddress, PanelPort);
            var response = await restClient.Get<DistanceInfo>($"{Constants.PANEL_API_PREFIX}/distance-sensor");
            if (response.IsSuccess)
            {
                Value.BinaryValue = (byte)(response.Body.IsPresent == true ? 1 : 0);
                FireValueChanged(nameof(Value.BinaryValue));
            }
            else
            {
                // On failure the stored value stays unchanged and no change event fires, so only
                // this error log records the problem.
                BradeTraPlugin.log.Error($"TaldaLor PanelDistanceSensor - Communication Error, Panel Ip: {PanelIpAddress}, Panel Port: {PanelPort}, {response.ErrorMessage}");
            }
        }

        public override Task<List<HistoryDataDTO>> GetHistoryData(EScale scale, long dateBegin, string dateEnd)
        {
            // Callers requesting history always receive NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
