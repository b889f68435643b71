/*
 * Adds plugin type 5 to plugin_type on upgrade and removes it on downgrade.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220831115111_AddSensorPluginType")]
    public partial class AddSensorPluginType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id 5 is fixed, so running this against a table that already holds id 5 fails;
            // plugins 7 to 9 from AddSensorData carry this id.
            migrationBuilder.InsertData(
                table: "plugin_type",
                columns: new[] { "id", "description" },
                values: new object[] { 5, "GALNOTO Plugin.Type.Sensor" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Migrations roll back in reverse id order, so AddSensorData removes plugins 7 to 9
            // before this row is deleted.
            migrationBuilder.DeleteData(
                table: "plugin_type",
                keyColumn: "id",
                keyValue: 5);
        }
    }
}
