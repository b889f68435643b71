/*
 * Adds a not-null int column, DeviceType, to iventilationdevicesconfig. Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class IventilationDevices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get 0; the row seeded by AddedIventilationDevicesConfigRow uses 1.
            migrationBuilder.AddColumn<int>(
                name: "DeviceType",
                table: "iventilationdevicesconfig",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses each row's device type.
            migrationBuilder.DropColumn(
                name: "DeviceType",
                table: "iventilationdevicesconfig");
        }
    }
}
