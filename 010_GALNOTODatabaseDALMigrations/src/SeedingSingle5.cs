/*
 * Seeds the plugin table with one row, key 7, that names an engine assembly, its path, its
 * settings file and its version.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class SeedingSingle5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is given explicitly, so Up fails with a duplicate-key error if row 7 already
            // exists. PluginCreatedTime takes the UTC time at which the migration runs.
            // SeedingSingle6 later rewrites this same row by key.
            migrationBuilder.InsertData(
            table: "plugin",
            columns: new[] { "shlpluginId", "PluginName", "PluginAssemblyName", "PluginAssemblyPath", "PluginConfigurationPath", "PluginCreatedTime", "PluginAuthor", "IsCustomPlugin", "PluginVersion", "PluginDescription", "PluginIsActivated" },
            values: new object[] { 7, "YOUVI.Core", "YOUVI.Core.dll", "Plugins/Engine/YOUVI.Core.dll",  "Plugins/Engine/Settings/Youvi.Core.json", DateTime.UtcNow, "TaldaLor", false, "5.00.0", "Youvi Core Engine", true }
            );
        }
    }
}
