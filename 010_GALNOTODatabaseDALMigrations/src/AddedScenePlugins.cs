/*
 * Renames the PluginId and PluginName columns of actorobjectparameter to PluginPluginId and
 * PluginPluginName. It then adds two nullable columns, PluginZonesId and PluginZonesName. Down
 * drops the two new columns and renames the old ones back. Renaming keeps the stored values, so no
 * data moves between columns in either direction.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedScenePlugins : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps existing plugin ids in place, where a drop and re-add would lose
            // them.
            migrationBuilder.RenameColumn(
                name: "PluginId",
                table: "actorobjectparameter",
                newName: "PluginPluginId");

            // This rename needs the PluginName column that AddedPluginName adds.
            migrationBuilder.RenameColumn(
                name: "PluginName",
                table: "actorobjectparameter",
                newName: "PluginPluginName");

            // The column is nullable, so existing rows get null.
            migrationBuilder.AddColumn<int>(
                name: "PluginZonesId",
                table: "actorobjectparameter",
                type: "int",
                nullable: true);

            // utf8mb4 matches the character set of the earlier PluginName column.
            migrationBuilder.AddColumn<string>(
                name: "PluginZonesName",
                table: "actorobjectparameter",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any zone ids stored since Up.
            migrationBuilder.DropColumn(
                name: "PluginZonesId",
                table: "actorobjectparameter");

            // Dropping the column loses any zone names stored since Up.
            migrationBuilder.DropColumn(
                name: "PluginZonesName",
                table: "actorobjectparameter");

            // Restores the name the column had before Up; the stored values stay.
            migrationBuilder.RenameColumn(
                name: "PluginPluginId",
                table: "actorobjectparameter",
                newName: "PluginId");

            // Restores the name the column had before Up; the stored values stay.
            migrationBuilder.RenameColumn(
                name: "PluginPluginName",
                table: "actorobjectparameter",
                newName: "PluginName");
        }
    }
}
