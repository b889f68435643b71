/*
 * Moves the top-level Routine value of each device configuration with one fixed type id into that
 * configuration's nested Configuration object, then writes the JSON back. Up opens its own MySQL
 * connection from the shared connection-string manager. It reads all matching rows into memory
 * through ReadNetatmoDeviceConfigurations, then updates them one at a time on the same connection.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Newtonsoft.Json.Linq;

namespace GALNOTO.Database.DAL.Migrations
{
  [DbContext(typeof(YouviEntities))]
  [Migration("20210127135148_UpdateNetatmoConfigurationRequests")]
  public partial class UpdateNetatmoConfigurationRequests : Migration
  {
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      using (MySqlConnection connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
      {
        connection.Open();

        // Rows are loaded in full first, because a MySQL connection cannot run another command
        // while a data reader is still open on it.
        var netatmoConfigs = ReadNetatmoDeviceConfigurations(connection);
        
        var commandText = "UPDATE device_configuration SET ConfigurationData=@Data WHERE Id=@Id";
        foreach ((int id, string configurationData) in netatmoConfigs)
        {
          using (MySqlCommand command = new MySqlCommand(commandText, connection))
          {
            var jsonConfig = JObject.Parse(configurationData);
            // Rows whose Configuration is missing or is not a JSON object get no update.
            if (!(jsonConfig["Configuration"] is JObject configurationObject))
            {
              continue;
            }

            // Example: {"Routine":1,"Configuration":{}} becomes {"Configuration":{"Routine":1}}.
            // If Routine is absent, a null-valued Routine is added. If Configuration already has a
            // Routine, Add throws.
            var routine = jsonConfig["Routine"];
            jsonConfig.Remove("Routine");

            configurationObject.Add(new JProperty("Routine", routine));

            command.Parameters.AddWithValue("@Data", jsonConfig.ToString());
            command.Parameters.AddWithValue("@Id", id);
            command.ExecuteNonQuery();
          }
        }

        connection.Close();
      }     
    }


    private ICollection<(int id, string configurationData)> ReadNetatmoDeviceConfigurations(MySqlConnection connection)
    {
      var netatmoDevices = new List<(int id, string configurationData)>();

      using (MySqlCommand command = connection.CreateCommand())
      {
        command.CommandText = "SELECT Id, ConfigurationData FROM device_configuration WHERE TypeId='8e295f6d-721b-4465-8f8b-56ef322a2bf7'";
        using (MySqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            // Convert.ToInt32 accepts any integer type the driver returns for Id.
            netatmoDevices.Add((Convert.ToInt32(reader["Id"]), reader["ConfigurationData"].ToString()));
          }

          return netatmoDevices;
        }
      }
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
  }
}
