/*
 * Drops PluginZonesConfigOption from youvi. Down adds it back as a not-null utf8mb4 longtext
 * column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemovedPluginZonesConfigOption : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the stored option text.
            migrationBuilder.DropColumn(
                name: "PluginZonesConfigOption",
                table: "youvi");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column is re-added without a defaultValue, and the values dropped in Up are not
            // brought back.
            migrationBuilder.AddColumn<string>(
                name: "PluginZonesConfigOption",
                table: "youvi",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
