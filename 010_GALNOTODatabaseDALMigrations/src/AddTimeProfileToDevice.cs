/*
 * Adds a nullable TimeProfileId to devices, indexes it and makes it a foreign key to
 * device_default_time_profiles.id, then moves the row 39 stamp forward. Down undoes these steps in
 * reverse order and restores the stamp that AddTimeProfileToDefaultDefaults.Up writes.
 * RenameDefaultTimeProfileToSource later renames this column and points it at a different table.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTimeProfileToDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing devices get null, which a foreign key accepts, so adding the key below
            // cannot fail on old rows.
            migrationBuilder.AddColumn<int>(
                name: "TimeProfileId",
                table: "devices",
                type: "int",
                nullable: true);

            // The index exists before the key, so MySQL uses this named index for it.
            migrationBuilder.CreateIndex(
                name: "IX_devices_TimeProfileId",
                table: "devices",
                column: "TimeProfileId");

            // Restrict means a profile still referenced by any device cannot be deleted; the
            // devices' references must be cleared first.
            migrationBuilder.AddForeignKey(
                name: "FK_devices_device_default_time_profiles_timeprofileid",
                table: "devices",
                column: "TimeProfileId",
                principalTable: "device_default_time_profiles",
                principalColumn: "id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 8, 5, 8, 11, 23, 955, DateTimeKind.Unspecified).AddTicks(8019));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Steps run in the reverse order of Up: first the key, then the index it relies on,
            // then the column.
            migrationBuilder.DropForeignKey(
                name: "FK_devices_device_default_time_profiles_timeprofileid",
                table: "devices");

            migrationBuilder.DropIndex(
                name: "IX_devices_TimeProfileId",
                table: "devices");

            migrationBuilder.DropColumn(
                name: "TimeProfileId",
                table: "devices");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 7, 28, 10, 33, 53, 4, DateTimeKind.Unspecified).AddTicks(1301));
        }
    }
}
