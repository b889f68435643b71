/*
 * Holds only the rollback for AddedPlugin, whose Up creates the plugin table and links custom
 * button rows to it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first because MySQL refuses to drop a column that a foreign key
            // still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_dynamic_values_custom_button_type_plugin",
                table: "dynamic_values_custom_button_type");

            migrationBuilder.DropColumn(
                name: "Shl_Plugin_Id",
                table: "dynamic_values_custom_button_type");
        }
    }
}
