/*
 * Adds a not-null boolean column, RenameAction, stored as tinyint(1), to svgelements. Down drops
 * it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedSvgRenameActionValue : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing SVG element row starts with false.
            migrationBuilder.AddColumn<bool>(
                name: "RenameAction",
                table: "svgelements",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the stored flags.
            migrationBuilder.DropColumn(
                name: "RenameAction",
                table: "svgelements");
        }
    }
}
