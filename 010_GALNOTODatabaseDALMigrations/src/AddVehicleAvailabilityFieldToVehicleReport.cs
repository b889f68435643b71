/*
 * Adds the non-null boolean IsVehicleAvailable column to VehicleReport, which the model maps and
 * indexes, and drops it on rollback.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddVehicleAvailabilityFieldToVehicleReport : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows that exist when this runs receive false, so older reports read as not available
            // until they are updated.
            migrationBuilder.AddColumn<bool>(
                name: "IsVehicleAvailable",
                table: "VehicleReport",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback drops the flag along with its stored values.
            migrationBuilder.DropColumn(
                name: "IsVehicleAvailable",
                table: "VehicleReport");
        }
    }
}
