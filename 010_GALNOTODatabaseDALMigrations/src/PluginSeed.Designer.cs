using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126153132_AddedFirstPluginSeedData")]
    public partial class PluginSeed : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                 table: "plugin",
                 columns: new[] { "shlpluginId", "PluginName", "PluginAssemblyName", "PluginAssemblyPath", "PluginCreatedTime", "PluginDescription", "IsCustomPlugin", "PluginAuthor", "PluginIsActivated" },
                 values: new object[,]
                 {
            { 1, "Sample Plugin", "Simple", "PluginAssemblyPath", DateTime.UtcNow, "Description", false, "ABC", true }
                 });
        }
    }
}
