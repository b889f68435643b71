/*
 * An EF Core migration that exchanges the noise sensor type ids of devices 1 and 4 and deletes
 * switch-combination rows linked to devices that had sensor type 4 beforehand. Up first reads the
 * current configuration directly over MySqlConnector, then queues builder operations, which EF
 * Core runs only after Up returns. Down reverts the exchange but does not recreate the deleted
 * rows.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

// ReSharper disable once CheckNamespace
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220308133411_FixNoiseUnitIds")]
    public partial class FixNoiseUnitIds : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            ICollection<(int Id, int SensorTypeId)> noiseDeviceConfigs;
            
            // This read runs immediately, unlike the queued builder operations below, so it
            // captures the sensor type ids from before the exchange.
            using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString)) {
                connection.Open();
                noiseDeviceConfigs = ReadNoiseDeviceConfigurations(connection);
            }
            
            // After these three steps device 1 has type 4 and device 4 has type 1; Down restores
            // device 1 to 1 and device 4 to 4.
            migrationBuilder.DeleteData(
                table: "YOUVI_IOSensor_Device_NoiseSensorConfig",
                keyColumn: "DeviceId",
                keyValue: 1
            );
            
            migrationBuilder.InsertData(
                table: "YOUVI_IOSensor_Device_NoiseSensorConfig",
                columns: new[] { "DeviceId", "SensorTypeId" },
                values: new object[] { 1, 4 }
            );
            
            migrationBuilder.UpdateData(
                table: "YOUVI_IOSensor_Device_NoiseSensorConfig",
                keyColumn: "DeviceId",
                keyValue: 4,
                column: "SensorTypeId",
                value: 1
            );

            // Filters on the old ids read above. For example, device 4 with old type 4 queues a
            // delete where Parameter=4. Device 1, with old type 1, is skipped. An empty table
            // queues no deletes.
            foreach (var (id, sensorTypeId) in noiseDeviceConfigs) {
                if (sensorTypeId != 4) {
                    continue;
                }
                
                // ReSharper disable once FormatStringProblem
                migrationBuilder.Sql($"DELETE FROM `YOUVI_Schaltkombination` WHERE Aktion=65540 AND Parameter={id}");
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "YOUVI_IOSensor_Device_NoiseSensorConfig",
                keyColumn: "DeviceId",
                keyValue: 4
            );
            
            migrationBuilder.InsertData(
                table: "YOUVI_IOSensor_Device_NoiseSensorConfig",
                columns: new[] { "DeviceId", "SensorTypeId" },
                values: new object[] { 4, 4 }
            );
            
            migrationBuilder.UpdateData(
                table: "YOUVI_IOSensor_Device_NoiseSensorConfig",
                keyColumn: "DeviceId",
                keyValue: 1,
                column: "SensorTypeId",
                value: 1
            );
        }

        /// <summary>
        /// Returns every row of the config table as (DeviceId, SensorTypeId) pairs; the tuple field
        /// Id holds the DeviceId column.
        /// </summary>
        private ICollection<(int Id, int SensorTypeId)> ReadNoiseDeviceConfigurations(MySqlConnection connection)
        {
            ICollection<(int Id, int SensorTypeId)> deviceConfigurations = new List<(int Id, int SensorTypeId)>();
            using var command = connection.CreateCommand();
            command.CommandText = "SELECT * FROM `YOUVI_IOSensor_Device_NoiseSensorConfig`";

            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                deviceConfigurations.Add((
                    Id: Convert.ToInt32(reader["DeviceId"]),
                    SensorTypeId: Convert.ToInt32(reader["SensorTypeId"])
                ));
            }

            return deviceConfigurations;
        }
    }
}
