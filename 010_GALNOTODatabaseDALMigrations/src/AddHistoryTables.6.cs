/*
 * Creates two history tables, device_shl and device_shl_timestamp, and removes them again when the
 * migration is reverted. Up builds each table with an auto-incrementing integer primary key and
 * only non-nullable columns. It then gives device_shl_timestamp a unique constraint and an index
 * over the same three columns. Down drops both tables. No foreign key links the two tables, so
 * neither method depends on the order of its steps.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHistoryTables : Migration
    {
        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        [SuppressMessage("ReSharper", "RedundantAnonymousTypePropertyName")]
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // device_key holds up to 177 characters and data_value up to 178, the same limits the
            // DeviceShl entity carries in the target model.
            migrationBuilder.CreateTable(
                name: "device_shl",
                columns: table => new
                {
                    deviceshl_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    data_value = table.Column<string>(maxLength: 178, nullable: false),
                    device_key = table.Column<string>(maxLength: 177, nullable: false),
                    initial_version = table.Column<long>(nullable: false),
                    version = table.Column<long>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_shl", x => x.deviceshl_id);
                });

            migrationBuilder.CreateTable(
                name: "device_shl_timestamp",
                columns: table => new
                {
                    deviceshl_timestamp_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    data_timestamp = table.Column<DateTimeOffset>(nullable: false),
                    deviceshl_id = table.Column<int>(nullable: false),
                    history_telegram_number = table.Column<long>(nullable: false),
                    version = table.Column<long>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_shl_timestamp", x => x.deviceshl_timestamp_id);
                    // The database rejects a second row with the same data_timestamp, deviceshl_id
                    // and history_telegram_number. The constraint name is cut to exactly 64
                    // characters with a trailing tilde, the identifier limit set in the model.
                    table.UniqueConstraint("AK_device_shl_timestamp_data_timestamp_deviceshl_id_history_tel~",
                        x => new {x.data_timestamp, x.deviceshl_id, x.history_telegram_number});
                });

            // Covers the same three columns as the unique constraint, in the same order.
            migrationBuilder.CreateIndex(
                name: "IX_device_shl_timestamp_data_timestamp_deviceshl_id_history_telegram_number",
                table: "device_shl_timestamp",
                columns: new[] {"data_timestamp", "deviceshl_id", "history_telegram_number"});
        }

        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table discards its rows, so reverting loses any history stored since Up
            // ran.
            migrationBuilder.DropTable(
                name: "device_shl");

            migrationBuilder.DropTable(
                name: "device_shl_timestamp");
        }
    }
}
