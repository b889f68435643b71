/*
 * Adds a nullable PlugInId column to device_location with an index on it. Down removes the index
 * first and then the column.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginIdToDeviceLocation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get null rather than a default id.
            migrationBuilder.AddColumn<int>(
                name: "PlugInId",
                table: "device_location",
                nullable: true);

            // The index is created after the column it covers exists.
            migrationBuilder.CreateIndex(
                name: "IX_device_location_PceId_idx",
                table: "device_location",
                column: "PlugInId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index is dropped before its column, the reverse of the order Up used.
            migrationBuilder.DropIndex(
                name: "IX_device_location_PceId_idx",
                table: "device_location");

            migrationBuilder.DropColumn(
                name: "PlugInId",
                table: "device_location");
        }
    }
}
