/*
 * Moves plugin data from shl_plug_in and transformation_plugin into new pce and
 * transformation_service tables. Up creates both new tables and copies every row with INSERT ...
 * SELECT, so the old key values become PceId and TransformationServiceId. It then drops the old
 * tables and indexes ConfigurationXml, CreatedOn, CreatedUser and Name on each new table. Down
 * drops the new tables and rebuilds the old ones with their indexes, but copies no rows back, so
 * after a rollback shl_plug_in and transformation_plugin are empty.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameShlPluginToPceAndTransformationPluginToTransformationService : Migration
    {
        /// <summary>
        /// Replaces the two plugin tables with pce and transformation_service of the same shape;
        /// table rows are copied over with their key values.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Apart from the key name, the column list mirrors shl_plug_in, which lets the copy
            // map columns one to one. ConfigurationXml and PluginFileXml allow up to 1048576 (1024
            // × 1024) characters, while Comment and PluginName declare no length.
            migrationBuilder.CreateTable(
                name: "pce",
                columns: table => new
                {
                    PceId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    Comment = table.Column<string>(nullable: true),
                    ConfigurationXml = table.Column<string>(maxLength: 1048576, nullable: true),
                    CreatedOn = table.Column<DateTime>(nullable: true),
                    CreatedUser = table.Column<string>(maxLength: 50, nullable: true),
                    State = table.Column<short>(nullable: false),
                    PluginName = table.Column<string>(nullable: true),
                    PluginFileXml = table.Column<string>(maxLength: 1048576, nullable: true)
                },
                constraints: table =>
                {
                    // The copy inserts explicit PceId values, so each source PluginId must be
                    // unique, which the old table's primary key already ensures.
                    table.PrimaryKey("PK_pce", x => x.PceId);
                });

            // Same layout as pce, keyed by TransformationServiceId.
            migrationBuilder.CreateTable(
                name: "transformation_service",
                columns: table => new
                {
                    TransformationServiceId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    Comment = table.Column<string>(nullable: true),
                    ConfigurationXml = table.Column<string>(maxLength: 1048576, nullable: true),
                    CreatedOn = table.Column<DateTime>(nullable: true),
                    CreatedUser = table.Column<string>(maxLength: 50, nullable: true),
                    State = table.Column<short>(nullable: false),
                    PluginName = table.Column<string>(nullable: true),
                    PluginFileXml = table.Column<string>(maxLength: 1048576, nullable: true)
                },
                constraints: table =>
                {
                    // TransformationPluginId values land in this key column unchanged.
                    table.PrimaryKey("PK_transformation_service", x => x.TransformationServiceId);
                });

            // Rows of the old tables are copied with their key values before the old tables are dropped.
            migrationBuilder.Sql(
                "INSERT INTO `pce` (`PceId`, `Name`, `Comment`, `ConfigurationXml`, `CreatedOn`, `CreatedUser`, `State`, `PluginName`, `PluginFileXml`) " +
                "SELECT `PluginId`, `Name`, `Comment`, `ConfigurationXml`, `CreatedOn`, `CreatedUser`, `State`, `PluginName`, `PluginFileXml` FROM `shl_plug_in`;");

            // Explicit values go into an identity column. MySQL then moves its auto-increment
            // counter past the highest copied id: copying ids 1, 2 and 7 makes the next generated
            // id 8, so new rows do not collide with copied ones.
            migrationBuilder.Sql(
                "INSERT INTO `transformation_service` (`TransformationServiceId`, `Name`, `Comment`, `ConfigurationXml`, `CreatedOn`, `CreatedUser`, `State`, `PluginName`, `PluginFileXml`) " +
                "SELECT `TransformationPluginId`, `Name`, `Comment`, `ConfigurationXml`, `CreatedOn`, `CreatedUser`, `State`, `PluginName`, `PluginFileXml` FROM `transformation_plugin`;");

            // Dropped only after both copies, because the INSERT ... SELECT statements read from
            // these tables. Running the drops earlier would lose the rows.
            migrationBuilder.DropTable(
                name: "shl_plug_in");

            migrationBuilder.DropTable(
                name: "transformation_plugin");

            // Indexes are added after the copy, so each one is built once over the copied rows
            // instead of being updated for every inserted row. The pce indexes keep their
            // shl_plug_in_ names.
            migrationBuilder.CreateIndex(
                name: "shl_plug_in_configuration_idx",
                table: "pce",
                column: "ConfigurationXml");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_created_on_idx",
                table: "pce",
                column: "CreatedOn");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_created_user_idx",
                table: "pce",
                column: "CreatedUser");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_name_idx",
                table: "pce",
                column: "Name");

            // The transformation_service indexes keep their transformation_plugin_ names, and Down
            // reuses the same names on the rebuilt old tables.
            migrationBuilder.CreateIndex(
                name: "transformation_plugin_configuration_idx",
                table: "transformation_service",
                column: "ConfigurationXml");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_created_on_idx",
                table: "transformation_service",
                column: "CreatedOn");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_created_user_idx",
                table: "transformation_service",
                column: "CreatedUser");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_name_idx",
                table: "transformation_service",
                column: "Name");
        }

        /// <summary>
        /// Every row in pce and transformation_service is discarded here, and nothing copies the
        /// rows back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping each table also drops its four indexes.
            migrationBuilder.DropTable(
                name: "pce");

            migrationBuilder.DropTable(
                name: "transformation_service");

            // Recreated with PluginId as the identity key and the same nine columns as before.
            migrationBuilder.CreateTable(
                name: "shl_plug_in",
                columns: table => new
                {
                    PluginId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Comment = table.Column<string>(nullable: true),
                    ConfigurationXml = table.Column<string>(maxLength: 1048576, nullable: true),
                    CreatedOn = table.Column<DateTime>(nullable: true),
                    CreatedUser = table.Column<string>(maxLength: 50, nullable: true),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    PluginFileXml = table.Column<string>(maxLength: 1048576, nullable: true),
                    PluginName = table.Column<string>(nullable: true),
                    State = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_plug_in", x => x.PluginId);
                });

            // Recreated with TransformationPluginId as the identity key.
            migrationBuilder.CreateTable(
                name: "transformation_plugin",
                columns: table => new
                {
                    TransformationPluginId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Comment = table.Column<string>(nullable: true),
                    ConfigurationXml = table.Column<string>(maxLength: 1048576, nullable: true),
                    CreatedOn = table.Column<DateTime>(nullable: true),
                    CreatedUser = table.Column<string>(maxLength: 50, nullable: true),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    PluginFileXml = table.Column<string>(maxLength: 1048576, nullable: true),
                    PluginName = table.Column<string>(nullable: true),
                    State = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_transformation_plugin", x => x.TransformationPluginId);
                });

            // The indexes return on the rebuilt tables under their earlier names, after the tables
            // exist.
            migrationBuilder.CreateIndex(
                name: "shl_plug_in_configuration_idx",
                table: "shl_plug_in",
                column: "ConfigurationXml");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_created_on_idx",
                table: "shl_plug_in",
                column: "CreatedOn");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_created_user_idx",
                table: "shl_plug_in",
                column: "CreatedUser");

            migrationBuilder.CreateIndex(
                name: "shl_plug_in_name_idx",
                table: "shl_plug_in",
                column: "Name");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_configuration_idx",
                table: "transformation_plugin",
                column: "ConfigurationXml");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_created_on_idx",
                table: "transformation_plugin",
                column: "CreatedOn");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_created_user_idx",
                table: "transformation_plugin",
                column: "CreatedUser");

            migrationBuilder.CreateIndex(
                name: "transformation_plugin_name_idx",
                table: "transformation_plugin",
                column: "Name");
        }
    }
}
