/*
 * Inserts plugin attribute 157 and plugin 10 with plugin type 4 on upgrade, and deletes both by id
 * on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The note contains a CRLF line break, which is stored as part of the text.
            migrationBuilder.InsertData(
                table: "plugin_attributes",
                columns: new[] { "id", "group_name", "note" },
                values: new object[] { 157, "Allow use Status labels", "This function allows a plugin\r\nto change the states of the buttons accordingly" });

            // Plugin 10 uses type 4, not type 5 like plugins 7 to 9; id_isui_plugin is left null.
            migrationBuilder.InsertData(
                table: "plugins",
                columns: new[] { "id", "id_isui_plugin", "name", "note", "plugin_type_id" },
                values: new object[] { 10, null, "GALNOTO Plugin.Actor.Panel", "GALNOTO Plugin.Actor.Panel.Note", 4 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each delete matches one primary key, so rows with other ids are left as they are.
            migrationBuilder.DeleteData(
                table: "plugin_attributes",
                keyColumn: "id",
                keyValue: 157);

            // Plugin 10 is removed by id alone; nothing else in this migration refers to it.
            migrationBuilder.DeleteData(
                table: "plugins",
                keyColumn: "id",
                keyValue: 10);
        }
    }
}
