/*
 * Replaces the primary key of the knx_telegram_indexes table: Up drops the id column and keys the
 * table on timestamp, and Down restores an identity id column as the key.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class KnxTelegramIndexSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key must be dropped before the id column it covers can be removed.
            migrationBuilder.DropPrimaryKey(
                name: "PK_knx_telegram_indexes",
                table: "knx_telegram_indexes");

            migrationBuilder.DropColumn(
                name: "id",
                table: "knx_telegram_indexes");

            // Rows left in the table need distinct timestamps for this key to be created.
            migrationBuilder.AddPrimaryKey(
                name: "PK_knx_telegram_indexes",
                table: "knx_telegram_indexes",
                column: "timestamp");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up's steps, so the timestamp key goes first.
            migrationBuilder.DropPrimaryKey(
                name: "PK_knx_telegram_indexes",
                table: "knx_telegram_indexes");

            // The annotation makes id a MySQL identity column, so new rows get generated values.
            migrationBuilder.AddColumn<int>(
                name: "id",
                table: "knx_telegram_indexes",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // The key can be added on id only after that column exists.
            migrationBuilder.AddPrimaryKey(
                name: "PK_knx_telegram_indexes",
                table: "knx_telegram_indexes",
                column: "id");
        }
    }
}
