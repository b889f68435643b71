/*
 * Builds the Entity Framework Core query that reads smart-home devices together with their
 * datapoints and every per-type setup record. The caller supplies the context, and the returned
 * query runs against it only when enumerated. Because the related data is loaded eagerly, a device
 * read through this query carries its setups without further lookups.
 */
using System.Linq;

using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;

using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class MySqlDataProvider : IDataProvider
    {
        /// <summary>
        /// Returns a query that has not yet run, so the passed context must stay open until the
        /// result is enumerated. Filters or projections added to the result are composed into the
        /// same database query.
        /// </summary>
        private IQueryable<ShlDevice> QueryForSmartHomeDevices(YouviEntities dbEntities)
        {
            // Each ThenInclude chain follows a single path, so reaching the four sibling setups
            // under ShlActionButtons needs the
            // Include(ShlDeviceCustomButtonSetup).ThenInclude(ShlActionButtons) prefix repeated
            // four times. EF Core merges the repeated prefixes, so those records load only once.
            // The door intercom path is repeated in the same way so that both the panel device and
            // the mobile device of each Client are loaded. Removing an Include leaves that
            // navigation unloaded by this query.
            return dbEntities.ShlDevices
                             .Include(d => d.ShlDeviceDatapoints)
                             .ThenInclude(dp => dp.KnxDatapointType)
                             .Include(d => d.ShlDeviceLightDimmingSetup)
                             .Include(d => d.ShlDeviceBinarySensorSetup)
                             .Include(d => d.ShlDeviceWindSensorSetup) 
                             .Include(d => d.ShlDeviceTimeFormatSetup)
                             .Include(d => d.ShlDeviceCameraStreamsSetup)
                             .ThenInclude(cs => cs.ShlCameraStreams)
                             .Include(d => d.ShlDeviceCustomButtonSetup).ThenInclude(d => d.ShlActionButtons).ThenInclude(d => d.ActionLogicActionButtonSetup)
                             .Include(d => d.ShlDeviceCustomButtonSetup).ThenInclude(d => d.ShlActionButtons).ThenInclude(d => d.ActionLogicStateButtonSetup)
                             .Include(d => d.ShlDeviceCustomButtonSetup).ThenInclude(d => d.ShlActionButtons).ThenInclude(d => d.ActionGroupAddressButtonSetup)
                             .Include(d => d.ShlDeviceCustomButtonSetup).ThenInclude(d => d.ShlActionButtons).ThenInclude(d => d.ActionDynamicValueButtonSetup)
                             .Include(d => d.ShlDeviceTemperatureControlSetup)
                             .Include(d => d.ShlDeviceDoorIntercomSetup)
                             .ThenInclude(d => d.YouviClientDevices)
                             .ThenInclude(d => d.Client).ThenInclude(c => c.YouviClientPanelDevice)
                             .Include(d => d.ShlDeviceDoorIntercomSetup).ThenInclude(d => d.YouviClientDevices).ThenInclude(d => d.Client).ThenInclude(c => c.YouviClientMobileDevice)
                             .Include(d => d.ShlWeatherForecastSetup)
                             .Include(d => d.ShlGroupDeviceSetup)
                             .Include(d => d.ShlPluginDeviceSetup)
                             .Include(d => d.ShlNumericSensorSetup)
                             .Include(d => d.ShlEnergySensorSetup)
                             .Include(d => d.ShlDeviceNoiseSensorSetup)
                             .Include(d => d.ShlPressureSensorSetup)
                             .Include(d => d.ShlDeviceEnergyMonitorings)
                             .Include(d => d.ShlISEDeviceSetup)
                             .Include(d => d.ShlVentilationDeviceSetup)
                             .Include(d => d.ShlDeviceWindowSensorSetup)
                             .Include(d => d.ShlEnergyMonitoringSetup)
                             .Include(d => d.ShlAirConditionDeviceSetup)
                             .Include(d => d.ShlWebWidgetSetup)
                             .Include(d => d.ShlDeviceTemperatureSensorSetup);
                            
        }

        
    }
}
