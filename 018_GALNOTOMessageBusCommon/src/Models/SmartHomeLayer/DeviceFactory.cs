/*
 * Builds the smart-home device objects used on the message bus, in two families: KNX devices
 * described by DeviceDatapoint objects, and plugin devices described by a Guid, an icon id and
 * group-address strings. The constructors store the shared senders, build a logic-service REST
 * client from the configured port, and create four sub-factories that turn raw datapoint lists
 * into temperature-control, colour-light, ventilation and action-button devices. Each Create
 * method either calls a device constructor directly, or asks a sub-factory and then stamps name
 * and icon onto the result. All fields are readonly and set once, and the factory keeps no record
 * of the devices it returns.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    /// <summary>
    /// Every Create method returns a new device on each call; two calls with the same arguments
    /// give two separate objects that share only the senders held here.
    /// </summary>
    public class DeviceFactory
    {
        /// <summary>
        /// Passed to every device this factory builds, either directly or through one of the
        /// sub-factories, so all devices send through this one instance.
        /// </summary>
        private readonly ITelegramsSender telegramsSender;
        /// <summary>
        /// Given only to the Plugin* devices; the KNX devices built here never receive it.
        /// </summary>
        private readonly IPluginCommunication pluginCommunication;
        /// <summary>
        /// Used by exactly one method, CreateDoorIntercom; no other device in this factory gets the
        /// web-socket sender.
        /// </summary>
        private readonly IWebSocketSender webSocketSender;
        /// <summary>
        /// Built once in the constructor and handed only to the action-button sub-factory.
        /// </summary>
        private readonly RestClientCrypto logicRestClient;

        /// <summary>
        /// The four sub-factories are created once per DeviceFactory and reused for every call, so
        /// they share its telegram sender for its whole lifetime.
        /// </summary>
        private readonly TemperatureControlFactory temperatureControlFactory;
        private readonly RGBLightFactory rgbLightFactory;
        private readonly VentilationDeviceFactory ventilationDeviceFactory;
        private readonly ActionButtonFactory actionButtonFactory;

        /// <summary>
        /// Both limits are read only by CreatePluginAirConditioningDevice when the caller passes
        /// null; the plugin temperature control and sensor use their own literal fallbacks of 0 and
        /// 50.0.
        /// </summary>
        const double defaultMinTemperature = 0.0;
        const double defaultMaxTemperature = 30.0;

        /// <summary>
        /// Convenience constructor: chains to the full one with a new
        /// YouviServicesConfigurationManagerProxy, so the logic-service port comes from that
        /// proxy's TryRead.
        /// </summary>
        public DeviceFactory(ITelegramsSender telegramsSender, IPluginCommunication pluginCommunication, IWebSocketSender webSocketSender, RestClientCryptoContainer container)
            : this(telegramsSender, pluginCommunication, webSocketSender, container, new YouviServicesConfigurationManagerProxy())
        {
        }

        /// <summary>
        /// Order matters here: the REST client must exist before the action-button factory is
        /// built, because that factory takes it as a constructor argument.
        /// </summary>
        public DeviceFactory(ITelegramsSender telegramsSender, IPluginCommunication pluginCommunication, IWebSocketSender webSocketSender, RestClientCryptoContainer container, IYouviServicesConfigurationManager galnotoServicesConfigurationManager) 
        { 
            this.telegramsSender = telegramsSender;
            this.pluginCommunication = pluginCommunication;
            this.webSocketSender = webSocketSender;

            logicRestClient = container.Instance("https://localhost:" + galnotoServicesConfigurationManager.TryRead()?.LogicServicePort);

            // Only the action-button factory gets more than the telegram sender; the other three
            // sub-factories are built from it alone.
            temperatureControlFactory = new TemperatureControlFactory(telegramsSender);
            rgbLightFactory = new RGBLightFactory(telegramsSender);
            ventilationDeviceFactory = new VentilationDeviceFactory(telegramsSender);
            actionButtonFactory = new ActionButtonFactory(telegramsSender, logicRestClient);
        }

        /// <summary>
        /// KNX variant: the caller supplies ready DeviceDatapoint objects for writing and for
        /// feedback, and no id or icon is set here.
        /// </summary>
        public KnxLightSwitch CreateLightSwitch(string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxLightSwitch(name, writeDatapoint, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// Plugin variant: the caller's deviceId and iconId travel into the device, and the switch
        /// is addressed by write and feedback group-address strings rather than datapoint objects.
        /// </summary>
        public PluginLightSwitch CreatePluginLightSwitch(Guid deviceId, string name, int? iconId, string switchWriteGroupAddress, string switchFeedbackGroupAddress)
        {
            return new PluginLightSwitch(deviceId, name, iconId, switchWriteGroupAddress, switchFeedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// Arguments are forwarded in the same order they arrive, with the telegram sender
        /// appended; the dimming type selects which of the brightness and colour-temperature
        /// datapoints the device uses.
        /// </summary>
        public KnxLightDimming CreateLightDimming(string name, ELightDimmingType lightDimmingType, DeviceDatapoint switchWriteDatapoint, DeviceDatapoint switchFeedbackDatapoint, DeviceDatapoint dimmingWriteDatapoint, DeviceDatapoint brightnessWriteDatapoint, DeviceDatapoint brightnessFeedbackDatapoint, DeviceDatapoint colourTemperatureWriteDatapoint, DeviceDatapoint colourTemperatureFeedbackDatapoint)
        {
            return new KnxLightDimming(name, lightDimmingType, switchWriteDatapoint, switchFeedbackDatapoint, dimmingWriteDatapoint, brightnessWriteDatapoint, brightnessFeedbackDatapoint, colourTemperatureWriteDatapoint, colourTemperatureFeedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// isTunableWhite is forwarded unchanged; the three write addresses come before the three
        /// feedback addresses in both this signature and the constructor call.
        /// </summary>
        public PluginLightDimming CreatePluginLightDimming(Guid deviceId, string name, int? iconId, bool isTunableWhite, string switchWriteAddress, string brightnessWriteAddress, string colourTemperatureWriteAddress, string switchFeedbackAddress, string brightnessFeedbackAddress, string colourTemperatureFeedbackAddress)
        {
            return new PluginLightDimming(deviceId, name, iconId, isTunableWhite, switchWriteAddress, brightnessWriteAddress, colourTemperatureWriteAddress, switchFeedbackAddress, brightnessFeedbackAddress, colourTemperatureFeedbackAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// The sub-factory builds the device from the datapoint list alone, so name and icon are
        /// assigned afterwards on the returned object; a null iconId is stored as null.
        /// </summary>
        public KnxTemperatureControl CreateTemperatureControl(string name, int? iconId, IEnumerable<DeviceDatapoint> datapoints)
        {
            var hvacDevice = temperatureControlFactory.Create(datapoints);
            hvacDevice.Name = name;
            hvacDevice.IconId = iconId;
            return hvacDevice;
        }

        /// <summary>A temperature control parsed from a project: no icon of its own.</summary>
        public KnxTemperatureControl CreateTemperatureControl(string name, IEnumerable<DeviceDatapoint> dataPoints)
        {
            // The two-argument overload just forwards with a null icon, so both overloads end up
            // in the same sub-factory path.
            return CreateTemperatureControl(name, null, dataPoints);
        }

        /// <summary>
        /// The device type EDeviceType.Blind is fixed here, so a KnxBlind from this method always
        /// reports itself as a plain blind.
        /// </summary>
        public KnxBlind CreateBlind(string name, DeviceDatapoint upDownWriteDatapoint, DeviceDatapoint stepWriteDatapoint, DeviceDatapoint positionWriteDatapoint, DeviceDatapoint positionFeedbackDatapoint, DeviceDatapoint motiondFeedbackDatapoint)
        {
            return new KnxBlind(name, EDeviceType.Blind, upDownWriteDatapoint, stepWriteDatapoint, positionWriteDatapoint, positionFeedbackDatapoint, motiondFeedbackDatapoint, telegramsSender);
        }
        /// <summary>
        /// Plugin blind: the up/down, step and position write addresses come first, then the single
        /// position feedback address, matching the constructor order.
        /// </summary>
        public PluginBlind CreatePluginBlind(Guid deviceId, string name, int? iconId, string upDownWriteAddress, string stepWriteAddress, string positionWriteAddress, string positionFeedbackAddress)
        {
            return new PluginBlind(deviceId, name, iconId, upDownWriteAddress, stepWriteAddress, positionWriteAddress, positionFeedbackAddress, pluginCommunication, telegramsSender);
        }
        /// <summary>
        /// Like CreatePluginBlind, with an angle write address and an angle feedback address added
        /// for the slats.
        /// </summary>
        public PluginSlateBlind CreatePluginSlateBlind(Guid deviceId, string name, int? iconId, string upDownWriteAddress, string stepWriteAddress, string positionWriteAddress, string angleWriteAddress, string positionFeedbackAddress, string angleFeedbackAddress)
        {
            return new PluginSlateBlind(deviceId, name, iconId, upDownWriteAddress, stepWriteAddress, positionWriteAddress, angleWriteAddress, positionFeedbackAddress, angleFeedbackAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// Note the constructor order: the two angle datapoints come after the motion feedback
        /// datapoint, exactly as in this method's parameter list.
        /// </summary>
        public KnxSlateBlind CreateSlateBlind(string name, DeviceDatapoint upDownWriteDatapoint, DeviceDatapoint stepWriteDatapoint, DeviceDatapoint positionWriteDatapoint, DeviceDatapoint positionFeedbackDatapoint, DeviceDatapoint motiondFeedbackDatapoint, DeviceDatapoint angleWriteDatapoint, DeviceDatapoint angleFeedbackDatapoint)
        {
            return new KnxSlateBlind(name, upDownWriteDatapoint, stepWriteDatapoint, positionWriteDatapoint, positionFeedbackDatapoint, motiondFeedbackDatapoint, angleWriteDatapoint, angleFeedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// Generic on/off switch: the same write/feedback pair as CreateLightSwitch, but it builds
        /// a KnxSwitch instead of a light switch.
        /// </summary>
        public KnxSwitch CreateSwitch(string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxSwitch(name, writeDatapoint, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// Plugin counterpart of CreateSwitch; the arguments are the same as for
        /// CreatePluginLightSwitch, only the device type built differs.
        /// </summary>
        public PluginSwitch CreatePluginSwitch(Guid deviceId, string name, int? iconId, string switchWriteGroupAddress, string switchFeedbackGroupAddress)
        {
            return new PluginSwitch(deviceId, name, iconId, switchWriteGroupAddress, switchFeedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// Up/down-only blind with one write and one feedback datapoint; unlike CreateBlind there
        /// are no step or position datapoints.
        /// </summary>
        public KnxUpDownBlind CreateUpDownBlind(string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxUpDownBlind(name, writeDatapoint, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// The constructor takes no city, so City is set by the object initializer after
        /// construction; the KNX station receives the city in that way only.
        /// </summary>
        public KnxWeatherStation CreateWeatherStation(string name, string city, EWindSpeedUnit windSpeedUnit, DeviceDatapoint temperatureFeedback, DeviceDatapoint windFeedback, DeviceDatapoint humidityFeedback, DeviceDatapoint windDirectionFeedback)
        {
            return new KnxWeatherStation(name, windSpeedUnit, temperatureFeedback, windFeedback, humidityFeedback, windDirectionFeedback, telegramsSender)
            {
                City = city,
            };
        }

        /// <summary>
        /// The plugin station takes the city as a constructor argument, and iconId here is a plain
        /// int, so a caller cannot pass a missing icon.
        /// </summary>
        public PluginWeatherStation CreatePluginWeatherStation(Guid deviceId, string name, int iconId, string city, EWindSpeedUnit unit, string temperatureAddress, string windAddress, string humidityAddress , string windDirectionAddress)
        {
            return new PluginWeatherStation(deviceId, name, iconId, city, unit, temperatureAddress, windAddress, humidityAddress, windDirectionAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// This and the other single-address plugin sensors below share one pattern: id, name, icon
        /// and one feedback group address, followed by the plugin channel and telegram sender.
        /// </summary>
        public PluginCO2Sensor CreatePluginCO2Sensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginCO2Sensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        public PluginHumiditySensor CreatePluginHumiditySensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginHumiditySensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// The constructor expects the feedback address before the unit, the opposite of this
        /// method's parameter order, so keep that swap when editing either side.
        /// </summary>
        public PluginNoiseSensor CreatePluginNoiseSensor(Guid deviceId, string name, int iconId, ENoiseSensorUnit unit, string feedbackGroupAddress)
        {
            return new PluginNoiseSensor(deviceId, name, iconId, feedbackGroupAddress, unit, pluginCommunication, telegramsSender);
        }

        public PluginPercentageSensor CreatePluginPercentageSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginPercentageSensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }
        
        /// <summary>
        /// Same swap as the noise sensor: the unit parameter comes before the address here but
        /// after it in the constructor call.
        /// </summary>
        public PluginEnergySensor CreatePluginEnergySensor(Guid deviceId, string name, int iconId, EEnergyUnit unit , string feedbackGroupAddress)
        {
            return new PluginEnergySensor(deviceId, name, iconId, feedbackGroupAddress, unit, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// unit is free text here while groupRange is the ENumericSensorType; both go to the
        /// constructor before the feedback address.
        /// </summary>
        public PluginNumericSensor CreatePluginNumericSensor(Guid deviceId, string name, int iconId, string unit, ENumericSensorType groupRange, string feedbackGroupAddress)
        {
            return new PluginNumericSensor(deviceId, name, iconId, unit, groupRange, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// sensorType is the last parameter here and is forwarded right after the feedback address.
        /// </summary>
        public PluginPressureSensor CreatePluginPressureSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, EPressureSensorType sensorType)
        {
            return new PluginPressureSensor(deviceId, name, iconId, feedbackGroupAddress, sensorType, pluginCommunication, telegramsSender);
        }

        public PluginWindDirectionSensor CreatePluginWindDirectionSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginWindDirectionSensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// The wind-speed unit follows the feedback address in both the method and the constructor.
        /// </summary>
        public PluginWindSpeedSensor CreatePluginWindSpeedSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, EWindSpeedUnit unit)
        {
            return new PluginWindSpeedSensor(deviceId, name, iconId, feedbackGroupAddress, unit, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// A null limit falls back to 0 or 50.0. For example, minimalTemperature null and
        /// maximalTemperature 28 give the device a range of 0 to 28.
        /// </summary>
        public PluginTemperatureControl CreatePluginTemperatureControl(Guid deviceId, string name, int iconId, string setPointWriteAddress, string hvacWriteAddress, string setPointFeedbackAddress, string hvacFeedbackAddress, double? minimalTemperature, double? maximalTemperature)
        {
            return new PluginTemperatureControl(deviceId, name, iconId, setPointWriteAddress, hvacWriteAddress, setPointFeedbackAddress, hvacFeedbackAddress, minimalTemperature ?? 0, maximalTemperature ?? 50.0, pluginCommunication, telegramsSender);
        }

        public PluginTemperatureSensor CreatePluginTemperatureSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, double? minimalTemperature, double? maximalTemperature)
        {
            // Same fallbacks of 0 and 50.0, but in this constructor the two limits come last,
            // after the plugin channel and telegram sender.
            return new PluginTemperatureSensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender, minimalTemperature ?? 0, maximalTemperature ?? 50.0);
        }

        /// <summary>
        /// The KNX sensors from here on each take a name and one feedback datapoint, plus a unit or
        /// type where the reading needs one.
        /// </summary>
        public KnxTemperatureSensor CreateTemperatureSensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxTemperatureSensor(name, feedbackDatapoint, telegramsSender);
        }

        public KnxBrightnessSensor CreateBrightnessSensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxBrightnessSensor(name, feedbackDatapoint, telegramsSender);
        }

        public PluginBrightnessSensor CreatePluginBrightnessSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginBrightnessSensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// The noise unit goes before the feedback datapoint, the same order as this method's
        /// parameters.
        /// </summary>
        public KnxNoiseSensor CreateNoiseSensor(string name, ENoiseSensorUnit noiseSensorUnit, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxNoiseSensor(name, noiseSensorUnit, feedbackDatapoint, telegramsSender);
        }
         
        /// <summary>
        /// unit text and ENumericSensorType are forwarded before the datapoint, mirroring
        /// CreatePluginNumericSensor without the id and icon.
        /// </summary>
        public KnxNumericSensor CreateNumericSensor(string name, string unit, ENumericSensorType groupRange, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxNumericSensor(name, unit, groupRange, feedbackDatapoint, telegramsSender);
        }

        public KnxEnergySensor CreateEnergySensor(string name, EEnergyUnit unit , DeviceDatapoint feedbackDatapoint)
        {
            return new KnxEnergySensor(name, unit, feedbackDatapoint, telegramsSender);
        }

        public KnxHumiditySensor CreateHumiditySensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxHumiditySensor(name, feedbackDatapoint, telegramsSender);
        }

        public KnxWindSensor CreateWindSensor(string name, EWindSpeedUnit windSpeedUnit, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxWindSensor(name, windSpeedUnit, feedbackDatapoint, telegramsSender);
        }

        public KnxWindDirectionSensor CreateWindDirectionSensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxWindDirectionSensor(name, feedbackDatapoint, telegramsSender);
        }

        public KnxPercentageSensor CreatePercentageSensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxPercentageSensor(name, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// pressureType is forwarded before the datapoint; the method name is used as declared by
        /// callers.
        /// </summary>
        public KnxPressureSensor CreatePressureSenosor(string name, EPressureSensorType pressureType, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxPressureSensor(name, pressureType, feedbackDatapoint, telegramsSender);
        }

        public KnxCO2Sensor CreateCO2Sensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxCO2Sensor(name, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// The time format is the last parameter here but goes before the feedback datapoint in the
        /// constructor.
        /// </summary>
        public KnxTimeSensor CreateTimeSensor(string name, DeviceDatapoint feedbackDatapoint, ETimeFormat timeFormat)
        {
            return new KnxTimeSensor(name, timeFormat, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// Only the name and datapoint go into the constructor; the Zero* and One* labels, colours
        /// and icon ids are assigned by the initializer, and a null icon id stays null.
        /// </summary>
        public KnxBinarySensor CreateBinarySensor(string name, string zeroDescriptor, string oneDescriptor, string zeroColor, string oneColor, int? zeroIconId, int? oneIconId, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxBinarySensor(name, feedbackDatapoint, telegramsSender)
            {
                ZeroDescriptor = zeroDescriptor,
                OneDescriptor = oneDescriptor,
                ZeroColor = zeroColor,
                OneColor = oneColor,
                ZeroShlIconId = zeroIconId,
                OneShlIconId = oneIconId
            };
        }

        /// <summary>
        /// Four datapoints (open/closed, tilted, locking write, locking feedback) are constructor
        /// arguments; the three state descriptors and three colours are set afterwards through the
        /// initializer.
        /// </summary>
        public KnxWindowSensor CreateWindowSensor(string name, DeviceDatapoint openClosedFeedbackDatapoint, DeviceDatapoint tiltedFeedbackDatapoint, DeviceDatapoint lockingWriteDatapoint, DeviceDatapoint lockingFeedbackDatapoint, string openDescriptor, string closedDescriptor, string tiltedDescriptor, string openColor, string closedColor, string tiltedColor)
        {
            return new KnxWindowSensor(name, openClosedFeedbackDatapoint, tiltedFeedbackDatapoint, lockingWriteDatapoint, lockingFeedbackDatapoint, telegramsSender)
            {
                OpenDescriptor = openDescriptor,
                ClosedDescriptor = closedDescriptor,
                TiltedDescriptor = tiltedDescriptor,
                OpenColor = openColor,
                ClosedColor = closedColor,
                TiltedColor = tiltedColor
            };
        }

        /// <summary>
        /// The plugin binary sensor gets only an address; unlike CreateBinarySensor, no
        /// descriptors, colours or state icons are set here.
        /// </summary>
        public PluginBinarySensor CreatePluginBinarySensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginBinarySensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// The plugin window sensor takes the same four addresses as the KNX one, but no
        /// descriptors or colours.
        /// </summary>
        public PluginWindowSensor CreatePluginWindowSensor(Guid deviceId, string name, int iconId, string openClosedFeedbackAddress, string tiltedFeedbackAddress, string lockingWriteAddress, string lockingFeedbackAddress)
        {
            return new PluginWindowSensor(deviceId, name, iconId, openClosedFeedbackAddress, tiltedFeedbackAddress, lockingWriteAddress, lockingFeedbackAddress, pluginCommunication, telegramsSender);
        }

        /// <summary>
        /// The RGB sub-factory works out the device from the datapoint list; name and shlIconId are
        /// then written onto it, a null icon included.
        /// </summary>
        public KnxRGBLight CreateColorLight(string name, int? shlIconId, IList<DeviceDatapoint> datapoints)
        {
            var hvacDevice = rgbLightFactory.Create(datapoints);
            hvacDevice.Name = name;
            hvacDevice.IconId = shlIconId;
            return hvacDevice;
        }

        /// <summary>A colour light parsed from a project function (functionId: that function's id, null when none); no icon of its own.</summary>
        public KnxRGBLight CreateColorLight(string name, string functionId, IList<DeviceDatapoint> datapoints)
        {
            // The cast picks the int? overload: a bare null would fit both the int? and the string
            // overloads of CreateColorLight, and the compiler would reject the call as ambiguous.
            return CreateColorLight(name, (int?)null, datapoints);
        }

        /// <summary>
        /// Four write addresses (switch, brightness, colour, colour temperature) come before the
        /// four matching feedback addresses; isTunableWhite is forwarded unchanged.
        /// </summary>
        public PluginRGBLight CreatePluginRGBLight(Guid deviceId, string name, int? iconId, bool isTunableWhite, string switchGroupAddress, string brightnessGroupAddress, string colorGroupAddress, string colourTemperatureWriteAddress, string switchFeedbackGroupAddress, string brightnessFeedbackGroupAddress, string colorFeedbackGroupAddress, string colourTemperatureFeedbackAddress)
        {
            return new PluginRGBLight(deviceId, name, iconId, isTunableWhite, switchGroupAddress, brightnessGroupAddress, colorGroupAddress, colourTemperatureWriteAddress, switchFeedbackGroupAddress, brightnessFeedbackGroupAddress, colorFeedbackGroupAddress, colourTemperatureFeedbackAddress, pluginCommunication, telegramsSender);
        }


        /// <summary>
        /// Every argument, nulls included, is handed unchanged to the action-button sub-factory,
        /// which alone holds the logic-service REST client.
        /// </summary>
        public ActionButtonDevice CreateActionButton(
            List<DeviceDatapoint> datapoints,
            string stateDescriptor,
            EActionButtonType actionButtonType,
            int stateIconId,
            string state2Description,
            int? state2IconId,
            int? logicActionId,
            bool? isVisuCreated,
            int? logicStateId, 
            double? groupAddressValue,
            double? maxGroupAddressValue,
            double? minGroupAddressValue,
            bool? logicStateValue)
        {
            return actionButtonFactory.Create(datapoints, stateDescriptor, actionButtonType, stateIconId, state2Description, state2IconId, logicActionId, isVisuCreated, logicStateId, groupAddressValue, maxGroupAddressValue, minGroupAddressValue, logicStateValue);
        }

        public PluginSoundZone CreatePluginSoundSystem(Guid deviceId, string name, int iconId, Guid pluginId, JObject deviceProperties) {
            // The zone comes from the "zone" key of the JObject; a missing key makes the indexer
            // return null, so zoneId is null. deviceProperties itself must not be null.
            var zoneId = deviceProperties["zone"]?.ToString();
            return new PluginSoundZone(deviceId, name, iconId, pluginId, zoneId, pluginCommunication, telegramsSender);
        }

        public DoorIntercomDevice CreateDoorIntercom(string name, DeviceDatapoint writeDatapoint, int? lockInterval, string domain, string cameraLink, ECameraStreamType streamType, string unlockHttpRequestUrl, string unlockDtmfCode, int? unlockDtmfKeyDuration, int? refreshRate, bool singleSIPAccountSetup, List<SipAccountClientSetup> clientsSetup) {
            // A null writeDatapoint gives an empty list, so Datapoints is never null; a non-null
            // one gives a list with exactly that one entry.
            var datapoints = new List<DeviceDatapoint>();
            if(writeDatapoint != null) {
                datapoints.Add(writeDatapoint);
            }

            // The only device built with the web-socket sender; all of its settings, including the
            // client setups, are assigned through the initializer rather than the constructor.
            return new DoorIntercomDevice(telegramsSender, webSocketSender) {
                Datapoints = datapoints,
                Name = name,
                LockInterval = lockInterval,
                Domain = domain,
                CameraLink = cameraLink,
                StreamType = streamType,
                UnlockHttpRequestUrl = unlockHttpRequestUrl,
                UnlockDtmfCode = unlockDtmfCode,
                UnlockDtmfKeyDuration = unlockDtmfKeyDuration,
                RefreshRate = refreshRate,
                SingleSIPAccountSetup = singleSIPAccountSetup,
                ClientsSetup = clientsSetup
            };
        }

        /// <summary>
        /// Plugin rain sensor, built with the same single-address pattern as the other plugin
        /// sensors.
        /// </summary>
        public PluginRainSensor CreatePluginRainSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress)
        {
            return new PluginRainSensor(deviceId, name, iconId, feedbackGroupAddress, pluginCommunication, telegramsSender);
        }

        public KnxRainSensor CreateRainSensor(string name, DeviceDatapoint feedbackDatapoint)
        {
            return new KnxRainSensor(name, feedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// A KNX text display driven by one feedback datapoint that carries the text.
        /// </summary>
        public KnxText CreateKnxText(string name, DeviceDatapoint textFeedbackDatapoint)
        {
            return new KnxText(name, textFeedbackDatapoint, telegramsSender);
        }

        /// <summary>
        /// The sensors list is forwarded as the caller's list, followed by seven feedback addresses
        /// in the same order as the KNX energy-monitoring method.
        /// </summary>
        public PluginEnergyMonitoring CreatePluginEnergyMonitoring(Guid deviceId, string name, int iconId, List<Guid> sensors,
                                                                   string energyTakenFeedbackAddress,
                                                                   string ownEnergyProductionFeedbackAddress,
                                                                   string batchFeedbackAddress,
                                                                   string loadFeedbackAddress,
                                                                   string batteryFeedbackAddress,
                                                                   string selfSufficiencyFeedbackAddress,
                                                                   string consumptionFeedbackAddress)
        {
            return new PluginEnergyMonitoring(deviceId, name, iconId, sensors, energyTakenFeedbackAddress, ownEnergyProductionFeedbackAddress, batchFeedbackAddress, loadFeedbackAddress, batteryFeedbackAddress, selfSufficiencyFeedbackAddress, consumptionFeedbackAddress, pluginCommunication, telegramsSender);
        }

        public KnxVentilation CreateVentilation(string name, int? shlIconId, IEnumerable<DeviceDatapoint> datapoints)
        {
            // Same pattern as temperature control and colour light: the sub-factory reads the
            // datapoints, then name and icon are applied to the result.
            var hvacDevice = ventilationDeviceFactory.Create(datapoints);
            hvacDevice.Name = name;
            hvacDevice.IconId = shlIconId;
            return hvacDevice;
        }

        /// <summary>
        /// Unlike the plugin variant, this one takes an EEnergyUnit; the sensor id list and the
        /// seven feedback datapoints are forwarded in order.
        /// </summary>
        public KnxEnergyMonitoring CreateEnergyMonitoring(string name, 
                                                            EEnergyUnit energyUnit,
                                                            List<Guid> energyMonitoringSensors,
                                                            DeviceDatapoint energyTakenFeedback,
                                                            DeviceDatapoint ownEnergyProductionFeedback,
                                                            DeviceDatapoint batchFeedback,
                                                            DeviceDatapoint loadFeedback,
                                                            DeviceDatapoint batteryFeedback,
                                                            DeviceDatapoint selfSufficiencyFeedback,
                                                            DeviceDatapoint consumptionFeedback)
        {
            return new KnxEnergyMonitoring(name, energyUnit, energyMonitoringSensors, energyTakenFeedback, ownEnergyProductionFeedback, batchFeedback, loadFeedback, batteryFeedback, selfSufficiencyFeedback, consumptionFeedback, telegramsSender);
        }

        /// <summary>
        /// Four write datapoints, four matching feedback datapoints, then the connection and three
        /// error datapoints are forwarded in this order, with the ISE device id after the name.
        /// </summary>
        public KnxISERemoteDevice CreateKnxISERemoteDevice(string name, string iseDeviceId, DeviceDatapoint portalWritedatapoint, DeviceDatapoint installersWriteDatapoint, DeviceDatapoint quickConnectWriteDatapoint, DeviceDatapoint residentalWriteDatapoint, DeviceDatapoint portalFeedbackDatapoint, DeviceDatapoint installersFeedbackDatapoint, DeviceDatapoint quickConnectFeedbackDatapoint, DeviceDatapoint residentalFeedbackDatapoint, DeviceDatapoint remoteAccessConnectionFeedbackDatapoint, DeviceDatapoint errorDatapoint, DeviceDatapoint errorOneMessageDatapoint, DeviceDatapoint errorTwoMessageDatapoint)
        {
            return new KnxISERemoteDevice(name, iseDeviceId, portalWritedatapoint, installersWriteDatapoint, quickConnectWriteDatapoint, residentalWriteDatapoint, portalFeedbackDatapoint, installersFeedbackDatapoint, quickConnectFeedbackDatapoint, residentalFeedbackDatapoint, remoteAccessConnectionFeedbackDatapoint, errorDatapoint, errorOneMessageDatapoint, errorTwoMessageDatapoint, telegramsSender);
        }

        /// <summary>
        /// Both temperature limits are required doubles here, so there is no fallback. They are set
        /// through the initializer after the constructor has received all datapoints.
        /// </summary>
        public KnxAirConditioning CreateAirConditioningDevice(
            string name, 
            double minimumTemperature,
            double maximumTemperature,
            DeviceDatapoint switchWriteDatapoint,
            DeviceDatapoint switchFeedbackDatapoint,
            DeviceDatapoint hvacControlModeWriteDatapoint,
            DeviceDatapoint hvacControlModeFeedbackDatapoint,
            DeviceDatapoint vanesPositionWriteDatapoint,
            DeviceDatapoint vanesPositionFeedbackDatapoint,
            DeviceDatapoint fanSpeedWriteDatapoint,
            DeviceDatapoint fanSpeedFeedbackDatapoint,
            DeviceDatapoint setpointTemperatureWriteDatapoint,
            DeviceDatapoint setpointTemperatureFeedbackDatapoint,
            DeviceDatapoint errorFeedbackDatapoint,
            DeviceDatapoint actualTemperatureFeedbackDatapoint,
            DeviceDatapoint errorMessageFeedbackDatapoint,
            DeviceDatapoint internalProbeTemperatureFeedbackDatapoint,
            DeviceDatapoint externalProbeTemperatureFeedbackDatapoint,
            DeviceDatapoint operationHoursFeedbackDatapoint,
            DeviceDatapoint heatingCoolingWriteDatapoint,
            DeviceDatapoint heatingCoolingFeedbackDatapoint)
        {
            return new KnxAirConditioning(
                name,
                switchWriteDatapoint,
                switchFeedbackDatapoint,
                hvacControlModeWriteDatapoint,
                hvacControlModeFeedbackDatapoint,
                vanesPositionWriteDatapoint,
                vanesPositionFeedbackDatapoint,
                fanSpeedWriteDatapoint,
                fanSpeedFeedbackDatapoint,
                setpointTemperatureWriteDatapoint,
                setpointTemperatureFeedbackDatapoint,
                errorFeedbackDatapoint,
                actualTemperatureFeedbackDatapoint,
                errorMessageFeedbackDatapoint,
                internalProbeTemperatureFeedbackDatapoint,
                externalProbeTemperatureFeedbackDatapoint,
                operationHoursFeedbackDatapoint,
                heatingCoolingWriteDatapoint,
                heatingCoolingFeedbackDatapoint,
                telegramsSender)
            {
                MinimalTemperature = minimumTemperature,
                MaximalTemperature = maximumTemperature,
            };
        }

        /// <summary>
        /// Plugin air conditioning is addressed by group-address strings and takes nullable limits,
        /// unlike the KNX variant.
        /// </summary>
        public PluginAirConditioning CreatePluginAirConditioningDevice(
            Guid deviceId,
            string name,
            int iconId,
            string switchWriteAddress,
            string switchFeedbackAddress,
            string hvacControlModeWriteAddress,
            string hvacControlModeFeedbackAddress,
            string vanesPositionWriteAddress,
            string vanesPositionFeedbackAddress,
            string fanSpeedWriteAddress,
            string fanSpeedFeedbackAddress,
            string setpointTemperatureWriteAddress,
            string setpointTemperatureFeedbackAddress,
            string errorFeedbackAddress,
            string actualTemperatureFeedbackAddress,
            string errorMessageFeedbackAddress,
            string internalProbeTemperatureFeedbackAddress,
            string externalProbeTemperatureFeedbackAddress,
            string OperationHoursFeedbackAddress,
            string heatingCoolingWriteAddress,
            string heatingCoolingFeedbackAddress,
            double? minimalTemperature,
            double? maximalTemperature)
        {
            // A null limit is replaced by the class defaults of 0.0 and 30.0. For example,
            // minimalTemperature 16 and maximalTemperature null give a range of 16 to 30.
            return new PluginAirConditioning(
                deviceId,
                name,
                iconId,
                switchWriteAddress,
                switchFeedbackAddress,
                hvacControlModeWriteAddress,
                hvacControlModeFeedbackAddress,
                fanSpeedWriteAddress,
                fanSpeedFeedbackAddress,
                vanesPositionWriteAddress,
                vanesPositionFeedbackAddress,
                setpointTemperatureWriteAddress,
                setpointTemperatureFeedbackAddress,
                errorFeedbackAddress,
                actualTemperatureFeedbackAddress,
                errorMessageFeedbackAddress,
                internalProbeTemperatureFeedbackAddress,
                externalProbeTemperatureFeedbackAddress,
                OperationHoursFeedbackAddress,
                heatingCoolingWriteAddress,
                heatingCoolingFeedbackAddress,
                minimalTemperature ?? defaultMinTemperature,
                maximalTemperature ?? defaultMaxTemperature,
                pluginCommunication,
                telegramsSender);
        }
    }
}
