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
           // This updates the row with key 7 from the preceding migration, this time with the bare
           // configuration path.
           migrationBuilder.UpdateData(
            table: "plugin",
            keyColumn: "shlpluginId",
            keyValue: 7,
            columns: new[] { "PluginName", "PluginAssemblyName", "PluginAssemblyPath", "PluginConfigurationPath", "PluginCreatedTime", "PluginAuthor", "IsCustomPlugin", "PluginVersion", "PluginDescription", "PluginIsActivated" },
            values: new object[] { "YOUVI.Core", "YOUVI.Core.dll", "Plugins/Engine/YOUVI.Core.dll",  "Plugins/Engine/Settings/Youvi.Core.json", DateTime.UtcNow, "TaldaLor", false, "5.00.0", "Youvi Core Engine", true }
            );
        }
    }
}
