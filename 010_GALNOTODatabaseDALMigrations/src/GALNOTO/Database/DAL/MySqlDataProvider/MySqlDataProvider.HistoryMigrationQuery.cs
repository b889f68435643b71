/*
 * Builds an Entity Framework Core query over the context's smart home devices that eagerly loads
 * each device's datapoints with their KNX datapoint types, plus its setup records of each kind.
 * The query is deferred: no database round trip happens until a caller enumerates or materializes
 * the returned IQueryable, so callers can still add filters or projections first.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using System.Linq;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using Microsoft.EntityFrameworkCore.ChangeTracking;

#nullable enable
/// <summary>
/// DataAccess layer implementation of MySql database
/// </summary>
namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class MySqlDataProvider : IDataProvider
    {
        #region Smart Home Devices - history datapoints migration
        /// <summary>
        /// The query is bound to the context passed in, so it must be enumerated before the caller
        /// disposes that context.
        /// </summary>
        private IQueryable<ShlDevice> QueryForSmartHomeDevicesHistoryMigration(YouviEntities dbEntities)
        {
            // The custom button setup path is repeated four times because each ThenInclude chain
            // follows only one branch; EF Core merges the shared prefix, so the buttons are loaded
            // once with all four of their action setups attached. Door intercom setups also pull
            // in their client devices and the client of each of those devices.
            return dbEntities.ShlDevices
            .Include(device => device.ShlDeviceDatapoints)
            .ThenInclude(datapoint => datapoint.KnxDatapointType)
            .Include(device => device.ShlDeviceLightDimmingSetup)
            .Include(device => device.ShlDeviceBinarySensorSetup)
            .Include(device => device.ShlDeviceWindSensorSetup)
            .Include(device => device.ShlDeviceTimeFormatSetup)
            .Include(device => device.ShlDeviceCameraStreamsSetup).ThenInclude(setup => setup.ShlCameraStreams)
            .Include(device => device.ShlDeviceCustomButtonSetup).ThenInclude(setup => setup.ShlActionButtons).ThenInclude(button => button.ActionLogicActionButtonSetup)
            .Include(device => device.ShlDeviceCustomButtonSetup).ThenInclude(setup => setup.ShlActionButtons).ThenInclude(button => button.ActionLogicStateButtonSetup)
            .Include(device => device.ShlDeviceCustomButtonSetup).ThenInclude(setup => setup.ShlActionButtons).ThenInclude(button => button.ActionGroupAddressButtonSetup)
            .Include(device => device.ShlDeviceCustomButtonSetup).ThenInclude(setup => setup.ShlActionButtons).ThenInclude(button => button.ActionDynamicValueButtonSetup)
            .Include(device => device.ShlDeviceTemperatureControlSetup)
            .Include(device => device.ShlDeviceDoorIntercomSetup).ThenInclude(setup => setup.YouviClientDevices).ThenInclude(galnotoClientDevice => galnotoClientDevice.Client)
            .Include(device => device.ShlWeatherForecastSetup)
            .Include(device => device.ShlGroupDeviceSetup)
            .Include(device => device.ShlPluginDeviceSetup)
            .Include(device => device.ShlVentilationDeviceSetup)
            .Include(device => device.ShlDeviceWindowSensorSetup)
            .Include(device => device.ShlEnergyMonitoringSetup)
            .Include(device => device.ShlAirConditionDeviceSetup)
            .Include(device => device.ShlWebWidgetSetup)
            .Include(device => device.ShlDeviceTemperatureSensorSetup);
        }
        #endregion Smart Home Devices - history datapoints migration
    }
}
