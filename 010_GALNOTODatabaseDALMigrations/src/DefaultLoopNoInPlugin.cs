/*
 * Seeds the plugin table with one row at the fixed key -100, and Down removes that row again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DefaultLoopNoInPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A negative key stays clear of the positive values that auto-increment hands out, so
            // this row cannot collide with plugins inserted later.
            migrationBuilder.InsertData(
                table: "plugin",
                columns: new[] { "PluginID", "AppClass", "FilePath", "Url" },
                values: new object[] { -100, "YOUVI.Database.DAL.Models.LoopNo", "LoopNo", "https://plugins.example/plugins/array" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes by key alone, whatever the row's other values.
            migrationBuilder.DeleteData(
                table: "plugin",
                keyColumn: "PluginID",
                keyValue: -100);
        }
    }
}
