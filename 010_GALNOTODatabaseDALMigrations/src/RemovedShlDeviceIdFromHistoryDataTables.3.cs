/*
 * Attaches descriptive comments to columns of five history tables: device_value_change,
 * datapoint_value_change, shl_y_device_changes, shl_device_checksum_changes and
 * shl_file_checksum_changes. It also removes temporal annotations from their time columns. Up is a
 * flat run of AlterColumn calls, one per column, and each call restates the current type, length
 * and nullability next to the old ones. Where no oldComment is given, the column had no comment
 * before. Where oldComment equals the new comment, the call changes only annotations. Three
 * columns have no oldNullable and become nullable; every other column keeps its nullability.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
    public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        /// <summary>
        /// Every named table and column must already exist with the stated old types, or the
        /// generated ALTER statements fail.
        /// </summary>
        protected override void Up(MigrationBuilder b)
        {


            // The table comment stays as it was, since comment and oldComment match; the call only
            // adds the utf8mb4 character set annotation.
            b.AlterTable(
                name: "device_value_change",
                oldComment: "Historized changes of every device value that was changed",
                comment: "Historized changes of every device value that was changed")
                .Annotation("MySql:CharSet", "utf8mb4");
            // oldComment is absent, so this column gets its first comment. The identity strategy
            // appears as both the new and the old annotation, so the column stays
            // auto-incremented.
            b.AlterColumn<int>(
                name: "id",
                table: "device_value_change",
                type: "int",
                nullable: false,
                comment: "ID of history entry",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
            // time holds an int count of seconds after system startup, so it covers up to
            // 2147483647 seconds. Removing the two temporal annotations leaves the type and NOT
            // NULL unchanged.
            b.AlterColumn<int>(
                name: "time",
                table: "device_value_change",
                type: "int",
                nullable: false,
                comment: "Timestamp of change; In seconds after system startup",
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:IsTemporal", false)
                .OldAnnotation("MySql:TemporalAsOfPeriodStartColumnName", "time_start");
            // Only a comment is added. The 256-character limit and nullability are the same before
            // and after, so stored quality strings are untouched.
            b.AlterColumn<string>(
                name: "quality",
                table: "device_value_change",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true,
                comment: "Quality bits at the very moment the value was set (same format as in communication)",
                oldClrType: typeof(string),
                oldType: "varchar(256)",
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // Follows the same pattern as quality: a first comment on a nullable varchar(256),
            // with no change to the data it holds.
            b.AlterColumn<string>(
                name: "value",
                table: "device_value_change",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true,
                comment: "Changed value",
                oldClrType: typeof(string),
                oldType: "varchar(256)",
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // The comment matches oldComment, so this call changes only the column's annotations,
            // not its type, nullability or description.
            b.AlterColumn<int>(
                name: "shl_device_value_id",
                table: "device_value_change",
                type: "int",
                nullable: false,
                comment: "Id of device value that was changed",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Id of device value that was changed")
                .Annotation("MySql:CharSet", "utf8mb4");
            // Stays a nullable int with the same comment; only the character set annotation is
            // added.
            b.AlterColumn<int>(
                name: "seconds_since_start",
                table: "device_value_change",
                type: "int",
                nullable: true,
                comment: "Seconds since system start",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "Seconds since system start")
                .Annotation("MySql:CharSet", "utf8mb4");
            // A nullable unsigned bigint mapped to ulong, so valid values run from 0 to
            // 18446744073709551615. This call gives it its first comment.
            b.AlterColumn<ulong>(
                name: "period_id",
                table: "device_value_change",
                type: "bigint unsigned",
                nullable: true,
                comment: "Period time that the current value belongs to",
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // The identity annotation is kept on both sides, so the database still assigns id when
            // an insert leaves it out, as the new comment describes.
            b.AlterColumn<int>(
                name: "id",
                table: "datapoint_value_change",
                type: "int",
                nullable: false,
                comment: "Unique ID which will be increased by DB automatically",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
            // Per its comment, time counts from ECU start rather than from the wall clock. The
            // temporal annotations are removed here as on device_value_change.
            b.AlterColumn<int>(
                name: "time",
                table: "datapoint_value_change",
                type: "int",
                nullable: false,
                comment: "Time of the Change (NOTE: Like ShlXDeviceID.LastUpdate this is the time starting from ECU start!)",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:IsTemporal", false)
                .OldAnnotation("MySql:TemporalAsOfPeriodStartColumnName", "time_start");
            // This column had a different comment before, passed as oldComment. The new text
            // replaces it while type, length and nullability stay the same.
            b.AlterColumn<string>(
                name: "quality",
                table: "datapoint_value_change",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true,
                comment: "This are the attributes of the Datapoint Value (Same format as in communication)",
                oldClrType: typeof(string),
                oldType: "varchar(256)",
                oldMaxLength: 256,
                oldComment: "Attributes at .net localtime the event was raised",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // The column type caps values at 256 characters, as the new comment states. The column
            // is nullable before and after.
            b.AlterColumn<string>(
                name: "value",
                table: "datapoint_value_change",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true,
                comment: "Exact Value that changes also (Limited to 256 length)",
                oldClrType: typeof(string),
                oldType: "varchar(256)",
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // The comment is unchanged and the column stays NOT NULL, so every datapoint change
            // row must name a datapoint id.
            b.AlterColumn<int>(
                name: "shl_datapoint_id",
                table: "datapoint_value_change",
                type: "int",
                nullable: false,
                comment: "ID of Datapoint that changed (Grouped or not)",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ID of Datapoint that changed (Grouped or not)")
                .Annotation("MySql:CharSet", "utf8mb4");
            // Same definition and comment as period_id on device_value_change, so both history
            // tables describe the column alike.
            b.AlterColumn<ulong>(
                name: "period_id",
                table: "datapoint_value_change",
                type: "bigint unsigned",
                nullable: true,
                comment: "Period time that the current value belongs to",
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // The identity annotation is kept on both sides, so the database still assigns id when
            // an insert leaves it out.
            b.AlterColumn<int>(
                name: "id",
                table: "shl_y_device_changes",
                type: "int",
                nullable: false,
                comment: "Unique ID which will be increased by App automatically",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
            // No oldNullable is given, so the column was NOT NULL and becomes nullable here, and
            // rows may now lack a start_time. The temporal annotations tied to start_time_start
            // are removed.
            b.AlterColumn<int>(
                name: "start_time",
                table: "shl_y_device_changes",
                type: "int",
                nullable: true,
                comment: "Wall Clock or ECU (Not yet decided) time when the event raised",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:IsTemporal", false)
                .OldAnnotation("MySql:TemporalAsOfPeriodStartColumnName", "start_time_start");
            // Comment and type match the old ones, so this call only adds the character set
            // annotation to reason.
            b.AlterColumn<string>(
                name: "reason",
                table: "shl_y_device_changes",
                type: "varchar(512)",
                maxLength: 512,
                nullable: true,
                comment: "Reason why value was changed (e.g. zip connected)",
                oldClrType: typeof(string),
                oldType: "varchar(512)",
                oldMaxLength: 512,
                oldComment: "Reason why value was changed (e.g. zip connected)",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // Holds the new value of the change as text of up to 256 characters and is unchanged
            // apart from annotations.
            b.AlterColumn<string>(
                name: "action",
                table: "shl_y_device_changes",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true,
                comment: "New value of the change; It is often something like ON/OFF or Online/Offline",
                oldClrType: typeof(string),
                oldType: "varchar(256)",
                oldMaxLength: 256,
                oldComment: "New value of the change; It is often something like ON/OFF or Online/Offline",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
            // No oldNullable is given, so this column also moves from NOT NULL to nullable. After
            // this step, a change row can exist without a device id.
            b.AlterColumn<int>(
                name: "shl_device_id",
                table: "shl_y_device_changes",
                type: "int",
                nullable: true,
                comment: "ID of SHL Device which changed",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ID of SHL Device which changed")
                .Annotation("MySql:CharSet", "utf8mb4");
            // Gets its first comment, and identity generation is kept as on the other history
            // tables.
            b.AlterColumn<int>(
                name: "id",
                table: "shl_device_checksum_changes",
                type: "int",
                nullable: false,
                comment: "Unique ID of change; It will be increased by DB automatically",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
            // Per the new comment, rows with type_id 7 store time differently from the
            // seconds-after-startup rule. The column stays a NOT NULL int either way.
            b.AlterColumn<int>(
                name: "time",
                table: "shl_device_checksum_changes",
                type: "int",
                nullable: false,
                comment: "Timestamp of the event; In seconds after system startup; Except for TypeId 7",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:IsTemporal", false)
                .OldAnnotation("MySql:TemporalAsOfPeriodStartColumnName", "time_start");
            // Becomes nullable because no oldNullable is given, which matches the comment that a
            // row need not relate to a specific device.
            b.AlterColumn<int>(
                name: "shl_device_id",
                table: "shl_device_checksum_changes",
                type: "int",
                nullable: true,
                comment: "ID of SHL Device which changed (if it relates to a specific SHL Device)",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ID of SHL Device which changed (if it relates to a specific SHL Device)")
                .Annotation("MySql:CharSet", "utf8mb4");
            // No check constraint limits type_id, so any int is accepted; the meaning of each
            // value is not held in the schema.
            b.AlterColumn<int>(
                name: "type_id",
                table: "shl_device_checksum_changes",
                type: "int",
                nullable: false,
                comment: "Type of change; See switch case in DevicesFacade::DeviceChecksumChanged()",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Type of change; See switch case in DevicesFacade::DeviceChecksumChanged()")
                .Annotation("MySql:CharSet", "utf8mb4");
            // Gets the same first comment and keeps the same identity generation as id on
            // shl_device_checksum_changes.
            b.AlterColumn<int>(
                name: "id",
                table: "shl_file_checksum_changes",
                type: "int",
                nullable: false,
                comment: "Unique ID of change; It will be increased by DB automatically",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
            // Seconds after startup stored in a NOT NULL int. The temporal annotations are removed
            // as on the other time columns.
            b.AlterColumn<int>(
                name: "time",
                table: "shl_file_checksum_changes",
                type: "int",
                nullable: false,
                comment: "Timestamp of the event; In seconds after system startup",
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:IsTemporal", false)
                .OldAnnotation("MySql:TemporalAsOfPeriodStartColumnName", "time_start");
            // Stays NOT NULL and is unchanged apart from annotations, so each file change row must
            // reference a file id.
            b.AlterColumn<int>(
                name: "shl_file_id",
                table: "shl_file_checksum_changes",
                type: "int",
                nullable: false,
                comment: "ID of Shl File that is changed",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ID of Shl File that is changed")
                .Annotation("MySql:CharSet", "utf8mb4");
            // Like type_id on shl_device_checksum_changes, a NOT NULL int whose comment stays as
            // it was.
            b.AlterColumn<int>(
                name: "type_id",
                table: "shl_file_checksum_changes",
                type: "int",
                nullable: false,
                comment: "Type of Change; See switch case in FilesFacade::FileChecksumChanged()",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Type of Change; See switch case in FilesFacade::FileChecksumChanged()")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder b)
        {

        }
    }
}
