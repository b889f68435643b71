/*
 * Renames the two DeviceProperties rows that AddPressureSensorSetup seeds, and Down writes back
 * their original names. MaximumMeasuringLimit is written in both directions with the value it
 * already had, 1.0 for id 17 and 0.3 for id 18, so only Name actually changes.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FIXPressureSensorSetupScripts : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // For example, row 17 goes from the Name Standard to the new text, while its limit
            // stays 1.0.
            migrationBuilder.UpdateData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 17,
                columns: new[] { "MaximumMeasuringLimit", "Name" },
                values: new object[] { 1.0m, "Manostat: -1 à 1 Pa" });

            migrationBuilder.UpdateData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 18,
                columns: new[] { "MaximumMeasuringLimit", "Name" },
                values: new object[] { 0.3m, "Manomètre: 0 à 0.3 Pa" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down restores exactly the Name values that AddPressureSensorSetup inserted, so
            // applying Up and then Down leaves both rows as they were seeded.
            migrationBuilder.UpdateData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 17,
                columns: new[] { "MaximumMeasuringLimit", "Name" },
                values: new object[] { 1.0m, "Standard" });

            migrationBuilder.UpdateData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 18,
                columns: new[] { "MaximumMeasuringLimit", "Name" },
                values: new object[] { 0.3m, "Manomètre 0-0.3 (-0.3?)" });
        }
    }
}
