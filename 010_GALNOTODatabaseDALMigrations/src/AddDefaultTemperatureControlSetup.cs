/*
 * Backfills a default temperature control setup row for each device of type 6 that has none yet.
 * Up opens its own MySQL connection, gets the uncovered device IDs from ReadIdsWithNoSetup, then
 * inserts one row per ID using the default offset factor and comfort setpoint from ModelConstants.
 * All IDs are read into a list before any insert runs, so the reader is closed before the same
 * connection runs other commands. Down does nothing.
 */
using System.Collections.Generic;
using MySqlConnector;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200811085210_AddDefaultTemperatureControlSetup")]
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        /// <summary>
        /// The LEFT JOIN with IS NULL keeps only devices that have no setup row, so the query
        /// returns nothing once every matching device has one.
        /// </summary>
        private const string TEMP_CONTROLS_WITHOUT_SETTINGS_QUERY = @"
                SELECT Id
                FROM youvi.shl$device
                LEFT JOIN youvi.shl$device_temperature_control_setup ON youvi.shl$device_temperature_control_setup.ShlDeviceId = youvi.shl$device.Id
                WHERE youvi.shl$device_temperature_control_setup.ShlDeviceId IS NULL AND ShlDeviceTypeId = 6;
            ";

        private const string INSERT_TEMP_CONTROL_SETUP = @"
                INSERT INTO shl$device_temperature_control_setup(ShlDeviceId, OffsetFactor, SetpointComfort) VALUES(@ShlDeviceId, @OffsetFactor, @SetpointComfort)
            ";


        protected override void Up(MigrationBuilder migrationBuilder)
        {

            {

                // The connection string comes from the ConnectionStringManager singleton, not from
                // the migration builder.
                var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
                connection.Open();

                var temperatureControlIdList = ReadIdsWithNoSetup(connection);

                // Each insert runs on its own with no transaction, so if one fails, the earlier
                // rows stay inserted. A later run of the query finds only the devices still
                // missing a row.
                foreach (var ShlDeviceId in temperatureControlIdList)
                {
                    using (var command = new MySqlCommand(INSERT_TEMP_CONTROL_SETUP, connection))
                    {
                        command.Parameters.AddWithValue("@ShlDeviceId", ShlDeviceId);
                        command.Parameters.AddWithValue("@OffsetFactor", ModelConstants.TEMP_CONTROL_OFFSET_FACTOR_DEFAULT_VALUE);
                        command.Parameters.AddWithValue("@SetpointComfort", ModelConstants.TEMP_CONTROL_SETPOINT_COMFORT_DEFAULT_VALUE);
                        command.ExecuteNonQuery();
                    }
                }

            }

        }


        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nothing to roll back to.
        }

        /// <summary>
        /// Read all temperature control tables that don't have any setups. 
        /// </summary>
        /// <param name="connection">The connection to the database.</param>
        /// <returns>A collection containing the ShlDevice's ID.</returns>
        private ICollection<int> ReadIdsWithNoSetup(MySqlConnection connection)
        {
            ICollection<int> temperatureControlIdList = new List<int>();

            using (var command = connection.CreateCommand())
            {
                command.CommandText = TEMP_CONTROLS_WITHOUT_SETTINGS_QUERY;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Convert.ToInt32 accepts whichever numeric type the provider returns for
                        // Id.
                        temperatureControlIdList.Add(Convert.ToInt32(reader["Id"]));
                    }
                    // Returning here disposes the reader and the command before Up starts
                    // inserting.
                    return temperatureControlIdList;
                }
            }
        }
    }
}
