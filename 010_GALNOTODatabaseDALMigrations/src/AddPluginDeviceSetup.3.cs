/*
 * Adds plugin support to the device schema: two columns on SHL_DEVICE and a new
 * SHL_PLUGIN_DEVICE_SETUP table whose rows each reference one device. Up creates the new table
 * before the index and foreign key that depend on it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201007082055_AddPluginDeviceSetup")]
    public partial class AddPluginDeviceSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing device rows receive the default 0.
            migrationBuilder.AddColumn<int>(
                name: "HMIType",
                table: "SHL_DEVICE",
                nullable: false,
                defaultValue: 0);

            // Nullable, so existing devices need no value.
            migrationBuilder.AddColumn<string>(
                name: "PluginAssemblyName",
                table: "SHL_DEVICE",
                nullable: true,
                maxLength: 100);

            // Id is generated by MySQL on insert.
            migrationBuilder.CreateTable(
                name: "SHL_PLUGIN_DEVICE_SETUP",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ShlDeviceId = table.Column<int>(nullable: false),
                    NameSpace = table.Column<string>(maxLength: 150, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SHL_PLUGIN_DEVICE_SETUP", x => x.Id);
                });

            // The index is not unique, so one device may have several setup rows.
            migrationBuilder.CreateIndex(
                name: "IX_SHL_PLUGIN_DEVICE_SETUP_ShlDeviceId",
                table: "SHL_PLUGIN_DEVICE_SETUP",
                column: "ShlDeviceId");

            // Cascade means deleting an SHL_DEVICE row also deletes its setup rows.
            migrationBuilder.AddForeignKey(
                name: "FK_SHL_PLUGIN_DEVICE_SETUP_SHL_DEVICE_ShlDeviceId",
                table: "SHL_PLUGIN_DEVICE_SETUP",
                column: "ShlDeviceId",
                principalTable: "SHL_DEVICE",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
