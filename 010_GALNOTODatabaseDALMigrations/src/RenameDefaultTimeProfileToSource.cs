/*
 * Moves the devices' time profile reference from device_default_time_profiles to a new
 * product_default_time_profiles table. Up drops the old key, renames TimeProfileId to
 * SourceTimeProfileId along with its index, adds a nullable TimeZone column, creates the new
 * table, empties the carried-over ids and adds a key to the new table. Down drops the new key and
 * table, renames the column and index back, and restores the key to device_default_time_profiles.
 * In both directions device_default_time_profiles and its rows are left in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RenameDefaultTimeProfileToSource : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old key must go first, because it ties TimeProfileId to
            // device_default_time_profiles and the column is renamed and pointed at another table
            // below.
            migrationBuilder.DropForeignKey(
                name: "FK_devices_device_default_time_profiles_timeprofileid",
                table: "devices");

            // Renaming keeps the existing ids, but those ids pointed at
            // device_default_time_profiles. The new constraint checks them against
            // product_default_time_profiles, so they are cleared before it is added.
            migrationBuilder.RenameColumn(
                name: "TimeProfileId",
                table: "devices",
                newName: "SourceTimeProfileId");

            // The renamed index still covers the renamed column, so the new key below uses it.
            migrationBuilder.RenameIndex(
                name: "IX_devices_TimeProfileId",
                table: "devices",
                newName: "IX_devices_SourceTimeProfileId");

            // The column is nullable with no default, so every existing device reads null.
            migrationBuilder.AddColumn<string>(
                name: "TimeZone",
                table: "devices",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unlike device_default_time_profiles, the guid columns here map to Guid, and the
            // table has extra createdguid and software columns. changeguid, createdguid,
            // resourcename, sourcetype and description are required.
            migrationBuilder.CreateTable(
                name: "product_default_time_profiles",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    changeguid = table.Column<Guid>(type: "char(36)", nullable: false),
                    createdguid = table.Column<Guid>(type: "char(36)", nullable: false),
                    resourcename = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sourcetype = table.Column<int>(type: "int", nullable: false),
                    source = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    timeprofile = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    software = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_default_time_profiles", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The carried-over ids refer to the old table and have no row in the new one.
            migrationBuilder.Sql("UPDATE `devices` SET `SourceTimeProfileId` = NULL WHERE `SourceTimeProfileId` IS NOT NULL;");

            // Restrict blocks deleting a product_default_time_profiles row while any device points
            // at it. The constraint name still ends in timeprofileid although the column is now
            // SourceTimeProfileId, and Down must drop it by that exact name.
            migrationBuilder.AddForeignKey(
                name: "FK_devices_product_default_time_profiles_timeprofileid",
                table: "devices",
                column: "SourceTimeProfileId",
                principalTable: "product_default_time_profiles",
                principalColumn: "id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 8, 8, 11, 4, 29, 335, DateTimeKind.Unspecified).AddTicks(8681));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key goes first, since MySQL will not drop a table that a foreign key still
            // references.
            migrationBuilder.DropForeignKey(
                name: "FK_devices_product_default_time_profiles_timeprofileid",
                table: "devices");

            // All profile rows in the new table are lost.
            migrationBuilder.DropTable(
                name: "product_default_time_profiles");

            migrationBuilder.DropColumn(
                name: "TimeZone",
                table: "devices");

            // The column keeps whatever ids were stored after Up, and those ids refer to
            // product_default_time_profiles rows.
            migrationBuilder.RenameColumn(
                name: "SourceTimeProfileId",
                table: "devices",
                newName: "TimeProfileId");

            migrationBuilder.RenameIndex(
                name: "IX_devices_SourceTimeProfileId",
                table: "devices",
                newName: "IX_devices_TimeProfileId");

            // Adding this key checks existing rows, and Down clears nothing. It therefore succeeds
            // only when every non-null TimeProfileId at that point matches an id in
            // device_default_time_profiles.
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
    }
}
