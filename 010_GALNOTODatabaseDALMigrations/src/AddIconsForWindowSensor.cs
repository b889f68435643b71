/*
 * Applies an Entity Framework Core schema migration: Up empties the telegram device type function
 * and iconset tables, swaps two timeslot columns for one required integer column, and resets the
 * created_at value of one seeded scene task. Down reverts only that created_at value.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIconsForWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DELETE FROM telegram_device_type_functions");
            migrationBuilder.Sql("DELETE FROM telegram_device_type_iconsets");
            // These statements use backtick-quoted identifiers, so they assume a MySQL-compatible
            // database.
            migrationBuilder.Sql("ALTER TABLE `telegram_device_type_timeslots` DROP COLUMN `time_off`");
            migrationBuilder.Sql("ALTER TABLE `telegram_device_type_timeslots` DROP COLUMN `value_off`");
            migrationBuilder.Sql("ALTER TABLE `telegram_device_type_timeslots` ADD COLUMN `telegram_device_type_time_value_id` INT NOT NULL");
            // Updates the seeded scene_tasks row with id 1 in place rather than deleting and
            // reinserting it.
            migrationBuilder.UpdateData(
                table: "scene_tasks",
                keyColumn: "id",
                keyValue: 1,
                column: "created_at",
                value: new DateTime(2025, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Writes back the created_at value that Up replaced; the deletions and timeslot column
            // changes have no counterpart here.
            migrationBuilder.UpdateData(
                table: "scene_tasks",
                keyColumn: "id",
                keyValue: 1,
                column: "created_at",
                value: new DateTime(2025, 4, 16, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
