/*
 * Renumbers the orderby column of building_part rows whose order is missing or duplicated under
 * the same buildingpartid, as a migration step for the YouviEntities model. Up opens its own MySQL
 * connection and calls SetBuildingPartIndex, which reads the affected rows and groups them by
 * parent. UpdateBuildingPartIndex then writes each new value back one row at a time. Exceptions
 * are logged and not rethrown, so Up returns normally even when the renumbering fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20240122112529_MigrateYouvi_4_5_BuildingPartsIndexes")]
public partial class MigrateYouvi_4_5_BuildingPartsIndexes : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        try
        {
            // The SQL runs on a separate connection rather than through migrationBuilder, so it
            // executes at once instead of being queued as migration operations.
            using (MySqlConnection connection = new(ConnectionStringManager.Instance.ConnectionString))
            {
                connection.Open();

                //  ------------------------------------  
                //    Gebäudeteile
                //  ------------------------------------  
                log.Info("Seting buildng part indexes");
                SetBuildingPartIndex(connection);
            }
        }
        catch(Exception ex)
        {
            log.Error("Error during MigrateYouvi_4_5_BuildingPartsIndexes: " + ex.Message, ex);
        }
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }


    private static void SetBuildingPartIndex(MySqlConnection connection)
    {
        Dictionary<int, List<BuildingPartOrderByDataStruct>> buildingParts = new Dictionary<int, List<BuildingPartOrderByDataStruct>>();
        using MySqlCommand command1 = connection.CreateCommand();

        // Picks rows with parts = 0 whose orderby is NULL or equals another row's orderby under
        // the same buildingpartid. NULL orderby rows never match the self-join, because NULL =
        // NULL is not true, so they come in only through the first condition.
        command1.CommandText = "SELECT id, orderby, name, parts, buildingpartid FROM building_part where parts = 0 AND (orderby IS NULL "
        + " OR id IN (SELECT bp.id FROM (SELECT * FROM building_part) bp INNER JOIN (SELECT * FROM building_part) dbp ON bp.orderby = dbp.orderby AND bp.buildingpartid = dbp.buildingpartid AND bp.id <> dbp.id WHERE dbp.id IS NOT NULL))";

        // All rows are grouped in memory before any update, because a MySqlConnector connection
        // cannot run another command while this reader is open.
        using (MySqlDataReader reader = command1.ExecuteReader())
        {
            while (reader.Read())
            {
                int id = Convert.ToInt32(reader["id"]);

                // Rows with a NULL buildingpartid are collected under key -1, which the loop below
                // skips, so their orderby is left as it is.
                int buildingPartId = -1;
                if (!reader.IsDBNull(reader.GetOrdinal("buildingpartid")))
                    buildingPartId = Convert.ToInt32(reader["buildingpartid"]);

                if(!buildingParts.TryGetValue(buildingPartId, out List<BuildingPartOrderByDataStruct> buildingPartsList))
                {
                    buildingPartsList = new List<BuildingPartOrderByDataStruct>();
                    buildingParts.Add(buildingPartId, buildingPartsList);
                }

                buildingPartsList.Add(new BuildingPartOrderByDataStruct { Id = id, Name = reader["name"].ToString(), BuildingPartId = reader["buildingpartid"].ToString() });
            }      
        }

        // Total selected rows plus the number of groups, e.g. groups of 2 and 3 rows give 5 + 2 =
        // 7.
        int lastIndex = buildingParts.Sum(bp => bp.Value.Count) + buildingParts.Count;

        foreach (KeyValuePair<int, List<BuildingPartOrderByDataStruct>> buildingPart in buildingParts)
        {
            if(buildingPart.Key != -1)
            {
                int localIndex = 1;
                // Each parent's rows are numbered from 1 in name order, e.g. Dach, Keller and Wand
                // under parent 7 get 1, 2 and 3.
                foreach(BuildingPartOrderByDataStruct struct1 in buildingPart.Value.OrderBy(bp => bp.Name))
                {
                    UpdateBuildingPartIndex(struct1.BuildingPartId == "" ? lastIndex : localIndex, struct1.Id, connection);
                    localIndex++;
                }
            }
        }
    }

    /// <summary>
    /// Writes one row's orderby with a parameterized UPDATE on the caller's open connection, one
    /// round trip per row.
    /// </summary>
    private static void UpdateBuildingPartIndex(int index, int id, MySqlConnection connection)
    {
        using MySqlCommand updateCommand = new MySqlCommand("UPDATE building_part SET orderby = @index WHERE id = @id", connection);
        updateCommand.Parameters.AddWithValue("@index", index);
        updateCommand.Parameters.AddWithValue("@id", id);
        updateCommand.ExecuteNonQuery();
    }
}
