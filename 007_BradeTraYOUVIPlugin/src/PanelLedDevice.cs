/*
 * Mirrors a panel's LED as an RGB light device, both reading its state and sending commands to it.
 * The constructor gets a websocket client for the configured panel address and port from the
 * container, connects it if needed and subscribes to its messages. Pushed "LedValueChanged" events
 * and polled REST reads both pass through SetLedValue, which updates Value and raises change
 * notifications. Commands go out as REST posts to the same address and port. The configuration
 * class supplies the address, port and id.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using Newtonsoft.Json;
using TaldaLor.Crypto.Common.Models;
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
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Devices.RGB;

namespace BradeTra.YOUVI.Plugin
{
    public class PanelLedDevice : RGBLight
    {
        private readonly IWebSocketClientContainerService _webSocketClientContainer;

        public string PanelIpAddress { get; set; }
        public int PanelPort { get; set; }
        public Guid PanelId { get; set; }

        private readonly IRestClientContainer _restClientContainer;

        public PanelLedDevice(PanelLedDeviceConfiguration configuration, IWebSocketClientContainerService webSocketClientContainer, IRestClientContainer restClientContainer) : base(configuration)
        {
            _restClientContainer = restClientContainer;
            _webSocketClientContainer = webSocketClientContainer;

                PanelIpAddress = configuration.PanelIpAddress;
            PanelPort = configuration.PanelPort;
            PanelId = configuration.PanelId;

            // The client is looked up by address and port, and Connect is called only when its
            // state is not already Connected.
            PanelSignalRClient panelSignalRClient = _webSocketClientContainer.RegisterWebSocketPanelClient(PanelIpAddress, PanelPort);

            if (panelSignalRClient.PanelWebSocketState != EPanelWebSocketState.Connected)
                panelSignalRClient.Connect();

            panelSignalRClient.MessageReceived += _panelSignalRClient_MessageReceived;
        }

        /// <summary>
        /// Parses the envelope JSON and ignores any message whose namespace is not the panel
        /// channel or whose event is not "LedValueChanged".
        /// </summary>
        private void _panelSignalRClient_MessageReceived(object? sender, string e)
        {
            var message = JsonConvert.DeserializeObject<SignalRBaseMessage>(e);

            if (message.NameSpace == Constants.PanelWebSocketChannel)
            {
                if (message.Message.Event == "LedValueChanged")
                {
                    // The payload object is turned back into a JSON string so it can be
                    // deserialized a second time as a LedValue.
                    var ledValue = JsonConvert.DeserializeObject<LedValue>(message.Message.Payload.ToString());

                    SetLedValue(ledValue.IsOn, ledValue.Brightness, ledValue.Color);
                }
            }
        }

        /// <summary>
        /// Each recognised action sends one POST and returns. Any other action falls through and
        /// sends nothing. Exceptions are logged and not rethrown, so the returned task still
        /// completes normally.
        /// </summary>
        public override async Task Execute(SmartHomeCommand command)
        {
            try
            {
                var restClient = _restClientContainer.GetRestClient(PanelIpAddress, PanelPort);

                if (command.Action == EAction.Off)
                {
                    await restClient.Post<object>($"{Constants.PANEL_API_PREFIX}/led/switch?isOn=false", null);
                    return;
                }

                if (command.Action == EAction.On)
                {
                    await restClient.Post<object>($"{Constants.PANEL_API_PREFIX}/led/switch?isOn=true", null);
                    return;
                }

                if (command.Action == EAction.Brightness)
                {
                    // The parameter goes into the path unchanged, so a parameter of "50" posts to
                    // the led/brightness/50 endpoint.
                    await restClient.Post<object>($"{Constants.PANEL_API_PREFIX}/led/brightness/{command.Parameter}", null);
                    return;
                }

                if (command.Action == EAction.Color)
                {
                    // FromHtml turns for example "#FF8000" into R=255, G=128, B=0, and only those
                    // three bytes are sent. A string it cannot parse throws, and the catch below
                    // logs the error.
                    var color = System.Drawing.ColorTranslator.FromHtml(command.Parameter);

                    await restClient.Post<object>($"{Constants.PANEL_API_PREFIX}/led/color", new RGBColor() { B = color.B, G = color.G, R = color.R });
                    return;
                }
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error($"{nameof(PanelLedDevice)}: Error while handling command {PanelIpAddress}:{PanelPort} {command}: {ex}");
            }
        }

        /// <summary>
        /// Polls the panel's current LED state. A failed result is logged with its error message
        /// and leaves Value as it was.
        /// </summary>
        public override async Task Read()
        {
            try
            {
                var restClient = _restClientContainer.GetRestClient(PanelIpAddress, PanelPort);

                var result = await restClient.Get<LedInfo>($"{Constants.PANEL_API_PREFIX}/led-device");

                if (!result.IsSuccess)
                {
                    BradeTraPlugin.log.Error($"{nameof(PanelLedDevice)}: Error while reading led status {PanelIpAddress}:{PanelPort} {result.ErrorMessage}");
                    return;
                }

                SetLedValue(result.Body.IsOn, result.Body.Brightness, result.Body.Color);
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error($"{nameof(PanelLedDevice)}: Error while handling command {PanelIpAddress}:{PanelPort}: {ex}");
            }
        }

        /// <summary>
        /// Used by both the websocket handler and Read. IsOn and Brightness are written before the
        /// "Brightness" notification, and Color before the "Color" and "RGBColor" notifications. No
        /// separate notification is raised for IsOn.
        /// </summary>
        private void SetLedValue(bool isOn, int brightness, RGBColor color)
        {
            Value.IsOn = isOn;
            Value.Brightness = brightness;
            FireValueChanged("Brightness");
            Value.Color = color;
            FireValueChanged("Color");
            FireValueChanged("RGBColor");
        }

        /// <summary>
        /// History is not available for this device, so every call throws.
        /// </summary>
        public override Task<List<HistoryDataDTO>> GetHistoryData(EScale scale, long dateBegin, string dateEnd)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Each TranslationAttribute gives the label for one language code.
    /// </summary>
    public class PanelLedDeviceConfiguration : RGBDeviceConfiguration
    {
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
}
