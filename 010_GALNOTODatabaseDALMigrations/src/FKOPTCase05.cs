/*
 * Changes the delete rule of the foreign key from ControlPanel.PanelPluginId to PanelPlugin. MySQL
 * cannot alter a key's action in place, so each direction drops the key and then creates it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211121080836_FKOPTCase05")]
    public class FKOPTCase05 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(name: "FK_ControlPanel_PanelPlugin_PanelPluginId", table: "ControlPanel");

            // Cascade: deleting a PanelPlugin now deletes the control panels that use it instead
            // of clearing their link.
            migrationBuilder.AddForeignKey(name: "FK_ControlPanel_PanelPlugin_PanelPluginId", table: "ControlPanel", column: "PanelPluginId", principalTable: "PanelPlugin", principalColumn: "PanelPluginId", onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(name: "FK_ControlPanel_PanelPlugin_PanelPluginId", table: "ControlPanel");

            // Created again without onDelete, so EF Core's NoAction default applies and a
            // PanelPlugin that is still in use cannot be deleted.
            migrationBuilder.AddForeignKey(name: "FK_ControlPanel_PanelPlugin_PanelPluginId", table: "ControlPanel", column: "PanelPluginId", principalTable: "PanelPlugin", principalColumn: "PanelPluginId");
        }
    }
}
