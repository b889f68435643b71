/*
 * Creates eight MySQL tables and three secondary indexes when the migration is applied, and drops
 * the same eight tables when it is rolled back. The tables hold backup state, device bridging
 * records, client configuration and software data, and device value change and history records. Up
 * creates every table before any index, because CreateIndex needs its table to exist already. Down
 * drops only the tables, since dropping a MySQL table also removes its indexes. BuildTargetModel
 * in the other half of this partial class describes the same tables, columns and types, so the two
 * halves should be edited together.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddKwhEnergySensorSupport : Migration
    {
        /// <summary>
        /// Each table gets an auto-increment key through the IdentityColumn strategy, so inserts
        /// leave the key out and MySQL assigns the next value. No table declares a foreign key, so
        /// the order of the CreateTable calls carries no dependency between tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All four columns are non-nullable int(11), so EF writes 0 for any the entity leaves
            // unset. The trailing MySql:CharSet annotation, repeated on every table here, makes
            // utf8mb4 the table's default character set, in which one character can take up to
            // four bytes.
            migrationBuilder.CreateTable(
                name: "BackupConfig",
                columns: table => new
                {
                    ConfigId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LastBackupResult = table.Column<int>(type: "int(11)", nullable: false),
                    LastBackupTime = table.Column<int>(type: "int(11)", nullable: false),
                    InProcess = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is a signed int(11), so identity values can reach 2,147,483,647
                    // before the column overflows.
                    table.PrimaryKey("PK_BackupConfig", x => x.ConfigId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The three id columns are required, while Status, Timestamp and Enddate may be NULL.
            // The columns use the non-nullable DateTime type argument, but nullable: true still
            // yields NULL-able datetime columns, matching DateTime? in the model. Status holds at
            // most 16 characters; MySQL rejects a longer value in strict mode and truncates it
            // otherwise.
            migrationBuilder.CreateTable(
                name: "bms_shl_aox_bridge",
                columns: table => new
                {
                    BmsShlAoxId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BmsDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    BmsVariableId = table.Column<int>(type: "int(11)", nullable: false),
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    Status = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: true),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    Enddate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The BmsShlAoxId identity column is the only key. Nothing here makes the id
                    // combinations unique, so the same device pair may appear in several rows.
                    table.PrimaryKey("PK_bms_shl_aox_bridge", x => x.BmsShlAoxId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ProcessingState and AppParseResult are tinyint(3) unsigned mapped to byte, so they
            // hold 0 to 255 and are required. ResultCode stores at most 2048 bytes. AppConfigJson
            // and RenderedTemplateFile use longtext and longblob, which allow values up to 4 GB.
            // The bigint(20) key suits a table expected to grow past the int range.
            migrationBuilder.CreateTable(
                name: "client_app_config",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint(20)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ClientUid = table.Column<int>(type: "int(11)", nullable: false),
                    ProcessingState = table.Column<byte>(type: "tinyint(3) unsigned", nullable: false),
                    AppConfigJson = table.Column<string>(type: "longtext", nullable: true),
                    ResultCode = table.Column<byte[]>(type: "varbinary(2048)", nullable: true),
                    AppParseResult = table.Column<byte>(type: "tinyint(3) unsigned", nullable: false),
                    CreateTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    ReceivedTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    RenderedTemplateFile = table.Column<byte[]>(type: "longblob", nullable: true)
                },
                constraints: table =>
                {
                    // The key is a signed bigint, so it can reach 9,223,372,036,854,775,807.
                    table.PrimaryKey("PK_client_app_config", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ClientUid here is an int, as in client_app_config. client_plugin_config and
            // client_software store ClientUid as varchar(255), so matching rows across those
            // tables needs a conversion between number and text.
            migrationBuilder.CreateTable(
                name: "client_app_config_checksum",
                columns: table => new
                {
                    ChecksumUid = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ClientUid = table.Column<int>(type: "int(11)", nullable: false),
                    ClientChecksum = table.Column<string>(type: "varchar(512)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is ChecksumUid alone, so several checksum rows may share one
                    // ClientUid.
                    table.PrimaryKey("PK_client_app_config_checksum", x => x.ChecksumUid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ClientUid is required text up to 255 characters, and PluginConfigHeader is a
            // required byte. PluginConfig and its date may be NULL, so a row can exist before any
            // configuration blob is stored.
            migrationBuilder.CreateTable(
                name: "client_plugin_config",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint(20)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PluginConfigDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    PluginConfigHeader = table.Column<byte>(type: "tinyint(3) unsigned", nullable: false),
                    PluginConfig = table.Column<byte[]>(type: "longblob", nullable: true),
                    ClientUid = table.Column<string>(type: "varchar(255)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the bigint Id alone, with no unique constraint on ClientUid.
                    table.PrimaryKey("PK_client_plugin_config", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every column is non-nullable, so CreatedAt and LastModifiedAt must both be set on
            // insert. If the entity leaves them unset, EF writes DateTime's default value.
            migrationBuilder.CreateTable(
                name: "client_software",
                columns: table => new
                {
                    ClientSoftwareUid = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ClientUid = table.Column<string>(type: "varchar(255)", nullable: false),
                    ClientSoftwareVersion = table.Column<string>(type: "varchar(64)", nullable: false),
                    ConfigurationVersion = table.Column<int>(type: "int(11)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    LastModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the int identity column, so nothing here stops one ClientUid from
                    // having several software rows.
                    table.PrimaryKey("PK_client_software", x => x.ClientSoftwareUid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Only ClientId, DeviceId, OperationMode, Error, Timestamp and TelegramCounter are
            // required. All other measurement, set-point and state columns are nullable, so a row
            // may hold only some of them. ClientId is capped at 100 characters so that its index
            // key stays small.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    DeviceValueId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ClientId = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    DeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    OperationMode = table.Column<int>(type: "int(11)", nullable: false),
                    Value = table.Column<int>(type: "int(11)", nullable: true),
                    State = table.Column<int>(type: "int(11)", nullable: true),
                    SetPoint = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointValue = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointUnit = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointRange = table.Column<int>(type: "int(11)", nullable: true),
                    OldValue = table.Column<int>(type: "int(11)", nullable: true),
                    DeviceName = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true),
                    DeviceType = table.Column<string>(type: "varchar(120)", maxLength: 120, nullable: true),
                    Alias = table.Column<string>(type: "varchar(192)", maxLength: 192, nullable: true),
                    Error = table.Column<int>(type: "int(11)", nullable: false),
                    Status = table.Column<int>(type: "int(11)", nullable: true),
                    ApplicationName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    NodeName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    ReceivedTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    TelegramCounter = table.Column<int>(type: "int(11)", nullable: false),
                    OldValue2 = table.Column<int>(type: "int(11)", nullable: true),
                    BmsServer = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Value2 = table.Column<int>(type: "int(11)", nullable: true),
                    State2 = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointState = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointSpan = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointRepetitions = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointRepeatCount = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    SetPointSpan2 = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointTimestampSince2000 = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointKwhSum = table.Column<int>(type: "int(11)", nullable: true),
                    EnterKeyTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    Status2 = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is a signed int(11), which limits this table to about 2.1 billion
                    // generated ids.
                    table.PrimaryKey("PK_device_value_change", x => x.DeviceValueId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // These columns mirror device_value_change, with four differences: the key is bigint,
            // DeviceName, Alias and NodeName are non-nullable, and the application column is named
            // Application instead of ApplicationName. Code that moves change rows here must
            // therefore supply those three strings and map the renamed column.
            migrationBuilder.CreateTable(
                name: "device_value_history",
                columns: table => new
                {
                    DeviceHistoryId = table.Column<long>(type: "bigint(20)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ClientId = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    DeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    OperationMode = table.Column<int>(type: "int(11)", nullable: false),
                    Value = table.Column<int>(type: "int(11)", nullable: true),
                    State = table.Column<int>(type: "int(11)", nullable: true),
                    SetPoint = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointValue = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointUnit = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointRange = table.Column<int>(type: "int(11)", nullable: true),
                    OldValue = table.Column<int>(type: "int(11)", nullable: true),
                    DeviceName = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false),
                    DeviceType = table.Column<string>(type: "varchar(120)", maxLength: 120, nullable: true),
                    Alias = table.Column<string>(type: "varchar(192)", maxLength: 192, nullable: false),
                    Error = table.Column<int>(type: "int(11)", nullable: false),
                    Status = table.Column<int>(type: "int(11)", nullable: true),
                    Application = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    NodeName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    ReceivedTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    TelegramCounter = table.Column<int>(type: "int(11)", nullable: false),
                    OldValue2 = table.Column<int>(type: "int(11)", nullable: true),
                    BmsServer = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Value2 = table.Column<int>(type: "int(11)", nullable: true),
                    State2 = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointState = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointSpan = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointRepetitions = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointRepeatCount = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    SetPointSpan2 = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointTimestampSince2000 = table.Column<int>(type: "int(11)", nullable: true),
                    SetPointKwhSum = table.Column<int>(type: "int(11)", nullable: true),
                    EnterKeyTimestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    Status2 = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is a signed bigint(20), giving history rows about 9.2 quintillion
                    // ids.
                    table.PrimaryKey("PK_device_value_history", x => x.DeviceHistoryId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index is non-unique, so duplicate version strings are allowed. At four bytes per
            // utf8mb4 character, a 64-character key takes up to 256 bytes per index entry.
            migrationBuilder.CreateIndex(
                name: "IDX_client_software",
                table: "client_software",
                column: "ClientSoftwareVersion");

            // This index supports lookups by client. A 100-character utf8mb4 ClientId takes up to
            // 400 bytes per index entry.
            migrationBuilder.CreateIndex(
                name: "IDX_device_value_change",
                table: "device_value_change",
                column: "ClientId");

            // The history table gets its own index on ClientId under a separate name; each index
            // belongs to the one table it is created on.
            migrationBuilder.CreateIndex(
                name: "IDX_device_history_value",
                table: "device_value_history",
                column: "ClientId");
        }

        /// <summary>
        /// Rolling back deletes every row in these tables along with their structure. Because none
        /// of them reference each other, the drop order could change without errors.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping BackupConfig also discards the last backup result and time kept in it.
            migrationBuilder.DropTable(
                name: "BackupConfig");

            migrationBuilder.DropTable(
                name: "bms_shl_aox_bridge");

            // Stored JSON, result codes and rendered template blobs are lost here.
            migrationBuilder.DropTable(
                name: "client_app_config");

            migrationBuilder.DropTable(
                name: "client_app_config_checksum");

            migrationBuilder.DropTable(
                name: "client_plugin_config");

            migrationBuilder.DropTable(
                name: "client_software");

            // The ClientId index goes with the table, which is why Down has no DropIndex calls.
            migrationBuilder.DropTable(
                name: "device_value_change");

            // This is the last of the eight tables created in Up, so after this call no object
            // from this migration remains.
            migrationBuilder.DropTable(
                name: "device_value_history");
        }
    }
}
