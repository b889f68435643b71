/*
 * Adds two cascading foreign keys from device_part_bitblock_aggregated_data: DeviceId to
 * shl_device and DevicePartId to device_part. Deleting a device or a device part then also deletes
 * its aggregated rows. Down drops both keys by name.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMissingForeignKeys : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No cleanup runs first, so every existing DeviceId must already match a shl_device.Id
            // for this constraint to be created.
            migrationBuilder.AddForeignKey(
                name: "device_part_bitblcok_aggregated_data_ibfk_1",
                table: "device_part_bitblock_aggregated_data",
                column: "DeviceId",
                principalTable: "shl_device",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
            migrationBuilder.AddForeignKey(
                name: "device_part_bitblock_aggregated_data_ibfk_2",
                table: "device_part_bitblock_aggregated_data",
                column: "DevicePartId",
                principalTable: "device_part",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint names here must match the ones used in Up character for character, or
            // the drop targets a constraint that does not exist.
            migrationBuilder.DropForeignKey(
                name: "device_part_bitblcok_aggregated_data_ibfk_1",
                table: "device_part_bitblock_aggregated_data");
            migrationBuilder.DropForeignKey(
                name: "device_part_bitblock_aggregated_data_ibfk_2",
                table: "device_part_bitblock_aggregated_data");
        }
    }
}
