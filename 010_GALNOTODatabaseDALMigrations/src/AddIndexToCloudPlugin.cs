/*
 * Adds one composite index over four cloud_plugin columns and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIndexToCloudPlugin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column order matters. The index serves filters that start with PluginArrangementName
            // and then add PluginFolderName, PluginType and State, so a query that filters only on
            // State cannot use it.
            migrationBuilder.CreateIndex(
                name: "cloud_plugin_plugin_arrangement_folder_type_state_index",
                table: "cloud_plugin",
                columns: new[] { "PluginArrangementName", "PluginFolderName", "PluginType", "State" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "cloud_plugin_plugin_arrangement_folder_type_state_index",
                table: "cloud_plugin");
        }
    }
}
