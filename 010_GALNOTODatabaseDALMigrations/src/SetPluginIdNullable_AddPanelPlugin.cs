/*
 * Adds a non-null panel_plugin flag to the plugin table and makes plugin_uid nullable. Down drops
 * the flag and makes plugin_uid non-null again with a default of 0. Both steps alter the same
 * table, so they run against a single plugin schema in turn.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    /// <summary>
    ///     Add PanelPlugin column to plugin table
    /// </summary>
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210913092255_SetPluginIdNullable_AddPanelPlugin")]
    public partial class SetPluginIdNullable_AddPanelPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing plugin rows get 0 for the new flag, which is stored as tinyint unsigned
            // from an sbyte.
            migrationBuilder.AddColumn<sbyte>(
                name: "panel_plugin",
                table: "plugin",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (sbyte)0);

            // oldClrType and oldType describe the column as it is now, so the only thing this
            // alteration changes is nullability, and the int(11) type stays.
            migrationBuilder.AlterColumn<int>(
                name: "plugin_uid",
                table: "plugin",
                type: "int(11)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int(11)");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the panel flag of every plugin.
            migrationBuilder.DropColumn(
                name: "panel_plugin",
                table: "plugin");

            // oldNullable: true records the state that Up produced. defaultValue 0 becomes the
            // column default once the column is non-nullable again.
            migrationBuilder.AlterColumn<int>(
                name: "plugin_uid",
                table: "plugin",
                type: "int(11)",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int(11)",
                oldNullable: true);
        }
    }
}
