/*
 * Adds the TEMPERATURE_SENSOR_SETUP table to a MySQL schema and removes it again on rollback. Up
 * creates the table with an auto-increment key and two required foreign keys, one to
 * MANUFACTURER_DEVICES and one to TEMPERATURE_SENSOR_BLOCK, and then indexes both foreign-key
 * columns. Down drops the table, and its constraints and indexes go with it. The DbContext and
 * Migration attributes bind the class to the context and place it in the ordered migration
 * history. The model snapshot must describe the same table so that later migrations are diffed
 * correctly.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column except ERROR_COUNT is NOT NULL, so an insert must supply the request
            // time, side, both addresses, name, status and both foreign keys; the German texts are
            // stored as MySQL column comments.
            migrationBuilder.CreateTable(
                name: "TEMPERATURE_SENSOR_SETUP",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    REQUEST_DATETIME = table.Column<DateTime>(type: "datetime", nullable: false, comment: "Datum und Uhrzeit, wann der Aufruf an dieser Schnittstelle getätigt wurde"),
                    SIDE = table.Column<int>(type: "int", nullable: false, comment: "Die Seite 1=Rechts, 2= Links."),
                    GROUP_ADDRESS = table.Column<int>(type: "int", nullable: false, comment: "Die Gruppenadresse vom Temperatursensor."),
                    NAME = table.Column<string>(type: "nvarchar(178)", maxLength: 178, nullable: false, comment: "Name des Temperatursensors."),
                    STATUS_GROUP_ADDRESS = table.Column<int>(type: "int", nullable: false, comment: "Die StatusGruppenadresse des Temperatursensors."),
                    STATUS = table.Column<uint>(type: "int unsigned", nullable: false, comment: "Bitcodierter Status des PWM-Controllers. Genauere Informationen entnehmen sie bitte der YOUVI Low Level API Schnittstellenübersicht."),
                    ERROR_COUNT = table.Column<int>(type: "int", nullable: true, comment: "Anzahl der Fehler im System."),
                    DEVICE_ID = table.Column<int>(type: "int", nullable: false),
                    SERVATO_ADDRESS = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ID is an identity column, so the database assigns the key and inserts leave
                    // it out.
                    table.PrimaryKey("PK_TEMPERATURE_SENSOR_SETUP", x => x.ID);
                    // Deleting a MANUFACTURER_DEVICES row also deletes every setup row whose
                    // DEVICE_ID points at it.
                    table.ForeignKey(
                        name: "FK_TEMPERATURE_SENSOR_SETUP_MANUFACTURER_DEVICES",
                        column: x => x.DEVICE_ID,
                        principalTable: "MANUFACTURER_DEVICES",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given here, so the database default applies: a sensor block
                    // that still has setup requests cannot be deleted. The snapshot records no
                    // delete action for this link either.
                    table.ForeignKey(
                        name: "FK_TEMPERATURE_SENSOR_SETUP_TEMPERATURE_SENSOR_BLOCK",
                        column: x => x.SERVATO_ADDRESS,
                        principalTable: "TEMPERATURE_SENSOR_BLOCK",
                        principalColumn: "ID");
                });

            // Both indexes cover the foreign-key columns, so joins and constraint checks on
            // DEVICE_ID and SERVATO_ADDRESS can use an index instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "DEVICE_ID_idx",
                table: "TEMPERATURE_SENSOR_SETUP",
                column: "DEVICE_ID");

            // This index is also the one the snapshot records for SERVATO_ADDRESS, so the next
            // diff sees no change here.
            migrationBuilder.CreateIndex(
                name: "SERVATO_ADDRESS_idx",
                table: "TEMPERATURE_SENSOR_SETUP",
                column: "SERVATO_ADDRESS");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only this table is dropped; its setup rows are lost, while the referenced device and
            // sensor block rows stay.
            migrationBuilder.DropTable(
                name: "TEMPERATURE_SENSOR_SETUP");
        }
    }
}
