/*
 * Applies and reverts an EF Core schema change on a MySQL database for the YouviEntities context.
 * Up replaces the Device.Telegram table with a new definition, adds TaldaLor.PluginEntity, and
 * rebuilds AddHealthCategorieMySqlTable while keeping its rows. Down drops PluginEntity and
 * Telegram and repeats the same rebuild of the health table. The health table rebuild renames the
 * table, creates a new one under the old name, copies the rows, then drops the renamed table, and
 * each step depends on the one before it. Telegram links to device and group address rows through
 * three nullable keys that cascade on delete.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20221124125039_MigrateDoorintercomData")]
public partial class MigrateDoorintercomData : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Dropping Telegram first frees its name for the new definition created below; rows in the
        // old table are not copied into the new one.
        migrationBuilder.DropTable(
            name: "Telegram",
            schema: "Device");

        // The rename frees the name for the rebuilt table, and the rows wait in the renamed table
        // until they are copied back.
        migrationBuilder.RenameTable(
            name: "AddHealthCategorieMySqlTable",
            newName: "AddHealthCategorieMySqlTable_Previous");

        // PluginEntity has no foreign keys, so it does not depend on the other steps.
        // IdentityColumn makes PluginEntityId an AUTO_INCREMENT key, so MySQL assigns it on
        // insert; created and modified are datetime(6) and keep microseconds.
        migrationBuilder.CreateTable(
            name: "PluginEntity",
            schema: "TaldaLor",
            columns: table => new
            {
                PluginEntityId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                KnxUacaId = table.Column<string>(type: "longtext", nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                Plugin_Id = table.Column<int>(type: "int", nullable: false),
                created = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                modified = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                modified_by = table.Column<string>(type: "longtext", nullable: false)
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table => table.PrimaryKey("PK_PluginEntity", x => x.PluginEntityId))
            .Annotation("MySql:CharSet", "utf8mb4");

        // The three UacaId columns are nullable, so a row may lack a device, target device or
        // group address. The char(22) and char(18) columns are fixed-length, while
        // Device_KnxUacaId is varchar(22). TimeStamp is timestamp(6) with microseconds, while
        // TelegramDate and TelegramTime are plain date and time columns.
        migrationBuilder.CreateTable(
            name: "Telegram",
            schema: "Device",
            columns: table => new
            {
                TelegramId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Device_KnxUacaId = table.Column<string>(type: "varchar(22)", maxLength: 22, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                TargetDevice_KnxUacaId = table.Column<string>(type: "char(22)", fixedLength: true, maxLength: 22, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                GroupAddress_KnxUacaId = table.Column<string>(type: "char(18)", fixedLength: true, maxLength: 18, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                MessageId = table.Column<short>(type: "SMALLINT", nullable: false),
                ErrorId = table.Column<short>(type: "SMALLINT", nullable: false),
                Firmware_HasLiftautomatik = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                Firmware_VersionNumber = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                GroupAddress_KnxDptID = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                GroupAddress_Name = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                GroupAddress_SourceAddress = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                GroupAddress_TargetAddress = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsRead = table.Column<bool>(type: "bit", nullable: false),
                IsWrite = table.Column<bool>(type: "bit", nullable: false),
                PayloadBytes = table.Column<byte[]>(type: "longblob", maxLength: 173, nullable: false),
                TimeInMS = table.Column<int>(type: "int", nullable: false),
                TimeStamp = table.Column<DateTime>(type: "timestamp(6)", nullable: false),
                TelegramDate = table.Column<DateTime>(type: "date", nullable: false),
                TelegramTime = table.Column<TimeSpan>(type: "time", nullable: false),
                value = table.Column<double>(type: "double", nullable: false),
                v1 = table.Column<double>(type: "double", nullable: false),
                SetUacaId = table.Column<string>(type: "char(22)", fixedLength: true, maxLength: 22, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                // TelegramId is the AUTO_INCREMENT primary key, so MySQL assigns its values.
                table.PrimaryKey("PK_Telegram", x => x.TelegramId);
                // Deleting a Device.GroupAddress row deletes every Telegram row whose
                // GroupAddress_KnxUacaId equals its UacaId, and a null key references nothing.
                // Device.GroupAddress must already have a UacaId column when this runs, or the
                // CREATE fails.
                table.ForeignKey(
                    name: "FK_Telegram_GroupAddress_GroupAddress_KnxUacaId",
                    column: x => x.GroupAddress_KnxUacaId,
                    principalSchema: "Device",
                    principalTable: "GroupAddress",
                    principalColumn: "UacaId",
                    onDelete: ReferentialAction.Cascade);
                // This key and the next both reference ShlDevice.UacaId, so deleting one device
                // removes telegrams that name it as the device or as the target.
                table.ForeignKey(
                    name: "FK_Telegram_ShlDevice_Device_KnxUacaId",
                    column: x => x.Device_KnxUacaId,
                    principalSchema: "Device",
                    principalTable: "ShlDevice",
                    principalColumn: "UacaId",
                    onDelete: ReferentialAction.Cascade);
                // TargetDevice_KnxUacaId is char(22) while Device_KnxUacaId is varchar(22), though
                // both point to the same UacaId column.
                table.ForeignKey(
                    name: "FK_Telegram_ShlDevice_TargetDevice_KnxUacaId",
                    column: x => x.TargetDevice_KnxUacaId,
                    principalSchema: "Device",
                    principalTable: "ShlDevice",
                    principalColumn: "UacaId",
                    onDelete: ReferentialAction.Cascade);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // The table was renamed at the start of Up and is rebuilt here with the same name. Its rows
        // are copied back below, and the renamed table is then dropped.
        migrationBuilder.CreateTable(
            name: "AddHealthCategorieMySqlTable",
            columns: table => new
            {
                Added = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                CurrentDeviceId = table.Column<int>(type: "int", nullable: false),
                DeviceHealthLogId = table.Column<int>(type: "int", nullable: false),
                ErrorId = table.Column<int>(type: "int", nullable: false),
                Health = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                HealthLog = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4")
                    .Annotation("Relational:ColumnOrder", 4),
                KnxUacaId = table.Column<string>(type: "char(22)", fixedLength: true, maxLength: 22, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LasLogUpdate = table.Column<DateTime>(type: "datetime", nullable: true)
            },
            constraints: table => table.PrimaryKey("PK_AddHealthCategorieMySqlTable", x => x.Added))
            .Annotation("MySql:CharSet", "utf8mb4");

        // Added is listed explicitly, so each row keeps its key. MySQL accepts explicit values in
        // an AUTO_INCREMENT column and moves its counter above the highest one. For example,
        // copying rows with Added 1, 2 and 7 gives the next new row 8. An empty old table makes
        // this INSERT add nothing.
        migrationBuilder.Sql(
            "INSERT INTO `AddHealthCategorieMySqlTable` (`Added`, `CurrentDeviceId`, `DeviceHealthLogId`, `ErrorId`, `Health`, `HealthLog`, `KnxUacaId`, `LasLogUpdate`) " +
            "SELECT `Added`, `CurrentDeviceId`, `DeviceHealthLogId`, `ErrorId`, `Health`, `HealthLog`, `KnxUacaId`, `LasLogUpdate` FROM `AddHealthCategorieMySqlTable_Previous`;");

        // This drop must come after the INSERT ... SELECT, because the renamed table is the copy's
        // source and dropping it first would lose the rows.
        migrationBuilder.DropTable(
            name: "AddHealthCategorieMySqlTable_Previous");

        // These are non-unique indexes on the three foreign key columns, so lookups and cascading
        // deletes by group address or device can use them.
        migrationBuilder.CreateIndex(
            name: "IX_Telegram_GroupAddress_KnxUacaId",
            schema: "Device",
            table: "Telegram",
            column: "GroupAddress_KnxUacaId");

        // Many telegrams may share one device, so this index is not unique.
        migrationBuilder.CreateIndex(
            name: "IX_Telegram_Device_KnxUacaId",
            schema: "Device",
            table: "Telegram",
            column: "Device_KnxUacaId");

        // This index covers the target device key in the same way the previous one covers the
        // device key.
        migrationBuilder.CreateIndex(
            name: "IX_Telegram_TargetDevice_KnxUacaId",
            schema: "Device",
            table: "Telegram",
            column: "TargetDevice_KnxUacaId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down first removes the two tables Up created, and their rows go with them.
        migrationBuilder.DropTable(
            name: "PluginEntity",
            schema: "TaldaLor");

        // After Down no Device.Telegram table remains, and its foreign keys and indexes are
        // dropped with it.
        migrationBuilder.DropTable(
            name: "Telegram",
            schema: "Device");

        // As in Up, the table is renamed, rebuilt with the same columns, and its rows are copied
        // back before the renamed table is dropped, so the health log rows are kept.
        migrationBuilder.RenameTable(
            name: "AddHealthCategorieMySqlTable",
            newName: "AddHealthCategorieMySqlTable_Previous");

        // Down creates the same columns, key and column order as Up, so the health table keeps one
        // definition after either direction.
        migrationBuilder.CreateTable(
            name: "AddHealthCategorieMySqlTable",
            columns: table => new
            {
                Added = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                CurrentDeviceId = table.Column<int>(type: "int", nullable: false),
                DeviceHealthLogId = table.Column<int>(type: "int", nullable: false),
                ErrorId = table.Column<int>(type: "int", nullable: false),
                Health = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                HealthLog = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4")
                    .Annotation("Relational:ColumnOrder", 4),
                KnxUacaId = table.Column<string>(type: "char(22)", fixedLength: true, maxLength: 22, nullable: true)
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LasLogUpdate = table.Column<DateTime>(type: "datetime", nullable: true)
            },
            constraints: table => table.PrimaryKey("PK_AddHealthCategorieMySqlTable", x => x.Added))
            .Annotation("MySql:CharSet", "utf8mb4");

        // Keeping the explicit Added values means each row's key survives Up followed by Down.
        migrationBuilder.Sql(
            "INSERT INTO `AddHealthCategorieMySqlTable` (`Added`, `CurrentDeviceId`, `DeviceHealthLogId`, `ErrorId`, `Health`, `HealthLog`, `KnxUacaId`, `LasLogUpdate`) " +
            "SELECT `Added`, `CurrentDeviceId`, `DeviceHealthLogId`, `ErrorId`, `Health`, `HealthLog`, `KnxUacaId`, `LasLogUpdate` FROM `AddHealthCategorieMySqlTable_Previous`;");

        // The renamed copy is dropped only after its rows have been inserted into the rebuilt
        // table.
        migrationBuilder.DropTable(
            name: "AddHealthCategorieMySqlTable_Previous");
    }
}
