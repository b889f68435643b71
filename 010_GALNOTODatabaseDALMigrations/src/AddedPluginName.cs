/*
 * Adds a nullable longtext column, PluginName, with the utf8mb4 character set to
 * actorobjectparameter. Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPluginName : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get null and no default is needed.
            migrationBuilder.AddColumn<string>(
                name: "PluginName",
                table: "actorobjectparameter",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // AddedScenePlugins renames this column to PluginPluginName, so after that rename this
            // step cannot find it under this name.
            migrationBuilder.DropColumn(
                name: "PluginName",
                table: "actorobjectparameter");
        }
    }
}
