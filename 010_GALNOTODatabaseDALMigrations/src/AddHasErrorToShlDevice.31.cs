/*
 * Adds a required int column ScanPeriodMs to ShlDevices on upgrade and drops it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so defaultValue 0 is what every device row that already
            // exists receives.
            migrationBuilder.AddColumn<int>(
                name: "ScanPeriodMs",
                table: "ShlDevices",
                type: "int",
                nullable: false,
                defaultValue: 0);            
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards each device's stored period.
            migrationBuilder.DropColumn(
                name: "ScanPeriodMs",
                table: "ShlDevices");
        }
    }
}
