/*
 * Seeds three plugin rows with ids 7, 8 and 9, each with plugin_type_id 5, and removes the same
 * three ids on downgrade. The attribute binds it to the GalnotoEntities context, and its
 * timestamped migration id places it after AddSensorPluginType, which inserts type 5.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220909061106_AddSensorData")]
    public partial class AddSensorData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The ids are given explicitly, so the insert fails if any of them already exists;
            // id_isui_plugin stays null for all three.
            migrationBuilder.InsertData(
                table: "plugins",
                columns: new[] { "id", "id_isui_plugin", "name", "note", "plugin_type_id" },
                values: new object[,]
                {
                    { 7, null, "GALNOTO Plugin.Sensor.GPIO Raspi", "GALNOTO Plugin.Sensor.GPIO Raspi.Note", 5 },
                    { 8, null, "GALNOTO Plugin.Sensor.Wago Digital I/O", "GALNOTO Plugin.Sensor.Wago Digital I/O.Note", 5 },
                    { 9, null, "GALNOTO Plugin.Sensor.Wago O1012", "GALNOTO Plugin.Sensor.Wago O1012.Note", 5 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each delete matches one primary key, so the three calls remove exactly the rows Up
            // added.
            migrationBuilder.DeleteData(
                table: "plugins",
                keyColumn: "id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "plugins",
                keyColumn: "id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "plugins",
                keyColumn: "id",
                keyValue: 9);
        }
    }
}
