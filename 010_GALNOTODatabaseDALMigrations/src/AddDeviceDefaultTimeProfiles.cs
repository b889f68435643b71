/*
 * Creates the device_default_time_profiles table and moves the lastsaved stamp of database_version
 * row 39 forward. Down drops the table and writes back the stamp that
 * AddPeriodicDateTimeTelegrams.Up sets. AddTimeProfileToDefaultDefaults and AddTimeProfileToDevice
 * later add foreign keys to this table's id. MySQL refuses to drop a table that a foreign key
 * still references, so those two migrations must be reverted before this Down can run.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDeviceDefaultTimeProfiles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only id gets a generated value. changeguid, resourcename, sourcetype and description
            // are required, so every insert must supply them, while source and timeprofile may be
            // null. changeguid is a string stored as char(36) and, unlike the text columns,
            // carries no charset annotation.
            migrationBuilder.CreateTable(
                name: "device_default_time_profiles",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    changeguid = table.Column<string>(type: "char(36)", nullable: false),
                    resourcename = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sourcetype = table.Column<int>(type: "int", nullable: false),
                    source = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    timeprofile = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_default_time_profiles", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The stamp is a fixed literal, not the current time, so every database that runs this
            // migration gets the same value. AddTicks adds 100-nanosecond ticks below the
            // millisecond. AddTimeProfileToDefaultDefaults.Down writes this same value back.
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 7, 22, 7, 12, 6, 998, DateTimeKind.Unspecified).AddTicks(1244));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "device_default_time_profiles");

            // This is the value AddPeriodicDateTimeTelegrams.Up writes, so reverting returns row
            // 39 to that state.
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 7, 2, 10, 30, 56, 555, DateTimeKind.Unspecified).AddTicks(6623));
        }
    }
}
