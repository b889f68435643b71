/*
 * Creates four MySQL tables when this migration is applied: rain sensor readings, a server log, a
 * vertical blind extension keyed by device, and device records. Up queues one CreateTable
 * operation per table on the MigrationBuilder, and EF Core turns them into CREATE TABLE statements
 * in the order written, each tagged with the utf8 character set. The class attributes bind the
 * migration to the GalnotoEntities context and give the identifier EF Core records once it has
 * run. No foreign keys are declared, so MySQL enforces no link between the tables.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(GalnotoEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20210728125129_AddRainSensor")]
    public partial class AddRainSensor : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// EF Core calls this when moving the database forward past this migration; the body only
        /// records operations on the builder, and the database changes when those operations are
        /// executed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each reading gets an auto-incremented id, and is_rain_sensor defaults to FALSE,
            // which MySQL stores as 0. The last rain time and amount are kept as text of at most
            // 11 characters, not as date or number columns.
            migrationBuilder.CreateTable(
                name: "shl_rain_sensor_value",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(type: "int(11) unsigned", nullable: false),
                    is_rain_sensor = table.Column<short>(type: "smallint(6)", nullable: false, defaultValueSql: "FALSE"),
                    last_rain_time = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: false),
                    last_rain_amount = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: false)
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY, so the name given here does not show
                    // up in the created schema.
                    table.PrimaryKey("PK__shl_rain_sensor", x => x.id);
                },
                comment: "Shade Rain Sensor Value for shl")
                .Annotation("MySql:CharSet", "utf8");

            // When an insert leaves out the time, the row gets CURRENT_TIMESTAMP.
            // notification_flags is a bit(3) column read into a ulong, so it holds 0 to 7; with
            // all three flags set the value is 7.
            migrationBuilder.CreateTable(
                name: "syn_serverlog",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    time = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                        severity = table.Column<short>(type: "smallint(6) unsigned", nullable: false, defaultValueSql: "TRUE"),
                        task = table.Column<string>(type: "varchar(159)", maxLength: 159, nullable: false, defaultValueSql: "TRUE"),
                        error_code = table.Column<short>(type: "smallint(6)", nullable: false, defaultValueSql: "FALSE"),
                        parameter = table.Column<string>(type: "varchar(159)", maxLength: 159, nullable: false, defaultValueSql: "TRUE"),
                        remark = table.Column<string>(type: "text", nullable: false),
                        site_id = table.Column<int>(type: "int(11)", nullable: false),
                        notification_service = table.Column<int>(type: "int(11)", nullable: false),
                        notification_flags = table.Column<ulong>(type: "bit(3)", nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PRIMARY", x => x.id);
                    },
                    comment: "Server log always on")
                    .Annotation("MySql:CharSet", "utf8");

            // Every blind measurement is nullable, so a row can be inserted with only device_id.
            // has_return_to_opening_max is required and defaults to FALSE (0).
            migrationBuilder.CreateTable(
                name: "shl_device_vertical_blind",
                columns: table => new
                {
                    device_id = table.Column<int>(type: "int(11) unsigned", nullable: false),
                    lamella_width = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    lamella_area = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    length_l1 = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    length_l2 = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    length_l3 = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    length_l4 = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    curtain_bar_position = table.Column<int>(type: "int(11) unsigned", nullable: true),
                    has_return_to_opening_max = table.Column<short>(type: "smallint(1)", nullable: false, defaultValueSql: "FALSE")
                },
                constraints: table =>
                {
                    // The key is device_id itself, with no value generation, so there is at most
                    // one row per device and the caller must supply the id.
                    table.PrimaryKey("PRIMARY", x => x.device_id);
                },
                comment: "Vertical blind extension")
                .Annotation("MySql:CharSet", "utf8");

            // Unlike the other ids here, this id has no identity annotation, so inserts must
            // supply it, and no key constraint is declared for the table. date_created falls back
            // to CURRENT_TIMESTAMP when an insert omits it, and so does latlon_updated. ip_address
            // allows 39 characters, which fits a full IPv6 address written as eight four-digit
            // groups and seven colons (8×4+7=39).
            migrationBuilder.CreateTable(
                name: "syn_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    serial_number = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true),
                        station_bus_address = table.Column<short>(type: "smallint(6) unsigned", nullable: true),
                        room_id = table.Column<int>(type: "int(11)", nullable: true),
                        device_type_id = table.Column<int>(type: "int(11)", nullable: false),
                        latitude = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true, defaultValueSql: "TRUE"),
                        longitude = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true, defaultValueSql: "TRUE"),
                        latlon_updated = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                        ip_address = table.Column<string>(type: "varchar(39)", maxLength: 39, nullable: true, defaultValueSql: "NULL"),
                        os_type = table.Column<int>(type: "int(11)", nullable: true),
                        os_version = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true),
                        bl_version = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: true),
                        protocol_version = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: true),
                        product_type = table.Column<byte[]>(type: "blob", nullable: true),
                        product_version = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: true),
                        date_created = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                        site_id = table.Column<int>(type: "int(11)", nullable: false)
                })
                .Annotation("MySql:CharSet", "utf8");
        }
    }
}
