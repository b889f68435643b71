/*
 * Schema migration that adds a device table, two tables that hang off it (recorded value changes
 * and window sensors), and two seeded window sensor rows. Up creates the referenced table first,
 * then the dependent tables with cascading foreign keys, inserts the seed rows and finally adds
 * lookup indexes. Down undoes this by dropping the dependent tables before the table they point
 * to. The DbContext and Migration attributes bind the class to its context type and give the
 * migration history its identifier.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250401074915_AddWindowSensor")]
    public partial class AddWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // shl_device has to exist before the next two tables, because both declare foreign
            // keys to its deviceid. The int key declares no value generation here, so each
            // inserted row must carry its own deviceid.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    deviceid = table.Column<int>(type: "integer", nullable: false),
                    devicename = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device", x => x.deviceid);
                });

            // Each row holds one raw byte payload tied to a device through deviceid. Only
            // createddate may be null; every other column is required.
            migrationBuilder.CreateTable(
                name: "shl_devicevaluechange",
                columns: table => new
                {
                    devicevaluechangeid = table.Column<int>(type: "integer", nullable: false),
                    deviceid = table.Column<int>(type: "integer", nullable: false),
                    createddate = table.Column<DateTime>(type: "datetime", nullable: true),
                    valuenr = table.Column<int>(type: "integer", nullable: false),
                    rawdate = table.Column<byte[]>(type: "longblob", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_devicevaluechange", x => x.devicevaluechangeid);
                    // Cascade means that deleting a device row also deletes all of its
                    // value-change rows.
                    table.ForeignKey(
                        name: "FK_shl_devicevaluechange_shl_device_deviceid",
                        column: x => x.deviceid,
                        principalTable: "shl_device",
                        principalColumn: "deviceid",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "shl_windowsensor",
                columns: table => new
                {
                    windowsensorid = table.Column<int>(type: "integer", nullable: false),
                    deviceid = table.Column<int>(type: "integer", nullable: false),
                    windowsensorname = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    windowsize = table.Column<decimal>(type: "decimal(65,30)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_windowsensor", x => x.windowsensorid);
                    // With the same cascade rule, deleting a device also removes every window
                    // sensor that points at it.
                    table.ForeignKey(
                        name: "FK_shl_windowsensor_shl_device_deviceid",
                        column: x => x.deviceid,
                        principalTable: "shl_device",
                        principalColumn: "deviceid",
                        onDelete: ReferentialAction.Cascade);
                });

            // The values follow the order of the columns array. Ids 0 and 1 point at deviceid 0
            // and 1, and each has windowsize 10. The two names differ, as the unique index on
            // windowsensorname requires.
            migrationBuilder.InsertData(
                table: "shl_windowsensor",
                columns: new[] { "windowsensorid", "deviceid", "description", "windowsensorname", "windowsize" },
                values: new object[,]
                {
                    { 0, 0, "Testweise", "Fensterkontakt WZ", 10m },
                    { 1, 1, "Testweise", "Fensterkontakt SZ", 10m }
                });

            // Indexing the foreign key column speeds up the lookups for joins and for cascading
            // deletes by deviceid.
            migrationBuilder.CreateIndex(
                name: "IX_shl_devicevaluechange_deviceid",
                table: "shl_devicevaluechange",
                column: "deviceid");

            // This index is not unique, so two devices may share the same devicename.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_devicename",
                table: "shl_device",
                column: "devicename");

            migrationBuilder.CreateIndex(
                name: "IX_shl_windowsensor_deviceid",
                table: "shl_windowsensor",
                column: "deviceid");

            // Because this index is unique, inserting a second sensor with an existing
            // windowsensorname is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_shl_windowsensor_windowsensorname",
                table: "shl_windowsensor",
                column: "windowsensorname",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both dependent tables are dropped before shl_device so that no foreign key still
            // references it when it is dropped.
            migrationBuilder.DropTable(
                name: "shl_devicevaluechange");

            migrationBuilder.DropTable(
                name: "shl_windowsensor");

            migrationBuilder.DropTable(
                name: "shl_device");
        }
    }
}
