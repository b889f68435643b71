/*
 * Adds an optional Device.VisuPluginID that references Plugin.ID, together with an index and a
 * foreign key. The column is added first, then the index, then the foreign key, each depending on
 * the previous step.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230125115753_AddVisuPluginReferenz")]
    public partial class AddVisuPluginReferenz : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing devices get NULL, which satisfies the foreign
            // key without a matching Plugin row.
            migrationBuilder.AddColumn<int>(
                name: "VisuPluginID",
                table: "Device",
                type: "int",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creating the index before the foreign key lets MySQL use this named index instead of
            // creating one implicitly.
            migrationBuilder.CreateIndex(
                name: "IX_Device_VisuPluginID",
                table: "Device",
                column: "VisuPluginID");

            // No onDelete is given, so MySQL's default applies: a Plugin row still referenced by a
            // device cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "Device_ibfk_7",
                table: "Device",
                column: "VisuPluginID",
                principalTable: "Plugin",
                principalColumn: "ID");
        }
    }
}
