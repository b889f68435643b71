/*
 * Removes the device_shl and device_shl_timestamp tables and, when reverted, rebuilds them. The
 * rebuilt tables have the same columns, keys, unique constraint and index that AddHistoryTables
 * creates. Up and Down are thus the mirror image of that migration's Down and Up, and any change
 * to one pair has to be repeated in the other to keep the schemas alike.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class DropHistoryTables : Migration
    {
        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up drops the tables together with their rows; nothing here copies the data elsewhere
            // first.
            migrationBuilder.DropTable(
                name: "device_shl");

            migrationBuilder.DropTable(
                name: "device_shl_timestamp");
        }

        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        [SuppressMessage("ReSharper", "RedundantAnonymousTypePropertyName")]
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down recreates only the empty structure, so rows removed by Up do not come back.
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

            // device_shl_timestamp has no foreign key to device_shl, so the two tables can be
            // created in either order.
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
                    // The three-column unique constraint rejects duplicate history rows. Its name
                    // is cut to 64 characters with a tilde to fit the identifier limit.
                    table.UniqueConstraint("AK_device_shl_timestamp_data_timestamp_deviceshl_id_history_tel~",
                        x => new {x.data_timestamp, x.deviceshl_id, x.history_telegram_number});
                });

            // Indexes the same three columns as the unique constraint, in the same order.
            migrationBuilder.CreateIndex(
                name: "IX_device_shl_timestamp_data_timestamp_deviceshl_id_history_telegram_number",
                table: "device_shl_timestamp",
                columns: new[] {"data_timestamp", "deviceshl_id", "history_telegram_number"});
        }
    }
}
