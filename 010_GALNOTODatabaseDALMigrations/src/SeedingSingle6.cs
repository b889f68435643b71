using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class SeedingSingle6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
           // This inserts the same key 7 as the preceding migration, this time with the bare
           // configuration path.
           migrationBuilder.InsertData(
            table: "plugin",
            columns: new[] { "shlpluginId", "PluginName", "PluginAssemblyName", "PluginAssemblyPath", "PluginConfigurationPath", "PluginCreatedTime", "PluginAuthor", "IsCustomPlugin", "PluginVersion", "PluginDescription", "PluginIsActivated" },
            values: new object[] { 7, "YOUVI.Core", "YOUVI.Core.dll", "Plugins/Engine/YOUVI.Core.dll",  "Plugins/Engine/Settings/Youvi.Core.json", DateTime.UtcNow, "TaldaLor", false, "5.00.0", "Youvi Core Engine", true }
            );
        }
    }
}
