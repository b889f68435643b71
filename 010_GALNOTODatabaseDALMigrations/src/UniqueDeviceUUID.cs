/*
 * Permanently deletes every shl_device row whose Uuid is null, together with its
 * fsm_device_metadata and device_emergency_config rows. It then recreates the
 * device_emergency_config key to shl_device with cascade delete. Down drops that key and adds it
 * again with the same definition.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UniqueDeviceUUID : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Child rows are deleted first, so foreign keys from these tables do not block the
            // device delete that follows. The subquery selects the ids of the devices about to be
            // removed.
            migrationBuilder.Sql("delete from fsm_device_metadata where DeviceId in (select id from shl_device where shl_device.Uuid is null)");
            migrationBuilder.Sql("delete from device_emergency_config where DeviceId in (select id from shl_device where shl_device.Uuid is null)");
            // Down does not bring back the devices removed here, or their metadata and emergency
            // configs.
            migrationBuilder.Sql("delete from shl_device where shl_device.Uuid is null");
            migrationBuilder.DropForeignKey(
                name: "device_emergency_config_ibfk_1",
                table: "device_emergency_config");

            // With Cascade in place, deleting a device later also deletes its emergency config
            // rows.
            migrationBuilder.AddForeignKey(
                name: "device_emergency_config_ibfk_1",
                table: "device_emergency_config",
                column: "DeviceId",
                principalTable: "shl_device",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "device_emergency_config_ibfk_1",
                table: "device_emergency_config");

            migrationBuilder.AddForeignKey(
                name: "device_emergency_config_ibfk_1",
                table: "device_emergency_config",
                column: "DeviceId",
                principalTable: "shl_device",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
