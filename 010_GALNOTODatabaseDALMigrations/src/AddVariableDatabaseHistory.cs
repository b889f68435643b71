/*
 * Creates variable_history on Up and drops it on Down; it holds one row per variable_id, with a
 * required text value and the time it was last updated.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddVariableDatabaseHistory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // variable_id is the primary key and has no identity annotation, so the database does
            // not generate it; the inserting code supplies it, and a second insert for the same
            // variable_id fails instead of adding a row.
            migrationBuilder.CreateTable(
                name: "variable_history",
                columns: table => new
                {
                    variable_id = table.Column<int>(type: "int", nullable: false),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    value = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_variable_history", x => x.variable_id);
                });

            // Unique index on the key column, named as in the VariableHistory mapping.
            migrationBuilder.CreateIndex(
                name: "IX_variable_history_variable_id",
                table: "variable_history",
                column: "variable_id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "variable_history");
        }
    }
}
