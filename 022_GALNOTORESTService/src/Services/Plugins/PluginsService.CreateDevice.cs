using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        /// <summary>
        /// Builds the concrete plugin device for the DTO's device type, reading each bus address by
        /// key from the plugin's DeviceProperties, then stores the whole plugin configuration as
        /// JSON on the device. Unsupported types are logged and rejected with an ArgumentException,
        /// so nothing is returned for them.
        /// </summary>
        private PluginDevice CreateConcretePluginDevice(PluginDeviceDTO _deviceDto, PluginDeviceConfiguration _plugin)
        {
            // Fills in a default icon only when the caller gave none, so an explicit icon is never
            // replaced. This runs before the switch because several branches cast IconId to int
            // and would throw on a null value.
            _deviceDto.IconId ??= _iconHelperService.SetIconByDeviceType(_deviceDto.DeviceType);
            PluginDevice device;
            switch (_deviceDto.DeviceType)
            {
                case EDeviceType.Switch:
                    device = _deviceFactory.CreatePluginSwitch(_deviceDto.Id, _deviceDto.Name, _deviceDto.IconId, _plugin.DeviceProperties["gaSwitch"]?.ToString(), _plugin.DeviceProperties["gaSwitchStatus"]?.ToString()
                    );
                    break;

                case EDeviceType.Light:
                    device = _deviceFactory.CreatePluginLightSwitch(_deviceDto.Id, _deviceDto.Name, _deviceDto.IconId, _plugin.DeviceProperties["gaSwitch"]?.ToString(), _plugin.DeviceProperties["gaSwitchStatus"]?.ToString()
                    );
                    break;

                case EDeviceType.LightDimming:
                    {
                        // The null-conditional reads let optional address keys yield null, but
                        // dimmingEnabled is read without it, so a missing dimmingEnabled key
                        // throws before the device is built. Convert.ToBoolean then accepts only
                        // "True" or "False" in any casing and throws a FormatException on other
                        // text.
                        device = _deviceFactory.CreatePluginLightDimming(_deviceDto.Id, _deviceDto.Name, _deviceDto.IconId, Convert.ToBoolean(_plugin.DeviceProperties["dimmingEnabled"].ToString()), _plugin.DeviceProperties["gaSwitch"]?.ToString(), _plugin.DeviceProperties["gaDim"] == null ? null : _plugin.DeviceProperties["gaDim"].ToString(), _plugin.DeviceProperties["gaDimmingAbsolute"]?.ToString(), _plugin.DeviceProperties["gaSwitchStatus"]?.ToString(), _plugin.DeviceProperties["gaDimStatus"]?.ToString(), _plugin.DeviceProperties["gaDimmingAbsoluteStatus"]?.ToString()
                );
                        break;
                    }

                case EDeviceType.RGBLight:
                    // Same rules as the dimming light: dimmingEnabled is mandatory and must parse
                    // as a boolean, while every address key may be absent and is passed on as
                    // null.
                    device = _deviceFactory.CreatePluginRGBLight(_deviceDto.Id, _deviceDto.Name, _deviceDto.IconId, Convert.ToBoolean(_plugin.DeviceProperties["dimmingEnabled"].ToString()), _plugin.DeviceProperties["gaSwitch"]?.ToString(), _plugin.DeviceProperties["gaDim"] == null ? null : _plugin.DeviceProperties["gaDim"].ToString(), _plugin.DeviceProperties["gaDimmingAbsoluteRGB"]?.ToString(), _plugin.DeviceProperties["gaDimmingAbsolute"]?.ToString(), _plugin.DeviceProperties["gaSwitchStatus"]?.ToString(), _plugin.DeviceProperties["gaDimStatus"]?.ToString(), _plugin.DeviceProperties["gaDimmingAbsoluteRGBStatus"]?.ToString(), _plugin.DeviceProperties["gaDimmingAbsoluteStatus"]?.ToString()
                );

                    break;

                case EDeviceType.Blind:
                    device = _deviceFactory.CreatePluginBlind(_deviceDto.Id, _deviceDto.Name, _deviceDto.IconId, _plugin.DeviceProperties["gaStop"]?.ToString(), _plugin.DeviceProperties["gaForce"]?.ToString(), _plugin.DeviceProperties["gaUpDown"]?.ToString(), _plugin.DeviceProperties["gaShadingUpDownStatus"]?.ToString()
                    );
                    break;

                case EDeviceType.SlateBlind:
                    device = _deviceFactory.CreatePluginSlateBlind(_deviceDto.Id, _deviceDto.Name, _deviceDto.IconId, _plugin.DeviceProperties["gaStop"]?.ToString(), _plugin.DeviceProperties["gaForce"]?.ToString(), _plugin.DeviceProperties["gaUpDown"]?.ToString(), _plugin.DeviceProperties["gaRotation"]?.ToString(), _plugin.DeviceProperties["gaShadingUpDownStatus"]?.ToString(), _plugin.DeviceProperties["gaPositionStatus"]?.ToString()
                    );
                    break;
                case EDeviceType.WeatherStation:
                    // windSpeedUnit is read without a null check, so the key is required for a
                    // weather station; ToObject maps the token onto EWindSpeedUnit and throws if
                    // it cannot be converted.
                    device = _deviceFactory.CreatePluginWeatherStation(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaForecast"]?.ToString(), _plugin.DeviceProperties["windSpeedUnit"].ToObject<EWindSpeedUnit>(),
                        _plugin.DeviceProperties["gaTemperatureStatus"]?.ToString(), _plugin.DeviceProperties["gaHumidityStatus"]?.ToString(),
                        _plugin.DeviceProperties["gaWindSpeedStatus"]?.ToString(), _plugin.DeviceProperties["gaWindDirectionStatus"]?.ToString()
                    );
                    break;
                case EDeviceType.CO2Sensor:
                    device = _deviceFactory.CreatePluginCO2Sensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.EnergySensor:


                    // energyUnit is required here, unlike the value address, which may be absent
                    // and then reaches the factory as null.
                    device = _deviceFactory.CreatePluginEnergySensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["energyUnit"].ToObject<EEnergyUnit>(), _plugin.DeviceProperties["gaValue"]?.ToString()
                    );

                    break;
                case EDeviceType.NumericSensor:
                    // gaUnit and numericSensorType are both required: calling ToString on a
                    // missing gaUnit throws instead of yielding null as the address keys do.
                    device = _deviceFactory.CreatePluginNumericSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaUnit"].ToString(), _plugin.DeviceProperties["numericSensorType"].ToObject<ENumericSensorType>(),
                    _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.HumiditySensor:
                    device = _deviceFactory.CreatePluginHumiditySensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.NoiseSensor:
                    device = _deviceFactory.CreatePluginNoiseSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["noiseSensorUnit"].ToObject<ENoiseSensorUnit>(), _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.PercentageSensor:
                    device = _deviceFactory.CreatePluginPercentageSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.PressureSensor:
                    // The pressure type comes from the "4byteFloatType" key and is required; a
                    // missing key or a token that cannot be mapped to EPressureSensorType throws.
                    device = _deviceFactory.CreatePluginPressureSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString(), _plugin.DeviceProperties["4byteFloatType"].ToObject<EPressureSensorType>()
                    );

                    break;
                case EDeviceType.TemperatureSensor:

                    // The explicit double casts need stepSize and ConversionFactor to be present
                    // and numeric; a missing or null token makes the cast throw, so these keys are
                    // mandatory for temperature sensors.
                    device = _deviceFactory.CreatePluginTemperatureSensor(_deviceDto.Id, _deviceDto.Name,
                        (int)_deviceDto.IconId,
                        _plugin.DeviceProperties["gaValue"]?.ToString(),
                        (double)_plugin.DeviceProperties["stepSize"],
                        (double)_plugin.DeviceProperties["ConversionFactor"]
                        );


                    break;
                case EDeviceType.TemperatureControl:

                    // Like the temperature sensor, this requires stepSize and ConversionFactor as
                    // numbers, while the four addresses are optional and become null when absent.
                    device = _deviceFactory.CreatePluginTemperatureControl(_deviceDto.Id, _deviceDto.Name,
                        (int)_deviceDto.IconId,
                        _plugin.DeviceProperties["gaValue"]?.ToString(),
                        _plugin.DeviceProperties["gaVortex"]?.ToString(),
                        _plugin.DeviceProperties["gaAutomatic"]?.ToString(),
                        _plugin.DeviceProperties["gaActive"]?.ToString(),
                        (double)_plugin.DeviceProperties["stepSize"],
                        (double)_plugin.DeviceProperties["ConversionFactor"]
                        );
                    break;
                case EDeviceType.WindSpeedSensor:
                    device = _deviceFactory.CreatePluginWindSpeedSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString(), _plugin.DeviceProperties["windSpeedUnit"].ToObject<EWindSpeedUnit>()
                    );
                    break;
                case EDeviceType.WindDirectionSensor:
                    device = _deviceFactory.CreatePluginWindDirectionSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.BinarySensor:
                    device = _deviceFactory.CreatePluginBinarySensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.WindowSensor:
                    device = _deviceFactory.CreatePluginWindowSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString(), _plugin.DeviceProperties["gaOpenStatus"]?.ToString(),
                        _plugin.DeviceProperties["gaOpen"]?.ToString(), _plugin.DeviceProperties["gaTiltStatus"]?.ToString());
                    break;
                case EDeviceType.BrightnessSensor:
                    device = _deviceFactory.CreatePluginBrightnessSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
                case EDeviceType.SoundZone:
                    // The sound system is the only type handed the whole property object together
                    // with the plugin id, so its keys are read by the factory and not checked
                    // here.
                    device = _deviceFactory.CreatePluginSoundSystem(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.PluginId, _plugin.DeviceProperties
                    );
                    break;
                case EDeviceType.RainSensor:
                    device = _deviceFactory.CreatePluginRainSensor(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaValue"]?.ToString()
                    );
                    break;
