/*
 * Adds four not-null double columns to temperaturemodeusecasesetting: TemperatureMaxMaxView,
 * TemperatureMinMinView and their UnitView counterparts. Every existing row receives 0.0 in all
 * four, so its min and max view bounds start out equal. Down drops all four columns, and their
 * values are lost.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ConvertTemperatureTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not null, so every existing row gets 0.0.
            migrationBuilder.AddColumn<double>(
                name: "TemperatureMaxMaxUnitView",
                table: "temperaturemodeusecasesetting",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            // Existing rows get 0.0 here as well, the same value as the min column added below.
            migrationBuilder.AddColumn<double>(
                name: "TemperatureMaxMaxView",
                table: "temperaturemodeusecasesetting",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "TemperatureMinMinUnitView",
                table: "temperaturemodeusecasesetting",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            // With both bounds at 0.0, an existing row describes an empty range until new values
            // are written.
            migrationBuilder.AddColumn<double>(
                name: "TemperatureMinMinView",
                table: "temperaturemodeusecasesetting",
                type: "double",
                nullable: false,
                defaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropColumn discards that column's values; the four drops do not depend on one
            // another.
            migrationBuilder.DropColumn(
                name: "TemperatureMaxMaxUnitView",
                table: "temperaturemodeusecasesetting");

            migrationBuilder.DropColumn(
                name: "TemperatureMaxMaxView",
                table: "temperaturemodeusecasesetting");

            migrationBuilder.DropColumn(
                name: "TemperatureMinMinUnitView",
                table: "temperaturemodeusecasesetting");

            migrationBuilder.DropColumn(
                name: "TemperatureMinMinView",
                table: "temperaturemodeusecasesetting");
        }
    }
}
