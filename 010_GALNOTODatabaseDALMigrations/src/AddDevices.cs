/*
 * Replaces the DeviceStateIndicator table with composite keys that tie telegram log entries and
 * device telegrams straight to a device state. Up drops every foreign key and index that uses
 * DeviceStateIndicator or the old single-column keys, then drops that table and both primary keys.
 * It removes and renames columns and clears auto-increment from Index, LogLineIndex and State. It
 * then keys DeviceStates by (DeviceIndex, Index) and TelegramLog by (DeviceIndex,
 * DeviceStateIndex, Index). DeviceStates is linked to Devices, and DeviceTelegrams and TelegramLog
 * are linked to DeviceStates through (DeviceIndex, DeviceStateIndex). Down undoes this in reverse
 * and recreates DeviceStateIndicator without rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDevices : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys come off before the table, primary keys and indexes they rely on,
            // because MySQL will not drop a primary key or table that a foreign key still uses.
            // Names ending in ~ are shortened and must match the stored names exactly, tilde
            // included.
            migrationBuilder.DropForeignKey(
                name: "FK_DeviceStates_DeviceStateIndicator_DeviceStateIndicatorInde~",
                table: "DeviceStates");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceTelegrams_DeviceStateIndicator_DeviceStateIndicatorIn~",
                table: "DeviceTelegrams");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceTelegrams_DeviceStates_DeviceStateInfo_DeviceIndex_De~",
                table: "DeviceTelegrams");

            migrationBuilder.DropForeignKey(
                name: "FK_TelegramLog_DeviceStateIndicator_DeviceStateIndicatorIndex",
                table: "TelegramLog");

            migrationBuilder.DropForeignKey(
                name: "FK_TelegramLog_DeviceStates_DeviceStateInfo_DeviceIndex_Device~",
                table: "TelegramLog");

            // Only now, with no foreign key left pointing at it, is DeviceStateIndicator dropped;
            // its rows are lost.
            migrationBuilder.DropTable(
                name: "DeviceStateIndicator");

            // The single-column key is replaced by the three-column key added near the end of Up.
            migrationBuilder.DropPrimaryKey(
                name: "PK_TelegramLog",
                table: "TelegramLog");

            // Indexes on columns that are about to be dropped are removed before the columns
            // themselves.
            migrationBuilder.DropIndex(
                name: "FK_TelegramLog_DeviceStateIndicator_DeviceStateIndicatorIndex",
                table: "TelegramLog");

            migrationBuilder.DropIndex(
                name: "DeviceStateInfo_Device_Index",
                table: "TelegramLog");

            migrationBuilder.DropIndex(
                name: "DeviceStateInfo_Device_Index",
                table: "DeviceTelegrams");

            migrationBuilder.DropIndex(
                name: "FK_DeviceTelegrams_DeviceStateIndicator_DeviceStateIndicatorIn~",
                table: "DeviceTelegrams");

            // DeviceStates gets the key (DeviceIndex, Index) at the end of Up, after its Index
            // column has been added.
            migrationBuilder.DropPrimaryKey(
                name: "PK_DeviceStates",
                table: "DeviceStates");

            migrationBuilder.DropIndex(
                name: "FK_DeviceStates_DeviceStateIndicator_DeviceStateIndicatorInde~",
                table: "DeviceStates");

            // These columns and their values are gone once Up runs; Down re-adds them empty.
            migrationBuilder.DropColumn(
                name: "DeviceStateIndicatorIndex",
                table: "TelegramLog");

            migrationBuilder.DropColumn(
                name: "DeviceStateInfo_Device_Index",
                table: "DeviceTelegrams");

            migrationBuilder.DropColumn(
                name: "DeviceStateIndicatorIndex",
                table: "DeviceTelegrams");

            migrationBuilder.DropColumn(
                name: "DeviceStateIndicatorIndex",
                table: "DeviceStates");

            migrationBuilder.AlterTable(
                name: "TelegramLog",
                comment: "System log telegram list");

            // Values stay with the column. What was DeviceStateInfo_Device_Index becomes
            // DeviceIndex, the first part of the new TelegramLog key and of its link to
            // DeviceStates.
            migrationBuilder.RenameColumn(
                name: "DeviceStateInfo_Device_Index",
                table: "TelegramLog",
                newName: "DeviceIndex");

            // The index is renamed to match the foreign key that is added under the same name at
            // the end of Up.
            migrationBuilder.RenameIndex(
                name: "FK_TelegramLog_DeviceStates_DeviceStateInfo_DeviceIndex_Device~",
                table: "TelegramLog",
                newName: "FK_TelegramLog_DeviceStates_DeviceIndex_DeviceStateIndex");

            migrationBuilder.RenameColumn(
                name: "CurrentState_DataTransferState",
                table: "DeviceStates",
                newName: "DataTransferState");

            // Index stops being auto-incremented, so whoever inserts into TelegramLog must supply
            // it. Because the new key is (DeviceIndex, DeviceStateIndex, Index), the same Index
            // may repeat across states: rows (1, 2, 1) and (1, 3, 1) can both exist.
            migrationBuilder.AlterColumn<int>(
                name: "Index",
                table: "TelegramLog",
                type: "int",
                nullable: false,
                comment: "Index of telegram in telegram log file (starts by 1 for telegram in log file 2. Each valid telegram will get an own log index and gets finally to DeviceTelegram table)",
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGeneratedOnAdd", true);

            // Existing TelegramLog rows get DeviceStateIndex 0. When the foreign key is added
            // below, a row with DeviceIndex 5 must therefore find a DeviceStates row (5, 0), or
            // adding the key fails.
            migrationBuilder.AddColumn<int>(
                name: "DeviceStateIndex",
                table: "TelegramLog",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "The Index of the device state (references to DeviceStates)");

            // The column is nullable, so existing rows get NULL rather than an empty string.
            migrationBuilder.AddColumn<string>(
                name: "LogLine",
                table: "TelegramLog",
                type: "longtext",
                nullable: true,
                comment: "Line content (ParsingModule sets LogLine to empty string when all telegrams are read out)");

            // As in TelegramLog, existing DeviceTelegrams rows get 0. Each must then match a
            // DeviceStates row (DeviceIndex, 0) for the foreign key below to be added.
            migrationBuilder.AddColumn<int>(
                name: "DeviceStateIndex",
                table: "DeviceTelegrams",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "The index of the DeviceState (references to DeviceStates)");

            // Existing devices start at 0 entries because the column is non-nullable with default
            // 0.
            migrationBuilder.AddColumn<int>(
                name: "NumberOfTelegramLogEntries",
                table: "Devices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // LogLineIndex loses auto-increment, so its value must now be written explicitly to
            // refer to a TelegramLog Index.
            migrationBuilder.AlterColumn<int>(
                name: "LogLineIndex",
                table: "DeviceTelegrams",
                type: "int",
                nullable: false,
                comment: "Index of the telegram in the log (references to TelegramLog)",
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGeneratedOnAdd", true);

            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "DeviceStates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                comment: "Information about the device state (e.g. ETS parsing result)");

            // Every existing DeviceStates row gets Index 0, so the key (DeviceIndex, Index) added
            // below succeeds only while each DeviceIndex appears at most once in DeviceStates. For
            // example, two states of device 3 would both become (3, 0) and collide.
            migrationBuilder.AddColumn<int>(
                name: "Index",
                table: "DeviceStates",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "Device state index");

            // State loses auto-increment and becomes a plain value column with a comment.
            migrationBuilder.AlterColumn<short>(
                name: "State",
                table: "DeviceStates",
                type: "smallint",
                nullable: false,
                comment: "Last device state",
                oldClrType: typeof(short),
                oldType: "smallint")
                .OldAnnotation("MySql:ValueGeneratedOnAdd", true);

            // The column order puts DeviceIndex and DeviceStateIndex first, the same pair the
            // foreign key to DeviceStates uses, so each state's log entries sit together in the
            // key.
            migrationBuilder.AddPrimaryKey(
                name: "PK_TelegramLog",
                table: "TelegramLog",
                columns: new[] { "DeviceIndex", "DeviceStateIndex", "Index" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_DeviceStates",
                table: "DeviceStates",
                columns: new[] { "DeviceIndex", "Index" });

            // With Restrict, a device cannot be deleted while DeviceStates holds a row with its
            // Index in DeviceIndex.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceStates_Devices_DeviceIndex",
                table: "DeviceStates",
                column: "DeviceIndex",
                principalTable: "Devices",
                principalColumn: "Index",
                onDelete: ReferentialAction.Restrict);

            // The two columns map by position onto DeviceStates (DeviceIndex, Index). MySQL needs
            // an index on those referenced columns, which the primary key added just above
            // provides.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceTelegrams_DeviceStates_DeviceIndex_DeviceStateIndex",
                table: "DeviceTelegrams",
                columns: new[] { "DeviceIndex", "DeviceStateIndex" },
                principalTable: "DeviceStates",
                principalColumns: new[] { "DeviceIndex", "Index" },
                onDelete: ReferentialAction.Restrict);

            // This is the same link as for DeviceTelegrams, and it takes the name that the renamed
            // index already carries.
            migrationBuilder.AddForeignKey(
                name: "FK_TelegramLog_DeviceStates_DeviceIndex_DeviceStateIndex",
                table: "TelegramLog",
                columns: new[] { "DeviceIndex", "DeviceStateIndex" },
                principalTable: "DeviceStates",
                principalColumns: new[] { "DeviceIndex", "Index" },
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// The steps run in the reverse order of Up: links first, then keys, columns and renames,
        /// and finally the old table with its indexes and links.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The composite foreign keys are dropped first because they depend on the primary keys
            // dropped next.
            migrationBuilder.DropForeignKey(
                name: "FK_DeviceStates_Devices_DeviceIndex",
                table: "DeviceStates");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceTelegrams_DeviceStates_DeviceIndex_DeviceStateIndex",
                table: "DeviceTelegrams");

            migrationBuilder.DropForeignKey(
                name: "FK_TelegramLog_DeviceStates_DeviceIndex_DeviceStateIndex",
                table: "TelegramLog");

            migrationBuilder.DropPrimaryKey(
                name: "PK_TelegramLog",
                table: "TelegramLog");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DeviceStates",
                table: "DeviceStates");

            // The columns that Up added are dropped together with their values.
            migrationBuilder.DropColumn(
                name: "DeviceStateIndex",
                table: "TelegramLog");

            migrationBuilder.DropColumn(
                name: "LogLine",
                table: "TelegramLog");

            migrationBuilder.DropColumn(
                name: "DeviceStateIndex",
                table: "DeviceTelegrams");

            migrationBuilder.DropColumn(
                name: "NumberOfTelegramLogEntries",
                table: "Devices");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "DeviceStates");

            migrationBuilder.DropColumn(
                name: "Index",
                table: "DeviceStates");

            // Passing only oldComment removes the table comment.
            migrationBuilder.AlterTable(
                name: "TelegramLog",
                oldComment: "System log telegram list");

            migrationBuilder.RenameColumn(
                name: "DeviceIndex",
                table: "TelegramLog",
                newName: "DeviceStateInfo_Device_Index");

            migrationBuilder.RenameIndex(
                name: "FK_TelegramLog_DeviceStates_DeviceIndex_DeviceStateIndex",
                table: "TelegramLog",
                newName: "FK_TelegramLog_DeviceStates_DeviceStateInfo_DeviceIndex_Device~");

            migrationBuilder.RenameColumn(
                name: "DataTransferState",
                table: "DeviceStates",
                newName: "CurrentState_DataTransferState");

            // Index gets auto-increment back before it becomes the single-column primary key
            // further down.
            migrationBuilder.AlterColumn<int>(
                name: "Index",
                table: "TelegramLog",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Index of telegram in telegram log file (starts by 1 for telegram in log file 2. Each valid telegram will get an own log index and gets finally to DeviceTelegram table)")
                .Annotation("MySql:ValueGeneratedOnAdd", true);

            // The re-added column is NULL in every row, since no table is left to take values
            // from.
            migrationBuilder.AddColumn<string>(
                name: "DeviceStateIndicatorIndex",
                table: "TelegramLog",
                type: "varchar(255)",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // The column comes back as a nullable smallint with default 0. The values Up had in
            // DeviceIndex are carried back through the rename above.
            migrationBuilder.AlterColumn<short>(
                name: "DeviceStateInfo_Device_Index",
                table: "TelegramLog",
                type: "smallint",
                nullable: true,
                defaultValue: (short)0,
                comment: "The Index of the device state (references to DeviceState->Index)",
                oldClrType: typeof(short),
                oldType: "smallint");

            // The column is re-added as a nullable smallint with default 0, so existing
            // DeviceTelegrams rows get 0.
            migrationBuilder.AddColumn<short>(
                name: "DeviceStateInfo_Device_Index",
                table: "DeviceTelegrams",
                type: "smallint",
                nullable: true,
                defaultValue: (short)0);

            migrationBuilder.AddColumn<string>(
                name: "DeviceStateIndicatorIndex",
                table: "DeviceTelegrams",
                type: "varchar(255)",
                nullable: true,
                comment: "SHOULD BE REMOVED")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<int>(
                name: "LogLineIndex",
                table: "DeviceTelegrams",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Index of the telegram in the log (references to TelegramLog)")
                .Annotation("MySql:ValueGeneratedOnAdd", true);

            migrationBuilder.AddColumn<string>(
                name: "DeviceStateIndicatorIndex",
                table: "DeviceStates",
                type: "varchar(255)",
                nullable: true,
                comment: "SHOULD BE REMOVED")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<short>(
                name: "State",
                table: "DeviceStates",
                type: "smallint",
                nullable: false,
                oldClrType: typeof(short),
                oldType: "smallint",
                oldComment: "Last device state")
                .Annotation("MySql:ValueGeneratedOnAdd", true);

            // Both tables go back to single-column keys on Index. Any Index value repeated across
            // devices or states in the layout Up created makes these calls fail as duplicates.
            migrationBuilder.AddPrimaryKey(
                name: "PK_TelegramLog",
                table: "TelegramLog",
                column: "Index");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DeviceStates",
                table: "DeviceStates",
                column: "Index");

            // DeviceStateIndicator comes back with no rows, keyed by a string Index.
            migrationBuilder.CreateTable(
                name: "DeviceStateIndicator",
                columns: table => new
                {
                    Index = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DeviceIndex = table.Column<int>(type: "int", nullable: true),
                    DeviceStateIndex = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceStateIndicator", x => x.Index);
                    // Both referencing columns are nullable, and MySQL does not check a row that
                    // has NULL in either of them.
                    table.ForeignKey(
                        name: "FK_DeviceStateIndicator_DeviceStates_DeviceIndex_DeviceStateIn~",
                        columns: x => new { x.DeviceIndex, x.DeviceStateIndex },
                        principalTable: "DeviceStates",
                        principalColumns: new[] { "DeviceIndex", "Index" },
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The indexes are created before the foreign keys that use the same columns and names.
            migrationBuilder.CreateIndex(
                name: "FK_TelegramLog_DeviceStateIndicator_DeviceStateIndicatorIndex",
                table: "TelegramLog",
                column: "DeviceStateIndicatorIndex");

            migrationBuilder.CreateIndex(
                name: "DeviceStateInfo_Device_Index",
                table: "TelegramLog",
                column: "DeviceStateInfo_Device_Index");

            migrationBuilder.CreateIndex(
                name: "DeviceStateInfo_Device_Index",
                table: "DeviceTelegrams",
                column: "DeviceStateInfo_Device_Index");

            migrationBuilder.CreateIndex(
                name: "FK_DeviceTelegrams_DeviceStateIndicator_DeviceStateIndicatorIn~",
                table: "DeviceTelegrams",
                column: "DeviceStateIndicatorIndex");

            migrationBuilder.CreateIndex(
                name: "FK_DeviceStates_DeviceStateIndicator_DeviceStateIndicatorInde~",
                table: "DeviceStates",
                column: "DeviceStateIndicatorIndex");

            // The new DeviceStateIndicatorIndex columns hold NULL in every row, which MySQL does
            // not check, so these links are added without any matching rows in
            // DeviceStateIndicator.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceStates_DeviceStateIndicator_DeviceStateIndicatorInde~",
                table: "DeviceStates",
                column: "DeviceStateIndicatorIndex",
                principalTable: "DeviceStateIndicator",
                principalColumn: "Index",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceTelegrams_DeviceStateIndicator_DeviceStateIndicatorIn~",
                table: "DeviceTelegrams",
                column: "DeviceStateIndicatorIndex",
                principalTable: "DeviceStateIndicator",
                principalColumn: "Index",
                onDelete: ReferentialAction.Restrict);

            // This link ties DeviceStateInfo_Device_Index to DeviceStates Index alone, matching
            // the single-column key restored above. Existing rows hold 0, so they need a
            // DeviceStates row with Index 0.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceTelegrams_DeviceStates_DeviceStateInfo_DeviceIndex_De~",
                table: "DeviceTelegrams",
                column: "DeviceStateInfo_Device_Index",
                principalTable: "DeviceStates",
                principalColumn: "Index",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TelegramLog_DeviceStateIndicator_DeviceStateIndicatorIndex",
                table: "TelegramLog",
                column: "DeviceStateIndicatorIndex",
                principalTable: "DeviceStateIndicator",
                principalColumn: "Index",
                onDelete: ReferentialAction.Restrict);

            // TelegramLog's DeviceStateInfo_Device_Index carries the values DeviceIndex had under
            // Up, so each of them must match a DeviceStates Index for this link to be added.
            migrationBuilder.AddForeignKey(
                name: "FK_TelegramLog_DeviceStates_DeviceStateInfo_DeviceIndex_Device~",
                table: "TelegramLog",
                column: "DeviceStateInfo_Device_Index",
                principalTable: "DeviceStates",
                principalColumn: "Index",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
