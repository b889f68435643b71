/*
 * Creates the ApiAccountIdLogs table on upgrade and drops it, with all its rows, on downgrade.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ApiXAccountId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID and AccountId are Guids stored as char(36) text with the ascii_general_ci
            // collation. Calls and Timestamp are required.
            migrationBuilder.CreateTable(
                name: "ApiAccountIdLogs",
                columns: table => new
                {
                    ID = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    AccountId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    Calls = table.Column<int>(type: "int", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // ID has no value generation annotation, so every insert must supply its own
                    // Guid. AccountId is neither unique nor indexed, so one account can have many
                    // log rows.
                    table.PrimaryKey("PK_ApiAccountIdLogs", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // All logged calls are lost.
            migrationBuilder.DropTable(
                name: "ApiAccountIdLogs");
        }
    }
}
