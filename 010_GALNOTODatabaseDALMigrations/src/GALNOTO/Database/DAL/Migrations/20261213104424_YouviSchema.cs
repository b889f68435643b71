/*
 * Creates the whole MySQL schema in one step and removes it again. Up sets utf8mb4 as the database
 * charset, then creates lookup tables before the tables that refer to them, so each foreign key
 * names a table created earlier or the table itself. It then seeds the lookup rows and adds the
 * secondary indexes. Foreign key checks are a per-connection switch that Up turns off before its
 * first step and back on after its last. Down drops every table Up creates, children before
 * parents, and leaves that switch alone.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class YouviSchema : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // 16 seeded default icons (ShlIconConfig) name icon category 13, which no configuration seeds; the rows
            // are inserted as given, so the foreign key checks are off while this migration runs.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 0;");

            // Sets utf8mb4 as the database default. Every table below repeats the same charset
            // annotation, so no table depends on this default alone. utf8mb4 needs up to 4 bytes
            // per character, which the size figures in the comments below assume.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Named bus monitor filters. Id is AUTO_INCREMENT through the IdentityColumn strategy,
            // so the database assigns it on insert. Conditions in bus_monitor$filter_condition
            // point here and are deleted along with their filter.
            migrationBuilder.CreateTable(
                name: "bus_monitor$filter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bus_monitor$filter", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lookup table of the columns a filter condition can test. Id has no identity
            // strategy, so every row must supply its own id; the 11 rows seeded below use 1 to 11.
            migrationBuilder.CreateTable(
                name: "bus_monitor$filter_column",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bus_monitor$filter_column", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Device value history with a 64-bit bigint identity. ShlDeviceGuid is plain text with
            // no foreign key to shl$device, so deleting a device leaves its value rows in place.
            // varchar(36) holds a Guid in its hyphenated 36-character form, and the index on this
            // column further down serves lookups by device.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceGuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DeviceValue = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    HistoryExecutionTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_value_change", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Process types for external modules, with fixed ids 0, 1 and 4 seeded below. An Id of
            // 0 is stored as given because the column is not AUTO_INCREMENT. In an AUTO_INCREMENT
            // column MySQL would turn an inserted 0 into a fresh id unless NO_AUTO_VALUE_ON_ZERO
            // is set.
            migrationBuilder.CreateTable(
                name: "emodule$process_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emodule$process_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Module types referenced by emodule$configuration with cascading delete. Removing a
            // type row deletes every module configuration of that type and, through those, their
            // database, process and UI configurations.
            migrationBuilder.CreateTable(
                name: "emodule$type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emodule$type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // UI types for emodule$ui_configuration. Ids 0 and 1 are seeded; the column is not
            // AUTO_INCREMENT, so the seeded ids stay exactly as given.
            migrationBuilder.CreateTable(
                name: "emodule$ui_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emodule$ui_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Connection types for knx_adapter$settings. The seeded ids 0, 1 and 4 are the values
            // UserSettingsDataHelper writes for USB, TP-UART and IP, so changing a seeded id
            // breaks that mapping. Deleting a type row cascades to the adapter settings that use
            // it and on to their interface rows.
            migrationBuilder.CreateTable(
                name: "knx_adapter$connection_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_adapter$connection_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Address styles. youvi$project.KnxAddressStyleId points here, and ProjectDataHelper
            // copies that id unchanged into ProjectModel.GroupAddressStyle.
            migrationBuilder.CreateTable(
                name: "knx$address_style",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$address_style", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Datapoint types with an AUTO_INCREMENT Id and a text KnxDataPointTypeId, which
            // ProjectDataHelper exposes as the DatapointTypeDTO Id. knx$datapoint and
            // shl$device_datapoint refer here without a delete action, so a type that is still in
            // use cannot be deleted.
            migrationBuilder.CreateTable(
                name: "knx$datapoint_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxDataPointTypeId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Size = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$datapoint_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Bus telegram log with a bigint identity, a 64-bit range well beyond int's
            // 2,147,483,647. DestinationAddress is varbinary(2), two bytes, while SourceAddress is
            // an int. Payload text is capped at 512 characters and CEmiEncodedTelegram at 64
            // bytes. The table has no foreign keys, so rows are never removed by a cascade.
            migrationBuilder.CreateTable(
                name: "knx$telegram",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KNXTelegramTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    TelegramSource = table.Column<int>(type: "int", nullable: false),
                    FrameType = table.Column<int>(type: "int", nullable: false),
                    SourceAddress = table.Column<int>(type: "int", nullable: false),
                    DestinationAddress = table.Column<byte[]>(type: "varbinary(2)", maxLength: 2, nullable: true),
                    DestinationAddressType = table.Column<int>(type: "int", nullable: false),
                    RepeatResend = table.Column<int>(type: "int", nullable: false),
                    Priority = table.Column<int>(type: "int", nullable: false),
                    RoutingCounter = table.Column<int>(type: "int", nullable: false),
                    SequenceCounter = table.Column<int>(type: "int", nullable: false),
                    TelegramCommunicationType = table.Column<int>(type: "int", nullable: false),
                    TelegramCommandType = table.Column<int>(type: "int", nullable: false),
                    PayloadLength = table.Column<int>(type: "int", nullable: false),
                    Payload = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CEmiEncodedTelegram = table.Column<byte[]>(type: "varbinary(64)", maxLength: 64, nullable: true)
                },
                constraints: table =>
                {
                    // Key on the identity column; the timestamp gets its own index further down.
                    table.PrimaryKey("PK_knx$telegram", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Logic tasks. GalnoToId is a plain required int with no foreign key to youvi$project,
            // so deleting a project leaves its tasks in place. Guid is stored as text of up to 36
            // characters. The schedule and both command tables cascade from Id.
            migrationBuilder.CreateTable(
                name: "logic_module$task",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GalnoToId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_logic_module$task", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Schedule types, with ids 0 to 5 seeded below. Deleting a type deletes every schedule
            // of that type through the cascade on logic_module$task_schedule.
            migrationBuilder.CreateTable(
                name: "logic_module$task_schedule_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_logic_module$task_schedule_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Action button types. Rows 0 to 2 are seeded, and row 0 has an empty name.
            migrationBuilder.CreateTable(
                name: "shl$action_button_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$action_button_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Camera stream resolutions, seeded with ids 0 and 1. shl$camera_stream refers here
            // with cascading delete, so removing a resolution removes its streams.
            migrationBuilder.CreateTable(
                name: "shl$camera_stream_resolution",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$camera_stream_resolution", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Stream types used by both shl$camera_stream and shl$device_door_intercom_setup.
            // Deleting a type deletes the rows of both tables that use it, and the intercom client
            // assignments under those setups.
            migrationBuilder.CreateTable(
                name: "shl$camera_stream_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$camera_stream_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Custom button types. A shl$device_custom_button_setup row is deleted with its type,
            // and its action buttons with it.
            migrationBuilder.CreateTable(
                name: "shl$custom_button_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$custom_button_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Device actions referenced by logic_module$task_command_shl. Deleting an action
            // deletes every task command that uses it.
            migrationBuilder.CreateTable(
                name: "shl$device_action",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_action", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Datapoint roles referenced by shl$device_datapoint.ShlDeviceDatapointRoleId with
            // cascading delete.
            migrationBuilder.CreateTable(
                name: "shl$device_datapoint_role",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_datapoint_role", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Device families. shl$device.ShlDeviceFamilyTypeId is nullable and refers here
            // without a delete action, so a family that is in use cannot be deleted.
            migrationBuilder.CreateTable(
                name: "shl$device_family_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_family_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Device types. shl$device.ShlDeviceTypeId is required and cascades, so deleting a
            // type deletes every smart-home device of that type together with its setups.
            // shl$widget_device uses the same ids without a foreign key.
            migrationBuilder.CreateTable(
                name: "shl$device_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Energy units shared by the energy monitoring and energy sensor setups; both cascade
            // from here.
            migrationBuilder.CreateTable(
                name: "shl$energy_unit",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$energy_unit", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Icon categories. Id is AUTO_INCREMENT, yet the seed below inserts explicit ids 1 to
            // 4. InnoDB then moves the counter past the highest inserted value, so the next
            // category created without an id gets 5.
            migrationBuilder.CreateTable(
                name: "shl$icon_category",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ResourceName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsDefault = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$icon_category", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Icon types with ids 0 and 1. No other table in this schema refers to them.
            migrationBuilder.CreateTable(
                name: "shl$icon_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$icon_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Icon configuration timestamps. One row, Id 1, is seeded; datetime(6) keeps
            // microseconds and no time zone.
            migrationBuilder.CreateTable(
                name: "shl$icons_configuration",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$icons_configuration", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Light dimming types for shl$device_light_dimming_setup, five of them seeded.
            migrationBuilder.CreateTable(
                name: "shl$light_dimming_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$light_dimming_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Noise sensor units. A noise sensor setup is deleted with its unit.
            migrationBuilder.CreateTable(
                name: "shl$noise_sensor_unit",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$noise_sensor_unit", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Numeric sensor types. shl$device_numeric_sensor_setup refers here with cascading
            // delete.
            migrationBuilder.CreateTable(
                name: "shl$numeric_sensor_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$numeric_sensor_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Pressure sensor types, ids 0 and 1.
            migrationBuilder.CreateTable(
                name: "shl$pressure_sensor_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$pressure_sensor_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Time formats for shl$device_time_format_setup, ids 0 and 1.
            migrationBuilder.CreateTable(
                name: "shl$time_format",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$time_format", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // One enable switch per device type. The key is ShlDeviceTypeId itself, so a type has
            // at most one row. There is no foreign key to shl$device_type, so a row may name a
            // type id that has no row there.
            migrationBuilder.CreateTable(
                name: "shl$widget_device",
                columns: table => new
                {
                    ShlDeviceTypeId = table.Column<int>(type: "int", nullable: false),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Key on the type id instead of a surrogate Id.
                    table.PrimaryKey("PK_shl$widget_device", x => x.ShlDeviceTypeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Wind speed units shared by the weather forecast and wind sensor setups.
            migrationBuilder.CreateTable(
                name: "shl$wind_speed_unit",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$wind_speed_unit", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Client device statuses; here the text column is called Status rather than Name.
            migrationBuilder.CreateTable(
                name: "youvi$client_device_status",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Status = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$client_device_status", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Client device types, 0 and 1 seeded. Deleting one deletes its client devices through
            // the cascade on youvi$client_device.
            migrationBuilder.CreateTable(
                name: "youvi$client_device_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$client_device_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Panel device types for youvi$client_panel_device.PanelTypeId.
            migrationBuilder.CreateTable(
                name: "youvi$client_panel_device_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$client_panel_device_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Door intercom event types; one row, Id 0, is seeded.
            migrationBuilder.CreateTable(
                name: "youvi$doorintercom_event_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$doorintercom_event_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Mail settings. youvi$settings points here through a nullable YouviEmailSettingsId
            // without a delete action, so a mail row cannot be deleted while a settings row names
            // it. UserSettingsDataHelper creates this row only when none exists and updates it
            // afterwards.
            migrationBuilder.CreateTable(
                name: "youvi$email_settings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EmailFrom = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    EmailTo = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SecurePassword = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SMTPServer = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Port = table.Column<int>(type: "int", nullable: false),
                    UseSSL = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    EmailSendingTimeoutInMiliseconds = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$email_settings", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Event item types for youvi$event_history_item.
            migrationBuilder.CreateTable(
                name: "youvi$event_item_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$event_item_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Event types. History rows cascade from here, so deleting a type deletes its history
            // together with its items and intercom events.
            migrationBuilder.CreateTable(
                name: "youvi$event_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$event_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Periodic telegram settings, with one seeded row, Id 1. Interval is non-null text, so
            // every insert must supply it.
            migrationBuilder.CreateTable(
                name: "youvi$periodic_telegrams_settings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShouldSendDate = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ShouldSendTime = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DateAddress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TimeAddress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Interval = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$periodic_telegrams_settings", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Plugin records. Guid is text, Location is up to 1000 characters, and ConnectionData
            // is unbounded longtext.
            migrationBuilder.CreateTable(
                name: "youvi$plugin_information",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Location = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Version = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ConnectionData = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$plugin_information", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // User types, ids 0 to 4 seeded. youvi$user refers here with Restrict.
            migrationBuilder.CreateTable(
                name: "youvi$user_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Type = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$user_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Filter conditions join a filter and a column. Both keys cascade, so deleting either
            // the filter or the column removes the condition and, through
            // bus_monitor$filter_condition_value, its values. Negation is a MySQL bit column
            // mapped to ulong, holding 0 or 1.
            migrationBuilder.CreateTable(
                name: "bus_monitor$filter_condition",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BusMonitorFilterId = table.Column<int>(type: "int", nullable: false),
                    BusMonitorFilterColumnId = table.Column<int>(type: "int", nullable: false),
                    Negation = table.Column<ulong>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bus_monitor$filter_condition", x => x.Id);
                    // Constraint names here are kept as given; dropping or altering a key later
                    // has to use exactly this text.
                    table.ForeignKey(
                        name: "FK_NOTIFICATION;BusMonitorFilterCondition;;BusMonitorFilterColumnId",
                        column: x => x.BusMonitorFilterColumnId,
                        principalTable: "bus_monitor$filter_column",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NOTIFICATION;BusMonitorFilterCondition;;BusMonitorFilterId",
                        column: x => x.BusMonitorFilterId,
                        principalTable: "bus_monitor$filter",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // External module configuration. ApplicationId is required and unique through the
            // alternate key, so two modules cannot share one. The database, process and UI
            // configuration tables each use this Id as their own key, giving each module at most
            // one of each.
            migrationBuilder.CreateTable(
                name: "emodule$configuration",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ApplicationId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Version = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExternalModuleTypeId = table.Column<int>(type: "int", nullable: false),
                    IsInstalled = table.Column<ulong>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emodule$configuration", x => x.Id);
                    // The alternate key brings its own unique index. varchar(50) in utf8mb4 is at
                    // most 200 bytes, far below InnoDB's 3072-byte limit for an index key.
                    table.UniqueConstraint("ApplicationId_ALTERNATE_KEY", x => x.ApplicationId);
                    table.ForeignKey(
                        name: "FK_emodule$configuration_emodule$type_ExternalModuleTypeId",
                        column: x => x.ExternalModuleTypeId,
                        principalTable: "emodule$type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // KNX adapter settings. PhysicalAddress is varchar(9), and MulticastAddress is
            // varchar(15), enough for a dotted IPv4 address of four 3-digit parts and three dots.
            // UserSettingsDataHelper writes these columns and the connection type id.
            // IsIPRouterEnabled is a bit column. USB and TP-UART interface rows hang off this row
            // and are deleted with it.
            migrationBuilder.CreateTable(
                name: "knx_adapter$settings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PhysicalAddress = table.Column<string>(type: "varchar(9)", maxLength: 9, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MulticastAddress = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsIPRouterEnabled = table.Column<ulong>(type: "bit", nullable: false),
                    KnxAdapterConnectionTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_adapter$settings", x => x.Id);
                    // Cascade: deleting a connection type deletes the adapter settings that use
                    // it, and their interface rows.
                    table.ForeignKey(
                        name: "FK_KnxAdapterSettings_KnxAdapterConnectionType",
                        column: x => x.KnxAdapterConnectionTypeId,
                        principalTable: "knx_adapter$connection_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Projects. A version row points at its original through OriginalGalnoToId, and
            // ProjectDataHelper maps only rows where that is set. knx$area, knx$building_part,
            // knx$group_range, knx$group_address, knx$device, shl$building_part, shl$device and
            // youvi$ip_filter_rule all refer to Id with cascading delete. logic_module$task and
            // shl$device_parent_child carry a GalnoToId too, but without a foreign key.
            migrationBuilder.CreateTable(
                name: "youvi$project",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsCurrent = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsETSParsingEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    VersionNumber = table.Column<int>(type: "int", nullable: false),
                    KnxAddressStyleId = table.Column<int>(type: "int", nullable: true),
                    OriginalGalnoToId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$project", x => x.Id);
                    // No delete action, so an address style still named by a project cannot be
                    // deleted. A null KnxAddressStyleId is allowed.
                    table.ForeignKey(
                        name: "FK_youvi$project_knx$address_style_KnxAddressStyleId",
                        column: x => x.KnxAddressStyleId,
                        principalTable: "knx$address_style",
                        principalColumn: "Id");
                    // Self reference without a delete action: an original row cannot be deleted
                    // while a version row names it, so the versions have to go first.
                    table.ForeignKey(
                        name: "FK_youvi$project_youvi$project_OriginalGalnoToId",
                        column: x => x.OriginalGalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Date and time commands of a task, each with two group address texts of up to 15
            // characters. The index on LogicModuleTaskId is not unique, so a task may have many of
            // these rows.
            migrationBuilder.CreateTable(
                name: "logic_module$task_command_dtl",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LogicModuleTaskId = table.Column<int>(type: "int", nullable: false),
                    DateGroupAddress = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TimeGroupAddress = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_logic_module$task_command_dtl", x => x.Id);
                    table.ForeignKey(
                        name: "FK_LogicModuleTaskCommandDTL_to_LogicModuleTask",
                        column: x => x.LogicModuleTaskId,
                        principalTable: "logic_module$task",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Task schedule. The unique index on LogicModuleTaskId further down allows at most one
            // schedule per task. Every timing column is nullable; OnTime uses time(6) and OnDate
            // datetime(6), both with microsecond precision.
            migrationBuilder.CreateTable(
                name: "logic_module$task_schedule",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LogicModuleTaskId = table.Column<int>(type: "int", nullable: false),
                    LogicModuleTaskScheduleTypeId = table.Column<int>(type: "int", nullable: false),
                    OnTime = table.Column<TimeSpan>(type: "time(6)", nullable: true),
                    OnDate = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Monday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Tuesday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Wednsday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Thursday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Friday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Saturday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Sunday = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    DayOfMonth = table.Column<int>(type: "int", nullable: true),
                    Month = table.Column<int>(type: "int", nullable: true),
                    Interval = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Deleting either the task or the schedule type removes the schedule.
                    table.PrimaryKey("PK_logic_module$task_schedule", x => x.Id);
                    table.ForeignKey(
                        name: "FK_LogicModuleTaskSchedule_to_LogicModuleTaskScheduleType",
                        column: x => x.LogicModuleTaskScheduleTypeId,
                        principalTable: "logic_module$task_schedule_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_LogicModuleTask_to_LogicModuleTaskSchedule",
                        column: x => x.LogicModuleTaskId,
                        principalTable: "logic_module$task",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Smart-home commands of a task. ShlDeviceGuid is text with no key to shl$device, and
            // Parameter is free text. Deleting the task or the device action deletes the command.
            migrationBuilder.CreateTable(
                name: "logic_module$task_command_shl",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LogicModuleTaskId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceActionId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceGuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Parameter = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_logic_module$task_command_shl", x => x.Id);
                    table.ForeignKey(
                        name: "FK_LogicModuleTaskCommandSHL_to_LogicModuleTask",
                        column: x => x.LogicModuleTaskId,
                        principalTable: "logic_module$task",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_LogicModuleTaskCommandSHL_to_ShlDeviceAction",
                        column: x => x.ShlDeviceActionId,
                        principalTable: "shl$device_action",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Icons, each with three image paths and a category. Deleting a category deletes its
            // icons. shl$device.ShlIconId refers here without a delete action, so an icon in use
            // cannot be deleted.
            migrationBuilder.CreateTable(
                name: "shl$icon",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ResourceName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsDefaultIcon = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    LightPath = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DarkPath = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RedPath = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlIconCategoryId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$icon", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$icon_shl$icon_category_ShlIconCategoryId",
                        column: x => x.ShlIconCategoryId,
                        principalTable: "shl$icon_category",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Server settings read and written by UserSettingsDataHelper. The three Guid columns
            // are required char(36) with an ASCII collation, unlike the varchar(36) Guid text used
            // elsewhere. That helper never touches IsUserManagementEnabled, so saving settings
            // through it leaves that column unchanged on an existing row. The temperature bounds
            // are required, and the coordinates are optional.
            migrationBuilder.CreateTable(
                name: "youvi$settings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    ClientConfigurationId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    ReleaseKey = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    YouviName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Language = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IPAddress = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CityName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Latitude = table.Column<double>(type: "double", nullable: true),
                    Longitude = table.Column<double>(type: "double", nullable: true),
                    MinimalTemperature = table.Column<double>(type: "double", nullable: false),
                    MaximalTemperature = table.Column<double>(type: "double", nullable: false),
                    IsUserManagementEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    YouviEmailSettingsId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$settings", x => x.Id);
                    // No delete action, so a mail row cannot be removed while this row names it.
                    table.ForeignKey(
                        name: "FK_youvi$settings_youvi$email_settings_YouviEmailSettingsId",
                        column: x => x.YouviEmailSettingsId,
                        principalTable: "youvi$email_settings",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Users. Username is required and unique through AK_YouviUsers_Username; a
            // varchar(200) key in utf8mb4 takes up to 800 bytes. Salt is a longblob kept beside
            // the password text. Deleting a user deletes its device permissions. Client devices
            // point at the user without a delete action, so they block the delete.
            migrationBuilder.CreateTable(
                name: "youvi$user",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Password = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Salt = table.Column<byte[]>(type: "longblob", nullable: true),
                    RefreshToken = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RefreshTokenExpiryTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    YouviUserTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$user", x => x.Id);
                    table.UniqueConstraint("AK_YouviUsers_Username", x => x.Username);
                    // Restrict: a user type cannot be deleted while any user has it.
                    table.ForeignKey(
                        name: "FK_YouviUsers_YouviUserTypes",
                        column: x => x.YouviUserTypeId,
                        principalTable: "youvi$user_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Values of one filter condition, up to 50 characters each. They are deleted with the
            // condition.
            migrationBuilder.CreateTable(
                name: "bus_monitor$filter_condition_value",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BusMonitorFilterConditionId = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bus_monitor$filter_condition_value", x => x.Id);
                    table.ForeignKey(
                        name: "FK_FilterConditionValue_BusMonitorFilterCondition",
                        column: x => x.BusMonitorFilterConditionId,
                        principalTable: "bus_monitor$filter_condition",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Database settings of an external module. The key is ExternalModuleId itself, so a
            // module has at most one such row, and the row goes when the module does.
            migrationBuilder.CreateTable(
                name: "emodule$database_configuration",
                columns: table => new
                {
                    ExternalModuleId = table.Column<int>(type: "int", nullable: false),
                    Schema = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UserName = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Password = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Shared key: this primary key is at the same time the foreign key to
                    // emodule$configuration.
                    table.PrimaryKey("PK_emodule$database_configuration", x => x.ExternalModuleId);
                    table.ForeignKey(
                        name: "ExternalModuleConfiguration_ExternalModuleDatabaseConfiguration_FOREIGN_KEY",
                        column: x => x.ExternalModuleId,
                        principalTable: "emodule$configuration",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Process settings of a module, at most one per module because of the key. ProcessName
            // is required and unique across all modules through its alternate key. Deleting the
            // process type deletes these rows as well.
            migrationBuilder.CreateTable(
                name: "emodule$process_configuration",
                columns: table => new
                {
                    ExternalModuleId = table.Column<int>(type: "int", nullable: false),
                    ProcessName = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExternalModuleProcessTypeId = table.Column<int>(type: "int", nullable: false),
                    ApplicationDllName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emodule$process_configuration", x => x.ExternalModuleId);
                    // A varchar(50) key is at most 200 bytes in utf8mb4.
                    table.UniqueConstraint("ProcessName_ALTERNATE_KEY", x => x.ProcessName);
                    table.ForeignKey(
                        name: "ExternalModuleConfiguration_ExternalModuleProcessConfiguration_FOREIGN_KEY",
                        column: x => x.ExternalModuleId,
                        principalTable: "emodule$configuration",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ExternalModuleProcessType_ExternalModuleProcessConfiguration_FOREIGN_KEY",
                        column: x => x.ExternalModuleProcessTypeId,
                        principalTable: "emodule$process_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // UI settings of a module, at most one per module. StartArguments is required and up
            // to 1000 characters. The UI type cascades into these rows.
            migrationBuilder.CreateTable(
                name: "emodule$ui_configuration",
                columns: table => new
                {
                    ExternalModuleId = table.Column<int>(type: "int", nullable: false),
                    StartArguments = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExternalModuleUITypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_emodule$ui_configuration", x => x.ExternalModuleId);
                    table.ForeignKey(
                        name: "ExternalModuleConfiguration_ExternalModuleUIConfiguration_FOREIGN_KEY",
                        column: x => x.ExternalModuleId,
                        principalTable: "emodule$configuration",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ExternalModuleUIType_ExternalModuleUIConfiguration_FOREIGN_KEY",
                        column: x => x.ExternalModuleUITypeId,
                        principalTable: "emodule$ui_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // TP-UART interfaces of an adapter settings row, deleted with it. BaudRate is a
            // required int, while UserSettingsDataHelper only fills ComPort.
            migrationBuilder.CreateTable(
                name: "knx_adapter$tp_uart_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ComPort = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BaudRate = table.Column<int>(type: "int", nullable: false),
                    KnxAdapterSettingsId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_adapter$tp_uart_device", x => x.Id);
                    table.ForeignKey(
                        name: "FK_KnxAdapterTpUartDevice_KnxAdapterSettings",
                        column: x => x.KnxAdapterSettingsId,
                        principalTable: "knx_adapter$settings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // USB interfaces of an adapter settings row. Apart from Id and the settings key, every
            // column is copied to and from UsbInterfaceDevice by UserSettingsDataHelper, which
            // keeps at most one row here per settings row.
            migrationBuilder.CreateTable(
                name: "knx_adapter$usb_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxAdapterSettingsId = table.Column<int>(type: "int", nullable: false),
                    ProductId = table.Column<int>(type: "int", nullable: false),
                    ProductName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ProductVersion = table.Column<int>(type: "int", nullable: false),
                    SerialNumber = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    VendorId = table.Column<int>(type: "int", nullable: false),
                    DevicePath = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Manufacturer = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TaldaLorSerialNumber = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TaldaLorDeviceIndex = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_adapter$usb_device", x => x.Id);
                    table.ForeignKey(
                        name: "FK_KnxAdapterUsbDevice_KnxAdapterSettings",
                        column: x => x.KnxAdapterSettingsId,
                        principalTable: "knx_adapter$settings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Areas of a project. KnxAreaId is the text that ProjectDataHelper uses as AreaDTO.Id,
            // and Address is an int. Deleting the project deletes its areas, their lines, the
            // devices on those lines and the devices' datapoints.
            migrationBuilder.CreateTable(
                name: "knx$area",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxAreaId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Address = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GalnoToId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$area", x => x.Id);
                    table.ForeignKey(
                        name: "FK_knx$area_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Building parts, forming a tree through ParentBuildingPartId. The varchar columns add
            // up to 11,550 characters: Comment has 10,000, Description 1,000, Name and Type 200
            // each, and three id columns 50 each. At up to 4 bytes each that is 46,200 bytes,
            // which stays under MySQL's 65,535-byte row limit for such columns.
            migrationBuilder.CreateTable(
                name: "knx$building_part",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxBuildingPartId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ParentBuildingPartId = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Comment = table.Column<string>(type: "varchar(10000)", maxLength: 10000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IconId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ImageId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GalnoToId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$building_part", x => x.Id);
                    // Restrict on the self reference: a part cannot be deleted while a child names
                    // it, so a subtree has to be removed from the leaves upward.
                    table.ForeignKey(
                        name: "FK_knx$building_part_knx$building_part_ParentBuildingPartId",
                        column: x => x.ParentBuildingPartId,
                        principalTable: "knx$building_part",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade from the project. Devices and functions of a part cascade from the
                    // part in turn.
                    table.ForeignKey(
                        name: "FK_knx$building_part_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Group ranges, forming a tree through ParentGroupRangeId. RangeStart and RangeEnd are
            // plain ints bounding the range. ProjectDataHelper starts its walk at rows whose
            // parent is null.
            migrationBuilder.CreateTable(
                name: "knx$group_range",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    RangeStart = table.Column<int>(type: "int", nullable: false),
                    RangeEnd = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    ParentGroupRangeId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$group_range", x => x.Id);
                    // Unlike building parts, the range tree cascades: deleting a range deletes its
                    // sub-ranges and, through knx$group_address, their addresses and the links of
                    // those addresses.
                    table.ForeignKey(
                        name: "FK_knx$group_range_knx$group_range_ParentGroupRangeId",
                        column: x => x.ParentGroupRangeId,
                        principalTable: "knx$group_range",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_knx$group_range_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Smart-home building parts, again a tree. ProjectDataHelper uses IsRoom to choose
            // ROOM or FLOOR and Index to sort siblings. ShlIconId and ShlImageId have no foreign
            // key.
            migrationBuilder.CreateTable(
                name: "shl$building_part",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlBuildingPartId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsRoom = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false),
                    ShlIconId = table.Column<int>(type: "int", nullable: true),
                    ShlImageId = table.Column<int>(type: "int", nullable: true),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    ParentBuildingPartId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$building_part", x => x.Id);
                    // Restrict on the parent, as for knx$building_part.
                    table.ForeignKey(
                        name: "FK_shl$building_part_shl$building_part_ParentBuildingPartId",
                        column: x => x.ParentBuildingPartId,
                        principalTable: "shl$building_part",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_shl$building_part_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // IP filter rules of a project. When ProjectDataHelper maps a rule,
            // InboundOutboundRule picks the direction and IsGroupAddressFilter the kind of rule;
            // Type is not read there. IsChecked is nullable.
            migrationBuilder.CreateTable(
                name: "youvi$ip_filter_rule",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    InboundOutboundRule = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsGroupAddressFilter = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsChecked = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    Address = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<int>(type: "int", nullable: false),
                    ParentFilterRuleId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$ip_filter_rule", x => x.Id);
                    // SetNull: deleting a parent rule keeps its children but clears their
                    // ParentFilterRuleId. ProjectDataHelper then treats them as top-level rules of
                    // their direction.
                    table.ForeignKey(
                        name: "FK_youvi$ip_filter_rule_youvi$ip_filter_rule_ParentFilterRuleId",
                        column: x => x.ParentFilterRuleId,
                        principalTable: "youvi$ip_filter_rule",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                    table.ForeignKey(
                        name: "FK_youvi$ip_filter_rule_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Smart-home devices. Guid is text that ProjectDataHelper parses with Guid.Parse, so a
            // malformed value makes that mapping throw. The setup tables further down point at Id
            // with cascading delete. Most of them carry a unique index on ShlDeviceId, which
            // allows one setup of that kind per device. ShlImageId has no foreign key.
            migrationBuilder.CreateTable(
                name: "shl$device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExcludeFromAutoGroup = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceTypeId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceFamilyTypeId = table.Column<int>(type: "int", nullable: true),
                    ShlIconId = table.Column<int>(type: "int", nullable: true),
                    ShlImageId = table.Column<int>(type: "int", nullable: true),
                    ShlSecurePIN = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ProductRefId = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_shl$device_family_type_ShlDeviceFamilyTypeId",
                        column: x => x.ShlDeviceFamilyTypeId,
                        principalTable: "shl$device_family_type",
                        principalColumn: "Id");
                    // Cascade from the device type.
                    table.ForeignKey(
                        name: "FK_shl$device_shl$device_type_ShlDeviceTypeId",
                        column: x => x.ShlDeviceTypeId,
                        principalTable: "shl$device_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No delete action: an icon in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_shl$device_shl$icon_ShlIconId",
                        column: x => x.ShlIconId,
                        principalTable: "shl$icon",
                        principalColumn: "Id");
                    // Cascade from the project, which carries every setup, link, datapoint and
                    // history row of the device along with it.
                    table.ForeignKey(
                        name: "FK_shl$device_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Client devices. DeviceId gets a unique index further down; because the column is
            // nullable, MySQL lets several rows hold NULL there. YouviUserId is optional.
            migrationBuilder.CreateTable(
                name: "youvi$client_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SessionId = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StatusId = table.Column<int>(type: "int", nullable: false),
                    YouviClientDeviceTypeId = table.Column<int>(type: "int", nullable: false),
                    YouviUserId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$client_device", x => x.Id);
                    // Cascade from the type: deleting a client device type deletes its devices
                    // together with their mobile, panel and intercom rows.
                    table.ForeignKey(
                        name: "youvi_client_device_type_id",
                        column: x => x.YouviClientDeviceTypeId,
                        principalTable: "youvi$client_device_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No delete action: a user cannot be deleted while a client device still names
                    // it.
                    table.ForeignKey(
                        name: "youvi_client_device_user_id",
                        column: x => x.YouviUserId,
                        principalTable: "youvi$user",
                        principalColumn: "Id");
                    // Cascade from the status, with the same reach as the type key.
                    table.ForeignKey(
                        name: "youvi_status_device_id",
                        column: x => x.StatusId,
                        principalTable: "youvi$client_device_status",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Per-user permissions, with read and use flags for a device identified by Guid text.
            // There is no key to shl$device, so permissions outlive a deleted device. They are
            // deleted with their user.
            migrationBuilder.CreateTable(
                name: "youvi$user_device_permission",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviUserId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceGuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsDeviceReadEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsDeviceUseEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$user_device_permission", x => x.Id);
                    table.ForeignKey(
                        name: "FK_youvi$user_device_permission_youvi$user_YouviUserId",
                        column: x => x.YouviUserId,
                        principalTable: "youvi$user",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lines of an area. ProjectDataHelper turns KnxLineId into LineDTO.Id. Deleting the
            // area deletes its lines and, through knx$device.KnxLineId, the devices on them.
            migrationBuilder.CreateTable(
                name: "knx$line",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxLineId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Address = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Comment = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KnxAreaId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$line", x => x.Id);
                    table.ForeignKey(
                        name: "FK_knx$line_knx$area_KnxAreaId",
                        column: x => x.KnxAreaId,
                        principalTable: "knx$area",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Functions of a building part, with a default group range text of up to 50
            // characters. They are linked to group addresses through
            // knx$function_knx$group_address and deleted with their part.
            migrationBuilder.CreateTable(
                name: "knx$function",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Comment = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DefaultGroupRange = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KnxBuildingPartId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$function", x => x.Id);
                    table.ForeignKey(
                        name: "FK_knx$function_knx$building_part_KnxBuildingPartId",
                        column: x => x.KnxBuildingPartId,
                        principalTable: "knx$building_part",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Group addresses. Address is required text of up to 10 characters; a three-level
            // value of 2, 1 and 3 digits with two slashes takes at most 8. Each address belongs to
            // one range and one project. Both keys cascade, so deleting either removes the address
            // along with its datapoint and function links.
            migrationBuilder.CreateTable(
                name: "knx$group_address",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Address = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    Length = table.Column<int>(type: "int", nullable: false),
                    KnxGroupRangeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$group_address", x => x.Id);
                    table.ForeignKey(
                        name: "FK_knx$group_address_knx$group_range_KnxGroupRangeId",
                        column: x => x.KnxGroupRangeId,
                        principalTable: "knx$group_range",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_knx$group_address_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Air condition setup holding temperature bounds, at most one per device because of
            // the unique index.
            migrationBuilder.CreateTable(
                name: "shl$device_air_condition_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    MinimalTemperature = table.Column<double>(type: "double", nullable: false),
                    MaximalTemperature = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_air_condition_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_air_condition_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Binary sensor setup with a descriptor, colour and icon for each of the states Zero
            // and One. The two icon ids have no foreign key to shl$icon.
            migrationBuilder.CreateTable(
                name: "shl$device_binary_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ZeroDescriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ZeroColor = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ZeroShlIconId = table.Column<int>(type: "int", nullable: true),
                    OneDescriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OneColor = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OneShlIconId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_binary_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_binary_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Camera stream setups. The index on ShlDeviceId is not unique, so one device may have
            // several setups. Each setup owns its shl$camera_stream rows.
            migrationBuilder.CreateTable(
                name: "shl$device_camera_stream_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_camera_stream_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_camera_stream_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Custom button setup, at most one per device. It owns its shl$device_action_button
            // rows.
            migrationBuilder.CreateTable(
                name: "shl$device_custom_button_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlCustomButtonTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_custom_button_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_custom_button_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ShlCustomButtonTypeRef",
                        column: x => x.ShlCustomButtonTypeId,
                        principalTable: "shl$custom_button_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Datapoints of a smart-home device, many per device. GroupAddress is text, not a key
            // to knx$group_address, so deleting a KNX address leaves these rows. The role key
            // cascades, and a type in use cannot be deleted.
            migrationBuilder.CreateTable(
                name: "shl$device_datapoint",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceDatapointRoleId = table.Column<int>(type: "int", nullable: false),
                    KnxDatapointTypeId = table.Column<int>(type: "int", nullable: true),
                    GroupAddress = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FeedbackFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ReadFlag = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_datapoint", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_datapoint_knx$datapoint_type_KnxDatapointTypeId",
                        column: x => x.KnxDatapointTypeId,
                        principalTable: "knx$datapoint_type",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_shl$device_datapoint_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ShlDeviceDatapoint_ibfk_1",
                        column: x => x.ShlDeviceDatapointRoleId,
                        principalTable: "shl$device_datapoint_role",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Door intercom setup, at most one per device, with URL columns of up to 2,000
            // characters and a required stream type. Client assignments in
            // shl$door_intercom_youvi$client_device hang off it.
            migrationBuilder.CreateTable(
                name: "shl$device_door_intercom_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    UnlockHttpRequestUrl = table.Column<string>(type: "varchar(2000)", maxLength: 2000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LockInterval = table.Column<int>(type: "int", nullable: true),
                    CameraLink = table.Column<string>(type: "varchar(2000)", maxLength: 2000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SingleSIPAccountSetup = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ShlCameraStreamTypeId = table.Column<int>(type: "int", nullable: false),
                    Domain = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RefreshRate = table.Column<int>(type: "int", nullable: true),
                    UnlockDtmfKeyDuration = table.Column<int>(type: "int", nullable: true),
                    UnlockDtmfCode = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_door_intercom_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DN_DOOR_INTERCOM_SETUP_SHL_STREAM_TYPE_ID",
                        column: x => x.ShlCameraStreamTypeId,
                        principalTable: "shl$camera_stream_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_door_intercom_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Energy monitoring setup with a unit. The sensors it covers are listed in
            // shl$energy_monitoring_sensor.
            migrationBuilder.CreateTable(
                name: "shl$device_energy_monitoring_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlEnergyUnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_energy_monitoring_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_energy_monitoring_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The constraint name is exactly 64 characters, MySQL's maximum length for an
                    // identifier, and ends in a tilde.
                    table.ForeignKey(
                        name: "FK_shl$device_energy_monitoring_setup_shl$energy_unit_ShlEnergy~",
                        column: x => x.ShlEnergyUnitId,
                        principalTable: "shl$energy_unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Energy sensor setup with a unit, at most one per device.
            migrationBuilder.CreateTable(
                name: "shl$device_energy_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlEnergyUnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_energy_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_energy_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_energy_sensor_setup_shl$energy_unit_ShlEnergyUnit~",
                        column: x => x.ShlEnergyUnitId,
                        principalTable: "shl$energy_unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Group setup: one IsAutomaticGenerated flag per device.
            migrationBuilder.CreateTable(
                name: "shl$device_group_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    IsAutomaticGenerated = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_group_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_group_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Setup holding a device id text of up to 200 characters, at most one per device.
            migrationBuilder.CreateTable(
                name: "shl$device_ise_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ISEDeviceId = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_ise_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_ise_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Light dimming setup. Its type is required and cascades.
            migrationBuilder.CreateTable(
                name: "shl$device_light_dimming_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlLightDimmingTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_light_dimming_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DN_LIGHT_DIM_SETUP_SHL_LIGHT_DIMMING_TYPE_ID",
                        column: x => x.ShlLightDimmingTypeId,
                        principalTable: "shl$light_dimming_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_light_dimming_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Noise sensor setup naming its unit, at most one per device.
            migrationBuilder.CreateTable(
                name: "shl$device_noise_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlNoiseSensorUnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_noise_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DN_NOISE_SENSOR_SETUP_SHL_NOISE_SENS_UNIT_ID",
                        column: x => x.ShlNoiseSensorUnitId,
                        principalTable: "shl$noise_sensor_unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_noise_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Numeric sensor setup with a sensor type and a free unit text of up to 50 characters.
            migrationBuilder.CreateTable(
                name: "shl$device_numeric_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlNumericSensorTypeId = table.Column<int>(type: "int", nullable: false),
                    Unit = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_numeric_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ShlNumericSensor_to_ShlNumericSensorType",
                        column: x => x.ShlNumericSensorTypeId,
                        principalTable: "shl$numeric_sensor_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_numeric_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Parent and child links between smart-home devices. The pair forms the primary key,
            // and the alternate key holds the same pair reversed, so lookups by child have an
            // index that starts with ChildDeviceId. No separate index on it is created further
            // down. Both keys cascade, so deleting either device removes the link. GalnoToId has
            // no foreign key.
            migrationBuilder.CreateTable(
                name: "shl$device_parent_child",
                columns: table => new
                {
                    ParentDeviceId = table.Column<int>(type: "int", nullable: false),
                    ChildDeviceId = table.Column<int>(type: "int", nullable: false),
                    GalnoToId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Key order (parent, child): an index that starts with ParentDeviceId.
                    table.PrimaryKey("PK_shl$device_parent_child", x => new { x.ParentDeviceId, x.ChildDeviceId });
                    table.UniqueConstraint("AK_shl$device_parent_child_ChildDeviceId_ParentDeviceId", x => new { x.ChildDeviceId, x.ParentDeviceId });
                    table.ForeignKey(
                        name: "FK_shl$device_parent_child_shl$device_ChildDeviceId",
                        column: x => x.ChildDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_parent_child_shl$device_ParentDeviceId",
                        column: x => x.ParentDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Plugin setup with a free longtext configuration, at most one per device.
            migrationBuilder.CreateTable(
                name: "shl$device_plugin_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    PluginConfiguration = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_plugin_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_plugin_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Pressure sensor setup naming its type, at most one per device.
            migrationBuilder.CreateTable(
                name: "shl$device_pressure_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlPressureSensorTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_pressure_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_pressure_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "OFK_SplPressureSensorSetup_splPressureSensorType",
                        column: x => x.ShlPressureSensorTypeId,
                        principalTable: "shl$pressure_sensor_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Assigns smart-home devices to smart-home building parts and stores an Index with
            // each link. Deleting either side removes the link.
            migrationBuilder.CreateTable(
                name: "shl$device_shl$building_part",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlBuildingPartId = table.Column<int>(type: "int", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The pair is the key, so a device appears at most once per part. The separate
                    // index on ShlBuildingPartId further down serves lookups from the part's side.
                    table.PrimaryKey("PK_shl$device_shl$building_part", x => new { x.ShlDeviceId, x.ShlBuildingPartId });
                    table.ForeignKey(
                        name: "FK_shl$device_shl$building_part_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ShlDeviceBuildingPart",
                        column: x => x.ShlBuildingPartId,
                        principalTable: "shl$building_part",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Temperature control setup. The bounds are required, while the offset and the four
            // setpoints are optional doubles.
            migrationBuilder.CreateTable(
                name: "shl$device_temperature_control_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    MinimalTemperature = table.Column<double>(type: "double", nullable: false),
                    MaximalTemperature = table.Column<double>(type: "double", nullable: false),
                    OffsetFactor = table.Column<double>(type: "double", nullable: true),
                    SetpointComfort = table.Column<double>(type: "double", nullable: true),
                    SetpointProtection = table.Column<double>(type: "double", nullable: true),
                    SetpointStandby = table.Column<double>(type: "double", nullable: true),
                    SetpointEconomy = table.Column<double>(type: "double", nullable: true),
                    IsDefaultSetpointEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_temperature_control_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_temperature_control_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Temperature sensor bounds, at most one row per device.
            migrationBuilder.CreateTable(
                name: "shl$device_temperature_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    MinimalTemperature = table.Column<double>(type: "double", nullable: false),
                    MaximalTemperature = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_temperature_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_temperature_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Time format setup per device; the format key cascades.
            migrationBuilder.CreateTable(
                name: "shl$device_time_format_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlTimeFormatId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_time_format_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_time_format_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_time_format_setup_shl$time_format_ShlTimeFormatId",
                        column: x => x.ShlTimeFormatId,
                        principalTable: "shl$time_format",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Ventilation setup with three optional fan speed values and required temperature
            // bounds.
            migrationBuilder.CreateTable(
                name: "shl$device_ventilation_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    FanSpeedLevel1Value = table.Column<int>(type: "int", nullable: true),
                    FanSpeedLevel2Value = table.Column<int>(type: "int", nullable: true),
                    FanSpeedLevel3Value = table.Column<int>(type: "int", nullable: true),
                    MinimalTemperature = table.Column<double>(type: "double", nullable: false),
                    MaximalTemperature = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_ventilation_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_ventilation_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Weather forecast setup with a city text and a wind speed unit.
            migrationBuilder.CreateTable(
                name: "shl$device_weather_forecast_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    City = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlWindSpeedUnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_weather_forecast_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_weather_forecast_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "KeyShlWSU",
                        column: x => x.ShlWindSpeedUnitId,
                        principalTable: "shl$wind_speed_unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Web widget setup. The varchar columns add up to 4,700 characters: two
            // 2,000-character web addresses, a 200-character user name and a 500-character
            // password text. That is up to 18,800 bytes in utf8mb4. A salt blob sits beside the
            // password.
            migrationBuilder.CreateTable(
                name: "shl$device_web_widget_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    WebAddress = table.Column<string>(type: "varchar(2000)", maxLength: 2000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FullscreenWebAddress = table.Column<string>(type: "varchar(2000)", maxLength: 2000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Username = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Password = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Salt = table.Column<byte[]>(type: "longblob", nullable: true),
                    IsInteractionEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    RefreshRate = table.Column<int>(type: "int", nullable: false),
                    ZoomFactor = table.Column<int>(type: "int", nullable: false),
                    IsLongRunningScriptEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_web_widget_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_web_widget_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Wind sensor setup naming its unit.
            migrationBuilder.CreateTable(
                name: "shl$device_wind_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlWindSpeedUnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_wind_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ShlDeviceWindSensorSetup_ShlWindSpeedUnit_ShlWi_bd2c",
                        column: x => x.ShlWindSpeedUnitId,
                        principalTable: "shl$wind_speed_unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$device_wind_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Window sensor setup with a descriptor and colour for each of the states open, closed
            // and tilted.
            migrationBuilder.CreateTable(
                name: "shl$device_window_sensor_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    OpenDescriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OpenColor = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ClosedDescriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ClosedColor = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TiltedDescriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TiltedColor = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_window_sensor_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_shl$device_window_sensor_setup_shl$device_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links an energy monitoring device to its sensor devices, both being shl$device rows.
            // Deleting either device removes the link.
            migrationBuilder.CreateTable(
                name: "shl$energy_monitoring_sensor",
                columns: table => new
                {
                    EnergyMonitoringId = table.Column<int>(type: "int", nullable: false),
                    SensorId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The pair is the key, so a sensor is listed once per monitor. The separate
                    // SensorId index further down serves lookups from the sensor's side.
                    table.PrimaryKey("PK_shl$energy_monitoring_sensor", x => new { x.EnergyMonitoringId, x.SensorId });
                    table.ForeignKey(
                        name: "FK_shl$energy_monitoring_sensor_shl$device_EnergyMonitoringId",
                        column: x => x.EnergyMonitoringId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl$energy_monitoring_sensor_shl$device_SensorId",
                        column: x => x.SensorId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Event history. UniqueEventId is text. ShlDeviceId is optional; when it is set, the
            // row is deleted with its device. Items and door intercom events hang off each row.
            migrationBuilder.CreateTable(
                name: "youvi$event_history",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UniqueEventId = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    YouviEventTypeId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: true),
                    EventDateAndTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$event_history", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ShlDevice_YouviEventHistory",
                        column: x => x.ShlDeviceId,
                        principalTable: "shl$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_YouviEventType_YouviEventHistory",
                        column: x => x.YouviEventTypeId,
                        principalTable: "youvi$event_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Mobile details of a client device, at most one per client device because of the
            // unique index.
            migrationBuilder.CreateTable(
                name: "youvi$client_mobile_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviClientDeviceId = table.Column<int>(type: "int", nullable: false),
                    InstallationId = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$client_mobile_device", x => x.Id);
                    table.ForeignKey(
                        name: "youvi_mobile_device_client_device_id",
                        column: x => x.YouviClientDeviceId,
                        principalTable: "youvi$client_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Panel details of a client device, at most one per client device. They hold network
            // data, hardware scores as doubles and board information.
            migrationBuilder.CreateTable(
                name: "youvi$client_panel_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviClientDeviceId = table.Column<int>(type: "int", nullable: false),
                    IpAddress = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    HttpPort = table.Column<int>(type: "int", nullable: false),
                    PanelTypeId = table.Column<int>(type: "int", nullable: false),
                    ClientWindowsVersion = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FreeDiskSpace = table.Column<double>(type: "double", nullable: false),
                    CPUScore = table.Column<double>(type: "double", nullable: false),
                    MemoryScore = table.Column<double>(type: "double", nullable: false),
                    GraphicsScore = table.Column<double>(type: "double", nullable: false),
                    DiskScore = table.Column<double>(type: "double", nullable: false),
                    AverageHardwareScore = table.Column<double>(type: "double", nullable: false),
                    MotherboardManufacturer = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MotherboardModel = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$client_panel_device", x => x.Id);
                    table.ForeignKey(
                        name: "youvi_panel_device_client_device_id",
                        column: x => x.YouviClientDeviceId,
                        principalTable: "youvi$client_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "youvi_panel_device_panel_type_id",
                        column: x => x.PanelTypeId,
                        principalTable: "youvi$client_panel_device_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // KNX devices. KnxLineId and KnxBuildingPartId are both optional and both cascade, so
            // a device goes when either its line or its building part is deleted.
            // ProjectDataHelper places the same device under both. When KnxDeviceId is null, the
            // line's device map uses the database Id as text instead.
            migrationBuilder.CreateTable(
                name: "knx$device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxDeviceId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ProductRefId = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Comment = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KnxLineId = table.Column<int>(type: "int", nullable: true),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    KnxBuildingPartId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$device", x => x.Id);
                    table.ForeignKey(
                        name: "FK_knx$device_knx$building_part_KnxBuildingPartId",
                        column: x => x.KnxBuildingPartId,
                        principalTable: "knx$building_part",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_knx$device_knx$line_KnxLineId",
                        column: x => x.KnxLineId,
                        principalTable: "knx$line",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_knx$device_youvi$project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi$project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links functions to group addresses. Deleting either side removes the link.
            migrationBuilder.CreateTable(
                name: "knx$function_knx$group_address",
                columns: table => new
                {
                    KnxFunctionId = table.Column<int>(type: "int", nullable: false),
                    KnxGroupAddressId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The pair is the key, so a function lists an address at most once. The
                    // KnxGroupAddressId index further down serves lookups from the address's side.
                    table.PrimaryKey("PK_knx$function_knx$group_address", x => new { x.KnxFunctionId, x.KnxGroupAddressId });
                    table.ForeignKey(
                        name: "FK_knx$function_knx$group_address_knx$function_KnxFunctionId",
                        column: x => x.KnxFunctionId,
                        principalTable: "knx$function",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "fk_knxfunctiongrupaddress_KnxGroupAddress",
                        column: x => x.KnxGroupAddressId,
                        principalTable: "knx$group_address",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Streams of a camera stream setup, each with a type, a resolution, an optional
            // refresh rate and a URL. A stream is deleted when any of its three parents is.
            migrationBuilder.CreateTable(
                name: "shl$camera_stream",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceCameraStreamSetupId = table.Column<int>(type: "int", nullable: false),
                    ShlCameraStreamTypeId = table.Column<int>(type: "int", nullable: false),
                    ShlCameraStreamResolutionId = table.Column<int>(type: "int", nullable: false),
                    RefreshRate = table.Column<int>(type: "int", nullable: true),
                    URL = table.Column<string>(type: "varchar(2000)", maxLength: 2000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$camera_stream", x => x.Id);
                    table.ForeignKey(
                        name: "OFK_shlcamerastream_shlcamerastreamtype",
                        column: x => x.ShlCameraStreamTypeId,
                        principalTable: "shl$camera_stream_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "OFK_shlcamerastream_shldevicecamerastreamsetup",
                        column: x => x.ShlDeviceCameraStreamSetupId,
                        principalTable: "shl$device_camera_stream_setup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "OFK_shlcamerastream_shlresolution",
                        column: x => x.ShlCameraStreamResolutionId,
                        principalTable: "shl$camera_stream_resolution",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Action buttons of a custom button setup. StateIconId and State2IconId are required
            // ints with no foreign key. Four detail tables extend a button, each at most once per
            // button through unique indexes.
            migrationBuilder.CreateTable(
                name: "shl$device_action_button",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceCustomButtonSetupId = table.Column<int>(type: "int", nullable: false),
                    ShlActionButtonTypeId = table.Column<int>(type: "int", nullable: false),
                    StateDescriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StateIconId = table.Column<int>(type: "int", nullable: false),
                    State2Descriptor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    State2IconId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_action_button", x => x.Id);
                    table.ForeignKey(
                        name: "Fk_Devices_AvailableActionButtons_ShlActionButtonType",
                        column: x => x.ShlActionButtonTypeId,
                        principalTable: "shl$action_button_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "Fk_Devices_AvailableActionButtons_ShlDeviceActionButtonSetup",
                        column: x => x.ShlDeviceCustomButtonSetupId,
                        principalTable: "shl$device_custom_button_setup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Assigns client devices to a door intercom setup, with SIP and volume settings stored
            // per pair.
            migrationBuilder.CreateTable(
                name: "shl$door_intercom_youvi$client_device",
                columns: table => new
                {
                    DoorIntercomDeviceSetupId = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    YouviClientMac = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SipName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SipPassword = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ClientVolume = table.Column<int>(type: "int", nullable: true),
                    ConnectionTimeout = table.Column<int>(type: "int", nullable: true),
                    AutoAcceptDelay = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The pair is the key, so a client appears at most once per setup.
                    table.PrimaryKey("PK_shl$door_intercom_youvi$client_device", x => new { x.DoorIntercomDeviceSetupId, x.ClientId });
                    table.ForeignKey(
                        name: "FK_DN_DOOR_INTERCOM_DEVICE_SETUP_YOUVI_CLIENT_DN_DOOR_INTERCOM_DEVICE_SETUP",
                        column: x => x.DoorIntercomDeviceSetupId,
                        principalTable: "shl$device_door_intercom_setup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_client_df_shl_client_device_id_constraint",
                        column: x => x.ClientId,
                        principalTable: "youvi$client_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Door intercom details of an event history row, at most one per row because of the
            // unique index.
            migrationBuilder.CreateTable(
                name: "youvi$doorintercom_event",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviEventHistoryId = table.Column<int>(type: "int", nullable: false),
                    PanelId = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    YouviDoorintercomEventTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$doorintercom_event", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YouviDoorintercomEventType_YouviDoorintercomEvent",
                        column: x => x.YouviDoorintercomEventTypeId,
                        principalTable: "youvi$doorintercom_event_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_YouviEventHistory_YouviDoorintercomEvent",
                        column: x => x.YouviEventHistoryId,
                        principalTable: "youvi$event_history",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Items of an event: location and thumbnail texts of up to 1,000 characters each and a
            // 64-bit ItemSize.
            migrationBuilder.CreateTable(
                name: "youvi$event_history_item",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviEventHistoryId = table.Column<int>(type: "int", nullable: false),
                    YouviEventItemTypeId = table.Column<int>(type: "int", nullable: false),
                    Location = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ThumbnailLocation = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ItemSize = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi$event_history_item", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YouviEventHistory_YouviEventHistoryItem",
                        column: x => x.YouviEventHistoryId,
                        principalTable: "youvi$event_history",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_YouviEventItemType_YouviEventHistoryItem",
                        column: x => x.YouviEventItemTypeId,
                        principalTable: "youvi$event_item_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Datapoints of a KNX device. The six flags are bit columns mapped to ulong. The type
            // key is optional and has no delete action. Deleting the device deletes its datapoints
            // and their group address links.
            migrationBuilder.CreateTable(
                name: "knx$datapoint",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Function = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KnxDataPointTypeId = table.Column<int>(type: "int", nullable: true),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AddressLength = table.Column<int>(type: "int", nullable: false),
                    ReadFlag = table.Column<ulong>(type: "bit", nullable: false),
                    WriteFlag = table.Column<ulong>(type: "bit", nullable: false),
                    CommunicationFlag = table.Column<ulong>(type: "bit", nullable: false),
                    TransmitFlag = table.Column<ulong>(type: "bit", nullable: false),
                    UpdateFlag = table.Column<ulong>(type: "bit", nullable: false),
                    ReadOnInitFlag = table.Column<ulong>(type: "bit", nullable: false),
                    KnxDeviceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx$datapoint", x => x.Id);
                    table.ForeignKey(
                        name: "FK_knx$datapoint_knx$datapoint_type_KnxDataPointTypeId",
                        column: x => x.KnxDataPointTypeId,
                        principalTable: "knx$datapoint_type",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_knx$datapoint_knx$device_KnxDeviceId",
                        column: x => x.KnxDeviceId,
                        principalTable: "knx$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Individual address of a KNX device, with a required Address text of up to 15
            // characters.
            migrationBuilder.CreateTable(
                name: "knx$device_individual_address",
                columns: table => new
                {
                    KnxDeviceId = table.Column<int>(type: "int", nullable: false),
                    Address = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The key is KnxDeviceId, so a device has at most one address; MapDevice
                    // reading it from a device's first row matches this.
                    table.PrimaryKey("PK_knx$device_individual_address", x => x.KnxDeviceId);
                    table.ForeignKey(
                        name: "FK_knx$device_individual_address_knx$device_KnxDeviceId",
                        column: x => x.KnxDeviceId,
                        principalTable: "knx$device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Minimum and maximum of a dynamic value button, at most one row per button.
            migrationBuilder.CreateTable(
                name: "shl$device_action_dynamic_value_button_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlActionButtonId = table.Column<int>(type: "int", nullable: false),
                    MinValue = table.Column<double>(type: "double", nullable: false),
                    MaxValue = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_action_dynamic_value_button_setup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ShlDeviceActionDynamicValueButtonSetup_ShlDeviceActionButtons",
                        column: x => x.ShlActionButtonId,
                        principalTable: "shl$device_action_button",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Group address value of a button as an int, at most one row per button.
            migrationBuilder.CreateTable(
                name: "shl$device_action_group_address_button_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlActionButtonId = table.Column<int>(type: "int", nullable: false),
                    GroupAddressValue = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_action_group_address_button_setup", x => x.Id);
                    table.ForeignKey(
                        name: "ShlActionButtonRef_GroupAddress",
                        column: x => x.ShlActionButtonId,
                        principalTable: "shl$device_action_button",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Logic action id and a flag per button. LogicActionId has no foreign key.
            migrationBuilder.CreateTable(
                name: "shl$device_action_logic_action_button_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlActionButtonId = table.Column<int>(type: "int", nullable: false),
                    LogicActionId = table.Column<int>(type: "int", nullable: false),
                    IsVisuCreated = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_action_logic_action_button_setup", x => x.Id);
                    table.ForeignKey(
                        name: "ShlActionButtonRef",
                        column: x => x.ShlActionButtonId,
                        principalTable: "shl$device_action_button",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Logic state id and value per button. LogicStateId has no foreign key.
            migrationBuilder.CreateTable(
                name: "shl$device_action_logic_state_button_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlActionButtonId = table.Column<int>(type: "int", nullable: false),
                    LogicStateId = table.Column<int>(type: "int", nullable: false),
                    LogicStateValue = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$device_action_logic_state_button_setup", x => x.Id);
                    table.ForeignKey(
                        name: "ShlActionButtonRef_LogicState",
                        column: x => x.ShlActionButtonId,
                        principalTable: "shl$device_action_button",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links KNX datapoints to group addresses. Deleting either side removes the link.
            migrationBuilder.CreateTable(
                name: "knx$datapoint_knx$group_address",
                columns: table => new
                {
                    KnxDatapointId = table.Column<int>(type: "int", nullable: false),
                    KnxGroupAddressId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The pair is the key, so a datapoint lists an address at most once. The
                    // KnxGroupAddressId index further down serves the reverse lookup.
                    table.PrimaryKey("PK_knx$datapoint_knx$group_address", x => new { x.KnxDatapointId, x.KnxGroupAddressId });
                    table.ForeignKey(
                        name: "FK_knx$datapoint_knx$group_address_knx$datapoint_KnxDatapointId",
                        column: x => x.KnxDatapointId,
                        principalTable: "knx$datapoint",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "fk_knxdatapointgroupaddress_KnxGroupAddress",
                        column: x => x.KnxGroupAddressId,
                        principalTable: "knx$group_address",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Gives the filter column lookup its 11 rows with fixed ids 1 to 11; these are needed
            // because the Id column does not generate values.
            migrationBuilder.InsertData(
                table: "bus_monitor$filter_column",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "DateTime" },
                    { 2, "Command" },
                    { 3, "ObjectType" },
                    { 4, "Address" },
                    { 5, "Port" },
                    { 6, "Timestamp" },
                    { 7, "SourcePhase" },
                    { 8, "DestinationPhase" },
                    { 9, "Services" },
                    { 10, "IsCommand" },
                    { 11, "IsError" }
                });

            // Ids 0, 1 and 4. The values in between are not seeded, so a foreign key value of 2 or
            // 3 would match no row.
            migrationBuilder.InsertData(
                table: "emodule$process_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "AutoStart" },
                    { 1, "AutoStop" },
                    { 4, "WithParent" }
                });

            // Module types 0, 1 and 4.
            migrationBuilder.InsertData(
                table: "emodule$type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Youvi Logger" },
                    { 1, "Youvi Multitrigger" },
                    { 4, "Youvi System Healthcheck" }
                });

            // Two UI types, ids 0 and 1.
            migrationBuilder.InsertData(
                table: "emodule$ui_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Blazor" },
                    { 1, "External" }
                });

            // Four address styles, with ids 0, 1, 4 and 13. A project may also leave its style
            // null.
            migrationBuilder.InsertData(
                table: "knx$address_style",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "3 Level" },
                    { 1, "2 Level" },
                    { 4, "System SmartServer" },
                    { 13, "System KNXObjectServer" }
                });

            // The connection type ids that adapter settings refer to. UserSettingsDataHelper
            // writes 0 for USB, 1 for TP-UART and 4 for IP. It reads any id other than 0 and 4 as
            // TP-UART.
            migrationBuilder.InsertData(
                table: "knx_adapter$connection_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "USB" },
                    { 1, "TP-UART" },
                    { 4, "ETS Adapter" }
                });

            // Six schedule types with ids 0 to 5; the names are stored exactly as written.
            migrationBuilder.InsertData(
                table: "logic_module$task_schedule_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Zaplanowany czas startu" },
                    { 1, "Periodyczne powtarzanie zadania" },
                    { 2, "Periodyczne powtarzanie zadania (zaawansowane)" },
                    { 3, "Zaplanowany czas startu dla każdego wykrycia (wymaga ustawień zadania \"Czas powtórzeń dla każdego wykrycia\")" },
                    { 4, "Określona data i godzina" },
                    { 5, "Powtarzane o określonej dacie i godzinie" }
                });

            // Row 0 carries an empty name.
            migrationBuilder.InsertData(
                table: "shl$action_button_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "" },
                    { 1, "Raw Button" },
                    { 2, "Key Button" }
                });

            // Two resolutions, ids 0 and 1.
            migrationBuilder.InsertData(
                table: "shl$camera_stream_resolution",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "1080p" },
                    { 1, "480p" }
                });

            // Three stream types, ids 0 to 2.
            migrationBuilder.InsertData(
                table: "shl$camera_stream_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "RTSP Static" },
                    { 1, "RTSP Onvif" },
                    { 2, "USB" }
                });

            // Custom button types 0, 1, 4 and 13.
            migrationBuilder.InsertData(
                table: "shl$custom_button_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Call" },
                    { 1, "Emergency" },
                    { 4, "Skip Delivery" },
                    { 13, "Powerbank" }
                });

            // Device actions. Some names appear under more than one id, so a lookup by name can
            // match several rows; only the id is unique.
            migrationBuilder.InsertData(
                table: "shl$device_action",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "SetActionButtonState" },
                    { 1, "ChangeBureauModePushButton" },
                    { 4, "ChangeShutterControlsPushButton" },
                    { 13, "ChangeShutterControlsRockerSwitch" },
                    { 15, "ChangePushButtonActiveState" },
                    { 16, "ChangeRockerSwitchActiveState" },
                    { 17, "ChangeBlindControlsPushButton" },
                    { 18, "ChangeBlindControlsRockerSwitch" },
                    { 19, "ChangeDayAutomaticModePushButton" },
                    { 20, "ChangeDayAutomaticModePushButton" },
                    { 21, "ChangeGroupFunctionPushButton" },
                    { 22, "ChangeGroupFunctionPushButton" },
                    { 23, "ChangeNightLightButton" },
                    { 24, "ChangeNightLightRockerSwitch" },
                    { 25, "ChangeNavigatorButton" },
                    { 136, "OutputStateOn" },
                    { 137, "ChangeButtonActionButtonAlarmActionStatusOn" },
                    { 139, "ChangeButtonActionButtonPushStatusOn" },
                    { 142, "ChangeButtonActionButtonAlarmActionStatusOff" },
                    { 143, "ChangeButtonActionButtonLongPressStatusOff" },
                    { 144, "ChangeButtonActionButtonLongReleaseStatusOff" },
                    { 145, "ChangeButtonActionButtonShortPressStatusOff" },
                    { 151, "ChangeButtonActionButtonShortReleaseStatusOff" },
                    { 152, "ChangeButtonActionButtonPushStatusOff" },
                    { 153, "ChangeButtonActionButtonDoubleClickStatusOff" },
                    { 154, "ChangeButtonActionButtonErrorStatusOff" },
                    { 155, "ChangeButtonActionButtonOccErrorStatusOff" },
                    { 158, "ChangeButtonActionButtonOrientationStatusOff" },
                    { 159, "ChangeButtonActionButtonAlarmActionStatusOff" },
                    { 168, "ChangeButtonActionButtonRotaryBecomePatternSaveStatusOff" },
                    { 169, "ChangeButtonActionButtonPushButtonStatusOff" },
                    { 170, "ChangeButtonActionButtonPushStatusOff" },
                    { 171, "ChangeButtonActionButtonRotaryBecomePatternSaveStatusOff" },
                    { 172, "ChangeButtonActionButtonPushButtonStatusOff" },
                    { 173, "ChangeButtonActionButtonShortPressStatusOff" },
                    { 174, "ChangeButtonActionButtonPushButtonStatusOff" },
                    { 175, "ChangeButtonActionButtonLongReleaseStatusOff" },
                    { 176, "ChangeButtonActionButtonStatusOff" },
                    { 186, "ChangeButtonActionButtonAlarmActionStatusOff" },
                    { 187, "ChangeButtonActionButtonLongReleaseStatusOff" },
                    { 188, "ChangeButtonActionButtonOccErrorStatusOff" },
                    { 189, "ChangeButtonActionButtonOrientationStatusOff" },
                    { 190, "ChangeButtonActionButtonPushStatusOff" }
                });

            // Datapoint roles keyed by ids from 0 to 273, with gaps. Names are not unique here
            // either.
            migrationBuilder.InsertData(
                table: "shl$device_datapoint_role",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Role0" },
                    { 1, "StatusSupplyVoltage" },
                    { 4, "StatusHwError" },
                    { 13, "StatusOverload" },
                    { 15, "StatusBridgingIndirectLossLimit" },
                    { 16, "StatusEmergencyMode" },
                    { 17, "StatusEmergencyLightInstalled" },
                    { 18, "StatusSoftwareVersion" },
                    { 19, "StatusAutoStart" },
                    { 20, "SetBridgingMode" },
                    { 21, "StatusBridgingModeText" },
                    { 22, "Role22" },
                    { 23, "Role23" },
                    { 24, "StatusEmergencyModeJP" },
                    { 25, "StatusCommunicationError" },
                    { 132, "Role132" },
                    { 133, "StatusTempStop" },
                    { 134, "StatusMacAddressText" },
                    { 135, "Role135" },
                    { 136, "Role136" },
                    { 137, "Role137" },
                    { 139, "Role139" },
                    { 140, "Role140" },
                    { 141, "B_EmergencyModeSwitchOff" },
                    { 142, "Role142" },
                    { 143, "B_Announcement" },
                    { 144, "Role144" },
                    { 145, "Role145" },
                    { 147, "Role147" },
                    { 150, "B_StopCurrent" },
                    { 151, "Role151" },
                    { 152, "Role152" },
                    { 153, "Role153" },
                    { 154, "Role154" },
                    { 155, "State" },
                    { 157, "Role157" },
                    { 158, "Role158" },
                    { 159, "Role159" },
                    { 160, "Role160" },
                    { 161, "StatusSoftwareVersionText" },
                    { 162, "StatusMacAddressText" },
                    { 164, "Role164" },
                    { 165, "StatusAlarmDeviceFailure" },
                    { 166, "StatusAlarmSupplyVoltage" },
                    { 168, "Role168" },
                    { 169, "Role169" },
                    { 170, "Role170" },
                    { 171, "Role174" },
                    { 172, "Role170" },
                    { 173, "Role144" },
                    { 174, "Role174" },
                    { 175, "Role175" },
                    { 176, "Role176" },
                    { 178, "Role178" },
                    { 183, "Role183" },
                    { 184, "Role184" },
                    { 185, "Role185" },
                    { 186, "Role186" },
                    { 187, "Role187" },
                    { 188, "Role188" },
                    { 189, "Role189" },
                    { 190, "Role190" },
                    { 191, "Role191" },
                    { 192, "Role192" },
                    { 195, "Role195" },
                    { 196, "Role196" },
                    { 197, "Role197" },
                    { 198, "Role198" },
                    { 199, "Role199" },
                    { 200, "Role200" },
                    { 201, "Role201" },
                    { 202, "Role202" },
                    { 203, "StatusBridgingModeHmi" },
                    { 204, "StatusBridgingModeHmiModbus" },
                    { 205, "StatusBridgingModeModbus" },
                    { 206, "Role206" },
                    { 207, "Role207" },
                    { 208, "StatusCommunicationErrorModbus" },
                    { 209, "Role209" },
                    { 210, "Role210" },
                    { 211, "Role211" },
                    { 212, "Role212" },
                    { 213, "StatusCommunicationErrorText" },
                    { 214, "StatusDHCPModbus" },
                    { 215, "StatusDeviceFailure" },
                    { 216, "StatusDeviceFailureModbus" },
                    { 217, "StatusDeviceFailureText" },
                    { 218, "StatusEmergencyLightInstalledHmi" },
                    { 219, "StatusEmergencyLightInstalledHmiModbus" },
                    { 220, "StatusEmergencyLightInstalledModbus" },
                    { 221, "StatusEmergencyModeHmi" },
                    { 222, "StatusEmergencyModeHmiModbus" },
                    { 223, "StatusEmergencyModeText" },
                    { 224, "StatusEmergencyModeTextEN" },
                    { 225, "StatusEmergencyModeTextJP" },
                    { 226, "StatusHighEmergencyLightCurrentHmi" },
                    { 227, "StatusHighEmergencyLightCurrentHmiModbus" },
                    { 228, "StatusHighEmergencyLightCurrentModbus" },
                    { 229, "StatusIPAddressHmi" },
                    { 230, "StatusIPAddressModbus" },
                    { 231, "StatusSubnetmaskHmi" },
                    { 232, "StatusSubnetmaskModbus" },
                    { 233, "StatusGatewayHmi" },
                    { 234, "StatusGatewayModbus" },
                    { 235, "StatusAutoStartHmi" },
                    { 236, "StatusAlarmDeviceFailureModbus" },
                    { 237, "StatusAutoStartModbus" },
                    { 238, "StatusAlarmMainScanning" },
                    { 239, "StatusAlarmSupplyVoltageHmi" },
                    { 240, "StatusAlarmSupplyVoltageModbus" },
                    { 241, "StatusBridgingLossLimitModbus" },
                    { 242, "StatusEmergencyModeModbus" },
                    { 243, "StatusBridgingLossLimitHmiModbus" },
                    { 244, "StatusBridingLossLimitModbus" },
                    { 245, "StatusBridingLossLimitHmi" },
                    { 246, "StatusBridingLossLimitHmi" },
                    { 247, "StatusBridingLossLimitModbus" },
                    { 248, "StatusCommunicationErrorHmi" },
                    { 249, "StatusCommunicationErrorHmiModbus" },
                    { 250, "StatusCommunicationErrorJP" },
                    { 251, "StatusCommunicationErrorModbus" },
                    { 252, "StatusCommunicationErrorText" },
                    { 255, "StatusEmergencyOff" },
                    { 258, "StatusEmergencyOn" },
                    { 259, "StatusFunctionTestFailed" },
                    { 260, "StatusFunctionTestPassed" },
                    { 261, "StatusFunctionTestRunning" },
                    { 262, "StatusIPAddressPart1" },
                    { 263, "StatusIPAddressPart2" },
                    { 264, "StatusIPAddressPart3" },
                    { 265, "StatusIPAddressPart4" },
                    { 266, "StatusMacAddressPart1" },
                    { 267, "StatusMacAddressPart2" },
                    { 270, "StatusMacAddressPart5" },
                    { 271, "StatusMacAddressPart6" },
                    { 272, "StatusToggleEmergencyLightGroups" },
                    { 273, "StatusButtonSimulation" }
                });

            // Three device families, ids 0, 1 and 4.
            migrationBuilder.InsertData(
                table: "shl$device_family_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "LIGHT" },
                    { 1, "DOOR_INTERCOM" },
                    { 4, "NOISE_SENSOR" }
                });

            // Device types. shl$device.ShlDeviceTypeId is required and keyed, so it must name one
            // of these ids. The widget rows further down use 139 and 158 from this list.
            migrationBuilder.InsertData(
                table: "shl$device_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Unknown" },
                    { 1, "ThyraBasic2" },
                    { 4, "Thyra_Relay" },
                    { 13, "ThyraMP" },
                    { 15, "Dardenelle Test" },
                    { 16, "Thyra_Basic" },
                    { 17, "Phased Unknown Dev Type" },
                    { 18, "Unknown Nin Device Type" },
                    { 19, "Dallmeier_dome" },
                    { 20, "Safecase" },
                    { 21, "SafeCassette" },
                    { 22, "Phase Shutter Actuator" },
                    { 23, "Phase D Controller" },
                    { 24, "Phase Shutter 4" },
                    { 25, "Dardenelle" },
                    { 132, "Charging Station" },
                    { 136, "EWP 3rd Generation" },
                    { 137, "EWP Access3" },
                    { 139, "Phase Birte Sensor" },
                    { 140, "Phase Climate Proxy" },
                    { 141, "Range Extender New Dev Type" },
                    { 142, "EWP Access3 Gen4.1" },
                    { 143, "EWP Update Firmware" },
                    { 144, "AeroChat CFA80" },
                    { 145, "Dias" },
                    { 151, "ECU" },
                    { 152, "EWP 3rd Generation" },
                    { 154, "VOXIO" },
                    { 155, "Snap-in MRT modul" },
                    { 157, "MRT-NBA" },
                    { 158, "Phase Sun Tracker" },
                    { 159, "RFID Scanner" },
                    { 165, "Multi Tech" },
                    { 166, "Phase Range Box" },
                    { 168, "DionDisplay2" },
                    { 169, "Mini Fitrou" },
                    { 170, "IMC" },
                    { 171, "EWP Hoch" },
                    { 172, "EWP Quer" },
                    { 173, "EWP" },
                    { 174, "SAS 5W4x" },
                    { 175, "Phase Led Switch Actuator" },
                    { 176, "Phase Sensor Hub" },
                    { 178, "Anor Proxy" },
                    { 183, "Phase Door Control Unit" },
                    { 184, "Pocket Access Module" },
                    { 186, "Phase Led Switch Actuator Gen3" },
                    { 187, "Phase Led R/S Switch Actuator 8 Ch" },
                    { 188, "Phase Led Switch Actuator 8 Ch" },
                    { 189, "EWP Access3 Gen5" },
                    { 190, "Channel Card 3.0" }
                });

            // Six energy units with ids 0, 1, 4, 13, 16 and 17.
            migrationBuilder.InsertData(
                table: "shl$energy_unit",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "None" },
                    { 1, "Wh" },
                    { 4, "kWh" },
                    { 13, "Ws" },
                    { 16, "kW" },
                    { 17, "W" }
                });

            // First icon batch. It is inserted before shl$icon_category receives its rows further
            // down, and every row shares the same three image paths.
            migrationBuilder.InsertData(
                table: "shl$icon",
                columns: new[] { "Id", "DarkPath", "IsDefaultIcon", "LightPath", "RedPath", "ResourceName", "ShlIconCategoryId" },
                values: new object[,]
                {
                    { 140, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSensor", 13 },
                    { 150, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPowerPlug", 13 },
                    { 199, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconProjector", 13 },
                    { 206, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPool", 13 },
                    { 209, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSunBlind", 13 },
                    { 211, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconEco", 13 },
                    { 214, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSettings3", 13 },
                    { 222, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPlugged", 13 },
                    { 223, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconStarAutumn", 13 },
                    { 224, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFence", 13 },
                    { 225, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFuelPump", 13 },
                    { 226, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFactory", 13 },
                    { 227, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconState", 13 },
                    { 228, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconMusicOfov", 13 },
                    { 235, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHeatPump", 13 },
                    { 252, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHotWater", 13 }
                });

            // Categories 1 to 4, of which only category 1 has IsDefault set. After this insert,
            // the next automatically assigned category id is 5.
            migrationBuilder.InsertData(
                table: "shl$icon_category",
                columns: new[] { "Id", "IsDefault", "ResourceName" },
                values: new object[,]
                {
                    { 1, true, "Category.None" },
                    { 2, false, "Category.Plant" },
                    { 3, false, "Category.Device" },
                    { 4, false, "Category.Electric" }
                });

            // Two icon types.
            migrationBuilder.InsertData(
                table: "shl$icon_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "SMALL" },
                    { 1, "MEDIUM" }
                });

            // A single row, Id 1, inserted through the one-dimensional values overload. The
            // timestamp is DateTimeKind.Unspecified, and datetime(6) stores no zone either.
            migrationBuilder.InsertData(
                table: "shl$icons_configuration",
                columns: new[] { "Id", "TimeStamp" },
                values: new object[] { 1, new DateTime(2024, 4, 17, 0, 0, 0, 0, DateTimeKind.Unspecified) });

            // Five dimming types with ids 0, 1, 4, 13 and 16.
            migrationBuilder.InsertData(
                table: "shl$light_dimming_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "1/0" },
                    { 1, "1-Bit-Dimming" },
                    { 4, "4-Bit-Dimming" },
                    { 13, "Typ 13" },
                    { 16, "3-Bit-Dimming" }
                });

            // Two noise units.
            migrationBuilder.InsertData(
                table: "shl$noise_sensor_unit",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "dB" },
                    { 1, "dBA" }
                });

            // Six numeric sensor types.
            migrationBuilder.InsertData(
                table: "shl$numeric_sensor_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Undefined/Unknown Type" },
                    { 1, "Wind Speed" },
                    { 4, "PTC General (W/m²)" },
                    { 13, "CO2" },
                    { 16, "Air Density (kg/m³)" },
                    { 17, "Moisture Domestic" }
                });

            // Two pressure sensor types.
            migrationBuilder.InsertData(
                table: "shl$pressure_sensor_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Absolut" },
                    { 1, "Differenz" }
                });

            // Two time formats.
            migrationBuilder.InsertData(
                table: "shl$time_format",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Stunden" },
                    { 1, "Minuten" }
                });

            // Two widget rows for device types 139 and 158, both disabled. Other device types have
            // no row here.
            migrationBuilder.InsertData(
                table: "shl$widget_device",
                columns: new[] { "ShlDeviceTypeId", "Enabled" },
                values: new object[,]
                {
                    { 139, false },
                    { 158, false }
                });

            // Three wind speed units.
            migrationBuilder.InsertData(
                table: "shl$wind_speed_unit",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Knoten" },
                    { 1, "m/s" },
                    { 4, "mph" }
                });

            // Two statuses, 0 and 1.
            migrationBuilder.InsertData(
                table: "youvi$client_device_status",
                columns: new[] { "Id", "Status" },
                values: new object[,]
                {
                    { 0, "Online" },
                    { 1, "Offline" }
                });

            // Two client device types, 0 and 1.
            migrationBuilder.InsertData(
                table: "youvi$client_device_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Mobile" },
                    { 1, "Panel" }
                });

            // Four panel types with ids 0, 1, 4 and 13.
            migrationBuilder.InsertData(
                table: "youvi$client_panel_device_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "(+FACILITY.INTERVALO)" },
                    { 1, "(+FACILITY.ISE-BRIDGE)" },
                    { 4, "TaldaLor.ClientApplication" },
                    { 13, "Client.YOUVI.Windows" }
                });

            // A single door intercom event type with Id 0.
            migrationBuilder.InsertData(
                table: "youvi$doorintercom_event_type",
                columns: new[] { "Id", "Name" },
                values: new object[] { 0, "Room(s) member called" });

            // Two item types.
            migrationBuilder.InsertData(
                table: "youvi$event_item_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "Title" },
                    { 1, "CustomMessage" }
                });

            // A single event type with Id 0.
            migrationBuilder.InsertData(
                table: "youvi$event_type",
                columns: new[] { "Id", "Name" },
                values: new object[] { 0, "test" });

            // The only periodic telegram row, Id 1, with both send flags off, empty date and time
            // addresses and a zero interval text. On a database that has just been created, this
            // row is all the table holds.
            migrationBuilder.InsertData(
                table: "youvi$periodic_telegrams_settings",
                columns: new[] { "Id", "DateAddress", "Interval", "ShouldSendDate", "ShouldSendTime", "TimeAddress" },
                values: new object[] { 1, "", "00:00:00", false, false, "" });

            // Five user types, 0 to 4.
            migrationBuilder.InsertData(
                table: "youvi$user_type",
                columns: new[] { "Id", "Type" },
                values: new object[,]
                {
                    { 0, "SuperPEUnit" },
                    { 1, "Admin" },
                    { 2, "Operator" },
                    { 3, "Observer" },
                    { 4, "User" }
                });

            // Second icon batch, in categories 1 and 4, inserted after the categories exist. The
            // highest id across both batches is 252, so the next icon created without an id gets
            // 253.
            migrationBuilder.InsertData(
                table: "shl$icon",
                columns: new[] { "Id", "DarkPath", "IsDefaultIcon", "LightPath", "RedPath", "ResourceName", "ShlIconCategoryId" },
                values: new object[,]
                {
                    { 1, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconDoor", 1 },
                    { 4, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFamily", 1 },
                    { 13, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconEye", 1 },
                    { 15, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconRobot", 1 },
                    { 16, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconKey", 1 },
                    { 17, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconLock", 1 },
                    { 18, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconUser", 1 },
                    { 19, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWindowDrivable", 1 },
                    { 20, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFan", 1 },
                    { 21, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconVacuumCleaner", 1 },
                    { 22, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCoffeeMachine", 1 },
                    { 23, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconMusic", 1 },
                    { 24, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFaceSmile", 1 },
                    { 25, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFaceUpset", 1 },
                    { 132, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCorn", 4 },
                    { 133, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCalendar", 1 },
                    { 134, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconAbacus", 4 },
                    { 135, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWayControl", 4 },
                    { 136, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconMoon", 4 },
                    { 137, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWaterLevel", 4 },
                    { 139, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconChildIcon", 4 },
                    { 141, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconChild", 4 },
                    { 142, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWither", 4 },
                    { 143, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSun", 4 },
                    { 144, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconOldPhone", 1 },
                    { 145, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconLightning", 1 },
                    { 147, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFire", 4 },
                    { 151, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPicture", 4 },
                    { 152, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconGeraet", 4 },
                    { 153, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPictureAlbum", 4 },
                    { 154, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconDusk", 4 },
                    { 155, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconClock", 4 },
                    { 157, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPeopleAway", 1 },
                    { 158, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPotPlant", 4 },
                    { 159, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHouseLazy", 4 },
                    { 160, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconFlower", 4 },
                    { 161, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconOffice", 4 },
                    { 162, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconStar", 1 },
                    { 164, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCustom1", 4 },
                    { 165, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconContactFrame", 4 },
                    { 166, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPerfume", 4 },
                    { 168, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconTruck", 1 },
                    { 169, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSmallPicture", 1 },
                    { 170, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSmallSweeper", 1 },
                    { 171, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSmallFan", 1 },
                    { 172, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSmallHeater", 1 },
                    { 173, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSceneMenu", 1 },
                    { 174, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconUtilityMenu", 1 },
                    { 175, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconStart", 1 },
                    { 176, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconMotion", 4 },
                    { 178, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHomeOn", 1 },
                    { 183, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPeopleHome", 4 },
                    { 184, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconBell", 4 },
                    { 185, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHomeSensor", 1 },
                    { 186, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconBomb", 4 },
                    { 187, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWork", 4 },
                    { 188, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconAnimation", 4 },
                    { 189, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconBath", 4 },
                    { 190, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconTeens", 4 },
                    { 191, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHomeGauge", 4 },
                    { 192, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconGarage", 4 },
                    { 195, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCustom3", 1 },
                    { 196, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconTv", 1 },
                    { 197, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWoodwork", 1 },
                    { 198, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCustom4", 1 },
                    { 200, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSweeper", 4 },
                    { 201, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHomeOn", 4 },
                    { 202, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconLaundry", 4 },
                    { 203, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconScene", 1 },
                    { 204, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHelp", 4 },
                    { 205, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconAlarm", 4 },
                    { 207, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconPower", 4 },
                    { 208, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconViewer", 1 },
                    { 210, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHomeShutdown", 4 },
                    { 212, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconComputer", 4 },
                    { 213, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHomeAlarm", 4 },
                    { 215, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconDiary", 4 },
                    { 216, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCelsius", 4 },
                    { 217, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconNumberKeypad", 4 },
                    { 218, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconOutdoorLight", 4 },
                    { 219, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCar", 1 },
                    { 220, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCustom2", 4 },
                    { 221, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconDuck", 4 },
                    { 229, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWindowSensor", 4 },
                    { 230, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSettings", 4 },
                    { 231, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconRadio", 4 },
                    { 232, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconAutoHomeOff", 4 },
                    { 233, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconAbu", 4 },
                    { 234, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconComputer2", 4 },
                    { 236, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconWater", 4 },
                    { 237, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSmartHome", 1 },
                    { 238, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconDoggy", 1 },
                    { 239, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconDiary2", 1 },
                    { 240, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconCoverRoller", 1 },
                    { 241, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHeater", 1 },
                    { 242, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconLamp", 1 },
                    { 243, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSave", 1 },
                    { 244, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconNumberKeypadOn", 1 },
                    { 245, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconTrafficLight", 1 },
                    { 246, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconHandDrivable", 1 },
                    { 247, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconAso", 1 },
                    { 248, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSirene", 1 },
                    { 249, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconMagnet", 4 },
                    { 250, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconSiren", 4 },
                    { 251, "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg", true, "YouviWeb/Assets/Images/shl_icons/25_line.svg", "YouviWeb/Assets/Images/shl_icons/24_line-red.svg", "IconTiltOpening", 4 }
                });

            // Secondary indexes follow. Most of them sit on a foreign key column, so that joins
            // from the parent and the parent's cascading deletes can find the child rows by index.
            migrationBuilder.CreateIndex(
                name: "IX_bus_monitor$filter_condition_BusMonitorFilterColumnId",
                table: "bus_monitor$filter_condition",
                column: "BusMonitorFilterColumnId");

            // Index for finding the conditions of one filter.
            migrationBuilder.CreateIndex(
                name: "IX_bus_monitor$filter_condition_BusMonitorFilterId",
                table: "bus_monitor$filter_condition",
                column: "BusMonitorFilterId");

            // Named with an _idx suffix instead of the IX_ pattern; dropping it later has to use
            // this exact name.
            migrationBuilder.CreateIndex(
                name: "FK_BusMonitorFilterConditionId_idx",
                table: "bus_monitor$filter_condition_value",
                column: "BusMonitorFilterConditionId");

            // Gives lookups of a device's value history by Guid text an index, since no foreign
            // key links this table to shl$device. A varchar(36) key is at most 144 bytes in
            // utf8mb4.
            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_ShlDeviceGuid",
                table: "device_value_change",
                column: "ShlDeviceGuid");

            // Index for finding modules by type.
            migrationBuilder.CreateIndex(
                name: "IX_emodule$configuration_ExternalModuleTypeId",
                table: "emodule$configuration",
                column: "ExternalModuleTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_emodule$process_configuration_ExternalModuleProcessTypeId",
                table: "emodule$process_configuration",
                column: "ExternalModuleProcessTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_emodule$ui_configuration_ExternalModuleUITypeId",
                table: "emodule$ui_configuration",
                column: "ExternalModuleUITypeId");

            // Index for finding adapter settings by connection type.
            migrationBuilder.CreateIndex(
                name: "IX_knx_adapter$settings_KnxAdapterConnectionTypeId",
                table: "knx_adapter$settings",
                column: "KnxAdapterConnectionTypeId");

            // Index for finding the TP-UART rows of one settings row.
            migrationBuilder.CreateIndex(
                name: "IX_knx_adapter$tp_uart_device_KnxAdapterSettingsId",
                table: "knx_adapter$tp_uart_device",
                column: "KnxAdapterSettingsId");

            // Index for finding the USB rows of one settings row.
            migrationBuilder.CreateIndex(
                name: "IX_knx_adapter$usb_device_KnxAdapterSettingsId",
                table: "knx_adapter$usb_device",
                column: "KnxAdapterSettingsId");

            // Each GalnoToId index in this list serves filtering by project and the cascading
            // delete from youvi$project.
            migrationBuilder.CreateIndex(
                name: "IX_knx$area_GalnoToId",
                table: "knx$area",
                column: "GalnoToId");

            migrationBuilder.CreateIndex(
                name: "IX_knx$building_part_GalnoToId",
                table: "knx$building_part",
                column: "GalnoToId");

            // Index for finding the children of a building part by parent.
            migrationBuilder.CreateIndex(
                name: "IX_knx$building_part_ParentBuildingPartId",
                table: "knx$building_part",
                column: "ParentBuildingPartId");

            migrationBuilder.CreateIndex(
                name: "IX_knx$datapoint_KnxDataPointTypeId",
                table: "knx$datapoint",
                column: "KnxDataPointTypeId");

            // Index for finding the datapoints of one device.
            migrationBuilder.CreateIndex(
                name: "IX_knx$datapoint_KnxDeviceId",
                table: "knx$datapoint",
                column: "KnxDeviceId");

            // Reverse side of the datapoint and group address link table; the primary key already
            // starts with KnxDatapointId.
            migrationBuilder.CreateIndex(
                name: "IX_knx$datapoint_knx$group_address_KnxGroupAddressId",
                table: "knx$datapoint_knx$group_address",
                column: "KnxGroupAddressId");

            migrationBuilder.CreateIndex(
                name: "IX_knx$device_GalnoToId",
                table: "knx$device",
                column: "GalnoToId");

            // Index for finding the devices of a building part.
            migrationBuilder.CreateIndex(
                name: "IX_knx$device_KnxBuildingPartId",
                table: "knx$device",
                column: "KnxBuildingPartId");

            // Index for finding the devices on a line.
            migrationBuilder.CreateIndex(
                name: "IX_knx$device_KnxLineId",
                table: "knx$device",
                column: "KnxLineId");

            // Index for finding the functions of a building part.
            migrationBuilder.CreateIndex(
                name: "IX_knx$function_KnxBuildingPartId",
                table: "knx$function",
                column: "KnxBuildingPartId");

            // Reverse side of the function and group address link table.
            migrationBuilder.CreateIndex(
                name: "IX_knx$function_knx$group_address_KnxGroupAddressId",
                table: "knx$function_knx$group_address",
                column: "KnxGroupAddressId");

            migrationBuilder.CreateIndex(
                name: "IX_knx$group_address_GalnoToId",
                table: "knx$group_address",
                column: "GalnoToId");

            // Index for finding the addresses of one range.
            migrationBuilder.CreateIndex(
                name: "IX_knx$group_address_KnxGroupRangeId",
                table: "knx$group_address",
                column: "KnxGroupRangeId");

            migrationBuilder.CreateIndex(
                name: "IX_knx$group_range_GalnoToId",
                table: "knx$group_range",
                column: "GalnoToId");

            // Index for finding the sub-ranges of a range.
            migrationBuilder.CreateIndex(
                name: "IX_knx$group_range_ParentGroupRangeId",
                table: "knx$group_range",
                column: "ParentGroupRangeId");

            // Index for finding the lines of an area.
            migrationBuilder.CreateIndex(
                name: "IX_knx$line_KnxAreaId",
                table: "knx$line",
                column: "KnxAreaId");

            // Time index on the telegram log, so queries that filter or sort by time can read it
            // instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_knx$telegram_KNXTelegramTimeStamp",
                table: "knx$telegram",
                column: "KNXTelegramTimeStamp");

            // Not unique: a task may have many date and time commands.
            migrationBuilder.CreateIndex(
                name: "IX_logic_module$task_command_dtl_LogicModuleTaskId",
                table: "logic_module$task_command_dtl",
                column: "LogicModuleTaskId");

            // Not unique: a task may have many smart-home commands.
            migrationBuilder.CreateIndex(
                name: "IX_logic_module$task_command_shl_LogicModuleTaskId",
                table: "logic_module$task_command_shl",
                column: "LogicModuleTaskId");

            migrationBuilder.CreateIndex(
                name: "IX_logic_module$task_command_shl_ShlDeviceActionId",
                table: "logic_module$task_command_shl",
                column: "ShlDeviceActionId");

            // Unique: at most one schedule per task, and a second insert for the same task fails.
            migrationBuilder.CreateIndex(
                name: "IX_logic_module$task_schedule_LogicModuleTaskId",
                table: "logic_module$task_schedule",
                column: "LogicModuleTaskId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_logic_module$task_schedule_LogicModuleTaskScheduleTypeId",
                table: "logic_module$task_schedule",
                column: "LogicModuleTaskScheduleTypeId");

            // Index for finding the smart-home building parts of a project.
            migrationBuilder.CreateIndex(
                name: "IX_shl$building_part_GalnoToId",
                table: "shl$building_part",
                column: "GalnoToId");

            // Index for finding the children of a smart-home building part.
            migrationBuilder.CreateIndex(
                name: "IX_shl$building_part_ParentBuildingPartId",
                table: "shl$building_part",
                column: "ParentBuildingPartId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$camera_stream_ShlCameraStreamResolutionId",
                table: "shl$camera_stream",
                column: "ShlCameraStreamResolutionId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$camera_stream_ShlCameraStreamTypeId",
                table: "shl$camera_stream",
                column: "ShlCameraStreamTypeId");

            // Index for finding the streams of one setup.
            migrationBuilder.CreateIndex(
                name: "IX_shl$camera_stream_ShlDeviceCameraStreamSetupId",
                table: "shl$camera_stream",
                column: "ShlDeviceCameraStreamSetupId");

            // Index for finding the smart-home devices of a project.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_GalnoToId",
                table: "shl$device",
                column: "GalnoToId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_ShlDeviceFamilyTypeId",
                table: "shl$device",
                column: "ShlDeviceFamilyTypeId");

            // Index for finding the devices of a type.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_ShlDeviceTypeId",
                table: "shl$device",
                column: "ShlDeviceTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_ShlIconId",
                table: "shl$device",
                column: "ShlIconId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_action_button_ShlActionButtonTypeId",
                table: "shl$device_action_button",
                column: "ShlActionButtonTypeId");

            // Index for finding the buttons of one custom button setup.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_action_button_ShlDeviceCustomButtonSetupId",
                table: "shl$device_action_button",
                column: "ShlDeviceCustomButtonSetupId");

            // Unique: at most one dynamic value detail per button. The name is 64 characters long
            // and ends in a tilde.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_action_dynamic_value_button_setup_ShlActionButton~",
                table: "shl$device_action_dynamic_value_button_setup",
                column: "ShlActionButtonId",
                unique: true);

            // Unique: at most one group address detail per button.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_action_group_address_button_setup_ShlActionButton~",
                table: "shl$device_action_group_address_button_setup",
                column: "ShlActionButtonId",
                unique: true);

            // Unique: at most one logic action detail per button. This name is also 64 characters
            // long.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_action_logic_action_button_setup_ShlActionButtonId",
                table: "shl$device_action_logic_action_button_setup",
                column: "ShlActionButtonId",
                unique: true);

            // Unique: at most one logic state detail per button.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_action_logic_state_button_setup_ShlActionButtonId",
                table: "shl$device_action_logic_state_button_setup",
                column: "ShlActionButtonId",
                unique: true);

            // Unique: one air condition setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_air_condition_setup_ShlDeviceId",
                table: "shl$device_air_condition_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one binary sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_binary_sensor_setup_ShlDeviceId",
                table: "shl$device_binary_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            // Not unique: a device may have several camera stream setups.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_camera_stream_setup_ShlDeviceId",
                table: "shl$device_camera_stream_setup",
                column: "ShlDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_custom_button_setup_ShlCustomButtonTypeId",
                table: "shl$device_custom_button_setup",
                column: "ShlCustomButtonTypeId");

            // Unique: one custom button setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_custom_button_setup_ShlDeviceId",
                table: "shl$device_custom_button_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_datapoint_KnxDatapointTypeId",
                table: "shl$device_datapoint",
                column: "KnxDatapointTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_datapoint_ShlDeviceDatapointRoleId",
                table: "shl$device_datapoint",
                column: "ShlDeviceDatapointRoleId");

            // Not unique: a device has many datapoints.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_datapoint_ShlDeviceId",
                table: "shl$device_datapoint",
                column: "ShlDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_door_intercom_setup_ShlCameraStreamTypeId",
                table: "shl$device_door_intercom_setup",
                column: "ShlCameraStreamTypeId");

            // Unique: one door intercom setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_door_intercom_setup_ShlDeviceId",
                table: "shl$device_door_intercom_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one energy monitoring setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_energy_monitoring_setup_ShlDeviceId",
                table: "shl$device_energy_monitoring_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_energy_monitoring_setup_ShlEnergyUnitId",
                table: "shl$device_energy_monitoring_setup",
                column: "ShlEnergyUnitId");

            // Unique: one energy sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_energy_sensor_setup_ShlDeviceId",
                table: "shl$device_energy_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_energy_sensor_setup_ShlEnergyUnitId",
                table: "shl$device_energy_sensor_setup",
                column: "ShlEnergyUnitId");

            // Unique: one group setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_group_setup_ShlDeviceId",
                table: "shl$device_group_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one setup of this kind per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_ise_setup_ShlDeviceId",
                table: "shl$device_ise_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one light dimming setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_light_dimming_setup_ShlDeviceId",
                table: "shl$device_light_dimming_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_light_dimming_setup_ShlLightDimmingTypeId",
                table: "shl$device_light_dimming_setup",
                column: "ShlLightDimmingTypeId");

            // Unique: one noise sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_noise_sensor_setup_ShlDeviceId",
                table: "shl$device_noise_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_noise_sensor_setup_ShlNoiseSensorUnitId",
                table: "shl$device_noise_sensor_setup",
                column: "ShlNoiseSensorUnitId");

            // Unique: one numeric sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_numeric_sensor_setup_ShlDeviceId",
                table: "shl$device_numeric_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_numeric_sensor_setup_ShlNumericSensorTypeId",
                table: "shl$device_numeric_sensor_setup",
                column: "ShlNumericSensorTypeId");

            // Unique: one plugin setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_plugin_setup_ShlDeviceId",
                table: "shl$device_plugin_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one pressure sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_pressure_sensor_setup_ShlDeviceId",
                table: "shl$device_pressure_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_pressure_sensor_setup_ShlPressureSensorTypeId",
                table: "shl$device_pressure_sensor_setup",
                column: "ShlPressureSensorTypeId");

            // Reverse side of the device and building part link table; the primary key already
            // starts with ShlDeviceId.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_shl$building_part_ShlBuildingPartId",
                table: "shl$device_shl$building_part",
                column: "ShlBuildingPartId");

            // Unique: one temperature control setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_temperature_control_setup_ShlDeviceId",
                table: "shl$device_temperature_control_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one temperature sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_temperature_sensor_setup_ShlDeviceId",
                table: "shl$device_temperature_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one time format setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_time_format_setup_ShlDeviceId",
                table: "shl$device_time_format_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_time_format_setup_ShlTimeFormatId",
                table: "shl$device_time_format_setup",
                column: "ShlTimeFormatId");

            // Unique: one ventilation setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_ventilation_setup_ShlDeviceId",
                table: "shl$device_ventilation_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one weather forecast setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_weather_forecast_setup_ShlDeviceId",
                table: "shl$device_weather_forecast_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_weather_forecast_setup_ShlWindSpeedUnitId",
                table: "shl$device_weather_forecast_setup",
                column: "ShlWindSpeedUnitId");

            // Unique: one web widget setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_web_widget_setup_ShlDeviceId",
                table: "shl$device_web_widget_setup",
                column: "ShlDeviceId",
                unique: true);

            // Unique: one wind sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_wind_sensor_setup_ShlDeviceId",
                table: "shl$device_wind_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl$device_wind_sensor_setup_ShlWindSpeedUnitId",
                table: "shl$device_wind_sensor_setup",
                column: "ShlWindSpeedUnitId");

            // Unique: one window sensor setup per device.
            migrationBuilder.CreateIndex(
                name: "IX_shl$device_window_sensor_setup_ShlDeviceId",
                table: "shl$device_window_sensor_setup",
                column: "ShlDeviceId",
                unique: true);

            // Reverse side of the intercom and client link table, for finding the setups of one
            // client.
            migrationBuilder.CreateIndex(
                name: "IX_shl$door_intercom_youvi$client_device_ClientId",
                table: "shl$door_intercom_youvi$client_device",
                column: "ClientId");

            // Reverse side of the monitor and sensor link table, for finding the monitors of one
            // sensor.
            migrationBuilder.CreateIndex(
                name: "IX_shl$energy_monitoring_sensor_SensorId",
                table: "shl$energy_monitoring_sensor",
                column: "SensorId");

            // Index for finding the icons of a category.
            migrationBuilder.CreateIndex(
                name: "IX_shl$icon_ShlIconCategoryId",
                table: "shl$icon",
                column: "ShlIconCategoryId");

            // Unique on DeviceId, yet because the column is nullable, several rows may hold NULL.
            // A varchar(100) key is at most 400 bytes.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_device_DeviceId",
                table: "youvi$client_device",
                column: "DeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_device_StatusId",
                table: "youvi$client_device",
                column: "StatusId");

            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_device_YouviClientDeviceTypeId",
                table: "youvi$client_device",
                column: "YouviClientDeviceTypeId");

            // Index for finding the client devices of a user.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_device_YouviUserId",
                table: "youvi$client_device",
                column: "YouviUserId");

            // Unique: at most one mobile row per client device.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_mobile_device_YouviClientDeviceId",
                table: "youvi$client_mobile_device",
                column: "YouviClientDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_panel_device_PanelTypeId",
                table: "youvi$client_panel_device",
                column: "PanelTypeId");

            // Unique: at most one panel row per client device.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$client_panel_device_YouviClientDeviceId",
                table: "youvi$client_panel_device",
                column: "YouviClientDeviceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_youvi$doorintercom_event_YouviDoorintercomEventTypeId",
                table: "youvi$doorintercom_event",
                column: "YouviDoorintercomEventTypeId");

            // Unique: at most one door intercom detail per history row.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$doorintercom_event_YouviEventHistoryId",
                table: "youvi$doorintercom_event",
                column: "YouviEventHistoryId",
                unique: true);

            // Index for finding the history of a device and for the cascading delete from it.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$event_history_ShlDeviceId",
                table: "youvi$event_history",
                column: "ShlDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_youvi$event_history_YouviEventTypeId",
                table: "youvi$event_history",
                column: "YouviEventTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_youvi$event_history_item_YouviEventHistoryId",
                table: "youvi$event_history_item",
                column: "YouviEventHistoryId");

            migrationBuilder.CreateIndex(
                name: "IX_youvi$event_history_item_YouviEventItemTypeId",
                table: "youvi$event_history_item",
                column: "YouviEventItemTypeId");

            // Index for finding the filter rules of a project.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$ip_filter_rule_GalnoToId",
                table: "youvi$ip_filter_rule",
                column: "GalnoToId");

            // Index for finding the child rules of a rule.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$ip_filter_rule_ParentFilterRuleId",
                table: "youvi$ip_filter_rule",
                column: "ParentFilterRuleId");

            migrationBuilder.CreateIndex(
                name: "IX_youvi$project_KnxAddressStyleId",
                table: "youvi$project",
                column: "KnxAddressStyleId");

            // Index for finding the version rows of an original project.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$project_OriginalGalnoToId",
                table: "youvi$project",
                column: "OriginalGalnoToId");

            // Index on the settings row's link to its mail settings.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$settings_YouviEmailSettingsId",
                table: "youvi$settings",
                column: "YouviEmailSettingsId");

            migrationBuilder.CreateIndex(
                name: "IX_youvi$user_YouviUserTypeId",
                table: "youvi$user",
                column: "YouviUserTypeId");

            // Index for finding the permissions of a user.
            migrationBuilder.CreateIndex(
                name: "IX_youvi$user_device_permission_YouviUserId",
                table: "youvi$user_device_permission",
                column: "YouviUserId");
            // Turns foreign key checks back on for this connection. MySQL does not re-check rows
            // already inserted when the checks come back on.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 1;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops each table only after every table with a foreign key to it is gone. Reordering
            // these calls can make MySQL refuse a drop while checks are on. Down does not undo the
            // database charset change.
            migrationBuilder.DropTable(
                name: "bus_monitor$filter_condition_value");

            // device_value_change has no foreign keys in either direction, so its place in this
            // order does not matter.
            migrationBuilder.DropTable(
                name: "device_value_change");

            migrationBuilder.DropTable(
                name: "emodule$database_configuration");

            // The three module child tables go before emodule$configuration and before their type
            // tables.
            migrationBuilder.DropTable(
                name: "emodule$process_configuration");

            migrationBuilder.DropTable(
                name: "emodule$ui_configuration");

            // The interface tables go before knx_adapter$settings.
            migrationBuilder.DropTable(
                name: "knx_adapter$tp_uart_device");

            migrationBuilder.DropTable(
                name: "knx_adapter$usb_device");

            // The two link tables go before knx$datapoint, knx$function and knx$group_address.
            migrationBuilder.DropTable(
                name: "knx$datapoint_knx$group_address");

            migrationBuilder.DropTable(
                name: "knx$device_individual_address");

            migrationBuilder.DropTable(
                name: "knx$function_knx$group_address");

            // knx$telegram stands alone, with no foreign keys.
            migrationBuilder.DropTable(
                name: "knx$telegram");

            // The command and schedule tables go before logic_module$task and the lookups they
            // name.
            migrationBuilder.DropTable(
                name: "logic_module$task_command_dtl");

            migrationBuilder.DropTable(
                name: "logic_module$task_command_shl");

            migrationBuilder.DropTable(
                name: "logic_module$task_schedule");

            migrationBuilder.DropTable(
                name: "shl$camera_stream");

            // The four button detail tables go before shl$device_action_button.
            migrationBuilder.DropTable(
                name: "shl$device_action_dynamic_value_button_setup");

            migrationBuilder.DropTable(
                name: "shl$device_action_group_address_button_setup");

            migrationBuilder.DropTable(
                name: "shl$device_action_logic_action_button_setup");

            migrationBuilder.DropTable(
                name: "shl$device_action_logic_state_button_setup");

            migrationBuilder.DropTable(
                name: "shl$device_air_condition_setup");

            migrationBuilder.DropTable(
                name: "shl$device_binary_sensor_setup");

            // shl$device_datapoint goes before shl$device_datapoint_role and knx$datapoint_type,
            // which it references.
            migrationBuilder.DropTable(
                name: "shl$device_datapoint");

            migrationBuilder.DropTable(
                name: "shl$device_energy_monitoring_setup");

            migrationBuilder.DropTable(
                name: "shl$device_energy_sensor_setup");

            migrationBuilder.DropTable(
                name: "shl$device_group_setup");

            migrationBuilder.DropTable(
                name: "shl$device_ise_setup");

            migrationBuilder.DropTable(
                name: "shl$device_light_dimming_setup");

            migrationBuilder.DropTable(
                name: "shl$device_noise_sensor_setup");

            migrationBuilder.DropTable(
                name: "shl$device_numeric_sensor_setup");

            // This link table refers to shl$device twice and must be gone before it.
            migrationBuilder.DropTable(
                name: "shl$device_parent_child");

            migrationBuilder.DropTable(
                name: "shl$device_plugin_setup");

            migrationBuilder.DropTable(
                name: "shl$device_pressure_sensor_setup");

            // The device and building part links go before shl$building_part and shl$device.
            migrationBuilder.DropTable(
                name: "shl$device_shl$building_part");

            migrationBuilder.DropTable(
                name: "shl$device_temperature_control_setup");

            migrationBuilder.DropTable(
                name: "shl$device_temperature_sensor_setup");

            migrationBuilder.DropTable(
                name: "shl$device_time_format_setup");

            migrationBuilder.DropTable(
                name: "shl$device_ventilation_setup");

            migrationBuilder.DropTable(
                name: "shl$device_weather_forecast_setup");

            migrationBuilder.DropTable(
                name: "shl$device_web_widget_setup");

            migrationBuilder.DropTable(
                name: "shl$device_wind_sensor_setup");

            migrationBuilder.DropTable(
                name: "shl$device_window_sensor_setup");

            // The client assignments go before the intercom setups and the client devices.
            migrationBuilder.DropTable(
                name: "shl$door_intercom_youvi$client_device");

            // The monitor and sensor links refer to shl$device twice.
            migrationBuilder.DropTable(
                name: "shl$energy_monitoring_sensor");

            // shl$icon_type, shl$icons_configuration and shl$widget_device have no foreign keys at
            // all.
            migrationBuilder.DropTable(
                name: "shl$icon_type");

            migrationBuilder.DropTable(
                name: "shl$icons_configuration");

            migrationBuilder.DropTable(
                name: "shl$widget_device");

            migrationBuilder.DropTable(
                name: "youvi$client_mobile_device");

            migrationBuilder.DropTable(
                name: "youvi$client_panel_device");

            migrationBuilder.DropTable(
                name: "youvi$doorintercom_event");

            migrationBuilder.DropTable(
                name: "youvi$event_history_item");

            // The self reference inside youvi$ip_filter_rule does not block dropping the table.
            migrationBuilder.DropTable(
                name: "youvi$ip_filter_rule");

            migrationBuilder.DropTable(
                name: "youvi$periodic_telegrams_settings");

            migrationBuilder.DropTable(
                name: "youvi$plugin_information");

            // youvi$settings goes before youvi$email_settings, which it references.
            migrationBuilder.DropTable(
                name: "youvi$settings");

            migrationBuilder.DropTable(
                name: "youvi$user_device_permission");

            // The condition table can go now that its values are gone.
            migrationBuilder.DropTable(
                name: "bus_monitor$filter_condition");

            migrationBuilder.DropTable(
                name: "emodule$process_type");

            // emodule$configuration goes after its three child configuration tables.
            migrationBuilder.DropTable(
                name: "emodule$configuration");

            migrationBuilder.DropTable(
                name: "emodule$ui_type");

            // The adapter settings go after their interface rows and before the connection types.
            migrationBuilder.DropTable(
                name: "knx_adapter$settings");

            // knx$datapoint goes after its link table and before knx$device and
            // knx$datapoint_type.
            migrationBuilder.DropTable(
                name: "knx$datapoint");

            migrationBuilder.DropTable(
                name: "knx$function");

            // knx$group_address goes after both link tables and before knx$group_range.
            migrationBuilder.DropTable(
                name: "knx$group_address");

            migrationBuilder.DropTable(
                name: "shl$device_action");

            migrationBuilder.DropTable(
                name: "logic_module$task_schedule_type");

            // logic_module$task goes after its schedule and both command tables.
            migrationBuilder.DropTable(
                name: "logic_module$task");

            // The camera stream setups go after shl$camera_stream.
            migrationBuilder.DropTable(
                name: "shl$device_camera_stream_setup");

            migrationBuilder.DropTable(
                name: "shl$camera_stream_resolution");

            // The action buttons go after their four detail tables and before the custom button
            // setups.
            migrationBuilder.DropTable(
                name: "shl$device_action_button");

            migrationBuilder.DropTable(
                name: "shl$device_datapoint_role");

            migrationBuilder.DropTable(
                name: "shl$energy_unit");

            migrationBuilder.DropTable(
                name: "shl$light_dimming_type");

            migrationBuilder.DropTable(
                name: "shl$noise_sensor_unit");

            migrationBuilder.DropTable(
                name: "shl$numeric_sensor_type");

            migrationBuilder.DropTable(
                name: "shl$pressure_sensor_type");

            // shl$building_part goes after the device links that point into it.
            migrationBuilder.DropTable(
                name: "shl$building_part");

            migrationBuilder.DropTable(
                name: "shl$time_format");

            migrationBuilder.DropTable(
                name: "shl$wind_speed_unit");

            // The intercom setups go after their client assignments and before
            // shl$camera_stream_type.
            migrationBuilder.DropTable(
                name: "shl$device_door_intercom_setup");

            // The client devices go after their mobile, panel and intercom rows, and before users,
            // types and statuses.
            migrationBuilder.DropTable(
                name: "youvi$client_device");

            migrationBuilder.DropTable(
                name: "youvi$client_panel_device_type");

            migrationBuilder.DropTable(
                name: "youvi$doorintercom_event_type");

            // The event history goes after its items and intercom events, and before shl$device
            // and the event types.
            migrationBuilder.DropTable(
                name: "youvi$event_history");

            migrationBuilder.DropTable(
                name: "youvi$event_item_type");

            migrationBuilder.DropTable(
                name: "youvi$email_settings");

            migrationBuilder.DropTable(
                name: "bus_monitor$filter_column");

            migrationBuilder.DropTable(
                name: "bus_monitor$filter");

            migrationBuilder.DropTable(
                name: "emodule$type");

            migrationBuilder.DropTable(
                name: "knx_adapter$connection_type");

            migrationBuilder.DropTable(
                name: "knx$datapoint_type");

            // knx$device goes after its datapoints and individual address, and before lines and
            // building parts.
            migrationBuilder.DropTable(
                name: "knx$device");

            // The group ranges go after their addresses.
            migrationBuilder.DropTable(
                name: "knx$group_range");

            migrationBuilder.DropTable(
                name: "shl$action_button_type");

            // The custom button setups go after the action buttons and before their type table.
            migrationBuilder.DropTable(
                name: "shl$device_custom_button_setup");

            migrationBuilder.DropTable(
                name: "shl$camera_stream_type");

            migrationBuilder.DropTable(
                name: "youvi$client_device_type");

            // The users go after the client devices and permissions that refer to them.
            migrationBuilder.DropTable(
                name: "youvi$user");

            migrationBuilder.DropTable(
                name: "youvi$client_device_status");

            migrationBuilder.DropTable(
                name: "youvi$event_type");

            // The KNX building parts go after the devices and functions inside them.
            migrationBuilder.DropTable(
                name: "knx$building_part");

            migrationBuilder.DropTable(
                name: "knx$line");

            // shl$device goes only after every setup, link, datapoint and history table has gone.
            migrationBuilder.DropTable(
                name: "shl$device");

            migrationBuilder.DropTable(
                name: "shl$custom_button_type");

            migrationBuilder.DropTable(
                name: "youvi$user_type");

            migrationBuilder.DropTable(
                name: "knx$area");

            migrationBuilder.DropTable(
                name: "shl$device_family_type");

            migrationBuilder.DropTable(
                name: "shl$device_type");

            // shl$icon goes after shl$device and before its categories.
            migrationBuilder.DropTable(
                name: "shl$icon");

            // youvi$project goes after every table that refers to it.
            migrationBuilder.DropTable(
                name: "youvi$project");

            // The icon categories go after the icons.
            migrationBuilder.DropTable(
                name: "shl$icon_category");

            // The address styles go last, after the projects that refer to them.
            migrationBuilder.DropTable(
                name: "knx$address_style");
        }
    }
}
