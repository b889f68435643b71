/*
 * Migration that runs one plugin-lists insert script on upgrade and its delete script on
 * downgrade, each loaded from disk when the migration is built.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class PathContentServerCookieFix : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path lacks './' yet resolves the same way, relative to the current directory,
            // like every other script path.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "Migrations/Tables/tb_plugin_lists_path_contentserver_cookie_insert.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText(
                "Migrations/Tables/tb_plugin_lists_path_contentserver_cookie_insert_delete.sql"));
        }
    }
}
