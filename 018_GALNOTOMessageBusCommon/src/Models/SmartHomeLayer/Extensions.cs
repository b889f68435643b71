/*
 * Turns a smart-home device model into the data-transfer object sent for it, at either a simple or
 * an expert level of detail. GetSimpleDTO tests the device's runtime class against a fixed list
 * and returns the first match. GetExpertDTO sends plugin devices back through GetSimpleDTO. For
 * every other device it switches on the DeviceType property and casts to the class it expects.
 * Temperature controls, RGB lights and ventilation then go through private helpers, which pick the
 * concrete DTO by runtime subclass. Neither public method keeps any state between calls.
 */
using System;

using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.WebWidget;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    /// <summary>
    /// Extension methods on SmartHomeDevice. A device type that needs a DTO must be added to
    /// GetSimpleDTO, and, if it is not a PluginDevice, also to the switch in GetExpertDTO.
    /// </summary>
    public static class Extensions
    {
        #region Simple

        /// <summary>
        /// Walks a chain of type tests from top to bottom and returns at the first one that
        /// matches. A class that derives from a class tested higher up therefore takes the earlier
        /// branch, so a new subtype has to sit above its base class. A null device fails every test
        /// and reaches the final throw.
        /// </summary>
        public static SmartHomeDeviceDTO GetSimpleDTO(this SmartHomeDevice device)
        {
            // Many branches build the base SmartHomeDeviceDTO and set Value in an object
            // initializer. The initializer runs after the constructor, so the device's current
            // value always ends up in the DTO.
            if (device is KnxSwitch knxSwitch)
                return new SmartHomeDeviceDTO(device) { Value = knxSwitch.Value };

            if (device is KnxLightSwitch knxLightSwitch)
                return new SmartHomeDeviceDTO(device) { Value = knxLightSwitch.Value };

            // This branch uses a dedicated simple DTO whose constructor takes the device itself.
            // No Value initializer is applied here, so whatever Value ends up in the DTO comes
            // from that constructor alone.
            if (device is KnxLightDimming knxLightDimming)
                return new LightDimmingSimpleDTO(knxLightDimming);

            if (device is KnxRGBLight knxRGBLight)
                return new RGBLightSimpleDTO(knxRGBLight);

            if (device is KnxSlateBlind knxSlateBlind)
                return new SmartHomeDeviceDTO(device) { Value = knxSlateBlind.Value };

            if (device is KnxBlind knxBlind)
                return new SmartHomeDeviceDTO(device) { Value = knxBlind.Value };

            if (device is KnxUpDownBlind knxUpDownBlind)
                return new SmartHomeDeviceDTO(device) { Value = knxUpDownBlind.Value };

            if (device is KnxTemperatureControl knxTemperatureControl)
                return new SmartHomeDeviceDTO(device) { Value = knxTemperatureControl.Value };

            if (device is KnxTemperatureSensor knxTemperatureSensor)
                return new SmartHomeDeviceDTO(device) { Value = knxTemperatureSensor.Value };

            if (device is KnxText knxText)
                return new SmartHomeDeviceDTO(device) { Value = knxText.Value };

            // The weather station is flattened into its own simple DTO rather than a single Value,
            // because it reports several readings.
            if (device is KnxWeatherStation knxWeatherStation)
                return new SimpleKnxWeatherStationDTO(knxWeatherStation);

            if (device is KnxBrightnessSensor knxBrightnessSensor)
                return new SmartHomeDeviceDTO(device) { Value = knxBrightnessSensor.Value };

            if (device is KnxHumiditySensor knxHumiditySensor)
                return new SmartHomeDeviceDTO(device) { Value = knxHumiditySensor.Value };

            if (device is KnxPercentageSensor knxPercentageSensor)
                return new SmartHomeDeviceDTO(device) { Value = knxPercentageSensor.Value };

            if (device is KnxTimeSensor knxTimeSensor)
                return new SmartHomeDeviceDTO(device) { Value = knxTimeSensor.Value };

            if (device is KnxNoiseSensor knxNoiseSensor)
                return new NoiseSensorSimpleDTO(knxNoiseSensor);

            if (device is KnxWindDirectionSensor knxWindDirectionSensor)
                return new SmartHomeDeviceDTO(device) { Value = knxWindDirectionSensor.Value };

            if (device is KnxPressureSensor knxPressureSensor)
                return new SmartHomeDeviceDTO(device) { Value = knxPressureSensor.Value };

            if (device is KnxCO2Sensor knxCO2Sensor)
                return new SmartHomeDeviceDTO(device) { Value = knxCO2Sensor.Value };

            if (device is KnxWindSensor knxWindSensor)
                return new WindSensorSimpleDTO(knxWindSensor);

            // CustomButtonDevice is not a Knx class, yet it sits in the same chain. The same
            // CustomButtonDTO type is also returned from GetExpertDTO for the CustomButton device
            // type.
            if (device is CustomButtonDevice customButton)
                return new CustomButtonDTO(customButton);

            if (device is KnxBinarySensor knxBinarySensor)
                return new BinarySensorSimpleDTO(knxBinarySensor);

            if (device is KnxRainSensor knXRainSensor)
                return new SmartHomeDeviceDTO(device) { Value = knXRainSensor.Value };

            // A specialised DTO is combined with a Value initializer here. Any Value the
            // constructor sets is replaced by the device's current Value.
            if (device is KnxNumericSensor knxNumericSensor)
                return new NumericSensorSimpleDTO(knxNumericSensor) { Value = knxNumericSensor.Value };

            if (device is KnxEnergySensor knxEnergySensor)
                return new EnergySensorSimpleDTO(knxEnergySensor) { Value = knxEnergySensor.Value };

            // Ventilation gets only the base DTO plus Value at the simple level. GetExpertDTO
            // routes it through GetVentilationDTO to pick a preset or fan-speed DTO.
            if (device is KnxVentilation ventilation)
                return new SmartHomeDeviceDTO(device) { Value = ventilation.Value };

            if (device is KnxISERemoteDevice iseDevice)
                return new SmartHomeDeviceDTO(device) { Value = iseDevice.Value };

            if (device is KnxEnergyMonitoring knxEnergyMonitoring)
                return new EnergyMonitoringDTO(knxEnergyMonitoring) { Value = knxEnergyMonitoring.Value };

            if (device is KnxAirConditioning knxAirConditioning)
                return new AirConditioningDTO(knxAirConditioning) { Value = knxAirConditioning.Value };

            if (device is KnxWindowSensor knxWindowSensor)
                return new WindowSensorSimpleDTO(knxWindowSensor);

            // A camera gets only the base DTO at this level, with no Value assigned. GetExpertDTO
            // builds a CameraDeviceDTO instead.
            if (device is CameraDevice cameraDevice)
                return new SmartHomeDeviceDTO(cameraDevice);

            if (device is DoorIntercomDevice doorIntercomDevice)
                return new DoorIntercomDeviceDTO(doorIntercomDevice);

            // Each group type is tested separately so that its own typed Value can be read, but
            // all of them produce a GroupFunctionDTO.
            if (device is GroupLights groupLights)
                return new GroupFunctionDTO(groupLights) { Value = groupLights.Value };

            if (device is GroupShades groupShades)
                return new GroupFunctionDTO(groupShades) { Value = groupShades.Value };

            if (device is GroupSwitches groupSwitches)
                return new GroupFunctionDTO(groupSwitches) { Value = groupSwitches.Value };

            if (device is GroupTemperatureControls groupTemperatures)
                return new GroupFunctionDTO(groupTemperatures) { Value = groupTemperatures.Value };

            if (device is GroupAirConditions groupAirCondition)
                return new GroupFunctionDTO(groupAirCondition) { Value = groupAirCondition.Value };

            if (device is GroupWindowSensors groupWindowSensors)
                return new GroupFunctionDTO(groupWindowSensors) { Value = groupWindowSensors.Value };

            // From here on the plugin device classes are handled. GetExpertDTO hands every
            // PluginDevice to this method, so these branches decide the plugin DTO at both levels
            // of detail.
            if (device is PluginLightSwitch pluginLightSwitch)
                return new PluginLightSwitchDTO(pluginLightSwitch);

            if (device is PluginWeatherStation pluginWeatherStation)
                return new PluginWeatherStationDTO(pluginWeatherStation);

            // Several plugin sensors share the general PluginSensorDTO, and only the Value
            // initializer carries the reading. For example, a CO2 sensor and a pressure sensor
            // both return a PluginSensorDTO that differs only in the device data and Value.
            if (device is PluginCO2Sensor pluginCO2Sensor)
                return new PluginSensorDTO(pluginCO2Sensor) { Value = pluginCO2Sensor.Value };

            if (device is PluginEnergySensor pluginEnergySensor)
                return new PluginEnergySensorDTO(pluginEnergySensor) { Value = pluginEnergySensor.Value };

            if (device is PluginHumiditySensor pluginHumiditySensor)
                return new HumiditySensorDTO(pluginHumiditySensor) { Value = pluginHumiditySensor.Value };

            if (device is PluginNoiseSensor pluginNoiseSensor)
                return new PluginNoiseSensorDTO(pluginNoiseSensor) { Value = pluginNoiseSensor.Value };

            if (device is PluginNumericSensor pluginNumericSensor)
                return new PluginNumericSensorDTO(pluginNumericSensor) { Value = pluginNumericSensor.Value };

            if (device is PluginPercentageSensor pluginPercentageSensor)
                return new PluginSensorDTO(pluginPercentageSensor) { Value = pluginPercentageSensor.Value };

            if (device is PluginPressureSensor pluginPressureSensor)
                return new PluginSensorDTO(pluginPressureSensor) { Value = pluginPressureSensor.Value };

            if (device is PluginTemperatureSensor pluginTemperatureSensor)
                return new PluginSensorDTO(pluginTemperatureSensor) { Value = pluginTemperatureSensor.Value };

            if (device is PluginTemperatureControl pluginTemperatureControl)
                return new PluginTemperatureControlDTO(pluginTemperatureControl) { Value = pluginTemperatureControl.Value };

            if (device is PluginWindDirectionSensor pluginWindDirectionSensor)
                return new PluginSensorDTO(pluginWindDirectionSensor) { Value = pluginWindDirectionSensor.Value };

            if (device is PluginBinarySensor pluginBinarySensor)
                return new PluginSensorDTO(pluginBinarySensor) { Value = pluginBinarySensor.Value };

            if (device is PluginBrightnessSensor pluginBrightnessSensor)
                return new PluginSensorDTO(pluginBrightnessSensor) { Value = pluginBrightnessSensor.Value };

            // Plugin wind speed, switch, light and blind classes use dedicated DTOs without a
            // Value initializer, so their constructors alone fill the DTO.
            if (device is PluginWindSpeedSensor pluginWindSpeedSensor)
                return new PluginWindSpeedDTO(pluginWindSpeedSensor);

            if (device is PluginSwitch pluginSwitch)
                return new PluginSwitchDTO(pluginSwitch);

            if (device is PluginRGBLight pluginRGBLight)
                return new PluginRGBLightDTO(pluginRGBLight);

            if (device is PluginBlind pluginBlind)
                return new PluginBlindDTO(pluginBlind);

            if (device is PluginSlateBlind pluginSlateBlind)
                return new PluginSlateBlindDTO(pluginSlateBlind);

            if (device is PluginLightDimming pluginLightDimming)
                return new PluginLightDimmingDTO(pluginLightDimming);

            if (device is PluginSoundZone pluginSoundZone)
                return new PluginSoundZoneDTO(pluginSoundZone);

            if (device is PluginRainSensor pluginRainSensor)
                return new PluginRainSensorDTO(pluginRainSensor);

            if (device is PluginEnergyMonitoring pluginEnergyMonitoring)
                return new PluginEnergyMonitoringDTO(pluginEnergyMonitoring);

            if (device is PluginAirConditioning pluginAirConditioning)
                return new PluginAirConditioningDTO(pluginAirConditioning);

            if (device is PluginWindowSensor pluginWindowSensor)
                return new PluginSensorDTO(pluginWindowSensor) { Value = pluginWindowSensor.Value };

            // Web widgets get the same WebWidgetDTO here as in the WebWidget case of GetExpertDTO.
            if (device is WebWidgetDevice webWidget)
                return new WebWidgetDTO(webWidget);

            // Reached for null and for any class not listed above. For example, a PluginDevice
            // subclass missing from this chain throws here even when it is called through
            // GetExpertDTO.
            throw new NotSupportedException();
        }

        #endregion

        #region Expert

        /// <summary>
        /// Builds the detailed DTO. It trusts device.DeviceType to choose the branch rather than
        /// the runtime class. A null device skips the plugin test and then throws a
        /// NullReferenceException when DeviceType is read.
        /// </summary>
        public static SmartHomeDeviceDTO GetExpertDTO(this SmartHomeDevice device)
        {
            // Plugin devices have no separate expert form; they return exactly what the simple
            // level returns. This check must come before the switch, because plugin classes may
            // report DeviceType values that the switch would map to Knx casts.
            if (device is PluginDevice plugin)
                return GetSimpleDTO(plugin);

            // Each case casts with "as", which gives null when the runtime class does not match
            // DeviceType. Cases that construct a DTO directly pass that null to the constructor.
            // Cases that go through a helper instead end in that helper's
            // InvalidOperationException, because a null fails every type test there.
            switch (device.DeviceType)
            {
                // For example, a KnxBlind whose DeviceType is Blind yields a BlindDTO here. The
                // simple level would give it only a base DTO with Value.
                case EDeviceType.Blind:
                    return new BlindDTO(device as KnxBlind);
                // All six group types fall through to one case and are cast to their common
                // GroupFunction class. That class is written with its namespace because the
                // namespace and the class share the name GroupFunction.
                case EDeviceType.GroupLights:
                case EDeviceType.GroupShades:
                case EDeviceType.GroupTemperature:
                case EDeviceType.GroupSwitch:
                case EDeviceType.GroupAirCondition:
                case EDeviceType.GroupWindowSensors:
                    return new GroupFunctionDTO(device as Devices.GroupFunction.GroupFunction);
                case EDeviceType.LightDimming:
                    return new LightDimmingDTO(device as KnxLightDimming);
                case EDeviceType.LightSwitch:
                    // The switch goes to the SwitchDTO constructor that takes an AbstractSwitch. A
                    // null from the "as" cast is passed on without error.
                    return new SwitchDTO(device as KnxLightSwitch);
                // The RGB subtype is chosen in GetColorLightDTO. For example, an HSVRGBLight fails
                // the first five tests there and becomes an HSVRGBLightDTO.
                case EDeviceType.RGBLight:
                    return GetColorLightDTO(device as KnxRGBLight);
                case EDeviceType.SlateBlind:
                    return new SlateBlindDTO(device as KnxSlateBlind);
                case EDeviceType.Switch:
                    return new SwitchDTO(device as KnxSwitch);
                // Temperature controls come in several setpoint and offset forms, so
                // GetTemperatureControlDTO picks the DTO by subclass.
                case EDeviceType.TemperatureControl:
                    return GetTemperatureControlDTO(device as KnxTemperatureControl);
                case EDeviceType.UpDownBlind:
                    return new UpDownBlindDTO(device as KnxUpDownBlind);
                case EDeviceType.WeatherStation:
                    return new WeatherStationDTO(device as KnxWeatherStation);
                case EDeviceType.TemperatureSensor:
                    return new TemperatureSensorDTO(device as KnxTemperatureSensor);
                case EDeviceType.WindSensor:
                    return new WindSensorDTO(device as KnxWindSensor);
                case EDeviceType.BrightnessSensor:
                    return new BrightnessSensorDTO(device as KnxBrightnessSensor);
                case EDeviceType.BinarySensor:
                    return new BinarySensorDTO(device as KnxBinarySensor);
                case EDeviceType.HumiditySensor:
                    return new HumiditySensorDTO(device as KnxHumiditySensor);
                case EDeviceType.PercentageSensor:
                    return new PercentageSensorDTO(device as KnxPercentageSensor);
                case EDeviceType.TimeSensor:
                    return new TimeSensorDTO(device as KnxTimeSensor);
                case EDeviceType.CameraDevice:
                    return new CameraDeviceDTO(device as CameraDevice);
                case EDeviceType.DoorIntercomDevice:
                    return new DoorIntercomDeviceDTO(device as DoorIntercomDevice);
                case EDeviceType.NoiseSensor:
                    return new NoiseSensorDTO(device as KnxNoiseSensor);
                case EDeviceType.WindDirectionSensor:
                    return new WindDirectionSensorDTO(device as KnxWindDirectionSensor);
                case EDeviceType.PressureSensor:
                    return new PressureSensorDTO(device as KnxPressureSensor);
                case EDeviceType.CO2Sensor:
                    return new CO2SensorDTO(device as KnxCO2Sensor);
                case EDeviceType.NumericSensor:
                    return new NumericSensorDTO(device as KnxNumericSensor);
                case EDeviceType.EnergySensor:
                    return new EnergySensorDTO(device as KnxEnergySensor);
                case EDeviceType.RainSensor:
                    return new RainSensorDTO(device as KnxRainSensor);
                // The returned VentilationDTO is written with its full namespace, matching the
                // helper's return type.
                case EDeviceType.Ventilation:
                    return GetVentilationDTO(device as KnxVentilation);
                case EDeviceType.EnergyMonitoring:
                    return new EnergyMonitoringDTO(device as KnxEnergyMonitoring);
                // DoorIntercomDevice, CustomButtonDevice and WebWidgetDevice get the same DTO
                // class at both levels. What differs from GetSimpleDTO is only how the branch is
                // chosen.
                case EDeviceType.CustomButton:
                    return new CustomButtonDTO(device as CustomButtonDevice);
                case EDeviceType.ISEDevice:
                    return new ISERemoteDeviceDTO(device as KnxISERemoteDevice);
                case EDeviceType.AirCondition:
                    return new AirConditioningDTO(device as KnxAirConditioning);
                case EDeviceType.Text:
                    return new TextDTO(device as KnxText);
                case EDeviceType.WindowSensor:
                    return new WindowSensorDTO(device as KnxWindowSensor);
                case EDeviceType.WebWidget:
                    return new WebWidgetDTO(device as WebWidgetDevice);
                // Any DeviceType value without a case, including any plugin type value that
                // reaches this point, throws with the value quoted in the message.
                default:
                    throw new InvalidOperationException(@$"Invalid device type ""{device.DeviceType}"".");
            }
        }

        /// <summary>
        /// Tests the five known temperature-control subclasses in order and returns the first
        /// match. Any other subclass, or a null from the caller's cast, throws.
        /// </summary>
        private static TemperatureControlDTO GetTemperatureControlDTO(KnxTemperatureControl temperatureControl)
        {
            // The order only matters if one of these classes derives from another, since the first
            // match returns. A derived class placed after its base would never be reached.
            if (temperatureControl is AbsoluteSetpointTempControl absoluteSetpoint)
                return new AbsoluteSetpointTempControlDTO(absoluteSetpoint);

            if (temperatureControl is AbsoluteOffsetTempControl absoluteOffset)
                return new AbsoluteOffsetTempControlDTO(absoluteOffset);

            if (temperatureControl is PercentageOffsetTempControl percentageOffset)
                return new PercentageOffsetTempControlDTO(percentageOffset);

            if (temperatureControl is BitOffsetTempControl bitOffset)
                return new BitOffsetTempControlDTO(bitOffset);

            if (temperatureControl is MultiAbsoluteSetpointTempControl multiAbsoluteSetpointTempControl)
                return new MultiAbsoluteSetpointTempControlDTO(multiAbsoluteSetpointTempControl);

            // A null input arrives here too, so this message also appears when DeviceType is
            // TemperatureControl but the device is not a KnxTemperatureControl.
            throw new InvalidOperationException("Unknown TemperatureControl DTO.");
        }

        /// <summary>
        /// Maps each RGB light subclass to its own DTO; the subclasses differ in channel layout and
        /// colour model.
        /// </summary>
        private static RGBLightDTO GetColorLightDTO(KnxRGBLight colorLight)
        {
            // The multi-channel class without feedback is tested before the one with feedback. If
            // one of them inherits from the other, this order decides which DTO it gets.
            if (colorLight is MultiChannelRGBLight red_green_blue)
                return new MultiChannelRGBLightDTO(red_green_blue);

            if (colorLight is MultiChannelFeedbackRGBLight red_green_blue_fb)
                return new MultiChannelFeedbackRGBLightDTO(red_green_blue_fb);

            if (colorLight is SingleChannelRGBLight red_OR_green_OR_blue)
                return new SingleChannelRGBLightDTO(red_OR_green_OR_blue);

            if (colorLight is XyYRGBLight xyY)
                return new XyYRGBLightDTO(xyY);

            if (colorLight is SingleChannelRGBWLight rgbw)
                return new SingleChannelRGBWLightDTO(rgbw);

            if (colorLight is HSVRGBLight hsv)
                return new HSVRGBLightDTO(hsv);

            // Reached for a null input or an unlisted RGB light subclass. This means a mismatched
            // DeviceType fails with this message rather than passing a null on.
            throw new InvalidOperationException("Unknown RGBLight DTO.");
        }

        /// <summary>
        /// Picks the ventilation DTO from the two known subclasses, preset control first. The
        /// return type is written with its full namespace to name the DTO class unambiguously.
        /// </summary>
        private static Devices.DTOs.Ventilation.VentilationDTO GetVentilationDTO(KnxVentilation ventilation)
        {
            if (ventilation is VentilationPresetControl ventilationPresetControl)
                return new VentilationPresetControlDTO(ventilationPresetControl);

            if (ventilation is VentilationFanSpeedControl ventilationFanSpeedControl)
                return new VentilationFanSpeedControlDTO(ventilationFanSpeedControl);

            // A null input, or a KnxVentilation that is neither of the two subclasses, ends here.
            throw new InvalidOperationException("Unknown Ventilation DTO.");
        }

        #endregion

    }

}
