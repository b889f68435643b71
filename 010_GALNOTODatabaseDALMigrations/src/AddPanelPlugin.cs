/*
 * Introduces panel plugins: a definition table holding each plugin's name, source text and
 * metadata, a PanelPlugin table for instances of a definition, and an optional link from
 * ControlPanel to a PanelPlugin. Up creates both tables, adds the column, and then adds the
 * indexes and the foreign key that relies on them. Down removes the pieces in reverse, so no
 * constraint is left pointing at a dropped table or column.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210820141121_AddPanelPlugin")]
    public class AddPanelPlugin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Definition ids are generated by the database.
            migrationBuilder.CreateTable(name: "PanelPluginDefinition", columns: table => new
            {
                PanelPluginDefinitionId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PanelPluginDefinitionName = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                PanelPluginSourceCode = table.Column<string>(type: "VARCHAR(4000)", maxLength: 4000, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                PanelPluginReadme = table.Column<string>(type: "VARCHAR(2000)", maxLength: 2000, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                PanelPluginIconUrl = table.Column<string>(type: "VARCHAR(500)", maxLength: 500, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                Version = table.Column<string>(type: "VARCHAR(25)", maxLength: 25, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                Installable = table.Column<bool>(type: "TINYINT(1)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_PanelPluginDefinition", x => x.PanelPluginDefinitionId);
                // Two definitions may not share a name.
                _ = table.UniqueKey("AK_PanelPluginDefinition_PanelPluginDefinitionName", x => x.PanelPluginDefinitionName);
                // Two definitions may not store identical source text either.
                _ = table.UniqueKey("AK_PanelPluginDefinition_PanelPluginSourceCode", x => x.PanelPluginSourceCode);
            }).Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(name: "PanelPlugin", columns: table => new
            {
                PanelPluginId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                IsInstalled = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                PanelPluginDefinitionId = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_PanelPlugin", x => x.PanelPluginId);
                // Deleting a definition deletes its PanelPlugin rows.
                _ = table.ForeignKey(name: "FK_PanelPlugin_PanelPluginDefinition_PanelPluginDefinitionId", column: x => x.PanelPluginDefinitionId, principalTable: "PanelPluginDefinition", principalColumn: "PanelPluginDefinitionId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Nullable, so existing control panels keep no plugin and the foreign key can be added
            // while they exist.
            migrationBuilder.AddColumn<int>(name: "PanelPluginId", table: "ControlPanel", type: "INT(6)", nullable: true);

            migrationBuilder.CreateIndex(name: "IX_ControlPanel_PanelPluginId", table: "ControlPanel", column: "PanelPluginId");

            migrationBuilder.CreateIndex(name: "IX_PanelPlugin_PanelPluginDefinitionId", table: "PanelPlugin", column: "PanelPluginDefinitionId");

            // SetNull: deleting a PanelPlugin clears PanelPluginId on the control panels that used
            // it instead of deleting those panels.
            migrationBuilder.AddForeignKey(name: "FK_ControlPanel_PanelPlugin_PanelPluginId", table: "ControlPanel", column: "PanelPluginId", principalTable: "PanelPlugin", principalColumn: "PanelPluginId", onDelete: ReferentialAction.SetNull);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, because PanelPlugin cannot be dropped while ControlPanel
            // references it, and MySQL keeps the index in use while a foreign key relies on it.
            migrationBuilder.DropForeignKey(name: "FK_ControlPanel_PanelPlugin_PanelPluginId", table: "ControlPanel");

            migrationBuilder.DropTable(name: "PanelPlugin");

            // Dropped after PanelPlugin, whose foreign key references it.
            migrationBuilder.DropTable(name: "PanelPluginDefinition");

            // The index is dropped before the column it covers.
            migrationBuilder.DropIndex(name: "IX_ControlPanel_PanelPluginId", table: "ControlPanel");

            migrationBuilder.DropColumn(name: "PanelPluginId", table: "ControlPanel");
        }
    }
}
