/*
 * Rebuilds a SmartHomeDevice from a stored shl$device row with its datapoint and setup rows.
 * MapSmartHomeDevice maps every datapoint once with MapDatapoint, chooses datapoints per device
 * type by role or by position, and passes them to the DeviceFactory it is given. Fields common to
 * all devices are copied from the row after creation. A row with neither datapoints nor a door
 * intercom setup, a type the switch does not list, or a factory call that throws yields null plus
 * a log entry, so callers must expect null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.API;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Rebuilds the bus devices of a project from their shl$device rows: the datapoints (group
    /// address, datapoint type, flags, role) and the setups go through the device factory the
    /// services use. Device types without a factory method here (plugin devices, buttons, cameras,
    /// groups ...) are left out and logged.
    /// </summary>
    internal partial class ProjectDataHelper
    {
        private static readonly LogManagerFactory deviceLog = LogManager.GetLogger<ProjectDataHelper>();

        /// <summary>
        /// Built once on first use; grouping by ID and keeping the first type makes a duplicate ID
        /// in the supported list resolve to its first entry instead of making ToDictionary throw.
        /// </summary>
        private static readonly Lazy<Dictionary<string, Type>> DatapointTypesById = new(() =>
            TaldaLorAPI.GetSupportedDatapointTypes().GroupBy(t => t.ID).ToDictionary(g => g.Key, g => g.First().DPTType));

        /// <summary>
        /// A type id that is null or not in the supported list gives a null DPT instance, yet the
        /// DatapointTypeDTO with that id and size is still attached whenever the type row exists.
        /// </summary>
        private static DeviceDatapoint MapDatapoint(ShlDeviceDatapoint entity)
        {
            var typeId = entity.KnxDatapointType?.KnxDataPointTypeId;
            // The role id is cast to EDatapointRole without a check.
            var datapoint = new DeviceDatapoint(entity.GroupAddress,
                typeId != null && DatapointTypesById.Value.TryGetValue(typeId, out var type) ? TaldaLorAPI.CreateDPTInstance(type) : null,
                entity.ReadFlag, entity.FeedbackFlag, (EDatapointRole)entity.ShlDeviceDatapointRoleId);
            if (entity.KnxDatapointType != null)
                datapoint.DatapointTypeDTO = new DatapointTypeDTO { Id = entity.KnxDatapointType.KnxDataPointTypeId, Size = entity.KnxDatapointType.Size };
            return datapoint;
        }

        private static SmartHomeDevice MapSmartHomeDevice(ShlDevice entity, DeviceFactory factory)
        {
            var datapoints = entity.ShlDeviceDatapoints.Select(MapDatapoint).ToList();
            // Returns the first datapoint in row order whose role is any of the given ones, or
            // null when none matches; the callers pass two role names where two role sets exist
            // for one function.
            DeviceDatapoint Role(params EDatapointRole[] roles) => datapoints.FirstOrDefault(dp => roles.Contains(dp.DatapointRole));
            // Single-datapoint kinds take the first row whatever its role, so with several rows
            // their stored order decides.
            DeviceDatapoint First() => datapoints.FirstOrDefault();
            var name = entity.Name;
            // A door intercom may open its door over SIP alone, without a bus address.
            if (datapoints.Count == 0 && entity.ShlDeviceDoorIntercomSetup == null)
            {
                // A row with no datapoints but with a door intercom setup gets past this check;
                // e.g. a door intercom that opens only over SIP reaches CreateDoorIntercom with a
                // null WRITE datapoint.
                deviceLog.Warn("Device {0} could not be rebuilt: it has no datapoints", entity.Guid);
                return null;
            }
            SmartHomeDevice device;
            try
            {
                switch ((EDeviceType)entity.ShlDeviceTypeId)
                {
                    case EDeviceType.Switch:
                        device = factory.CreateSwitch(name, Role(EDatapointRole.Write, EDatapointRole.SwitchWrite), Role(EDatapointRole.Feedback, EDatapointRole.SwitchFeedback));
                        break;
                    case EDeviceType.LightSwitch:
                        device = factory.CreateLightSwitch(name, Role(EDatapointRole.Write, EDatapointRole.SwitchWrite), Role(EDatapointRole.Feedback, EDatapointRole.SwitchFeedback));
                        break;
                    case EDeviceType.UpDownBlind:
                        device = factory.CreateUpDownBlind(name, Role(EDatapointRole.UpDownWrite), Role(EDatapointRole.UpDownFeedback));
                        break;
                    // Dimmers and blinds as the ETS import parses them: their datapoints keep the roles of their ETS function;
                    // a dimmer created from its DTO (Default type) has the roles KnxLightDimming gives that type.
                    case EDeviceType.LightDimming:
                        device = factory.CreateLightDimming(name, (ELightDimmingType)(entity.ShlDeviceLightDimmingSetup?.ShlLightDimmingTypeId ?? 0), Role(EDatapointRole.SwitchWrite, EDatapointRole.Undefined), Role(EDatapointRole.SwitchFeedback, EDatapointRole.SwitchFeedbackDatapoint),
                            Role(EDatapointRole.DimmingControl, EDatapointRole.DimmingWriteDatapoint), Role(EDatapointRole.Brightness, EDatapointRole.BrightnessWriteDatapoint), Role(EDatapointRole.BrightnessFeedback, EDatapointRole.BrightnessFeedbackDatapoint),
                            Role(EDatapointRole.ColourTemperature, EDatapointRole.ColourTemperaturePercentWriteDatapoint), Role(EDatapointRole.ColourTemperatureFeedback, EDatapointRole.ColourTemperaturePercentFeedbackDatapoint));
                        break;
                    case EDeviceType.Blind:
                        device = factory.CreateBlind(name, Role(EDatapointRole.MovementActivate), Role(EDatapointRole.MovementStep), Role(EDatapointRole.MovementScaling), Role(EDatapointRole.Dimming), Role(EDatapointRole.UpDownWindowOccupancy));
                        break;
                    case EDeviceType.TemperatureSensor:
                        device = factory.CreateTemperatureSensor(name, First());
                        break;
                    case EDeviceType.HumiditySensor:
                        device = factory.CreateHumiditySensor(name, First());
                        break;
                    case EDeviceType.BrightnessSensor:
                        device = factory.CreateBrightnessSensor(name, First());
                        break;
                    case EDeviceType.CO2Sensor:
                        device = factory.CreateCO2Sensor(name, First());
                        break;
                    case EDeviceType.PercentageSensor:
                        device = factory.CreatePercentageSensor(name, First());
                        break;
                    case EDeviceType.WindDirectionSensor:
                        device = factory.CreateWindDirectionSensor(name, First());
                        break;
                    case EDeviceType.RainSensor:
                        device = factory.CreateRainSensor(name, First());
                        break;
                    case EDeviceType.Text:
                        device = factory.CreateKnxText(name, First());
                        break;
                    case EDeviceType.WindSensor:
                        // A missing setup row falls back to enum value 0, as for the dimming type,
                        // time format and weather unit.
                        device = factory.CreateWindSensor(name, (EWindSpeedUnit)(entity.ShlDeviceWindSensorSetup?.ShlWindSpeedUnitId ?? 0), First());
                        break;
                    case EDeviceType.TimeSensor:
                        device = factory.CreateTimeSensor(name, First(), (ETimeFormat)(entity.ShlDeviceTimeFormatSetup?.ShlTimeFormatId ?? 0));
                        break;
                    case EDeviceType.BinarySensor:
                        var binary = entity.ShlDeviceBinarySensorSetup;
                        device = factory.CreateBinarySensor(name, binary?.ZeroDescriptor, binary?.OneDescriptor, binary?.ZeroColor, binary?.OneColor, binary?.ZeroShlIconId, binary?.OneShlIconId, First());
                        break;
                    case EDeviceType.WeatherStation:
                        device = factory.CreateWeatherStation(name, entity.ShlWeatherForecastSetup?.City, (EWindSpeedUnit)(entity.ShlWeatherForecastSetup?.ShlWindSpeedUnitId ?? 0), Role(EDatapointRole.TemperatureFeedback),
                            Role(EDatapointRole.WindFeedback), Role(EDatapointRole.HumidityFeedback), Role(EDatapointRole.AngleFeedback));
                        break;
                    case EDeviceType.TemperatureControl:
                        // Gets the whole datapoint list; the stored minimum and maximum replace
                        // the factory's values only when a setup row exists.
                        var control = factory.CreateTemperatureControl(name, entity.ShlIconId, datapoints);
                        if (entity.ShlDeviceTemperatureControlSetup != null)
                        {
                            control.MinimalTemperature = entity.ShlDeviceTemperatureControlSetup.MinimalTemperature;
                            control.MaximalTemperature = entity.ShlDeviceTemperatureControlSetup.MaximalTemperature;
                        }
                        device = control;
                        break;
                    case EDeviceType.RGBLight:
                        device = factory.CreateColorLight(name, entity.ShlIconId, datapoints);
                        break;
                    case EDeviceType.Ventilation:
                        device = factory.CreateVentilation(name, entity.ShlIconId, datapoints);
                        break;
                    case EDeviceType.DoorIntercomDevice:
                        // Each client setup gives back the client device (panel or app) it links, with its SIP account.
                        var door = entity.ShlDeviceDoorIntercomSetup;
                        // Without a setup row, SingleSIPAccountSetup is false and the client list
                        // is empty rather than null.
                        device = factory.CreateDoorIntercom(name, Role(EDatapointRole.WRITE), door?.LockInterval, door?.Domain, door?.CameraLink, (ECameraStreamType)(door?.ShlCameraStreamTypeId ?? 0),
                            door?.UnlockHttpRequestUrl, door?.UnlockDtmfCode, door?.UnlockDtmfKeyDuration, door?.RefreshRate, door?.SingleSIPAccountSetup ?? false,
                            door?.YouviClientDevices.Select(c => new SipAccountClientSetup { ClientDevice = YouviClientDeviceMapper.Map(c.Client), UserName = c.SipName, Password = c.SipPassword,
                                ClientVolume = c.ClientVolume, ConnectionTimeout = c.ConnectionTimeout, AutoAcceptDelay = c.AutoAcceptDelay }).ToList() ?? new List<SipAccountClientSetup>());
                        break;
                    default:
                        deviceLog.Info("Device {0} of type {1} is not rebuilt from the database", entity.Guid, (EDeviceType)entity.ShlDeviceTypeId);
                        return null;
                }
            }
            catch (Exception ex)
            {
                // A device whose rows miss a datapoint its kind needs is left out, the project still loads.
                deviceLog.Warn("Device {0} could not be rebuilt: {1}", entity.Guid, ex.Message);
                // Only the exception message is logged, and the device is left out.
                return null;
            }

            // Guid.Parse sits outside the try, so a malformed Guid throws to the caller instead of
            // being logged and skipped.
            device.Id = Guid.Parse(entity.Guid);
            // Set from the row after creation, so the device carries the stored type id whatever
            // the factory set.
            device.DeviceType = (EDeviceType)entity.ShlDeviceTypeId;
            device.IconId = entity.ShlIconId;
            device.ImageId = entity.ShlImageId;
            device.Enabled = entity.Enabled;
            device.ExcludeFromAutoGroup = entity.ExcludeFromAutoGroup;
            device.SecurePIN = entity.ShlSecurePIN;
            return device;
        }
    }
}
