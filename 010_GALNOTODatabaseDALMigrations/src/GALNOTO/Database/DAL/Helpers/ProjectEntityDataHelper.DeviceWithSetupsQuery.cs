/*
 * Loads one smart-home device row from the database context, together with the related setup
 * records its device type needs, so callers get a fully populated entity in a single query. The
 * device type on the incoming message-bus model picks which navigation properties are eagerly
 * loaded. Every branch matches on the same two keys: the device Guid, compared as text with the
 * model's Id, and the project id. Each branch ends in Single, so the lookup requires exactly one
 * matching row.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.Helpers
{
    internal partial class ProjectEntityDataHelper
    {
        /// <summary>
        /// Builds one EF Core query per device type and runs it at once. For example, a model with
        /// DeviceType LightDimming and projectId 5 takes the first branch and returns the device
        /// whose Guid matches under project 5, with its dimming setup, plugin setup and icon
        /// attached. With no such row, or with two rows sharing that Guid in project 5, Single
        /// throws InvalidOperationException and nothing is returned.
        /// </summary>
        internal ShlDevice GetDeviceWithApproprietSetups(SmartHomeDevice smartHomeDeviceDTO, YouviEntities youviEntities, int? projectId)
        {
            // The switch only decides which related rows come back. The filter is identical in
            // every branch, so changing the matching rule means changing it in each case and in
            // the default.
            switch (smartHomeDeviceDTO.DeviceType)
            {
                // All three light types share one branch, so a switching-only light still has its
                // dimming setup navigation requested.
                case EDeviceType.LightSwitching:
                case EDeviceType.LightDimming:
                case EDeviceType.LightRGB:
                    return youviEntities.ShlDevices
                        .Include(d=>d.ShlDeviceLightDimmingSetup)
                        .Include(d=>d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Roller shutters load the temperature control setup as their type-specific
                // record, next to the icon and plugin setup.
                case EDeviceType.RollerShutter:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlIcon)
                        .Include(d=>d.ShlDeviceTemperatureControlSetup)
                        .Include(d=>d.ShlPluginDeviceSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Each sensor and timer branch here follows one pattern: icon, one type-specific
                // setup, and the plugin setup.
                case EDeviceType.TemperatureSensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlIcon)
                        .Include(d => d.ShlDeviceTemperatureSensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);
                case EDeviceType.WindSensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlIcon)
                        .Include(d => d.ShlDeviceWindSensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);
                case EDeviceType.BinarySensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlIcon)
                        .Include(d => d.ShlDeviceBinarySensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);
                case EDeviceType.WakeupTimer:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlIcon)
                        .Include(d => d.ShlDeviceTimeFormatSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Camera streams load no plugin setup, so a caller must not rely on
                // ShlPluginDeviceSetup being filled by this query for this type.
                case EDeviceType.CameraStreams:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlDeviceCameraStreamsSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.DoorIntercomDevice: // DOOR_INTERCOM, the type the door intercoms of this build carry
                case EDeviceType.DoorIntercom:
                    // Both intercom enum values map to the same query, so either type yields the
                    // setup together with its linked client devices.
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlDeviceDoorIntercomSetup) // ✅ Load setup
                        .ThenInclude(s => s.YouviClientDevices) // ✅ Load join table (CRITICAL)
                        .ThenInclude(c => c.Client) // ✅ Load client device details
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Weather forecast devices load their forecast setup, plugin setup and icon.
                case EDeviceType.WeatherForecast:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlWeatherForecastSetup)
                        .Include(d=>d.ShlPluginDeviceSetup)
                        .Include(d=>d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Curtain and every group type load only the group setup and icon. Plugin setup is
                // not requested for these types.
                case EDeviceType.CurtainCloseOpenDevice:
                case EDeviceType.GroupDevice:
                case EDeviceType.GroupCloseOpenDevice:
                case EDeviceType.GroupSwitchLightControlDevice:
                case EDeviceType.GroupDimLightControlDevice:
                case EDeviceType.GroupRgbColorLightControlDevice:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlGroupDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Numeric, pressure, energy and noise sensors each load their own setup plus the
                // plugin setup and icon.
                case EDeviceType.NumericSensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlNumericSensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.PressureSensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlPressureSensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.EnergySensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlEnergySensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.NoiseSensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlDeviceNoiseSensorSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Energy monitoring loads a collection of monitoring records alongside a single
                // monitoring setup, so the returned device carries both the list and its settings.
                case EDeviceType.EnergyMonitoring:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlDeviceEnergyMonitorings) // ✅ Load energy monitoring sensors
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Include(d => d.ShlEnergyMonitoringSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // The three custom button types share one query. The Include of the button setup
                // and action buttons is repeated four times because each ThenInclude chain reaches
                // only one navigation on an action button. EF Core merges the repeated leading
                // path and loads the four action setups as siblings. Adding another action setup
                // kind needs one more repeated chain here.
                case EDeviceType.CustomTextButton:
                case EDeviceType.CustomImageButton:
                case EDeviceType.CustomImageTextButton:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlDeviceCustomButtonSetup) // ✅ Load button setup
                            .ThenInclude(d => d.ShlActionButtons) // ✅ Load action buttons
                                .ThenInclude(b => b.ActionGroupAddressButtonSetup)
                        .Include(d => d.ShlDeviceCustomButtonSetup) // ✅ Load button setup
                            .ThenInclude(d => d.ShlActionButtons) // ✅ Load action buttons
                                .ThenInclude(b => b.ActionLogicActionButtonSetup)
                        .Include(d => d.ShlDeviceCustomButtonSetup) // ✅ Load button setup
                            .ThenInclude(d => d.ShlActionButtons) // ✅ Load action buttons
                                .ThenInclude(b => b.ActionLogicStateButtonSetup)
                        .Include(d => d.ShlDeviceCustomButtonSetup) // ✅ Load button setup
                            .ThenInclude(d => d.ShlActionButtons) // ✅ Load action buttons
                                .ThenInclude(b => b.ActionDynamicValueButtonSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString() &&
                    d.GalnoToId == projectId);

                // ISE, ventilation, window sensor and web widget devices load their own setup and
                // icon only, without the plugin setup.
                case EDeviceType.ISEDevice:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlISEDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.VentilationDevice:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlVentilationDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.WindowSensor:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlDeviceWindowSensorSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                // Climate devices load the air-condition setup together with the plugin setup and
                // icon.
                case EDeviceType.ClimateDevice:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlAirConditionDeviceSetup)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);

                case EDeviceType.WebWidgetDevice:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlWebWidgetSetup)
                        .Include(d => d.ShlIcon)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);
                // Any type not listed above, including enum values added later, falls back to icon
                // and plugin setup only. A new device type with its own setup table therefore
                // needs its own case, or its setup is not loaded.
                default:
                    return youviEntities.ShlDevices
                        .Include(d => d.ShlIcon)
                        .Include(d => d.ShlPluginDeviceSetup)
                        .Single(d => d.Guid.ToString() == smartHomeDeviceDTO.Id.ToString()
                                    && d.GalnoToId == projectId);
            }
        }
    }
}
