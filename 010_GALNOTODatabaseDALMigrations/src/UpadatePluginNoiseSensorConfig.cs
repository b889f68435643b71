/*
 * Adds a unit to the configuration of every device whose product family type is 'noise'. Up opens
 * its own MySQL connection from the connection string manager, reads each matching id and
 * config_settings JSON, sets a "value" property inside that JSON's "measurement_unit" object, and
 * writes the whole JSON back by id. All rows are read before any update runs, so the reader is
 * finished before the same connection runs update commands. Down does nothing.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

#nullable disable

#pragma warning disable 

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220303083338_UpadatePluginNoiseSensorConfig")]
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            using (var con = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                con.Open();

                ICollection<(int, string)> pluginNoiseConfigurations = ReadPluginNoiseDeviceConfigurations(con);

                string query = "UPDATE device set config_settings = @json where id = @id";

                foreach ((int, string) tuple in pluginNoiseConfigurations)
                {
                    int id = tuple.Item1;
                    string jsonEntry = tuple.Item2;

                    // A fresh command for each row keeps the @id and @json parameters from piling
                    // up across iterations.
                    using (var command = new MySqlCommand(query, con))
                    {
                        JObject json = JObject.Parse(jsonEntry);

                        JObject measurementObject = json["measurement_unit"] as JObject;
                        ENoiseSensorUnit measurementUnit = ENoiseSensorUnit.Decibel;
                        // The enum's name is stored rather than its number, so the entry becomes
                        // "value": "Decibel".
                        measurementObject.Add(new JProperty("value", measurementUnit.ToString()));

                        command.Parameters.AddWithValue("@id", id);
                        command.Parameters.AddWithValue("@json", json.ToString());

                        command.ExecuteNonQuery();
                    }
                }

                con.Close();
            }
        }

        /// <summary>
        /// Rollback leaves the added unit values in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // empty
        }

        /// <summary>
        /// Returns every noise device as an (id, raw JSON text) pair and leaves the connection open
        /// for the caller.
        /// </summary>
        private ICollection<(int, string)> ReadPluginNoiseDeviceConfigurations(MySqlConnection connection)
        {
            ICollection<(int, string)> pluginNoiseConfigurations = new List<(int, string)>();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"select id, config_settings from device where product_family_type = 'noise'";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        pluginNoiseConfigurations.Add((Convert.ToInt32(reader["id"]), reader["config_settings"].ToString()));
                    }
                    return pluginNoiseConfigurations;
                }
            }
        }
    }
}
