/*
 * Adds a not-null smallint column, PluginPluginsConfigOptionVersion, to the youvi table, and drops
 * it again on Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddMigrationPluginConfigOption : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is not null, every existing youvi row receives the default 0 when
            // the column is added.
            migrationBuilder.AddColumn<short>(
                name: "PluginPluginsConfigOptionVersion",
                table: "youvi",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards whatever version numbers were stored in it.
            migrationBuilder.DropColumn(
                name: "PluginPluginsConfigOptionVersion",
                table: "youvi");
        }
    }
}
