/*
 * An Entity Framework Core migration for a MySQL database. Up creates three tables, seeds
 * value-format rows and indexes the per-language text table, and Down drops those tables. Every
 * table gets the utf8mb4 character set and the case-insensitive utf8mb4_unicode_ci collation. The
 * seed insert and both indexes are placed after the CreateTable calls because they need the tables
 * they name to exist already.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedKnxText : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Pairs an integer Id with a required name of up to 90 characters. Unlike the next two
            // tables, no constraints block is given, so no primary key is declared here.
            migrationBuilder.CreateTable(
                name: "knx_actual_text",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "VARCHAR(90)", maxLength: 90, nullable: false)
                })
                .Annotation("Relational:Collation", "utf8mb4_unicode_ci")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds localized text. ActualTextId points at a text entry by number, although no
            // foreign key is declared. ActualText may be null and has room for 1000 characters.
            // Language allows five characters, which fits a tag such as "en-US" exactly.
            migrationBuilder.CreateTable(
                name: "knx_device_actual_text",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActualTextId = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActualText = table.Column<string>(type: "VARCHAR(1000)", maxLength: 1000, nullable: true),
                    Language = table.Column<string>(type: "VARCHAR(005)", maxLength: 5, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is the only key column, so each row must have a distinct Id, while
                    // ActualTextId and Language may repeat.
                    table.PrimaryKey("PK_knx_device_actual_text", x => x.Id);
                })
                .Annotation("Relational:Collation", "utf8mb4_unicode_ci")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Describes how a device value is formatted. IdDeviceValueFormat has no auto-increment
            // annotation, so inserts such as the seed rows below must supply its value themselves.
            migrationBuilder.CreateTable(
                name: "knx_devicevalueformat",
                columns: table => new
                {
                    IdDeviceValueFormat = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Format = table.Column<string>(type: "VARCHAR(024)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdditionalInformation = table.Column<string>(type: "VARCHAR(379)", maxLength: 379, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_devicevalueformat", x => x.IdDeviceValueFormat);
                })
                .Annotation("Relational:Collation", "utf8mb4_unicode_ci")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "Knx_DeviceValueFormat",
                keyColumn: "IdDeviceValueFormat",
                keyValue: null,
                column: "IdDeviceValueFormat",
                value: null);

            // Seeds seven rows with explicit, non-contiguous ids (3, 4, 6, 21, 42, 43, 46). Each
            // pair of labels separated by a semicolon lists the label for 0 first and the label
            // for 1 second. For example, row 3 reads "idle" for 0 and "active" for 1, which
            // matches its description "Idle(0)/Active(1)".
            migrationBuilder.InsertData(
                table: "knx_devicevalueformat",
                columns: new[] { "IdDeviceValueFormat", "AdditionalFormat", "AdditionalInformation", "Format" },
                values: new object[,]
                {
                    { 3, "idle;active", "Boolean: Idle(0)/Active(1)", "dpst-1-7" },
                    { 4, "Decrease;Increase", "Boolean: Decrease/Increase idle/active 1bit", "dpst-1-8" },
                    { 6, "Close;Open", "Contact 1 bit", "dpst-17-20" },
                    { 21, "Errors;No Error", "Boolean: No Error(1) / Error(0)", "dpst-1-11" },
                    { 42, "AMS;PMS", "1 bit boolean: AM(0)/PM(1)", "dpst-1-22" },
                    { 43, "NoMatch;Match", "1 bit boolean: No Match(0)/Match(1)", "dpst-1-23" },
                    { 46, "Suspend;Start-/Resume", "1 bit boolean: Suspend(0) / Activate(Start or Resume) (1)", "dpst-1-999" }
                });

            // A non-unique index, so several rows, such as one per language, can share the same
            // ActualTextId while lookups by that id stay indexed.
            migrationBuilder.CreateIndex(
                name: "knx_device_actual_text_id_device_knx_device_model_id_device_~",
                table: "knx_device_actual_text",
                column: "ActualTextId");

            // Also non-unique, so many texts can share the same language code.
            migrationBuilder.CreateIndex(
                name: "knx_device_actual_text_language_Language",
                table: "knx_device_actual_text",
                column: "Language");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign keys link these three tables, so they can be dropped in any order, and
            // their indexes are removed along with them.
            migrationBuilder.DropTable(
                name: "knx_actual_text");

            migrationBuilder.DropTable(
                name: "knx_device_actual_text");

            migrationBuilder.DropTable(
                name: "knx_devicevalueformat");

            migrationBuilder.InsertData(
                table: "Knx_DeviceValueFormat",
                columns: new[] { "IdDeviceValueFormat", "AdditionalFormat", "AdditionalInformation", "Format" },
                values: new object[,]
                {
                    { 3, "idle;active", "Boolean: Idle(0)/Active(1)", "dpst-1-7" },
                    { 4, "Decrease;Increase", "Boolean: Decrease/Increase idle/active 1bit", "dpst-1-8" },
                    { 6, "Close;Open", "Contact 1 bit", "dpst-17-20" },
                    { 21, "Errors;No Error", "Boolean: No Error(1) / Error(0)", "dpst-1-11" },
                    { 42, "AMS;PMS", "1 bit boolean: AM(0)/PM(1)", "dpst-1-22" },
                    { 43, "NoMatch;Match", "1 bit boolean: No Match(0)/Match(1)", "dpst-1-23" },
                    { 46, "Suspend;Start-/Resume", "1 bit boolean: Suspend(0) / Activate(Start or Resume) (1)", "dpst-1-999" }
                });
        }
    }
}
