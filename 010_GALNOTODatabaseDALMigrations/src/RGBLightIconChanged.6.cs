/*
 * Schema migration that creates and seeds a lookup table of icon type names, adds a nullable name
 * column to device_configuration, and adds an indexed integer Token column to config. Down
 * reverses each of these steps. The Entity Framework Core migrations runner calls Up and Down;
 * application code does not. The attributes tie the class to the GalnotoEntities context and to
 * the identifier that orders it among the other migrations. Down only makes sense after Up has
 * completed, because it drops objects that only Up creates.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20231220095414_RGBLightIconChanged")]
    public partial class RGBLightIconChanged : Migration
    {
        /// <summary>
        /// The steps run in a fixed order. The device_icons table must exist before InsertData can
        /// fill it, and the Token column must exist before CreateIndex can index it. The two column
        /// additions change only existing tables and do not depend on the new table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an int primary key with the MySQL identity (auto-increment) strategy. Type
            // holds at most 100 characters in utf8mb3 with the case-insensitive general collation.
            // The same charset and collation are set as the table defaults, so any text column
            // added later starts with matching settings.
            migrationBuilder.CreateTable(
                name: "device_icons",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:Collation", "utf8mb3_general_ci")
                }
            ,
                constraints: table =>
                {
                    // The key is named PK_device_icons, so every Id inserted by the seed step
                    // below must be distinct or the insert fails.
                    table.PrimaryKey("PK_device_icons", x => x.Id);
                }
            ) .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("Relational:Collation", "utf8mb3_general_ci");

            // Seeds 132 rows in one call, each with an explicit Id from 0 to 131 rather than a
            // generated one, so the same number maps to the same row in every database this
            // migration runs on. Type has no uniqueness constraint, so several rows may carry the
            // same text and only Id identifies a row. Each inner pair is ordered as the columns
            // array gives it: the Id first, then the Type.
            migrationBuilder.InsertData(
                table: "device_icons",
                columns: new[] { "Id", "Type" },
                values: new object[,]
                {
                    { 0, "Folder" },
                    { 1, "Sensor Value" },
                    { 2, "Virtual Sensor Value" },
                    { 3, "Switch" },
                    { 4, "Switch (Blinds Top)" },
                    { 5, "Switch (Blinds Bottom)" },
                    { 6, "Switch (Ventilation)" },
                    { 7, "Switch (Lighting)" },
                    { 8, "Switch (Light, Circle)" },
                    { 9, "Switch (Off)" },
                    { 10, "Switch (RGB Light)" },
                    { 11, "Switch (Sun)" },
                    { 12, "Switch (WC)" },
                    { 13, "Switch (WC Light)" },
                    { 14, "Scene" },
                    { 15, "Water Heater 8bar" },
                    { 16, "Water Heater 4bar" },
                    { 17, "Water Heater Bar" },
                    { 18, "Water Heater 8bar" },
                    { 19, "Water Heater 4bar" },
                    { 20, "Water Heater Bar" },
                    { 21, "Weather High" },
                    { 22, "Weather Large" },
                    { 23, "Water Heater 4bar" },
                    { 24, "Water Heater" },
                    { 25, "Toaster" },
                    { 26, "Timer Input" },
                    { 27, "Tankless Toilet" },
                    { 28, "Temperature Sensor" },
                    { 29, "Tankless Toilet" },
                    { 30, "SmartMeter" },
                    { 31, "Tankless Toilet" },
                    { 32, "Room" },
                    { 33, "Staircase Generic Off Switch" },
                    { 34, "Staircase Generic On Switch" },
                    { 35, "Smoke Detector" },
                    { 36, "Shutter Switch" },
                    { 37, "Radiator Window" },
                    { 38, "Radiator Battery2" },
                    { 39, "Radiator Battery1" },
                    { 40, "Radiator" },
                    { 41, "Plugin Volume" },
                    { 42, "Moisture Sensor" },
                    { 43, "Light Strips" },
                    { 44, "Key Switch" },
                    { 45, "Heating Valve" },
                    { 46, "Hazard Lightning" },
                    { 47, "Handheld Transmitter" },
                    { 48, "FCU" },
                    { 49, "Door" },
                    { 50, "Bulb" },
                    { 51, "Brightness Sensor" },
                    { 52, "Boiler Heater" },
                    { 53, "Charging Station Wallbox" },
                    { 54, "Charging Station Dashboard" },
                    { 55, "Charging Station" },
                    { 56, "Blinds Yaw" },
                    { 57, "Blinds Sensor" },
                    { 58, "Handheld Transmitter8" },
                    { 59, "Weather Station" },
                    { 60, "Handheld Transmitter7" },
                    { 61, "Handheld Transmitter9" },
                    { 62, "Blinds Pitch" },
                    { 63, "Slow Feeder" },
                    { 64, "Airquality Orb" },
                    { 65, "Light Two Way Switch 10" },
                    { 66, "Light Impuls Plug 3" },
                    { 67, "Light Two Way Switch 4" },
                    { 68, "Soil moisture" },
                    { 69, "Technical Room" },
                    { 70, "Settings" },
                    { 71, "Light Two Way Switch 6" },
                    { 72, "Carbon Dioxid Sensor" },
                    { 73, "Soil earth humidity" },
                    { 74, "Airquality Handheld" },
                    { 75, "Light Two Way Switch 12" },
                    { 76, "Light Two Way Switch 1" },
                    { 77, "Light Two Way Switch 13" },
                    { 78, "Light Two Way Switch 14" },
                    { 79, "Light Two Way Switch 11" },
                    { 80, "Light Two Way Switch 2" },
                    { 81, "Light Two Way Switch 19" },
                    { 82, "Light Two Way Switch 5" },
                    { 83, "Light Two Way Switch 8" },
                    { 84, "Light Two Way Switch 7" },
                    { 85, "Light Two Way Switch 15" },
                    { 86, "Light Two Way Switch 9" },
                    { 87, "Light Two Way Switch 3" },
                    { 88, "Light Two Way Switch 18" },
                    { 89, "Light Two Way Switch 17" },
                    { 90, "Light Two Way Switch 16" },
                    { 91, "Light Two Way Switch 15" },
                    { 92, "Light Two Way Switch 17" },
                    { 93, "Light Two Way Switch 18" },
                    { 94, "Light Two Way Switch 20" },
                    { 95, "CO2 Scale" },
                    { 96, "Light Two Way Switch 19" },
                    { 97, "Light Two Way Switch 17" },
                    { 98, "Light Two Way Switch 21" },
                    { 99, "Robotino" },
                    { 100, "Light Two Way Switch 22" },
                    { 101, "Light Impuls Plug 2" },
                    { 102, "Light Two Way Switch 23" },
                    { 103, "Light Two Way Switch 24" },
                    { 104, "Light Impuls Plug 12" },
                    { 105, "Light Impuls Plug 4" },
                    { 106, "Wireless Temperature Sensor" },
                    { 107, "Light Impuls Plug 16" },
                    { 108, "Light Impuls Plug 5" },
                    { 109, "Light Impuls Plug 15" },
                    { 110, "Light Impuls Plug 11" },
                    { 111, "Light Impuls Plug 10" },
                    { 112, "Light Impuls Plug 9" },
                    { 113, "Light Impuls Plug 8" },
                    { 114, "Light Impuls Plug 14" },
                    { 115, "Light Impuls Plug 13" },
                    { 116, "Light Impuls Plug 17" },
                    { 117, "Light Impuls Plug 12" },
                    { 118, "Light Impuls Plug 11" },
                    { 119, "Light Impuls Plug 1" },
                    { 120, "Light Impuls Plug 10" },
                    { 121, "Light Impuls Plug 7" },
                    { 122, "Virtual Sensor" },
                    { 123, "Two-Way Multiswitch 2" },
                    { 124, "Two-Way Multiswitch 3" },
                    { 125, "Two-Way Multiswitch 4" },
                    { 126, "Two-Way Multiswitch 5" },
                    { 127, "Two-Way Multiswitch 6" },
                    { 128, "Two-Way Multiswitch 7" },
                    { 129, "Two-Way Multiswitch 8" },
                    { 130, "Two-Way Multiswitch 9" },
                    { 131, "Two-Way Multiswitch 10" }
                });

            // Because the column is nullable, rows already in device_configuration receive NULL
            // and no default is needed. Under MySQL, values longer than 30 characters are rejected
            // in strict SQL mode and truncated otherwise.
            migrationBuilder.AddColumn<string>(
                name: "ConfigurationItemName",
                table: "device_configuration",
                type: "varchar(30)",
                maxLength: 30,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("Relational:Collation", "utf8mb3_general_ci");

            // The column is non-nullable, so the default is needed to fill rows that already exist
            // in config. For example, three existing rows would all hold Token 0 after this step
            // until something updates them.
            migrationBuilder.AddColumn<int>(
                name: "Token",
                table: "config",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The index is non-unique, because CreateIndex does not set unique by default. It must
            // stay non-unique here, since every pre-existing row starts with the same Token value
            // of 0 and a unique index could not be built over them.
            migrationBuilder.CreateIndex(
                name: "IxConfigToken",
                table: "config",
                column: "Token");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping device_icons discards the table and all 132 seeded rows in one step.
            // Applying Up again recreates the table and reseeds the same Ids and names.
            migrationBuilder.DropTable(
                name: "device_icons");

            // Any names stored in ConfigurationItemName are lost. If Up is applied again, the
            // column comes back holding NULL for every row.
            migrationBuilder.DropColumn(
                name: "ConfigurationItemName",
                table: "device_configuration");

            // The index is removed before the Token column it covers, which is the reverse of the
            // order in which Up created them. This way the later column drop never acts on a
            // column that still has an index defined on it.
            migrationBuilder.DropIndex(
                name: "IxConfigToken",
                table: "config");

            // Removes Token and every stored token value. After this step, config and
            // device_configuration have the columns they had before Up ran, and the icon table no
            // longer exists.
            migrationBuilder.DropColumn(
                name: "Token",
                table: "config");
        }
    }
}
