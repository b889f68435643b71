/*
 * Creates a MySQL table holding one row per plugin (auto-increment id, connection string,
 * assembly, display name, last access time and version), seeds it with three rows, then puts a
 * unique index on the display name. Down reverses all of this by dropping the table.
 */
namespace GALNOTO.Database.DAL.Migrations;

using System;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20201102084353_AddPluginInformationTable")]
public partial class AddPluginInformationTable : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The MySQL identity annotation makes the database assign PluginId to inserts that omit
        // it.
        _ = migrationBuilder.CreateTable(
            name: "plugin_device_registry",
            columns: table => new
            {
                PluginId = table.Column<int>(type: "int(11)", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                ConnectionString = table.Column<string>(type: "nvarchar(255)", maxLength: 177, nullable: false),
                Assembly = table.Column<string>(type: "nvarchar(255)", maxLength: 178, nullable: false),
                FriendlyName = table.Column<string>(type: "nvarchar(255)", maxLength: 178, nullable: false),
                LastAccessByPlugin = table.Column<DateTime>(type: "timestamp", nullable: false),
                Version = table.Column<string>(type: "nvarchar(255)", maxLength: 179, nullable: false)
            },
            constraints: table => table.PrimaryKey("PK_plugin_device_registry", x => x.PluginId));

        // The seed rows give explicit PluginId values 1, 2 and 4, so generation is skipped for
        // them and id 3 stays unused. Their display names are all different, which the unique
        // index created next requires.
        migrationBuilder.InsertData(
            table: "plugin_device_registry",
            columns: new[] { "PluginId", "Assembly", "ConnectionString", "FriendlyName", "LastAccessByPlugin", "Version" },
            values: new object[,]
            {
                { 1, "TELVINO_processor.exe", "dpp://localhost:5650", "TELVINO processor", new DateTime(2020, 10, 29, 16, 55, 58, 424, DateTimeKind.Local).AddTicks(8706), "0.1.3" },
                { 2, "TELVINO_backend.exe", "http://localhost:5654", "IO-Service", new DateTime(2020, 10, 29, 16, 55, 58, 424, DateTimeKind.Local).AddTicks(9608), "0.1.3" },
                { 4, "TELVINO_api_backend.exe", "http://localhost:5647", "TELVINO api", new DateTime(2020, 10, 29, 16, 55, 58, 425, DateTimeKind.Local).AddTicks(9948), "0.1.3" }
            });

        // From here on, inserting a second row with an existing FriendlyName fails. The index is
        // created after the seed insert, so duplicate seed names would make this step fail.
        _ = migrationBuilder.CreateIndex(
            name: "uq_plugin_friendlyname",
            table: "plugin_device_registry",
            column: "FriendlyName",
            unique: true);
    }
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the table also removes its index and seed rows, so no separate DropIndex or
        // DeleteData is needed.
        _ = migrationBuilder.DropTable(
            name: "plugin_device_registry");
    }
}
