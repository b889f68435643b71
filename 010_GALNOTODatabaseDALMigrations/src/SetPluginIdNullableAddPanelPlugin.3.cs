/*
 * EF Core migration that sets zero or negative resource.plugin_id values to NULL and adds a plugin
 * row pointing at the api settings file under the install folder, found from the parent of the
 * working directory.
 */
using System.IO;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210324132900_SetPluginIdNullableAddPanelPlugin")]
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The comparison is not true for NULL, so rows already NULL stay untouched.
            migrationBuilder.Sql("UPDATE resource SET plugin_id = NULL WHERE plugin_id <= 0");

            // For a parent of C:\app\database, the Replace gives C:\app\\ before
            // \api\appsettings.json is appended.
            var apiConfigurationLocation = $"{GetInstalledGalnotoLocation().Replace(@"\database", @"\\")}\\api\\appsettings.json";

            // The path is passed as data so a quote or backslash in the folder name cannot end or
            // alter the SQL string literal.
            migrationBuilder.InsertData(
                table: "plugin",
                columns: new[] { "path", "kind", "state" },
                values: new object[] { apiConfigurationLocation, 0, 20 });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
                name: "plugin_id",
                table: "resource",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 255);
        }

        /// <summary>
        /// The result depends on the process working directory.
        /// </summary>
        private string GetInstalledGalnotoLocation()
        {
            var currentDir = Directory.GetCurrentDirectory();

            return Path.GetDirectoryName(currentDir);
        }
    }
}
