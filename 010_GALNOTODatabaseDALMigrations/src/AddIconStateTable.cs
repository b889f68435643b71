/*
 * Creates the iconState table, keyed by an icon id together with a state-combination string, and
 * drops it on rollback.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconStateTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // StateCombinationId is required and capped at 36 characters.
            migrationBuilder.CreateTable(
                name: "iconState",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false),
                    StateCombinationId = table.Column<string>(maxLength: 36, nullable: false),
                    Index = table.Column<int>(nullable: false),
                    Value = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Composite key, one row per pair: (1, "a") and (1, "b") can coexist, but a
                    // second (1, "a") is rejected.
                    table.PrimaryKey("PK_iconState", x => new { x.IconInformationId, x.StateCombinationId });
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "iconState");
        }
    }
}