#if OTHER_VERSION // DeviceFactory of another build: other address parameters
                case EDeviceType.EnergyMonitoring:
                    // The group address list is optional: a missing key gives null through the
                    // null-conditional read, otherwise the token must deserialize into a list of
                    // Guid values.
                    device = _deviceFactory.CreatePluginEnergyMonitoring(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["energyMonitoringGroupAddresses"]?.ToObject<List<Guid>>(),
                        _plugin.DeviceProperties["gaTotal"]?.ToString(), _plugin.DeviceProperties["gaToday"]?.ToString(), _plugin.DeviceProperties["gaYesterday"]?.ToString(),
                        _plugin.DeviceProperties["gaWeek"]?.ToString(), _plugin.DeviceProperties["gaMonth"]?.ToString(), _plugin.DeviceProperties["gaLastMonth"]?.ToString(),
                        _plugin.DeviceProperties["gaYear"]?.ToString(), _plugin.DeviceProperties["gaLastYear"]?.ToString(), _plugin.DeviceProperties["gaCostTotal"]?.ToString());

                    break;
                case EDeviceType.AirConditioningDevice:
                    // Every address here is optional, but stepSize and ConversionFactor are cast
                    // directly and must be present as numbers.
                    device = _deviceFactory.CreatePluginAirConditioningDevice(_deviceDto.Id, _deviceDto.Name, (int)_deviceDto.IconId, _plugin.DeviceProperties["gaOn"]?.ToString(), _plugin.DeviceProperties["gaOnFeedback"]?.ToString(), _plugin.DeviceProperties["gaMode"]?.ToString(), _plugin.DeviceProperties["gaModeFeedback"]?.ToString(),
                        _plugin.DeviceProperties["gaFanControl"]?.ToString(), _plugin.DeviceProperties["gaFanFeedback"]?.ToString(), _plugin.DeviceProperties["gaTemperatureSetpoint"]?.ToString(),
                        _plugin.DeviceProperties["gaTemperatureSetpointFeedback"]?.ToString(), _plugin.DeviceProperties["gaTemperatureMeasured"]?.ToString(), _plugin.DeviceProperties["gaTemperatureMeasuredFeedback"]?.ToString(), _plugin.DeviceProperties["gaEnergyConsumption"]?.ToString(), _plugin.DeviceProperties["gaEnergyConsumptionFeedback"]?.ToString(), _plugin.DeviceProperties["gaCurrentPower"]?.ToString(), _plugin.DeviceProperties["gaCurrentPowerFeedback"]?.ToString(), _plugin.DeviceProperties["gaStatus"]?.ToString(), _plugin.DeviceProperties["gaAlarmStatus"]?.ToString(), _plugin.DeviceProperties["gaAlarmSignal"]?.ToString(), (double)_plugin.DeviceProperties["stepSize"], (double)_plugin.DeviceProperties["ConversionFactor"]
                    );
                    break;
#endif
                // Device types with no case above end here, so adding a new plugin device type
                // needs its own case or creation fails with an ArgumentException.
                default:
                    _logger.Warn($"Plugin device type is not supported: {_deviceDto.DeviceType}");
                    throw new ArgumentException("The device type is not supported.");
            }

            // A missing key and a key holding a null token are both treated as absent here, so the
            // default icon for the device type is written into the plugin properties in either
            // case.
            if (_plugin.DeviceProperties["iconId"] == null)
            {
                _plugin.DeviceProperties["iconId"] = _iconHelperService.SetIconByDeviceType(_deviceDto.DeviceType);
            }

            // Serialization happens after the iconId default is written, so the stored
            // configuration always carries an icon entry whenever the key was missing or null in
            // DeviceProperties.
            device.DeviceConfiguration = JsonConvert.SerializeObject(_plugin);
            device.IsPluginConnected = true;

            return device;
        }

    }
}
