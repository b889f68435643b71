/*
 * Moves the primary keys of Telegram and ProcedureLog onto their UniqueID column. It then adds a
 * composite index on Telegram's RawTelegram and ProcedureRunID.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Update.Internal;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210618130212_ProcedureLogIdentity")]
    public partial class ProcedureLogIdentity : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both old keys are dropped before the new ones are added, because a table can hold
            // only one primary key.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Telegram",
                table: "Telegram");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ProcedureLog",
                table: "ProcedureLog");

            // Adding the key fails if any existing UniqueID value is NULL or duplicated.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Telegram",
                table: "Telegram",
                column: "UniqueID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ProcedureLog",
                table: "ProcedureLog",
                column: "UniqueID");

            // Only the first 128 characters of RawTelegram are indexed, while the 0 leaves
            // ProcedureRunID unprefixed. Lookups on longer equal prefixes still need a row check.
            migrationBuilder.CreateIndex(
                name: "IX_Telegram_RawTelegram_ProcedureRunID",
                table: "Telegram",
                columns: new[] { "RawTelegram", "ProcedureRunID" })
                .Annotation("MySql:IndexPrefixLength", new[] { 128, 0 });
        }
    }
}
