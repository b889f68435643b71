/*
 * Holds the SQL text and LINQ query builders that this part of the MySQL data provider uses for
 * project switching, project data removal and one-off data migrations. The statements with {0}
 * placeholders need a project id put in before they run, while the others take named @ parameters.
 * Some migration statements come in pairs that share a temporary table, so one must run before the
 * other. The query helpers build deferred IQueryable joins over the entity context and run nothing
 * themselves.
 */
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using TaldaLor.API;
using TaldaLor.API.Model;
using TaldaLor.Common;
using System;
using System.Linq;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using System.Security.Cryptography;
using TaldaLor.Crypto;
using YouviLicenseManager = TaldaLor.LicenseManager;
using Microsoft.IdentityModel.Tokens;
using System.Security.Claims;
using System.Runtime.InteropServices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using Newtonsoft.Json;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class MySqlDataProvider : IDataProvider
    {
        /// <summary>
        /// Set only by the constructor and kept for the provider's lifetime.
        /// </summary>
        private readonly DeviceFactory deviceFactory;

        /// <summary>
        /// One statement sets IsCurrent to 1 on the matching row and 0 on every other row, so at
        /// most one project stays current. With ids 1, 2 and 3 and {0} = 2, the rows become 0, 1,
        /// 0. An id that matches no row leaves every project not current.
        /// </summary>
        private const string SET_CURRENT_PROJECT = @"
                UPDATE youvi$project SET IsCurrent = CASE
                WHEN Id = {0} THEN 1
                ELSE 0
                END;
            ";

        /// <summary>
        /// Removes only the IP filter rules of one project and leaves the project row itself in
        /// place.
        /// </summary>
        private const string DELETE_FILTER_RULES = @"
                DELETE FROM youvi$ip_filter_rule
                WHERE GalnoToId = {0}
            ";

        /// <summary>
        /// All statements run as one batch and each is filtered only by GalnoToId, so rows in
        /// any other table that point at this project are left as they are.
        /// </summary>
        private const string DELETE_PROJECT_RELATED_DATA = @"
                DELETE FROM knx$area WHERE GalnoToId = {0};
                DELETE FROM knx$building_part WHERE GalnoToId = {0};
                DELETE FROM knx$device WHERE GalnoToId = {0};
                DELETE FROM knx$group_range WHERE GalnoToId = {0};
                DELETE FROM knx$group_address WHERE GalnoToId = {0};
                DELETE FROM shl$building_part WHERE GalnoToId = {0};
                DELETE FROM shl$device WHERE GalnoToId = {0};
                DELETE FROM youvi$ip_filter_rule WHERE GalnoToId = {0};
            ";

        /// <summary>
        /// The LEFT JOIN plus IS NULL keeps only devices of the given type that have no setup row,
        /// so setup.ShlDeviceId is always null in the result.
        /// </summary>
        private const string GET_ALL_WEATHER_STATION_DEVICES_WITHOUT_SETUP = @"
            SELECT device.Id, setup.ShlDeviceId 
            FROM shl$device device
            LEFT JOIN shl$device_weather_forecast_setup setup ON device.Id = setup.ShlDeviceId
            WHERE device.ShlDeviceTypeId = @ShlDeviceTypeId AND setup.ShlDeviceId IS NULL
        ";

        /// <summary>
        /// Gives a device found by the query above a setup row with wind speed unit 0, after which
        /// that query no longer returns it.
        /// </summary>
        private const string INSERT_DUMMY_WEATHER_STATION_SETUP = @"
            INSERT INTO shl$device_weather_forecast_setup (ShlDeviceId, ShlWindSpeedUnitId) VALUES (@ShlDeviceId, 0);   
        ";

        /// <summary>
        /// CREATE TABLE ... SELECT copies every child-parent pair into a new table and fails if the
        /// table already exists. It must run before the insert below, which reads that table.
        /// </summary>
        private const string SAVE_SHL_DEVICES_HIERARCHY_MANY_TO_MANY_UPDATE_3_1_5 = @"
            CREATE TABLE TempShlDevicesHierarchy
            SELECT Id AS ChildDeviceId, ParentDeviceId, GalnoToId
            FROM shl$device
            WHERE ParentDeviceId IS NOT NULL;
        ";

        private const string UPGRADE_SHL_DEVICES_DATA_MANY_TO_MANY_SUPPORT_3_1_5 = @"
            INSERT INTO shl$device_parent_child(ChildDeviceId, ParentDeviceId, GalnoToId)
            SELECT ChildDeviceId, ParentDeviceId, GalnoToId FROM TempShlDevicesHierarchy;
        ";

        // 3.2.2 CAMERA STREAM SUPPORT
        private const string DROP_CAMERA_STREAM_TYPE_FOREIGNKEY = @"
             SELECT concat('ALTER TABLE ', TABLE_NAME, ' DROP FOREIGN KEY ', CONSTRAINT_NAME)
                FROM information_schema.key_column_usage
                WHERE CONSTRAINT_SCHEMA = 'youvi'
                AND TABLE_NAME = 'shl$device_camera_stream_setup'
                AND referenced_table_name = 'shl$camera_stream_type';
        ";

        /// <summary>
        /// Copies the camera setup columns into a new table, which also fails if the table already
        /// exists.
        /// </summary>
        private const string CREATE_TEMP_CAMERA_SETUP = @"
            CREATE TABLE TempCameraSetup SELECT Id, ShlCameraStreamTypeId,LowResolutionURL,HighResolutionURL, RefreshRate FROM shl$device_camera_stream_setup;
        ";

        //3.2.5
        //białe światła zamieniamy na RGB
        private const string DELETE_WHITE_LIGHTS = @"
            DELETE FROM shl$device
            WHERE Id IN (
                SELECT white_light_id FROM (
                    SELECT ChildDeviceId AS white_light_id
                    FROM shl$device_parent_child   
                    INNER JOIN shl$device ON shl$device.Id=shl$device_parent_child.ParentDeviceId
                    WHERE ShlDeviceTypeId = 13
                ) AS T
            )
        ";

        /// <summary>
        /// Changes every type 13 device to type 12. It must run after the white light delete above,
        /// which finds children through parents of type 13 and would match nothing once they are
        /// changed.
        /// </summary>
        private const string UPDATE_RGBW_TO_RGB = @"
            UPDATE shl$device
            SET ShlDeviceTypeId = 12
            WHERE ShlDeviceTypeId = 13;
        ";

        /// <summary>
        /// Reads these columns from every device row, with no filter by project.
        /// </summary>
        private const string GET_DEVICES_FOR_TELEGRAM_MIGARTION = @"
            SELECT Id, ShlDeviceTypeId, Guid, Name, GalnoToId, Enabled, ShlIconId FROM shl$device;
        ";

        /// <summary>
        /// Eager loads each range's group addresses in the same query.
        /// </summary>
        private IQueryable<KnxGroupRange> QueryForRanges(YouviEntities dbEntities)
        {
            return dbEntities.KnxGroupRanges.Include(e => e.KnxGroupAddresses);
        }

        /// <summary>
        /// DefaultIfEmpty makes both joins outer, so a project with no areas still yields one row
        /// with Area and Line null. A project with two areas, one having three lines and one having
        /// none, yields four rows.
        /// </summary>
        private IQueryable<ProjectAreaLineEntityData> QueryForProjectsAreaLineData(YouviEntities dbEntities)
        {
            return (from project in dbEntities.GalnoTos
                    from area in project.KnxAreas.DefaultIfEmpty()
                    from line in area.KnxLines.DefaultIfEmpty()
                    select new ProjectAreaLineEntityData
                    {
                        Project = project,
                        Area = area,
                        Line = line
                    });
        }

        /// <summary>
        /// A building part with no functions, or a function with no group address link, still
        /// yields a row with GroupAddressId null.
        /// </summary>
        private IQueryable<BuildingEntityData> QueryForBuildingData(YouviEntities dbEntities)
        {
            return (from buildingPart in dbEntities.KnxBuildingParts
                    from function in buildingPart.KnxFunctions.DefaultIfEmpty()
                    from func in function.KnxFunctionGroupAddresses.DefaultIfEmpty()
                    select new BuildingEntityData
                    {
                        BuildingPart = buildingPart,
                        Function = function,
                        GroupAddressId = func == null
                            ? (int?)null
                            : func.KnxGroupAddressId
                    });
        }

        public MySqlDataProvider(DeviceFactory deviceFactory)
        {
            this.deviceFactory = deviceFactory;
        }
    }
}
