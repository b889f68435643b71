/*
 * Creates the window_event table, which records open or closed states per window, and seeds new
 * rows into the log lookup tables; Down reverses both. Up builds the table with its keys, then
 * clears event type 267 before inserting event, source and task types, so that re-adding 267
 * cannot hit a duplicate key. Down drops the table and then deletes each seeded lookup row by its
 * key.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#nullable disable
namespace GALNOTO.Database.DAL.Migrations;
/// <inheritdoc />
[DbContext(typeof(GalnotoEntities))]
[Migration("20250401074915_AddWindowSensor")]
public partial class AddWindowSensor : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Timestamp keeps microseconds (datetime(6)), while the two audit columns keep only
        // milliseconds (datetime(3)). Id is filled by MySQL as an auto-increment identity column.
        migrationBuilder.CreateTable(
            name: "window_event",
            columns: table => new
            {
                Id = table.Column<uint>(type: "int unsigned", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                WindowId = table.Column<uint>(type: "int unsigned", nullable: false),
                Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                IsOpen = table.Column<bool>(type: "tinyint(1)", nullable: false),
                CreateDateTime = table.Column<DateTime>(type: "datetime(3)", nullable: false),
                LastUpdateDateTime = table.Column<DateTime>(type: "datetime(3)", nullable: false),
                TimeTelegramId = table.Column<uint>(type: "int unsigned", nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_window_event", x => x.Id);
                // Because of the cascade, deleting a shl_window row also deletes every
                // window_event row that points to it.
                table.ForeignKey(
                    name: "FK_window_event_shl_window_WindowId",
                    column: x => x.WindowId,
                    principalTable: "shl_window",
                    principalColumn: "id",
                    onDelete: ReferentialAction.Cascade);
                // TimeTelegramId is nullable, so an event may have no telegram. No delete action
                // is set, so deleting a referenced time_telegram row does not remove the events
                // that point to it.
                table.ForeignKey(
                    name: "FK_window_event_time_telegram_TimeTelegramId",
                    column: x => x.TimeTelegramId,
                    principalTable: "time_telegram",
                    principalColumn: "id");
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Row 267 is removed before the insert below adds a row with the same key, so that insert
        // cannot fail on an existing row.
        migrationBuilder.DeleteData(
            table: "LogEventType",
            keyColumn: "Id",
            keyValue: 267);

        // The source type ids 193 and 194 are fixed here, and Down deletes exactly these keys.
        migrationBuilder.InsertData(
            table: "LogSourceType",
            columns: new[] { "Id", "Name" },
            values: new object[,]
            {
                { 193, "WindowEvent" },
                { 194, "ShlWindow" }
            });

        migrationBuilder.InsertData(
            table: "LogEventType",
            columns: new[] { "Id", "Name" },
            values: new object[,]
            {
                { 267, "Event1" },
                { 270, "Event2" },
                { 271, "Event3" },
                { 272, "Event4" },
                { 273, "Event5" }
            });

        migrationBuilder.InsertData(
            table: "LogTaskType",
            columns: new[] { "Id", "Name" },
            values: new object[,]
            {
                { 160, "MessageTask" },
                { 161, "WindowEventTask" }
            });
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the table also removes its two foreign keys, so they need no separate drop.
        migrationBuilder.DropTable(
            name: "window_event");

        // Each seeded row is removed by its own key. The ids must match the ones inserted in Up,
        // otherwise rows would stay behind after a rollback.
        migrationBuilder.DeleteData(
            table: "LogSourceType",
            keyColumn: "Id",
            keyValue: 193);

        migrationBuilder.DeleteData(
            table: "LogSourceType",
            keyColumn: "Id",
            keyValue: 194);

        migrationBuilder.DeleteData(
            table: "LogEventType",
            keyColumn: "Id",
            keyValue: 267);

        migrationBuilder.DeleteData(
            table: "LogEventType",
            keyColumn: "Id",
            keyValue: 270);

        migrationBuilder.DeleteData(
            table: "LogEventType",
            keyColumn: "Id",
            keyValue: 271);

        migrationBuilder.DeleteData(
            table: "LogEventType",
            keyColumn: "Id",
            keyValue: 272);

        migrationBuilder.DeleteData(
            table: "LogEventType",
            keyColumn: "Id",
            keyValue: 273);

        migrationBuilder.DeleteData(
            table: "LogTaskType",
            keyColumn: "Id",
            keyValue: 160);

        migrationBuilder.DeleteData(
            table: "LogTaskType",
            keyColumn: "Id",
            keyValue: 161);
    }
}
