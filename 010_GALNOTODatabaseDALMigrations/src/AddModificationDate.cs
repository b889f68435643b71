using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Adds required modification timestamps to five tables.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20211221115603_AddModificationDate")]
    public class AddModificationDate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows are filled with DateTime.MinValue. This year-1 value is outside the
            // range MySQL TIMESTAMP accepts, so the server may reject it or store it as zero,
            // depending on SQL mode.
            migrationBuilder.AddColumn<DateTime>(name: "LastModifiedAt", table: "SettingsConfigurationSet", type: "TIMESTAMP(6)", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "Scene", type: "TIMESTAMP(6)", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "ScenePreset", type: "TIMESTAMP(6)", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "PanelPluginDefinition", type: "TIMESTAMP(6)", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "IconData", type: "TIMESTAMP(6)", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <summary>
        /// Dropping these columns discards all the stored modification times.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(name: "LastModifiedAt", table: "SettingsConfigurationSet");
            migrationBuilder.DropColumn(name: "ModificationDate", table: "Scene");
            migrationBuilder.DropColumn(name: "ModificationDate", table: "ScenePreset");
            migrationBuilder.DropColumn(name: "ModificationDate", table: "PanelPluginDefinition");
            migrationBuilder.DropColumn(name: "ModificationDate", table: "IconData");
        }
    }
}
