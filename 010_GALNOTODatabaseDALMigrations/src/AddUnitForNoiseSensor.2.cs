#pragma warning disable 1591

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210812134409_AddUnitForNoiseSensor")]
    public partial class AddUnitForNoiseSensor : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of 0 fills it in for rows that already
            // exist.
            migrationBuilder.AddColumn<int>(
                name: "Type",
                table: "Unit_Noise_SensorNode",
                nullable: false,
                defaultValue: 0);

            // UnitType is nullable, so existing rows get null, and values are limited to 170
            // characters.
            migrationBuilder.AddColumn<string>(
                name: "UnitType",
                table: "Unit_Noise_SensorNode",
                maxLength: 170,
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "Type",
                table: "Unit_Noise_SensorGroup",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "UnitType",
                table: "Unit_Noise_SensorGroup",
                maxLength: 170,
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns deletes any values stored in them.
            migrationBuilder.DropColumn(
                name: "Type",
                table: "Unit_Noise_SensorNode");

            migrationBuilder.DropColumn(
                name: "UnitType",
                table: "Unit_Noise_SensorNode");

            migrationBuilder.DropColumn(
                name: "Type",
                table: "Unit_Noise_SensorGroup");

            migrationBuilder.DropColumn(
                name: "UnitType",
                table: "Unit_Noise_SensorGroup");
        }
    }
}
