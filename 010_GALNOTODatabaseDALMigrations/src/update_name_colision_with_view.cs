/*
 * Renames device_state_tcd_request to device_state_tcd_request_db and renames its primary key to
 * match, then reverses both on rollback. The key columns and the rows stay the same.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class update_name_colision_with_view : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is dropped and added again rather than renamed, because its name carries the
            // table name.
            migrationBuilder.DropPrimaryKey(
                name: "PK_device_state_tcd_request",
                table: "device_state_tcd_request");

            migrationBuilder.RenameTable(
                name: "device_state_tcd_request",
                newName: "device_state_tcd_request_db");

            // Uses the same three key columns as before, so the re-add succeeds whenever
            // (DeviceId, Datapoint, DateTime) is still unique, which the dropped key guaranteed.
            migrationBuilder.AddPrimaryKey(
                name: "PK_device_state_tcd_request_db",
                table: "device_state_tcd_request_db",
                columns: new[] { "DeviceId", "Datapoint", "DateTime" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_device_state_tcd_request_db",
                table: "device_state_tcd_request_db");

            migrationBuilder.RenameTable(
                name: "device_state_tcd_request_db",
                newName: "device_state_tcd_request");

            // The original key name is restored on the original table name.
            migrationBuilder.AddPrimaryKey(
                name: "PK_device_state_tcd_request",
                table: "device_state_tcd_request",
                columns: new[] { "DeviceId", "Datapoint", "DateTime" });
        }
    }
}
