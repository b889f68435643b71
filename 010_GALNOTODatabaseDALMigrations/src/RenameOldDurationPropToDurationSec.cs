/*
 * Creates RefreshTokens, storing a token string per user identifier together with an expiry
 * timestamp and creation and change timestamps. A non-unique index on UserIdent lets one user hold
 * several tokens. Down drops the table with its rows.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RenameOldDurationPropToDurationSec : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Token is nullable and capped at 500 characters. ValidUntilTimestamp defaults to
            // NOW(), so a row inserted without its own expiry is valid only until the moment it
            // was inserted.
            migrationBuilder.CreateTable(
                name: "RefreshTokens",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Token = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "varchar(500)"),
                    UserIdent = table.Column<int>(type: "int", nullable: false),
                    ValidUntilTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()"),
                    CreatedByTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()"),
                    LastChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()")
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    // Id auto-increments and is the only unique key, so identical token strings
                    // are not rejected.
                    table.PrimaryKey("PK_RefreshTokens", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The index serves lookups of a user's tokens.
            migrationBuilder.CreateIndex(
                name: "UserIdent_INDEX",
                table: "RefreshTokens",
                column: "UserIdent");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes all stored tokens and the UserIdent index.
            migrationBuilder.DropTable(
                name: "RefreshTokens");
        }
    }
}
