/*
 * Swaps cloud_plugin's PluginId column for an int PceId column, and swaps back on rollback. Values
 * are not carried across in either direction.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameCloudPluginPluginIDIntoPceIDAsInt : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping PluginId discards its values rather than converting them.
            migrationBuilder.DropColumn(
                name: "PluginId",
                table: "cloud_plugin");

            // The column is required with default 0, so every existing row starts with PceId 0.
            migrationBuilder.AddColumn<int>(
                name: "PceId",
                table: "cloud_plugin",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "PceId",
                table: "cloud_plugin");

            // PluginId returns as a long column with 0 in every row.
            migrationBuilder.AddColumn<long>(
                name: "PluginId",
                table: "cloud_plugin",
                nullable: false,
                defaultValue: 0L);
        }
    }
}
