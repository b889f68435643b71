/*
 * Adds an optional link from each panel row to a plugin row. Up creates a nullable int PluginId
 * column on panel, indexes it, and then ties it to plugin.idplugin with a foreign key. Down undoes
 * these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230707090544_EncryptEmailPassword")]
    public partial class EncryptEmailPassword : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing panel rows stay valid and get NULL instead of needing a
            // plugin.
            migrationBuilder.AddColumn<int>(
                name: "PluginId",
                table: "panel",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_panel_PluginId",
                table: "panel",
                column: "PluginId");

            // This runs after the column exists, since the constraint references it.
            migrationBuilder.AddForeignKey(
                name: "FK_panel_plugin_PluginId",
                table: "panel",
                column: "PluginId",
                principalTable: "plugin",
                principalColumn: "idplugin");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key goes first because it depends on the PluginId column, which is dropped last.
            migrationBuilder.DropForeignKey(
                name: "FK_panel_plugin_PluginId",
                table: "panel");

            migrationBuilder.DropIndex(
                name: "IX_panel_PluginId",
                table: "panel");

            migrationBuilder.DropColumn(
                name: "PluginId",
                table: "panel");
        }
    }
}
