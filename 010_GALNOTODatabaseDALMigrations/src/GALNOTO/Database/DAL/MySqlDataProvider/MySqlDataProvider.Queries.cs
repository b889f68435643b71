// The members of MySqlDataProvider that the other pieces use or IDataProvider names and that no file of the first
// commit holds: the logger, two project queries and four IDataProvider methods.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class MySqlDataProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<MySqlDataProvider>();

        /// <summary>
        /// Every device with its individual address and each of its datapoints, one row per datapoint and linked group
        /// address; left joins, so a device without datapoints still gives one row.
        /// </summary>
        private IQueryable<DeviceEntityData> QueryForDevices(YouviEntities dbEntities)
        {
            return from device in dbEntities.KnxDevices
                   from address in dbEntities.KnxDeviceIndividualAddresses.Where(a => a.KnxDeviceId == device.Id).DefaultIfEmpty()
                   from datapoint in device.KnxDatapoints.DefaultIfEmpty()
                   from datapointGroupAddress in datapoint.KnxDatapointGroupAddresses.DefaultIfEmpty()
                   select new DeviceEntityData
                   {
                       Device = device,
                       DeviceIndividualAddress = address,
                       Datapoint = datapoint,
                       DatapointType = datapoint.KnxDatapointType,
                       GroupAddressId = datapointGroupAddress == null ? (int?)null : datapointGroupAddress.KnxGroupAddressId
                   };
        }

        /// <summary>
        /// Group addresses with the datapoints linked to them, of one project or (null) of all projects.
        /// </summary>
        private IQueryable<GroupAddressDataPointEntityData> QueryForGroupAddressDataPoints(YouviEntities dbEntities, int? projectLatestVersionId)
        {
            return from link in dbEntities.KnxDatapointGroupAddresses
                   where projectLatestVersionId == null || link.KnxGroupAddress.GalnoToId == projectLatestVersionId
                   select new GroupAddressDataPointEntityData
                   {
                       GalnoToId = link.KnxGroupAddress.GalnoToId,
                       GroupAddressId = link.KnxGroupAddressId,
                       GroupAddress = link.KnxGroupAddress.Address,
                       GroupAddressDescription = link.KnxGroupAddress.Description,
                       GroupAddressLength = link.KnxGroupAddress.Length,
                       DataPointId = link.KnxDatapointId,
                       DataPointName = link.KnxDatapoint.Name,
                       DataPointDescription = link.KnxDatapoint.Description,
                       DataPointTypeId = link.KnxDatapoint.KnxDataPointTypeId ?? 0,
                       DataPointType = link.KnxDatapoint.KnxDatapointType.KnxDataPointTypeId,
                       DeviceId = link.KnxDatapoint.KnxDeviceId
                   };
        }

        /// <summary>
        /// The time stamp part (yyyyMMddHHmmss) of the newest applied migration id; 0 when none is applied.
        /// </summary>
        public long GetLastMigrationId()
        {
            try
            {
                using var dbEntities = new YouviEntities();
                string lastMigration = dbEntities.Database.GetAppliedMigrations().LastOrDefault();
                if (lastMigration == null)
                    return 0;
                return long.Parse(lastMigration.Substring(0, lastMigration.IndexOf('_')));
            }
            catch (Exception ex)
            {
                log.Error("GetLastMigrationId failed", ex);
                throw;
            }
        }

        /// <summary>
        /// Replaces the IP filter rules of a project by the two given rule trees.
        /// </summary>
        public void UpdateFilterRules(int projectId, RangeIPFilterRule inboundRule, RangeIPFilterRule outboundRule)
        {
            try
            {
                using var dbEntities = new YouviEntities();
                using var transaction = dbEntities.Database.BeginTransaction();
                dbEntities.Database.ExecuteSqlRaw(DELETE_FILTER_RULES, projectId);
                GalnoTo project = dbEntities.GalnoTos.Single(p => p.Id == projectId);
                var helper = new ProjectEntityDataHelper();
                dbEntities.YouviIpFilterRules.Add(helper.MapIPFilterRule(outboundRule, true, project, projectId));
                dbEntities.YouviIpFilterRules.Add(helper.MapIPFilterRule(inboundRule, false, project, projectId));
                dbEntities.SaveChanges();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                log.Error("UpdateFilterRules failed", ex);
                throw;
            }
        }

        /// <summary>
        /// 3.1.2: gives every weather station device without a forecast setup a setup row.
        /// </summary>
        public void FixWeatherStationSetup_3_1_2()
        {
            try
            {
                using var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
                connection.Open();
                var deviceIds = new List<int>();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = GET_ALL_WEATHER_STATION_DEVICES_WITHOUT_SETUP;
                    command.Parameters.AddWithValue("@ShlDeviceTypeId", (int)EDeviceType.WeatherStation);
                    using var reader = command.ExecuteReader();
                    while (reader.Read())
                        deviceIds.Add(reader.GetInt32(0));
                }
                foreach (int deviceId in deviceIds)
                {
                    using var command = connection.CreateCommand();
                    command.CommandText = INSERT_DUMMY_WEATHER_STATION_SETUP;
                    command.Parameters.AddWithValue("@ShlDeviceId", deviceId);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                log.Error("FixWeatherStationSetup_3_1_2 failed", ex);
                throw;
            }
        }

        /// <summary>
        /// 3.2.2: drops the foreign keys from the camera stream setups to the camera stream types.
        /// </summary>
        public void DropFKCommandCameraStreamType()
        {
            try
            {
                using var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
                connection.Open();
                var statements = new List<string>();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = DROP_CAMERA_STREAM_TYPE_FOREIGNKEY;
                    using var reader = command.ExecuteReader();
                    while (reader.Read())
                        statements.Add(reader.GetString(0));
                }
                foreach (string statement in statements)
                {
                    using var command = connection.CreateCommand();
                    command.CommandText = statement;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                log.Error("DropFKCommandCameraStreamType failed", ex);
                throw;
            }
        }
    }
}
