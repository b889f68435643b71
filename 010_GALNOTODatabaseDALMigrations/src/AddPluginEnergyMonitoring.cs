/*
 * An Entity Framework Core migration that adds one row to the plugin table when upgrading and
 * deletes that row by its id when downgrading; Down undoes Up only while both use the same id.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    using global::GALNOTO.Database.DAL.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210901110415_AddPluginEnergyMonitoring")]
    public partial class AddPluginEnergyMonitoring : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values match the column names by position, so id gets 186 and Version gets the text
            // shown.
            migrationBuilder.InsertData(
                table: "plugin",
                columns: new[] { "id", "Name", "VerificationType", "Version" },
                values: new object[] { 186, "Energy-Monitoring-Plugin", 1, "1.0.0.0" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matches on id alone, so it removes the row with id 186 whatever its other columns
            // hold.
            migrationBuilder.DeleteData(
                table: "plugin",
                keyColumn: "id",
                keyValue: 186);
        }
    }
}
