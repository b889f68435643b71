/*
 * Updates a MySQL schema for the YouviEntities context. It renames or retypes several columns with
 * raw SQL, replaces columns on the thermostat and lightbarrier tables, and creates the
 * iconinformation table, which links icons, buffers and users. It also seeds telegramtypescans
 * rows. Entity Framework Core finds the migration through its DbContext and Migration attributes
 * and runs Up when the database is updated. The steps run in the order written, so iconinformation
 * must exist before its indexes and user foreign keys are added.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200703090239_AddIconInformationTable")]
    public partial class AddIconInformationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CHANGE with a new name renames windFrom to windDirection and keeps the stored
            // values, unlike the drop-and-add pairs below.
            migrationBuilder.Sql("ALTER TABLE `yp_weather` CHANGE `windFrom` `windDirection` SMALLINT(6) NULL DEFAULT NULL;");
            // Dropping this column discards its values. The same column name is added back later
            // in this method, so it ends up present but empty for existing rows.
            migrationBuilder.DropColumn(name: "RawIZ3000IRDistanceMeasurementValue", table: "thermostat");
            // The new column is nullable, so existing thermostat rows get NULL rather than needing
            // a default.
            migrationBuilder.AddColumn<int>(
                name: "RawIRDistanceMeasurementValue1",
                table: "thermostat",
                maxLength: 5,
                nullable: true);
            // The crossing-direction counter moves to a column without the trailing 1. No values
            // are copied across, so the new column starts NULL.
            migrationBuilder.DropColumn(
                name: "CountLightbarrierCrossingDirection1",
                table: "lightbarrier");
            migrationBuilder.AddColumn<int>(
                name: "CountLightbarrierCrossingDirection",
                table: "lightbarrier",
                maxLength: 5,
                nullable: true);
            // Only a drop here; no replacement for this counter is added in this method.
            migrationBuilder.DropColumn(
                name: "CountIntersectionPoints1",
                table: "lightbarrier");
            migrationBuilder.AddColumn<int>(
                name: "RawIZ3000IRDistanceMeasurementValue",
                table: "thermostat",
                maxLength: 5,
                nullable: true);
            // CHANGE with the same old and new name keeps the column and only redefines its type
            // and nullability.
            migrationBuilder.Sql("ALTER TABLE `device_status` CHANGE `status` `status` TINYINT(1) NULL;");
            migrationBuilder.Sql("ALTER TABLE `eisindoor_measurement` CHANGE `RawRadonLT` `RawRadonLT` VARCHAR(12) NULL DEFAULT NULL;");
            // Id gets auto-increment through the MySql value-generation annotation. Created and
            // LastModified are ints so they can reference AspNetUsers ids through the foreign keys
            // added at the end.
            migrationBuilder.CreateTable(
                name: "iconinformation",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Created = table.Column<int>(nullable: false),
                    LastModified = table.Column<int>(nullable: false),
                    MasterId = table.Column<int>(nullable: false),
                    BufferId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_iconinformation", x => x.Id);
                    // With cascade, deleting a buffer also deletes the iconinformation rows that
                    // point to it.
                    table.ForeignKey(
                        name: "FK_iconinformation_buffers_BufferId",
                        column: x => x.BufferId,
                        principalTable: "buffers",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Likewise, deleting an icon removes its iconinformation rows.
                    table.ForeignKey(
                        name: "FK_iconinformation_icons_MasterId",
                        column: x => x.MasterId,
                        principalTable: "icons",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });
            migrationBuilder.Sql("ALTER TABLE `eisoutdoor_measurement` CHANGE `RawCO2` `RawCO2` MEDIUMINT(8) UNSIGNED NULL;");
            // Ids are given explicitly, not generated, and are listed out of numeric order. Row 20
            // uses controllerTypeId 15, while every other row uses 1.
            migrationBuilder.InsertData(
                table: "telegramtypescans",
                columns: new[] { "id", "controllerTypeId", "description" },
                values: new object[,]
                {
                    { 12, 1, "Trigger triple shutter 2" },
                    { 13, 1, "Trigger stop triple shutter 2" },
                    { 14, 1, "Trigger lift and blind actors" },
                    { 15, 1, "Trigger stop lift and blind actors" },
                    { 34, 1, "Trigger lift and blind actors via DPU" },
                    { 35, 1, "Trigger stop lift and blind actors via DPU" },
                    { 28, 1, "Trigger hydraulic actors" },
                    { 29, 1, "Trigger stop hydraulic actors" },
                    { 10, 1, "Trigger floatswitch" },
                    { 11, 1, "Trigger floatswitch left" },
                    { 26, 1, "Trigger 2 speed actors" },
                    { 25, 1, "Trigger 2 speed actors via DPU" },
                    { 27, 1, "Trigger sun positioning unit" },
                    { 7, 1, "Trigger value change via DPU" },
                    { 32, 1, "Trigger DES-50W-B/I1/DIALOG" },
                    { 20, 15, "Via DPU Trigger DES-50W-B/I" },
                    { 22, 1, "Trigger DES-50W-B/I1/DIALOG configure" },
                    { 24, 1, "Trigger switch actor" },
                    { 31, 1, "Trigger 2 speed actors temperature controlled" },
                    { 33, 1, "Trigger raining" }
                });
                // The unique index allows at most one iconinformation row per buffer.
                migrationBuilder.CreateIndex(
                    name: "IX_iconinformation_BufferId",
                    table: "iconinformation",
                    column: "BufferId",
                    unique: true);

                // This index is not unique, so one icon can have several iconinformation rows.
                migrationBuilder.CreateIndex(
                    name: "IX_iconinformation_MasterId",
                    table: "iconinformation",
                    column: "MasterId");

                // These keys are added only after the table exists. Deleting an AspNetUsers row
                // cascades to every iconinformation row it created or last modified.
                migrationBuilder.AddForeignKey(
                    name: "FK_iconinformation_AspNetUsers_Created",
                    table: "iconinformation",
                    column: "Created",
                    principalTable: "AspNetUsers",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);

                migrationBuilder.AddForeignKey(
                    name: "FK_iconinformation_AspNetUsers_LastModified",
                    table: "iconinformation",
                    column: "LastModified",
                    principalTable: "AspNetUsers",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
