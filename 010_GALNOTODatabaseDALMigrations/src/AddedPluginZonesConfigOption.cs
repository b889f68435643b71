/*
 * Adds a not-null longtext column, PluginZonesConfigOption, to youvi and drops it on Down.
 * ReplaceZonesConfigOptionVersion renames this column and RemovedPluginZonesConfigOption drops it,
 * so those migrations expect it to exist.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPluginZonesConfigOption : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not null, so existing youvi rows receive an empty string.
            migrationBuilder.AddColumn<string>(
                name: "PluginZonesConfigOption",
                table: "youvi",
                type: "longtext",
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards whatever option text was stored.
            migrationBuilder.DropColumn(
                name: "PluginZonesConfigOption",
                table: "youvi");
        }
    }
}
