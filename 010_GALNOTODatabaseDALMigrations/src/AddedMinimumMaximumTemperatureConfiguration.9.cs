/*
 * Schema migration for a MySQL database through Entity Framework Core: applying it adds six
 * required integer columns to the ShlDeviceConfiguration table (four temperature limits for
 * heating circuit and hot water, plus two rest-time values), and rolling it back drops the same
 * six columns. The migrations runner calls Up when moving forward past this migration and Down
 * when reverting it, so the two methods have to stay mirror images of each other.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is NOT NULL, the default of 0 is what fills every row already in
            // the table; after Up, such a row reads 0 for both its minimum and maximum limits
            // until other code writes real values.
            migrationBuilder.AddColumn<int>(
                name: "ShlDeviceConfigurationMaximumTemperatureHeatingCircuit",
                table: "ShlDeviceConfiguration",
                type: "INT",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ShlDeviceConfigurationMaximumTemperatureHotWater",
                table: "ShlDeviceConfiguration",
                type: "INT",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ShlDeviceConfigurationMinimumTemperatureHeatingCircuit",
                table: "ShlDeviceConfiguration",
                type: "INT",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ShlDeviceConfigurationMinimumTemperatureHotWater",
                table: "ShlDeviceConfiguration",
                type: "INT",
                nullable: false,
                defaultValue: 0);

            // The two rest-time columns follow the same pattern; each is created separately, so
            // each holds its own value and starts at 0 on existing rows.
            migrationBuilder.AddColumn<int>(
                name: "ShlDeviceConfigurationRestTimeHotWaterInMinutes",
                table: "ShlDeviceConfiguration",
                type: "INT",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ShlDeviceConfigurationRestTimeMinutesHotWater",
                table: "ShlDeviceConfiguration",
                type: "INT",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards its stored data, so values written after Up are lost on
            // rollback, and running Up again brings back only the 0 defaults.
            migrationBuilder.DropColumn(
                name: "ShlDeviceConfigurationMaximumTemperatureHeatingCircuit",
                table: "ShlDeviceConfiguration");

            migrationBuilder.DropColumn(
                name: "ShlDeviceConfigurationMaximumTemperatureHotWater",
                table: "ShlDeviceConfiguration");

            migrationBuilder.DropColumn(
                name: "ShlDeviceConfigurationMinimumTemperatureHeatingCircuit",
                table: "ShlDeviceConfiguration");

            migrationBuilder.DropColumn(
                name: "ShlDeviceConfigurationMinimumTemperatureHotWater",
                table: "ShlDeviceConfiguration");

            migrationBuilder.DropColumn(
                name: "ShlDeviceConfigurationRestTimeHotWaterInMinutes",
                table: "ShlDeviceConfiguration");

            migrationBuilder.DropColumn(
                name: "ShlDeviceConfigurationRestTimeMinutesHotWater",
                table: "ShlDeviceConfiguration");
        }
    }
}
