/*
 * Creates a MySQL schema for device, alarm-panel, telegram, icon and configuration data in one
 * Entity Framework Core migration, and fills four of its tables with starting rows. Up runs its
 * operations in the order written. The twenty-one CreateTable calls come first. The secondary
 * indexes follow, because an index needs its table to exist. The InsertData seeds come last, so
 * their rows are already checked against the unique indexes. No foreign keys are declared, so a
 * shared device id, an icon id or a group name links tables only through equal values that the
 * application keeps consistent.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddISEIcon : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // configuration holds key/value pairs. Unlike every other table here, it gets no
            // table-level charset or comment annotation, so the table takes the database's default
            // charset while its two text columns still request utf8mb4 explicitly. Key has no
            // index, so the schema does not stop two rows from having the same Key. The seed near
            // the end adds a single row keyed DbVersion.
            migrationBuilder.CreateTable(
                name: "configuration",
                columns: table => new
                {
                    ConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Key = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ConfigurationValue = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // With MySqlValueGenerationStrategy.IdentityColumn, ConfigurationId becomes
                    // AUTO_INCREMENT, so an insert may leave it out and MySQL assigns the next
                    // number.
                    table.PrimaryKey("PK_configuration", x => x.ConfigurationId);
                });

            // deviceValueChange pairs a name with two unsigned 64-bit qualifiers and a required
            // longtext value. The Relational:Comment annotation writes "Instanzenliste" as the
            // MySQL table comment, and every later table in this method carries the same text.
            migrationBuilder.CreateTable(
                name: "deviceValueChange",
                columns: table => new
                {
                    ShlDeviceValueChangeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OnValueQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    OffValueQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The varchar(191) Name can carry a unique index under utf8mb4: 191 characters
                    // at up to 4 bytes each is 764 bytes, which is inside the 767-byte key limit
                    // of older InnoDB row formats. At 192 characters the key would need 768 bytes.
                    table.PrimaryKey("PK_deviceValueChange", x => x.ShlDeviceValueChangeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelDevice stores one row of alarm state per device. Every flag is a
            // nullable tinyint(1), so each can read NULL, 0 or 1. The group column is varchar(22),
            // the same width as the Name key of galaxyAlarmPanelDeviceGroup, so every group name
            // that table can hold also fits here.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelDevice",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    IsOpen = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    IsOpenState = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    BypassInSet = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    IsMemory = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    IsArmed = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    GalaxyAlarmPanelDeviceGroup = table.Column<string>(type: "varchar(22)", maxLength: 22, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // ShlDeviceId has no value generation, so each insert must supply the id
                    // itself. Inserting the same id twice fails with a duplicate-key error instead
                    // of producing a new number.
                    table.PrimaryKey("PK_galaxyAlarmPanelDevice", x => x.ShlDeviceId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelDeviceGroup is a lookup list whose only column is also its primary
            // key. Each group name can therefore exist once. Whether two names that differ only in
            // letter case count as equal depends on the collation the column receives from the
            // server.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelDeviceGroup",
                columns: table => new
                {
                    Name = table.Column<string>(type: "varchar(22)", maxLength: 22, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Because Name is the key, the stored names, such as "SECURITY_DEVICE" at 15
                    // characters, are the exact values
                    // galaxyAlarmPanelDevice.GalaxyAlarmPanelDeviceGroup holds. A name longer than
                    // 22 characters is either rejected or cut, depending on the server's SQL mode.
                    table.PrimaryKey("PK_galaxyAlarmPanelDeviceGroup", x => x.Name);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelDevicePlugin stores an integer AssetType and two flags,
            // AssetTypeLocal and AddPanelPlugin. All four columns are NOT NULL, so every insert
            // must give each one a value.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelDevicePlugin",
                columns: table => new
                {
                    GalaxyAlarmPanelDevicePluginId = table.Column<int>(type: "int", nullable: false),
                    AssetType = table.Column<int>(type: "int", nullable: false),
                    AssetTypeLocal = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddPanelPlugin = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The plugin id has no value generation, so the inserting code chooses it.
                    // Reusing an existing id is rejected as a duplicate key.
                    table.PrimaryKey("PK_galaxyAlarmPanelDevicePlugin", x => x.GalaxyAlarmPanelDevicePluginId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelDeviceValueChange ties a named entry to a plugin through PluginType
            // and PluginId. Those two columns have no index or constraint, so many rows may refer
            // to the same plugin. Name is varchar(177) and is not indexed. The open and close
            // qualifiers and the message may all be NULL.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelDeviceValueChange",
                columns: table => new
                {
                    GalaxyAlarmPanelDeviceValueChangeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OpenQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    CloseQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    Message = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PluginType = table.Column<int>(type: "int", nullable: false),
                    PluginId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The unique indexes on OpenQualifier and CloseQualifier, created further
                    // down, accept any number of rows whose qualifier is NULL, because MySQL
                    // unique indexes do not treat NULLs as equal. Only non-null qualifiers must
                    // differ from row to row.
                    table.PrimaryKey("PK_galaxyAlarmPanelDeviceValueChange", x => x.GalaxyAlarmPanelDeviceValueChangeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelGroupPlugin has only its key column, so a row records nothing beyond
            // the existence of an id. That id has no value generation, so the caller picks it.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelGroupPlugin",
                columns: table => new
                {
                    GalaxyAlarmPanelGroupPluginId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // A second insert with the same GalaxyAlarmPanelGroupPluginId fails on this
                    // key.
                    table.PrimaryKey("PK_galaxyAlarmPanelGroupPlugin", x => x.GalaxyAlarmPanelGroupPluginId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelPlugin has the same single-column shape as
            // galaxyAlarmPanelGroupPlugin, with a caller-supplied id.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelPlugin",
                columns: table => new
                {
                    GalaxyAlarmPanelPluginId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Duplicate GalaxyAlarmPanelPluginId values are rejected here, and no other
                    // column can distinguish rows.
                    table.PrimaryKey("PK_galaxyAlarmPanelPlugin", x => x.GalaxyAlarmPanelPluginId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelSection keeps two flags, IsOpenState and IsArmed, which also appear
            // on galaxyAlarmPanelDevice. Each is nullable and gets its own index later.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelSection",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    IsOpenState = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    IsArmed = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    // Like galaxyAlarmPanelDevice, this table is keyed by a supplied ShlDeviceId
                    // without value generation. A section row and a device row can therefore carry
                    // the same number, and the schema alone does not decide which table an id
                    // belongs to.
                    table.PrimaryKey("PK_galaxyAlarmPanelSection", x => x.ShlDeviceId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // galaxyAlarmPanelSectionValueChange holds qualifiers and string values for an open
            // state and a close state. The German comment text on each column is stored as MySQL
            // column metadata and does not affect what the column accepts.
            migrationBuilder.CreateTable(
                name: "galaxyAlarmPanelSectionValueChange",
                columns: table => new
                {
                    GalaxyAlarmPanelSectionValueChangeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    OpenQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: true, comment: "Der Wert für den OpenZustand, der gesetzt werden soll, wenn eine Alarmanlage einschaltet oder die Anwesenheitskontrolle ausgelöst wird. Wird in der KNX-Gruppenadresse hinterlegt."),
                    CloseQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: true, comment: "Der Wert für den Closezustand, der gesetzt werden soll, wenn eine Alarmanlage ausschaltet oder die Anwesenheitskontrolle ausgelöst wird. Wird in der KNX-Gruppenadresse hinterlegt."),
                    OpenValue = table.Column<string>(type: "longtext", nullable: false, comment: "Der Datenpunkt-Wert für den OpenZustand einer Alarmanlage. Wird aus dem 2-Bit-Datenpunkt zwischen einem der beiden Bits ausgewählt.")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CloseValue = table.Column<string>(type: "longtext", nullable: false, comment: "Der Datenpunkt-Wert für den Closezustand einer Alarmanlage. Wird aus dem 2-Bit-Datenpunkt zwischen einem der beiden Bits ausgewählt.")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // OpenValue and CloseValue are longtext NOT NULL, so an insert must provide a
                    // string for both, although an empty string is accepted. The qualifiers may be
                    // NULL and still pass their unique indexes.
                    table.PrimaryKey("PK_galaxyAlarmPanelSectionValueChange", x => x.GalaxyAlarmPanelSectionValueChangeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // hueDevice links a device id to an external id string of at most 36 characters. Its
            // column comment is kept only as schema metadata.
            migrationBuilder.CreateTable(
                name: "hueDevice",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    HueId = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false, comment: "Entspricht der ID in der Hue-API für das Device")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The key is a supplied ShlDeviceId, and HueId receives a unique index below.
                    // Each device id therefore has at most one row, and each external id maps to
                    // exactly one device id.
                    table.PrimaryKey("PK_hueDevice", x => x.ShlDeviceId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // periodicDateTimeTelegram describes a date value to be written on a schedule: a Name,
            // an Active flag, an integer CronTime, the qualifier name and the DateValue. DateValue
            // is datetime(6), which keeps microseconds but no time zone, so the DateTimeKind of a
            // stored value is not kept.
            migrationBuilder.CreateTable(
                name: "periodicDateTimeTelegram",
                columns: table => new
                {
                    ShlPeriodicDateTimeTelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false, comment: "Name des Telegramms")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "Ist das Telegram aktiv?"),
                    CronTime = table.Column<int>(type: "int", nullable: false, comment: "Die Periodizität des Datums"),
                    DateValueQualifier = table.Column<string>(type: "varchar(551)", maxLength: 551, nullable: false, comment: "Der Name der Gruppenadresse, die zu beschreiben ist. Der Name wird für die Zuordnung des Qualifier verwendet")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DateValue = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "Der Datum-Wert, der in die Gruppenadresse zu schreiben ist")
                },
                constraints: table =>
                {
                    // The key is AUTO_INCREMENT, but the seed below inserts ids 1 to 9 explicitly.
                    // MySQL accepts explicit values and moves its counter past the largest one, so
                    // the first generated id afterwards is 10.
                    table.PrimaryKey("PK_periodicDateTimeTelegram", x => x.ShlPeriodicDateTimeTelegramId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // periodicNumericTelegram holds a required double and an optional varchar(551)
            // qualifier name. Unlike periodicDateTimeTelegram, it has no name, flag or period
            // column and no secondary index.
            migrationBuilder.CreateTable(
                name: "periodicNumericTelegram",
                columns: table => new
                {
                    ShlPeriodicNumericTelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DoubleValueQualifier = table.Column<string>(type: "varchar(551)", maxLength: 551, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DoubleValue = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // The AUTO_INCREMENT key means rows added without an id receive the next
                    // number. Nothing is seeded, so the first such row gets id 1.
                    table.PrimaryKey("PK_periodicNumericTelegram", x => x.ShlPeriodicNumericTelegramId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_device is the device table. AddressQualifier is unsigned 64-bit, AnalogId is
            // unsigned 32-bit, and Icon is a nullable int indexed further down. Name is a nullable
            // varchar(22), so a device row can exist without a name. HasError is required here,
            // while the flag with the same name on galaxyAlarmPanelDevice is nullable.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AddressValue = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AddressQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AnalogId = table.Column<uint>(type: "int unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(22)", maxLength: 22, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Icon = table.Column<int>(type: "int", maxLength: 179, nullable: true)
                },
                constraints: table =>
                {
                    // galaxyAlarmPanelDevice, galaxyAlarmPanelSection and hueDevice use a column
                    // with the same name, ShlDeviceId, as their supplied key. No foreign key ties
                    // those tables to this one, so deleting a shl_device row leaves their rows
                    // untouched.
                    table.PrimaryKey("PK_shl_device", x => x.ShlDeviceId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_device_icon maps a Type and SubType pair to a ShlIconId. None of the three
            // columns has a unique index, so several rows may share one pair. Every seeded row
            // does exactly that with -1 and -1.
            migrationBuilder.CreateTable(
                name: "shl_device_icon",
                columns: table => new
                {
                    ShlDeviceIconId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<int>(type: "int", nullable: false),
                    SubType = table.Column<int>(type: "int", nullable: false),
                    ShlIconId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ShlDeviceIconId is AUTO_INCREMENT. The 63 seeded rows take ids 1 to 63,
                    // which moves the counter so the next generated id is 64.
                    table.PrimaryKey("PK_shl_device_icon", x => x.ShlDeviceIconId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_device_value_change records a qualifier name together with the plugin type and
            // plugin id it belongs to.
            migrationBuilder.CreateTable(
                name: "shl_device_value_change",
                columns: table => new
                {
                    ShlDeviceValueChangeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ValueQualifier = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PluginType = table.Column<int>(type: "int", nullable: false),
                    PluginId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ValueQualifier is varchar(191) and uniquely indexed further down. A
                    // qualifier name can therefore appear in only one row, and so belongs to
                    // exactly one PluginType/PluginId pair.
                    table.PrimaryKey("PK_shl_device_value_change", x => x.ShlDeviceValueChangeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_icon stores icon markup in a required longtext column named svg in lower case.
            // Longtext allows up to 4 GB per value, so the column sets no practical length limit.
            migrationBuilder.CreateTable(
                name: "shl_icon",
                columns: table => new
                {
                    ShlIconId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    svg = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // This migration inserts no shl_icon rows. Because shl_device_icon.ShlIconId
                    // has no foreign key, the seeded icon links are accepted whether or not a
                    // matching shl_icon row exists.
                    table.PrimaryKey("PK_shl_icon", x => x.ShlIconId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_periodic_date_time_telegram_value_change has the same columns as
            // shl_device_value_change under a different key name.
            migrationBuilder.CreateTable(
                name: "shl_periodic_date_time_telegram_value_change",
                columns: table => new
                {
                    PeriodicDateTimeTelegramValueChangeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ValueQualifier = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PluginType = table.Column<int>(type: "int", nullable: false),
                    PluginId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Its ValueQualifier is made unique below, so each qualifier name maps to one
                    // PluginType/PluginId pair.
                    table.PrimaryKey("PK_shl_periodic_date_time_telegram_value_change", x => x.PeriodicDateTimeTelegramValueChangeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_received_telegram logs one row per telegram. Source, group address and decoded
            // value type are nullable longtext columns. The five Sem columns are required: a
            // smallint, two bigints, a flag and an int, so any insert must set all five.
            migrationBuilder.CreateTable(
                name: "shl_received_telegram",
                columns: table => new
                {
                    ShlReceivedTelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Source = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GroupAddress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GroupAddressDecodedValueAsObjectType = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SemProcessingFlags = table.Column<short>(type: "smallint", nullable: false),
                    SemCheckDateTime = table.Column<long>(type: "bigint", nullable: false),
                    SemIsLocalMsg = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SemSequenceNumber = table.Column<long>(type: "bigint", nullable: false),
                    SemType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The AUTO_INCREMENT key gives each logged telegram an id that increases as
                    // rows are inserted, though gaps between ids are possible.
                    table.PrimaryKey("PK_shl_received_telegram", x => x.ShlReceivedTelegramId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // shl_sent_telegram repeats the column names and types of shl_received_telegram one
            // for one, so one set of values can fill a row in either table. A column added to one
            // table is not present in the other unless it is added there as well.
            migrationBuilder.CreateTable(
                name: "shl_sent_telegram",
                columns: table => new
                {
                    ShlSentTelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Source = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GroupAddress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GroupAddressDecodedValueAsObjectType = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SemProcessingFlags = table.Column<short>(type: "smallint", nullable: false),
                    SemCheckDateTime = table.Column<long>(type: "bigint", nullable: false),
                    SemIsLocalMsg = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SemSequenceNumber = table.Column<long>(type: "bigint", nullable: false),
                    SemType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key counter here is separate from the one for received telegrams, so
                    // both tables can contain the same id.
                    table.PrimaryKey("PK_shl_sent_telegram", x => x.ShlSentTelegramId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // timerDeviceValueChange repeats deviceValueChange column for column, including the
            // key name ShlDeviceValueChangeId, and receives the same three unique indexes further
            // down.
            migrationBuilder.CreateTable(
                name: "timerDeviceValueChange",
                columns: table => new
                {
                    ShlDeviceValueChangeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(191)", maxLength: 191, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OnValueQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    OffValueQualifier = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The two tables keep separate AUTO_INCREMENT counters, so the same
                    // ShlDeviceValueChangeId can appear in both without conflict.
                    table.PrimaryKey("PK_timerDeviceValueChange", x => x.ShlDeviceValueChangeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Comment", "Instanzenliste");

            // A unique index on Name means a second deviceValueChange row with an existing name
            // fails on insert.
            migrationBuilder.CreateIndex(
                name: "IX_deviceValueChange_Name",
                table: "deviceValueChange",
                column: "Name",
                unique: true);

            // These are three single-column unique indexes, not one composite index, so each
            // column must be unique on its own. The qualifiers are NOT NULL, so every row uses up
            // one On value and one Off value.
            migrationBuilder.CreateIndex(
                name: "IX_deviceValueChange_OffValueQualifier",
                table: "deviceValueChange",
                column: "OffValueQualifier",
                unique: true);

            // Example: if a row has On 5 and Off 6, another row with On 5 is rejected. A row with
            // On 6 and Off 7 is accepted, because its 6 is checked only against other On values.
            migrationBuilder.CreateIndex(
                name: "IX_deviceValueChange_OnValueQualifier",
                table: "deviceValueChange",
                column: "OnValueQualifier",
                unique: true);

            // Each galaxyAlarmPanelDevice flag receives its own non-unique index from here through
            // IsOpenState. There is no composite index across the flags.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_BypassInSet",
                table: "galaxyAlarmPanelDevice",
                column: "BypassInSet");

            // This index serves lookups of all devices in one group, such as "ASSET_DEVICE". It is
            // not unique, so many devices may share a group, and rows without a group are indexed
            // under NULL.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_GalaxyAlarmPanelDeviceGroup",
                table: "galaxyAlarmPanelDevice",
                column: "GalaxyAlarmPanelDeviceGroup");

            // Rows whose HasError is NULL are kept in this index as well, so filtering on IS NULL
            // can use it just as filtering on 0 or 1 can.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_HasError",
                table: "galaxyAlarmPanelDevice",
                column: "HasError");

            // IsArmed is indexed on its own. The same column on galaxyAlarmPanelSection gets a
            // separate index below.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_IsArmed",
                table: "galaxyAlarmPanelDevice",
                column: "IsArmed");

            // IsMemory has the same single-column, non-unique index as the other device flags.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_IsMemory",
                table: "galaxyAlarmPanelDevice",
                column: "IsMemory");

            // IsOpen and IsOpenState are separate columns, each with its own index.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_IsOpen",
                table: "galaxyAlarmPanelDevice",
                column: "IsOpen");

            // This closes the run of per-flag device indexes. None of them restricts the values a
            // row may hold.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDevice_IsOpenState",
                table: "galaxyAlarmPanelDevice",
                column: "IsOpenState");

            // Unique over non-null values only: several device value changes may leave
            // CloseQualifier NULL.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDeviceValueChange_CloseQualifier",
                table: "galaxyAlarmPanelDeviceValueChange",
                column: "CloseQualifier",
                unique: true);

            // OpenQualifier follows the same rule. A value may still equal another row's
            // CloseQualifier, because the two indexes are checked separately.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelDeviceValueChange_OpenQualifier",
                table: "galaxyAlarmPanelDeviceValueChange",
                column: "OpenQualifier",
                unique: true);

            // Section flags receive non-unique indexes, so any number of sections can share a
            // state.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelSection_IsArmed",
                table: "galaxyAlarmPanelSection",
                column: "IsArmed");

            // IsOpenState on sections is indexed independently of the device column with the same
            // name.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelSection_IsOpenState",
                table: "galaxyAlarmPanelSection",
                column: "IsOpenState");

            // As on the device value changes, NULL close qualifiers are exempt from uniqueness.
            // Only set values must differ.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelSectionValueChange_CloseQualifier",
                table: "galaxyAlarmPanelSectionValueChange",
                column: "CloseQualifier",
                unique: true);

            // A set OpenQualifier must be unique among section value changes but may repeat a
            // value used in galaxyAlarmPanelDeviceValueChange, since the tables are indexed
            // separately.
            migrationBuilder.CreateIndex(
                name: "IX_galaxyAlarmPanelSectionValueChange_OpenQualifier",
                table: "galaxyAlarmPanelSectionValueChange",
                column: "OpenQualifier",
                unique: true);

            // Inserting a second hueDevice row with an existing HueId fails with a duplicate-key
            // error.
            migrationBuilder.CreateIndex(
                name: "IX_hueDevice_HueId",
                table: "hueDevice",
                column: "HueId",
                unique: true);

            // This index is not unique, so several periodic telegrams may target the same
            // qualifier name. A varchar(551) utf8mb4 key can need up to 2204 bytes, so creating
            // the index depends on the server allowing index keys of that length.
            migrationBuilder.CreateIndex(
                name: "IX_periodicDateTimeTelegram_DateValueQualifier",
                table: "periodicDateTimeTelegram",
                column: "DateValueQualifier");

            // Lets devices be found by icon id. Many devices may share an icon, and devices
            // without one are indexed under NULL.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_Icon",
                table: "shl_device",
                column: "Icon");

            // Finds the icon mappings that point to a given ShlIconId. Several mappings may share
            // one.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_icon_ShlIconId",
                table: "shl_device_icon",
                column: "ShlIconId");

            // SubType and Type get separate indexes rather than one composite index on the pair.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_icon_SubType",
                table: "shl_device_icon",
                column: "SubType");

            // All 63 seeded rows have Type -1, so this index initially holds a single distinct
            // value.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_icon_Type",
                table: "shl_device_icon",
                column: "Type");

            // Enforces the one-row-per-qualifier rule described for shl_device_value_change.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_value_change_ValueQualifier",
                table: "shl_device_value_change",
                column: "ValueQualifier",
                unique: true);

            // The same rule for the periodic date-time value change table. Its index name is
            // derived from table and column names and so is long.
            migrationBuilder.CreateIndex(
                name: "IX_shl_periodic_date_time_telegram_value_change_ValueQualifier",
                table: "shl_periodic_date_time_telegram_value_change",
                column: "ValueQualifier",
                unique: true);

            // The timer table repeats the deviceValueChange unique indexes. Its names are prefixed
            // with its own table name, so they do not collide with those indexes.
            migrationBuilder.CreateIndex(
                name: "IX_timerDeviceValueChange_Name",
                table: "timerDeviceValueChange",
                column: "Name",
                unique: true);

            // OffValueQualifier must be unique among timer value changes only, not across both
            // tables.
            migrationBuilder.CreateIndex(
                name: "IX_timerDeviceValueChange_OffValueQualifier",
                table: "timerDeviceValueChange",
                column: "OffValueQualifier",
                unique: true);

            // OnValueQualifier is unique here by itself, as in deviceValueChange.
            migrationBuilder.CreateIndex(
                name: "IX_timerDeviceValueChange_OnValueQualifier",
                table: "timerDeviceValueChange",
                column: "OnValueQualifier",
                unique: true);

            // The columns array sets the order of the values: id 1, value "0", key "DbVersion".
            // The value is stored as a string, so readers must parse it themselves. Since id 1 is
            // given explicitly, the next generated ConfigurationId is 2.
            migrationBuilder.InsertData(
                table: "configuration",
                columns: new[] { "ConfigurationId", "ConfigurationValue", "Key" },
                values: new object[] { 1, "0", "DbVersion" });

            // The single-column form inserts one row per array element, which gives two group
            // rows. "SECURITY_DEVICE" has 15 characters and "ASSET_DEVICE" has 12, so both fit
            // varchar(22).
            migrationBuilder.InsertData(
                table: "galaxyAlarmPanelDeviceGroup",
                column: "Name",
                values: new object[]
                {
                    "SECURITY_DEVICE",
                    "ASSET_DEVICE"
                });

            // Nine rows are matched to the columns by position: id, Active, CronTime, DateValue,
            // DateValueQualifier, Name. All nine are inactive and share one CronTime. Each
            // DateValue is a fixed constant, not the time the migration runs. A tick is 100 ns, so
            // AddTicks(3352) adds 335.2 µs, and datetime(6) cannot keep the last 0.2 µs. The
            // qualifier names are all distinct, although their index would allow duplicates.
            migrationBuilder.InsertData(
                table: "periodicDateTimeTelegram",
                columns: new[] { "ShlPeriodicDateTimeTelegramId", "Active", "CronTime", "DateValue", "DateValueQualifier", "Name" },
                values: new object[,]
                {
                    { 1, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3352), "LoxoneAlarmanlagenuhr", "Minutenwert Alarmanlagenuhr" },
                    { 2, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3362), "LoxoneIfaUhr", "Minutenwert Anwesenheitskontrolluhr" },
                    { 3, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3366), "LoxoneRaumzuordnung", "Minutenwert Raumzuordnungsuhr" },
                    { 4, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3369), "LoxoneZutrittsberechtigungsuhr", "Minutenwert Zutrittsberechtigungsuhr" },
                    { 5, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3372), "LoxoneReinigungsauftragassistentuhr", "Minutenwert Reinigungsauftragassistentuhr" },
                    { 6, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3375), "LoxoneZutrittsuhr", "Minutenwert Zutrittsuhr" },
                    { 7, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3378), "LoxoneGenauigkeitswertReinigungszeitpraediktor", "Minutenwert Genauigkeitswert Reinigungszeitpradiktor" },
                    { 8, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3381), "LoxoneRestdauerReinigungszeitpraediktor", "Minutenwert Restdauer Reinigungszeitpradiktor" },
                    { 9, false, 59, new DateTime(2023, 5, 8, 10, 52, 23, 176, DateTimeKind.Local).AddTicks(3384), "LoxoneGarantieuhr", "Minutenwert Garantieuhr" }
                });

            // Sixty-three rows are given in column order id, ShlIconId, SubType, Type, so the
            // large second number in each row is the icon id and both -1 values are SubType and
            // Type. The icon ids are stored exactly as written and are not checked against
            // shl_icon.
            migrationBuilder.InsertData(
                table: "shl_device_icon",
                columns: new[] { "ShlDeviceIconId", "ShlIconId", "SubType", "Type" },
                values: new object[,]
                {
                    { 1, 24715856, -1, -1 },
                    { 2, 24717294, -1, -1 },
                    { 3, 24715810, -1, -1 },
                    { 4, 24715733, -1, -1 },
                    { 5, 24715922, -1, -1 },
                    { 6, 24717299, -1, -1 },
                    { 7, 24717161, -1, -1 },
                    { 8, 24717194, -1, -1 },
                    { 9, 24715936, -1, -1 },
                    { 10, 24715938, -1, -1 },
                    { 11, 24717101, -1, -1 },
                    { 12, 24715624, -1, -1 },
                    { 13, 24715638, -1, -1 },
                    { 14, 24717239, -1, -1 },
                    { 15, 24717502, -1, -1 },
                    { 16, 24715806, -1, -1 },
                    { 17, 24717460, -1, -1 },
                    { 18, 24717541, -1, -1 },
                    { 19, 24717516, -1, -1 },
                    { 20, 24715904, -1, -1 },
                    { 21, 24717088, -1, -1 },
                    { 22, 24717524, -1, -1 },
                    { 23, 24717230, -1, -1 },
                    { 24, 24717236, -1, -1 },
                    { 25, 24717508, -1, -1 },
                    { 26, 24717184, -1, -1 },
                    { 27, 24717313, -1, -1 },
                    { 28, 24717311, -1, -1 },
                    { 29, 24715903, -1, -1 },
                    { 30, 24715923, -1, -1 },
                    { 31, 24715924, -1, -1 },
                    { 32, 24717469, -1, -1 },
                    { 33, 24715717, -1, -1 },
                    { 34, 24715718, -1, -1 },
                    { 35, 24712849, -1, -1 },
                    { 36, 24717081, -1, -1 },
                    { 37, 24717275, -1, -1 },
                    { 38, 24716446, -1, -1 },
                    { 39, 24716606, -1, -1 },
                    { 40, 24716548, -1, -1 },
                    { 41, 24716575, -1, -1 },
                    { 42, 24716595, -1, -1 },
                    { 43, 24716664, -1, -1 },
                    { 44, 24716723, -1, -1 },
                    { 45, 24716521, -1, -1 },
                    { 46, 24717015, -1, -1 },
                    { 47, 24716583, -1, -1 },
                    { 48, 24716493, -1, -1 },
                    { 49, 24716380, -1, -1 },
                    { 50, 24716692, -1, -1 },
                    { 51, 24716394, -1, -1 },
                    { 52, 24717005, -1, -1 },
                    { 53, 24716459, -1, -1 },
                    { 54, 24716716, -1, -1 },
                    { 55, 24716409, -1, -1 },
                    { 56, 24716914, -1, -1 },
                    { 57, 24716453, -1, -1 },
                    { 58, 24716465, -1, -1 },
                    { 59, 24716532, -1, -1 },
                    { 60, 24716428, -1, -1 },
                    { 61, 24716966, -1, -1 },
                    { 62, 24716436, -1, -1 },
                    { 63, 24716366, -1, -1 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
