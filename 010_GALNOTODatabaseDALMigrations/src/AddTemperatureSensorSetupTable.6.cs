/*
 * Entity Framework Core migration that adds the temperature sensor setup table to the MySQL
 * database through the Pomelo provider. Up builds the table, then seeds six demo rows, then
 * indexes TELEGRAMSETUPID, in that order because the rows and the index need the table to exist
 * first. Down reverses all of this with a single table drop.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DEVICEID is the generated identity column, and ENTRYDATE falls back to the
            // database's current timestamp when an insert leaves it out. The time(0) type keeps
            // CYCLETIME to whole seconds, with no fraction. Most link and address columns are
            // nullable, so a row can exist before its telegram setup, plugin or sensor address is
            // known.
            migrationBuilder.CreateTable(
                name: "YVDEVICETEMPERATURESENSORSETUP",
                columns: table => new
                {
                    DEVICEID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ENTRYDATE = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    CHANGEDATE = table.Column<DateTime>(type: "datetime", nullable: true),
                    ID = table.Column<int>(type: "int", nullable: false),
                    TELEGRAMSETUPID = table.Column<int>(type: "int", nullable: true),
                    PLUGINID = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    MEASUREMENT = table.Column<double>(type: "double", nullable: false),
                    OFFSETMEASUREMENT = table.Column<double>(type: "double", nullable: false),
                    FRIENDLYNAME = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    CYCLETIME = table.Column<TimeSpan>(type: "time(0)", nullable: false),
                    VALIDFROM = table.Column<DateTime>(type: "datetime", nullable: true),
                    SENSORADDRESS = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    STATE = table.Column<int>(type: "int", nullable: true),
                    ERROR = table.Column<int>(type: "int", nullable: true),
                    LINE = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    ZONE = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    DEVICE = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    SENSOR = table.Column<ulong>(type: "bigint unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // The key is DEVICEID alone, so each device can hold at most one setup row.
                    table.PrimaryKey("PK_YVDEVICETEMPERATURESENSORSETUP", x => x.DEVICEID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed gives explicit DEVICEID values instead of generated ones. Columns it leaves
            // out take their defaults, so ENTRYDATE gets the insert time and the nullable columns
            // stay null. Each cycle time of TimeSpan(0, 0, 1, 0, 0) is 0 days, 0 hours and 1
            // minute, stored as 00:01:00.
            migrationBuilder.InsertData(
                table: "YVDEVICETEMPERATURESENSORSETUP",
                columns: new[] { "DEVICEID", "MEASUREMENT", "OFFSETMEASUREMENT", "CYCLETIME", "FRIENDLYNAME" },
                values: new object[,]
                {
                    { 1u, 30.0, 1.5, new TimeSpan(0, 0, 1, 0, 0), "Sensor A (Demo)" },
                    { 2u, 25.0, 1.0, new TimeSpan(0, 0, 1, 0, 0), "Sensor B (Demo)" },
                    { 5u, 20.0, 0.5, new TimeSpan(0, 0, 1, 0, 0), "Sensor ST (Demo)" },
                    { 14u, 22.0, 0.5, new TimeSpan(0, 0, 1, 0, 0), "Sensor Circuit (Demo)" },
                    { 17u, 28.0, 0.7, new TimeSpan(0, 0, 1, 0, 0), "Sensor Electrical (Demo)" },
                    { 18u, 19.0, 0.6, new TimeSpan(0, 0, 1, 0, 0), "Sensor Bench (Demo)" }
                });

            // This is a plain, non-unique index for lookups by TELEGRAMSETUPID; the migration
            // declares no foreign key for it.
            migrationBuilder.CreateIndex(
                name: "FK_Zone_TelegramSetup_idx",
                table: "YVDEVICETEMPERATURESENSORSETUP",
                column: "TELEGRAMSETUPID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes the seeded rows and the index, so Down needs no
            // separate delete or index drop.
            migrationBuilder.DropTable(
                name: "YVDEVICETEMPERATURESENSORSETUP");
        }
    }
}
