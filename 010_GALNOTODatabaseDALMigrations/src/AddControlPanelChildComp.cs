/*
 * Renames the IconId columns of SoundZone and Icon to IconDataId, adds two panel tables tied to
 * Panel and an IconData table tied to IconFileType, and seeds one IconData row and one panel
 * plugin definition. Up renames first, inserts seed rows only once their tables exist, and creates
 * the foreign-key indexes last. Down runs the same steps in reverse: it drops the new tables,
 * deletes the seeded definition, and then restores the old column and index names. The insert into
 * PanelPluginDefinition needs that table already; its migration id sorts before this one, so EF
 * Core applies AddPanelPlugin first.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210922130521_AddControlPanelChildComp")]
    public class AddControlPanelChildComp : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the stored values, unlike a drop and add, so existing sound zones
            // keep their icon references.
            _ = migrationBuilder.RenameColumn(name: "IconId", table: "SoundZone", newName: "IconDataId");
            // The index is renamed along with the column so its name keeps matching the column it
            // covers.
            _ = migrationBuilder.RenameIndex(name: "IX_SoundZone_IconId", table: "SoundZone", newName: "IX_SoundZone_IconDataId");
            _ = migrationBuilder.RenameColumn(name: "IconId", table: "Icon", newName: "IconDataId");
            // Deleting a Panel cascades to its preset rows here and to its PicturePanel rows
            // below.
            _ = migrationBuilder.CreateTable(name: "PicturePanelPreset", columns: table => new
            {
                PicturePanelPresetId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PanelId = table.Column<int>(type: "INT(6)", nullable: false),
                DeviceKey = table.Column<string>(type: "VARCHAR(20)", maxLength: 20, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                ItemX = table.Column<string>(type: "VARCHAR(250)", maxLength: 250, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                ItemY = table.Column<string>(type: "VARCHAR(250)", maxLength: 250, nullable: true).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_PicturePanelPreset", x => x.PicturePanelPresetId);
                _ = table.ForeignKey(name: "FK_PicturePanelPreset_Panel_PanelId", column: x => x.PanelId, principalTable: "Panel", principalColumn: "PanelId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");
            _ = migrationBuilder.CreateTable(name: "PicturePanel", columns: table => new
            {
                PicturePanelId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PanelId = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_PicturePanel", x => x.PicturePanelId);
                _ = table.ForeignKey(name: "FK_PicturePanel_Panel_PanelId", column: x => x.PanelId, principalTable: "Panel", principalColumn: "PanelId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");
            // Same column layout as the Icon table. The key is an identity column, so later
            // inserts can leave the id to the database.
            _ = migrationBuilder.CreateTable(name: "IconData", columns: table => new
            {
                IconDataId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Extension = table.Column<string>(type: "VARCHAR(10)", maxLength: 10, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                Url = table.Column<string>(type: "VARCHAR(220)", maxLength: 220, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                Icon = table.Column<byte[]>(type: "VARBINARY(1028)", maxLength: 1028, nullable: true),
                IconFileTypeId = table.Column<short>(type: "SMALLINT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_IconData", x => x.IconDataId);
                _ = table.ForeignKey(name: "FK_IconData_IconFileType_IconFileTypeId", column: x => x.IconFileTypeId, principalTable: "IconFileType", principalColumn: "IconFileTypeId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");
            // Seeds id 1 with IconFileTypeId 0. Because of the foreign key above, IconFileType
            // must already hold a row with id 0, or this insert fails.
            _ = migrationBuilder.InsertData(table: "IconData", columns: new[] { "IconDataId", "Extension", "Icon", "IconFileTypeId", "Url" }, values: new object[] { 1, "", null, (short)0, "" });
            // Seeds definition id 1; the last two values are the stored plugin source text and its
            // version. PanelPluginSourceCode has a unique key from AddPanelPlugin, so no other
            // definition may store identical text.
            _ = migrationBuilder.InsertData(table: "PanelPluginDefinition", columns: new[] { "PanelPluginDefinitionId", "Installable", "PanelPluginDefinitionName", "PanelPluginIconUrl", "PanelPluginReadme", "PanelPluginSourceCode", "Version" }, values: new object[] { 1, true, "Bildschirmansicht", null, "Die Bildschirmansicht erstellt ein Panel, in dem x- und y-Koordinaten angegeben werden können.<br />In diesem Panel ist die Anzeigegrösse auf 1280x720px eingestellt und nicht skalierbar.", @"return new PanelPlugin
{
	Panel = new Panel
	{
		Name = ""Bildschirmansicht"",
		Description  = """",
		DesignOptionId = 19,
		IsScalable  = true,
		Height = 720,
		Width = 1280
	}
};
", "v5.0.1" });
            // The indexes on the foreign-key columns get fixed names, which later migrations and
            // the model use to refer to them.
            _ = migrationBuilder.CreateIndex(name: "IX_IconData_IconFileTypeId", table: "IconData", column: "IconFileTypeId");
            _ = migrationBuilder.CreateIndex(name: "IX_PicturePanel_PanelId", table: "PicturePanel", column: "PanelId");
            _ = migrationBuilder.CreateIndex(name: "IX_PicturePanelPreset_PanelId", table: "PicturePanelPreset", column: "PanelId");
        }

        /// <summary>
        /// Reverses Up by dropping the tables, then the seed row, then the renames, which leaves
        /// the schema as it was before Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            _ = migrationBuilder.DropTable(name: "PicturePanelPreset");
            _ = migrationBuilder.DropTable(name: "PicturePanel");
            _ = migrationBuilder.DropTable(name: "IconData");
            // Only definition id 1 is removed; definitions with other ids stay.
            _ = migrationBuilder.DeleteData(table: "PanelPluginDefinition", keyColumn: "PanelPluginDefinitionId", keyValue: 1);
            // The index rename follows the column rename, mirroring Up's order.
            _ = migrationBuilder.RenameColumn(name: "IconDataId", table: "SoundZone", newName: "IconId");
            _ = migrationBuilder.RenameIndex(name: "IX_SoundZone_IconDataId", table: "SoundZone", newName: "IX_SoundZone_IconId");
            _ = migrationBuilder.RenameColumn(name: "IconDataId", table: "Icon", newName: "IconId");
        }
    }
}
