/*
 * Adds the DevicePanel and DevicePanelPreset tables, both tied to Panel by cascading foreign keys,
 * and seeds panel plugin definition id 2. Up creates the tables, inserts the definition and then
 * adds the indexes. Down drops both tables and deletes only that seeded row. The insert needs the
 * PanelPluginDefinition table, which an earlier migration creates.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210923081752_AddDeviceCpComp")]
    public class AddDeviceCpComp : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each DevicePanel row belongs to one Panel, and deleting the Panel deletes it.
            migrationBuilder.CreateTable(name: "DevicePanel", columns: table => new
            {
                DevicePanelId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PanelId = table.Column<int>(type: "INT(6)", nullable: false),
                DisplayName = table.Column<string>(type: "VARCHAR(79)", maxLength: 79, nullable: false).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_DevicePanel", x => x.DevicePanelId);
                _ = table.ForeignKey(name: "FK_DevicePanel_Panel_PanelId", column: x => x.PanelId, principalTable: "Panel", principalColumn: "PanelId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // StateInformationId is required but has no foreign key here, so the database does not
            // check its values against any table.
            migrationBuilder.CreateTable(name: "DevicePanelPreset", columns: table => new
            {
                DevicePanelPresetId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PanelId = table.Column<int>(type: "INT(6)", nullable: false),
                StateInformationId = table.Column<short>(type: "SMALLINT(6)", nullable: false),
                DeviceKey = table.Column<string>(type: "VARCHAR(20)", maxLength: 20, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                InfoValueX = table.Column<string>(type: "VARCHAR(250)", maxLength: 250, nullable: true).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_DevicePanelPreset", x => x.DevicePanelPresetId);
                _ = table.ForeignKey(name: "FK_DevicePanelPreset_Panel_PanelId", column: x => x.PanelId, principalTable: "Panel", principalColumn: "PanelId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Definition id 2 follows id 1, which AddControlPanelChildComp seeds. The explicit id
            // lets Down delete exactly this row. The source text is stored as written, and because
            // PanelPluginSourceCode has a unique key it must differ from every other definition's
            // text.
            migrationBuilder.InsertData(table: "PanelPluginDefinition", columns: new[] { "PanelPluginDefinitionId", "Installable", "PanelPluginDefinitionName", "PanelPluginIconUrl", "PanelPluginReadme", "PanelPluginSourceCode", "Version" }, values: new object[] { 2, true, "Gerätedarstellung", null, "Die Gerätedarstellung erstellt ein Panel, in dem Informationen<br />von allen KNX-Geräten angezeigt werden können.<br />In diesem Panel ist die Anzeigegrösse auf 1280x720px eingestellt und nicht skalierbar.", @"var panel = new PanelPlugin
{
	Panel = new Panel
	{
		Name = ""Gerätedarstellung"",
		Description  = """",
		DesignOptionId = 20,
		IsScalable  = true,
		Height = 720,
		Width = 1280
	}
};

return panel;
", "v5.0.1" });

            // The PanelId foreign-key columns are indexed under fixed names.
            migrationBuilder.CreateIndex(name: "IX_DevicePanel_PanelId", table: "DevicePanel", column: "PanelId");

            migrationBuilder.CreateIndex(name: "IX_DevicePanelPreset_PanelId", table: "DevicePanelPreset", column: "PanelId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so the drop order does not matter, and their
            // indexes go with them.
            migrationBuilder.DropTable(name: "DevicePanel");

            migrationBuilder.DropTable(name: "DevicePanelPreset");

            // Deletes only id 2 and leaves definition id 1 in place.
            migrationBuilder.DeleteData(table: "PanelPluginDefinition", keyColumn: "PanelPluginDefinitionId", keyValue: 2);
        }
    }
}
