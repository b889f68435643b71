/*
 * Links device_default_defaults.DefaultTimeProfileId to device_default_time_profiles.id with an
 * index and a foreign key, and moves the row 39 stamp forward. Up expects both that column and
 * that table to exist already; the table comes from AddDeviceDefaultTimeProfiles. Down removes the
 * key and the index and writes back that migration's stamp.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTimeProfileToDefaultDefaults : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is created first so that the foreign key below uses it instead of MySQL
            // adding one of its own.
            migrationBuilder.CreateIndex(
                name: "IX_device_default_defaults_DefaultTimeProfileId",
                table: "device_default_defaults",
                column: "DefaultTimeProfileId");

            // Adding the key checks existing rows, so every non-null DefaultTimeProfileId must
            // already match a profile id or the statement fails. SetNull clears the reference when
            // its profile is deleted, which requires the column to be nullable. The constraint
            // name is shortened with ~ and must match exactly in Down.
            migrationBuilder.AddForeignKey(
                name: "FK_device_default_defaults_device_default_time_profiles_default~",
                table: "device_default_defaults",
                column: "DefaultTimeProfileId",
                principalTable: "device_default_time_profiles",
                principalColumn: "id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 7, 28, 10, 33, 53, 4, DateTimeKind.Unspecified).AddTicks(1301));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped before the index because MySQL will not drop an index that a
            // foreign key still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_device_default_defaults_device_default_time_profiles_default~",
                table: "device_default_defaults");

            migrationBuilder.DropIndex(
                name: "IX_device_default_defaults_DefaultTimeProfileId",
                table: "device_default_defaults");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 7, 22, 7, 12, 6, 998, DateTimeKind.Unspecified).AddTicks(1244));
        }
    }
}
