/*
 * Adds a required TIMESTAMP(6) column to five tables, LastModifiedAt on SettingsConfigurationSet
 * and ModificationDate on the other four, each defaulting to the current time with microsecond
 * precision. Down drops the same five columns along with their values.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211221115603_AddModificationDate")]
    public class AddModificationDate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows are filled with the current server time when the column is added,
            // which lies within the range MySQL TIMESTAMP accepts.
            migrationBuilder.AddColumn<DateTime>(name: "LastModifiedAt", table: "SettingsConfigurationSet", type: "TIMESTAMP(6)", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(6)");
            // Same default as above, so rows inserted without a value for this column also get the
            // time of the insert.
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "Scene", type: "TIMESTAMP(6)", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(6)");
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "ScenePreset", type: "TIMESTAMP(6)", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(6)");
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "PanelPluginDefinition", type: "TIMESTAMP(6)", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(6)");
            migrationBuilder.AddColumn<DateTime>(name: "ModificationDate", table: "IconData", type: "TIMESTAMP(6)", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(6)");
        }

        /// <summary>
        /// Dropping discards the stored times. A later Up fills the columns again with the time of
        /// that run, not the earlier values.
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
