using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126114737_AddedPlugin")]
    public partial class AddedPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "Shl_Plugin_Id",
                table: "dynamic_values_custom_button_type",
                type: "int",
                nullable: true);

            migrationBuilder.CreateTable(
            name: "plugin",
            columns: table => new
            {
                shlpluginId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PluginName = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                PluginAssemblyName = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                PluginAssemblyPath = table.Column<string>(type: "nvarchar(255)", maxLength: 600, nullable: false),
                PluginConfigurationPath = table.Column<string>(type: "nvarchar(255)", maxLength: 600, nullable: true),
                PluginCreatedTime = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                PluginAuthor = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false),
                IsCustomPlugin = table.Column<bool>(type: "bit", nullable: false),
                PluginVersion = table.Column<string>(type: "nvarchar(255)", maxLength: 50, nullable: true),
                PluginDescription = table.Column<string>(type: "longtext", nullable: false),
                PluginIsActivated = table.Column<bool>(type: "bit", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("pk_plugin", x => x.shlpluginId);
            })
            .Annotation("MySQL:Charset", "utf8mb4");

            migrationBuilder.AddForeignKey(
           name: "FK_dynamic_values_custom_button_type_plugin",
           table: "dynamic_values_custom_button_type",
           column: "Shl_Plugin_Id",
           principalTable: "plugin",
           principalColumn: "shlpluginId",
           onDelete: ReferentialAction.Cascade);
        }
    }
}
