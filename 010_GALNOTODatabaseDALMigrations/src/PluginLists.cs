/*
 * Migration that runs tb_plugin_lists.sql on upgrade and tb_plugin_lists_delete.sql on downgrade;
 * both paths are relative, so they must resolve from the process's working directory when the
 * migration is built.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class PluginLists : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("Migrations/Tables/tb_plugin_lists.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("Migrations/Tables/tb_plugin_lists_delete.sql"));
        }
    }
}
