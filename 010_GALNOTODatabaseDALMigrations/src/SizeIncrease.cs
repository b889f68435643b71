/*
 * Widens Telegram.RawTelegram from 100 to 350 characters and adds a non-null integer ID column.
 * The index on (RawTelegram, ProcedureRunID) is dropped first and re-created afterwards with the
 * same name and the same 128-character prefix.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210618130343_SizeIncrease")]
    public partial class SizeIncrease : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is dropped before RawTelegram is altered and rebuilt once the new column
            // definition is in place.
            migrationBuilder.DropIndex(
                name: "IX_Telegram_RawTelegram_ProcedureRunID",
                table: "Telegram");

            // ID has no identity annotation and defaults to 0, so every existing telegram row gets
            // ID 0.
            migrationBuilder.AddColumn<int>(
                name: "ID",
                table: "Telegram",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Widening keeps all existing values intact. New values may have up to 350 characters.
            migrationBuilder.AlterColumn<string>(
                name: "RawTelegram",
                table: "Telegram",
                type: "varchar(350)",
                maxLength: 350,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100)
                .Annotation("MySql:CharSet", "utf8mb4");

            // With utf8mb4 at up to 4 bytes per character, the 128 prefix limits each key to 512
            // bytes, whereas the full 350 characters would need 1400 bytes.
            migrationBuilder.CreateIndex(
                name: "IX_Telegram_RawTelegram_ProcedureRunID",
                table: "Telegram",
                columns: new[] { "RawTelegram", "ProcedureRunID" })
                .Annotation("MySql:IndexPrefixLength", new[] { 128, 0 });
        }
    }
}
