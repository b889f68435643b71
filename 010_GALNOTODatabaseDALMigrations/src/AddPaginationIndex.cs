/*
 * Adds a unique index IX_variable_id on the id column of variable on Up and removes it on Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPaginationIndex : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The name must match the one OnModelCreating gives the Variable index, since Down
            // drops the index by that name.
            migrationBuilder.CreateIndex(
                name: "IX_variable_id",
                table: "variable",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_variable_id",
                table: "variable");
        }
    }
}
