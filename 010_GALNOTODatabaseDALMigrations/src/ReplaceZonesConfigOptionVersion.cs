/*
 * Renames youvi.PluginZonesConfigOption to PluginZonesConfigOptionVersion, and back again on Down.
 * The column type and its data stay as they were.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ReplaceZonesConfigOptionVersion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column must exist under its old name when this runs.
            migrationBuilder.RenameColumn(
                name: "PluginZonesConfigOption",
                table: "youvi",
                newName: "PluginZonesConfigOptionVersion");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores the name that AddedPluginZonesConfigOption gave the column.
            migrationBuilder.RenameColumn(
                name: "PluginZonesConfigOptionVersion",
                table: "youvi",
                newName: "PluginZonesConfigOption");
        }
    }
}
