/*
 * Exposes a panel's CO2 reading as a sensor device and keeps it current in two ways: messages
 * pushed over a web socket and on-demand REST reads. The constructor copies the panel address,
 * port and id from the configuration. It then gets a web socket client for that address and port
 * from the container, connects it if it is disconnected, and subscribes the message handler. Both
 * the handler and Read write Value.CO2Level and then call FireValueChanged, while Execute does
 * nothing with commands.
 */
using Newtonsoft.Json;
using TaldaLor.Crypto.Common.Models;
using BradeTra.YOUVI.Plugin.Models;
using BradeTra.YOUVI.Plugin.Services;
using BradeTra.YOUVI.Plugin.Services.RestClientContainer;
using BradeTra.YOUVI.Plugin.Services.WebSocketClientContainer;
using System;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.CO2;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Temperature;

namespace BradeTra.YOUVI.Plugin
{
    // Config
    public class PanelAirSensorConfiguration : CO2DeviceConfiguration
    {
        public PanelAirSensorConfiguration()
        {
            // Registered by the plugin as the panel's air quality sensor.
            DeviceType = EDeviceType.AirQualitySensor;
        }

        /// <summary>
        /// The address and port together choose both the web socket client and the REST client that
        /// this sensor uses.
        /// </summary>
        [TranslationAttribute("en", "Panel Ip address")]
        [TranslationAttribute("de", "Panel Ip address")]
        [TranslationAttribute("fr", "Panel Ip address")]
        public string PanelIpAddress { get; set; }
        [TranslationAttribute("en", "Panel port")]
        [TranslationAttribute("de", "Panel port")]
        [TranslationAttribute("fr", "Panel port")]
        public int PanelPort { get; set; }
        public Guid PanelId { get; set; }
    }


    // Device Implementation
    public class PanelAirSensor : CO2Sensor
    {
        private readonly IWebSocketClientContainerService _webSocketClientContainer;
        private readonly IRestClientContainer _restClientContainer;
        public string PanelIpAddress { get; set; }
        public int PanelPort { get; set; }
        public Guid PanelId { get; set; }
        public PanelAirSensor(PanelAirSensorConfiguration configuration, IWebSocketClientContainerService webSocketClientContainer, IRestClientContainer restClientContainer)
            : base(configuration)
        {
            _webSocketClientContainer = webSocketClientContainer;

            _restClientContainer = restClientContainer;
            PanelIpAddress = configuration.PanelIpAddress;
            PanelPort = configuration.PanelPort;
            PanelId = configuration.PanelId;

            // The container is asked for a client by address and port, and the result is used as
            // non-null without a check.
            var panelWebSocketClient = _webSocketClientContainer.RegisterWebSocketPanelClient(PanelIpAddress, PanelPort);

            //Connect web socket
            if (panelWebSocketClient!.PanelWebSocketState == EPanelWebSocketState.Disconnected)
            {
                // Connect is called only from the Disconnected state; a client in any other state
                // is left as it is.
                panelWebSocketClient.Connect();
            }

            panelWebSocketClient.MessageReceived += PanelWebSocketClientOnMessageReceived!;
        }


        /// <summary>
        /// Each raw message is parsed into an envelope, and only namespace panel-channel with event
        /// air changes the value. Any other message, such as a brightness event on the same
        /// channel, is ignored here. The payload is turned back into text with ToString and parsed
        /// again as AirValue, and its CO2 becomes CO2Level.
        /// </summary>
        private void PanelWebSocketClientOnMessageReceived(object sender, string data)
        {
            AirValue? air = null;
            var decodedMessage = JsonConvert.DeserializeObject<SignalRBaseMessage>(data);
            if (decodedMessage!.NameSpace == Constants.PanelWebSocketChannel)
            {
                if (decodedMessage.Message.Event == "air")
                {
                    air = JsonConvert.DeserializeObject<AirValue>(decodedMessage.Message.Payload.ToString());
                    Value.CO2Level = air!.CO2;
                    FireValueChanged("state changed");
                }
            }
        }

        /// <summary>
        /// Commands are not acted on; a completed task is returned at once.
        /// </summary>
        public override Task Execute(SmartHomeCommand command)
        {
            return Task.FromResult<int>(0);
        }

        /// <summary>
        /// Fetches api/v1/panel/air-sensor from the REST client for this address and port. On
        /// failure the error is logged and CO2Level keeps its old value. On success the body's CO2
        /// is stored and a change is raised.
        /// </summary>
        public override async Task Read()
        {
            var response = await _restClientContainer.GetRestClient(PanelIpAddress, PanelPort).Get<AirValue>($"{Constants.PANEL_API_PREFIX}/air-sensor");
            if (!response!.IsSuccess)
            {
                BradeTraPlugin.log.Error($"PanelAirSensor: error fetching from: {PanelIpAddress}:{PanelPort} ===> CO2 value -> {response.ErrorMessage}");
            }
            else
            {
                Value.CO2Level = response.Body.CO2;
                FireValueChanged("new CO2");
            }
        }
    }
}
