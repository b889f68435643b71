/*
 * Renames the VehicleType rows with Id 0 and 1 by updating their Name column, and on rollback
 * writes the earlier names back.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdateVehicleTypeProperty : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the Name column of the row keyed 0 changes; Id 0 is a real key value here and
            // the row's other columns are untouched.
            migrationBuilder.UpdateData(
                table: "VehicleType",
                keyColumn: "Id",
                keyValue: 0,
                column: "Name",
                value: "Car");

            // The row keyed 1 is renamed the same way.
            migrationBuilder.UpdateData(
                table: "VehicleType",
                keyColumn: "Id",
                keyValue: 1,
                column: "Name",
                value: "Armoured Vehicle");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down writes the previous names back as fixed text. It does not read the current
            // value, so any edit made after Up is overwritten.
            migrationBuilder.UpdateData(
                table: "VehicleType",
                keyColumn: "Id",
                keyValue: 0,
                column: "Name",
                value: "Car Protecta");

            migrationBuilder.UpdateData(
                table: "VehicleType",
                keyColumn: "Id",
                keyValue: 1,
                column: "Name",
                value: "Protecta PA");
        }
    }
}
