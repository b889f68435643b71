/*
 * Adds a not-null boolean column, HasTemperatureActuator, to slotsettings and drops it on Down.
 * AddedTemperatureActuatorKnxTires adds a column with the same name to
 * knxlightcontrolcircuitsettings.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DatabaseUpdate1000 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing slot row starts with false.
            migrationBuilder.AddColumn<bool>(
                name: "HasTemperatureActuator",
                table: "slotsettings",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards each slot's flag.
            migrationBuilder.DropColumn(
                name: "HasTemperatureActuator",
                table: "slotsettings");
        }
    }
}
