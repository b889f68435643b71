/*
 * Moves the MySQL schema forward by adding a history table for numeric device values and linking
 * the value-change table to the latest-values table, and moves it back again. Up adds a default to
 * City.Index, adjusts table comments, creates the history table with its indexes, adds a cascading
 * foreign key and adds a counter column. Down undoes each step. It drops the foreign key before
 * the index it uses and restores the old column definition last.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20240227074701_AddedNumericHistoryData")]
public partial class AddedNumericHistoryData : Migration
{
    /// <summary>
    /// The history table references slh_num_of_device_value_changes, so that table must already
    /// exist before this method runs.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Only the default changes, since the type stays int(11) and the column stays non-null;
        // inserts that omit Index then store 0.
        migrationBuilder.AlterColumn<int>(
                        name: "Index",
                        table: "City",
                        type: "int(11)",
                        nullable: false,
                        defaultValueSql: "0",
                        oldClrType: typeof(int),
                        oldType: "int(11)");
        // Changes only the table comment, not its columns or rows; oldComment is kept so Down can
        // put the former text back.
        migrationBuilder.AlterTable(
                        name: "slh_trend_latest_numeric_values",
                        comment: "Contains the latest numeric value for every device",
                        oldComment: "Contains the latest numeric value for every device on every channel");
        // Each history row holds one device reading, and most value fields are nullable, so a row
        // can be stored with only Index, Timestamp, DeviceId and FirstNumOfDeviceValueChangesId
        // set.
        migrationBuilder.CreateTable(
                        name: "slh_trend_numeric_value_history",
                        columns: table => new
                        {
                            Id = table.Column<int>(type: "int(11)", nullable: false)
                                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                            Index = table.Column<int>(type: "int(11)", nullable: false),
                            Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                            DeviceId = table.Column<int>(type: "int(11)", nullable: false),
                            NumValueChanges = table.Column<int>(type: "int(11)", nullable: true),
                            Value = table.Column<double>(type: "double", nullable: true),
                            Unit = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true, collation: "utf8mb4_0900_ai_ci")
                                .Annotation("MySql:CharSet", "utf8mb4"),
                            Cat = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: true, collation: "utf8mb4_0900_ai_ci")
                                .Annotation("MySql:CharSet", "utf8mb4"),
                            ValueType = table.Column<int>(type: "int(11)", nullable: true),
                            FcState = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                            DeviceState = table.Column<int>(type: "int(11)", nullable: true),
                            Info = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true, collation: "utf8mb4_0900_ai_ci")
                                .Annotation("MySql:CharSet", "utf8mb4"),
                            FirstNumOfDeviceValueChangesId = table.Column<int>(type: "int(11)", nullable: false)
                        },
                        constraints: table =>
                        {
                            table.PrimaryKey("PK_slh_trend_numeric_value_history", x => x.Id);
                            // Cascade means deleting a slh_num_of_device_value_changes row also
                            // deletes every history row whose FirstNumOfDeviceValueChangesId
                            // points at it.
                            table.ForeignKey(
                                name: "FK_slh_trend_numeric_value_history_slh_num_of_device_value_c~",
                                column: x => x.FirstNumOfDeviceValueChangesId,
                                principalTable: "slh_num_of_device_value_changes",
                                principalColumn: "Id",
                                onDelete: ReferentialAction.Cascade);
                        })
                        .Annotation("MySql:CharSet", "utf8mb4");

        // Indexes DeviceId so lookups of the latest value for one device don't scan the whole
        // table.
        migrationBuilder.CreateIndex(
            name: "IX_slh_trend_latest_numeric_values_DeviceId",
            table: "slh_trend_latest_numeric_values",
            column: "DeviceId");

        migrationBuilder.CreateIndex(
            name: "IX_slh_num_of_device_value_changes_LatestNumValueId",
            table: "slh_num_of_device_value_changes",
            column: "LatestNumValueId");

        // Despite its name, this index covers only FirstNumOfDeviceValueChangesId, the foreign key
        // column declared above.
        migrationBuilder.CreateIndex(
            name: "IX_slh_trend_numeric_value_history_DeviceId_FirstNumOfDeviceVal~",
            table: "slh_trend_numeric_value_history",
            column: "FirstNumOfDeviceValueChangesId");
        // The index on LatestNumValueId is created first so that this constraint can use it. The
        // cascade chains with the one above: deleting a latest-value row deletes its change rows,
        // which in turn deletes their history rows.
        migrationBuilder.AddForeignKey(
                        name: "FK_slh_num_of_device_value_changes_slh_trend_latest_numeric~",
                        table: "slh_num_of_device_value_changes",
                        column: "LatestNumValueId",
                        principalTable: "slh_trend_latest_numeric_values",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
        // The column is non-null, so the default of 0 fills every row that already exists when the
        // column is added.
        migrationBuilder.AddColumn<ulong>(
                        name: "NumValueChanges",
                        table: "slh_num_of_device_value_changes",
                        type: "bigint unsigned",
                        nullable: false,
                        defaultValue: 0ul,
                        comment: "Represents the total quantity of alterations in the value of the numerical attribute");
        migrationBuilder.AlterTable(
                        name: "slh_num_of_device_value_changes",
                        comment: "Contains a history of value changes. Therefore it counts the value changes for each device and if it was a really value change.",
                        oldComment: "Deprecated! Contains a history of value changes.");
    }
    /// <summary>
    /// The steps run roughly in reverse order of Up so that no object is removed while another
    /// still depends on it.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropped first because MySQL refuses to drop an index that a foreign key still needs,
        // which the LatestNumValueId index drop below would otherwise hit.
        migrationBuilder.DropForeignKey(
                        name: "FK_slh_num_of_device_value_changes_slh_trend_latest_numeric~",
                        table: "slh_num_of_device_value_changes");
        migrationBuilder.AlterTable(
                        name: "slh_trend_latest_numeric_values",
                        comment: "Contains the latest numeric value for every device on every channel",
                        oldComment: "Contains the latest numeric value for every device");
        // Dropping the table also removes its own index and its foreign key, so neither is dropped
        // separately.
        migrationBuilder.DropTable(
                        name: "slh_trend_numeric_value_history");
        migrationBuilder.DropIndex(
                        name: "IX_slh_trend_latest_numeric_values_DeviceId",
                        table: "slh_trend_latest_numeric_values");
        migrationBuilder.DropIndex(
                        name: "IX_slh_num_of_device_value_changes_LatestNumValueId",
                        table: "slh_num_of_device_value_changes");
        migrationBuilder.DropColumn(
                        name: "NumValueChanges",
                        table: "slh_num_of_device_value_changes");
        // Goes back to plain int with no default; the restored definition omits defaultValueSql,
        // so rows inserted after this must supply Index themselves.
        migrationBuilder.AlterColumn<int>(
                        name: "Index",
                        table: "City",
                        type: "int",
                        nullable: false,
                        oldClrType: typeof(int),
                        oldType: "int(11)",
                        oldDefaultValueSql: "0");
    }
}
