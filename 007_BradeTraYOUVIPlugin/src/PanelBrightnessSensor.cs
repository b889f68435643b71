/*
 * Exposes a panel's brightness reading as a sensor device and keeps it current both from pushed
 * web socket messages and from on-demand REST reads. The constructor copies the panel address,
 * port and id from the configuration. It then gets a web socket client for that address and port
 * from the container, connects it only when it reports Disconnected, and subscribes the message
 * handler. The handler and Read each set Value.Brightness and then call FireValueChanged, and
 * Execute ignores commands.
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
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Brightness;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.CO2;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Temperature;

namespace BradeTra.YOUVI.Plugin
{
    // Config
    public class PanelBrightnessSensorConfiguration : BrightnessDeviceConfiguration
    {
        /// <summary>
        /// The address and port select both the web socket client and the REST client used by this
        /// sensor.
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
    public class PanelBrightnessSensor : BrightnessSensor
    {
        private readonly IWebSocketClientContainerService _webSocketClientContainer;
        private readonly IRestClientContainer _restClientContainer;
        public string PanelIpAddress { get; set; }
        public int PanelPort { get; set; }
        public Guid PanelId { get; set; }
        public PanelBrightnessSensor(PanelBrightnessSensorConfiguration configuration,
            IWebSocketClientContainerService webSocketClientContainer, IRestClientContainer restClientContainer)
            : base(configuration)
        {
            _webSocketClientContainer = webSocketClientContainer;
            _restClientContainer = restClientContainer;
            PanelIpAddress = configuration.PanelIpAddress;
            PanelPort = configuration.PanelPort;
            PanelId = configuration.PanelId;

            // The client is looked up by address and port, and the code uses the result as
            // non-null without checking.
            var panelWebSocketClient = _webSocketClientContainer.RegisterWebSocketPanelClient(PanelIpAddress, PanelPort);

            //Connect web socket
            if (panelWebSocketClient!.PanelWebSocketState == EPanelWebSocketState.Disconnected)
            {
                // Only a Disconnected client is told to connect; a client in any other state is
                // not touched.
                panelWebSocketClient.Connect();
            }

            panelWebSocketClient.MessageReceived += PanelWebSocketClientOnMessageReceived!;
        }

        /// <summary>
        /// The raw text is parsed into an envelope, and the value changes only for namespace
        /// panel-channel with event brightness. An air event on the same channel, for example,
        /// passes through without effect here. The payload is converted back to text with ToString
        /// and parsed again as BrightnessValue, and its Brightness is copied into the sensor value.
        /// </summary>
        private void PanelWebSocketClientOnMessageReceived(object sender, string data)
        {
            BrightnessValue? brightness = null;
            var decodedMessage = JsonConvert.DeserializeObject<SignalRBaseMessage>(data);
            if (decodedMessage!.NameSpace == Constants.PanelWebSocketChannel)
            {
                if (decodedMessage.Message.Event == "brightness")
                {
                    brightness = JsonConvert.DeserializeObject<BrightnessValue>(decodedMessage.Message.Payload.ToString());
                    Value.Brightness = brightness!.Brightness;
                    FireValueChanged("brightness");
                }
            }
        }


        /// <summary>
        /// No command changes anything; the method just returns a finished task.
        /// </summary>
        public override Task Execute(SmartHomeCommand command)
        {
            return Task.FromResult<int>(0);
        }

        /// <summary>
        /// Requests api/v1/panel/brightness-sensor from the REST client for this address and port.
        /// A failed response is logged with the address, port and error message, and
        /// Value.Brightness stays as it was. A successful one copies the body's Brightness into the
        /// value and raises a change.
        /// </summary>
        public override async Task Read()
        {
            var response = await _restClientContainer.GetRestClient(PanelIpAddress, PanelPort)
                .Get<BrightnessValue>($"{Constants.PANEL_API_PREFIX}/brightness-sensor");
            if (!response!.IsSuccess)
            {
                BradeTraPlugin.log.Error($"PanelAirSensor: error fetching from: {PanelIpAddress}:{PanelPort} ===> Brightness sensor value -> {response.ErrorMessage}");
            }
            else
            {
                Value.Brightness = response.Body.Brightness;
                FireValueChanged("new brightness");
            }
        }
    }
}
