/*
 * Changes two column defaults and the delete rule on two foreign keys, as a reversible EF Core
 * migration. Up gives the history time_stamp column a UTC_TIMESTAMP() default and
 * device_value_array_element.type_id a default of 0. Down puts back the old defaults and the
 * Restrict rule. Each method drops the keys linking Device_value and logic_timeout first and adds
 * them back last.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20231204152148_OptimizeHistoryData")]
    public partial class OptimizeHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both keys are dropped here and added again at the end of the method to change their
            // delete rule.
            migrationBuilder.DropForeignKey(
                name: "FK_Device_value_logic_timeout",
                table: "logic_timeout");

            migrationBuilder.DropForeignKey(
                name: "device_value_fk",
                table: "Device_value");

            // Only the default changes: rows inserted without a time_stamp get UTC time instead of
            // current_timestamp(), which uses the session time zone. Stored rows keep their
            // values.
            migrationBuilder.AlterColumn<DateTime>(
                name: "time_stamp",
                table: "Device_value_history",
                type: "datetime(6)",
                nullable: false,
                defaultValueSql: "UTC_TIMESTAMP()",
                oldClrType: typeof(DateTime),
                oldType: "datetime(6)",
                oldDefaultValueSql: "current_timestamp()");

            // Inserts that leave out type_id now get 0. The type and nullability stay the same.
            migrationBuilder.AlterColumn<uint>(
                name: "type_id",
                table: "device_value_array_element",
                type: "int unsigned",
                nullable: false,
                defaultValue: 0u);

            // No onDelete is given, so the key takes MigrationBuilder's default of NoAction, not
            // Restrict.
            migrationBuilder.AddForeignKey(
                name: "FK_Device_value_logic_timeout",
                table: "logic_timeout",
                column: "device_value_id",
                principalTable: "Device_value",
                principalColumn: "device_value_id");

            // This is the other half of the pair: Device_value.logic_timeout_id points back at
            // logic_timeout.
            migrationBuilder.AddForeignKey(
                name: "device_value_fk",
                table: "Device_value",
                column: "logic_timeout_id",
                principalTable: "logic_timeout",
                principalColumn: "logic_timeout_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Device_value_logic_timeout",
                table: "logic_timeout");

            migrationBuilder.DropForeignKey(
                name: "device_value_fk",
                table: "Device_value");

            // Timestamps written under the UTC default are left as they are.
            migrationBuilder.AlterColumn<DateTime>(
                name: "time_stamp",
                table: "Device_value_history",
                type: "datetime(6)",
                nullable: false,
                defaultValueSql: "current_timestamp()",
                oldClrType: typeof(DateTime),
                oldType: "datetime(6)",
                oldDefaultValueSql: "UTC_TIMESTAMP()");

            // Only the old default is listed, so the 0 default is removed.
            migrationBuilder.AlterColumn<uint>(
                name: "type_id",
                table: "device_value_array_element",
                type: "int unsigned",
                nullable: false,
                oldClrType: typeof(uint),
                oldType: "int unsigned",
                oldDefaultValue: 0u);

            // The keys are re-added with Restrict, the rule they had before Up ran.
            migrationBuilder.AddForeignKey(
                name: "FK_Device_value_logic_timeout",
                table: "logic_timeout",
                column: "device_value_id",
                principalTable: "Device_value",
                principalColumn: "device_value_id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "device_value_fk",
                table: "Device_value",
                column: "logic_timeout_id",
                principalTable: "logic_timeout",
                principalColumn: "logic_timeout_id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
