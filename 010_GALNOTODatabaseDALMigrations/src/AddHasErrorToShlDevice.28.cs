/*
 * Adds a non-nullable HasError bit column to the ShlDevice table, and Down drops it again so a
 * rollback restores the earlier schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows already in the table get false, because a non-nullable column added to a
            // populated table needs a default value.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "ShlDevice",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "ShlDevice");
        }
    }
}
