/*
 * Replaces four control panel component types with two others and gives tags an optional type and
 * icon URL. Up deletes the old component type rows, adds columns to Tag, creates and seeds
 * TagType, and then adds the indexes and the foreign key from Tag to TagType. Down removes that
 * key before dropping the table it points at, undoes the column and seed changes, and restores the
 * four original component types with their ids and names.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211206081133_AddTagType")]
    public class AddTagType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Ids 101 to 104 are removed one at a time, and Down inserts them again with the same
            // ids.
            migrationBuilder.DeleteData(table: "ControlPanelCompType", keyColumn: "ControlPanelCompTypeId", keyValue: 101);

            migrationBuilder.DeleteData(table: "ControlPanelCompType", keyColumn: "ControlPanelCompTypeId", keyValue: 102);

            migrationBuilder.DeleteData(table: "ControlPanelCompType", keyColumn: "ControlPanelCompTypeId", keyValue: 103);

            migrationBuilder.DeleteData(table: "ControlPanelCompType", keyColumn: "ControlPanelCompTypeId", keyValue: 104);

            _ = migrationBuilder.AddColumn<string>(
                    name: "TagIconUrl",
                    table: "Tag",
                    type: "VARCHAR(500)",
                    maxLength: 500,
                    nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Nullable, so existing tags get no type and the foreign key below can be added while
            // they exist.
            _ = migrationBuilder.AddColumn<int>(
                    name: "TagTypeId",
                    table: "Tag",
                    type: "INT(6)",
                    nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Type ids are generated, but the seed row below sets id 1 explicitly.
            _ = migrationBuilder.CreateTable(
                    name: "TagType",
                    columns: table => new
                    {
                        TagTypeId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        TagTypeName = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                        ViewComponentName = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: true).Annotation("MySql:CharSet", "utf8mb4")
                    },
                    constraints: table => table.PrimaryKey("PK_TagType", x => x.TagTypeId))
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds component types 1 and 100 in one insert.
            migrationBuilder.InsertData(table: "ControlPanelCompType", columns: new[] { "ControlPanelCompTypeId", "ControlPanelCompTypeName" }, values: new object[,]
                {
                    { 1, "Ersteller" },
                    { 100, "Benutzerdefiniert" }
                });

            // The view component name for type id 1 comes from a constant, so the stored value is
            // whatever that constant holds when the migration runs.
            migrationBuilder.InsertData(table: "TagType", columns: new[] { "TagTypeId", "TagTypeName", "ViewComponentName" }, values: new object[] { 1, "Etage", Helpers.LevelPanelViewComponent.ViewName });

            migrationBuilder.CreateIndex(name: "IX_Tag_TagTypeId", table: "Tag", column: "TagTypeId");

            // Unique, so two tag types cannot share a view component name; MySQL still allows
            // several rows whose name is null.
            migrationBuilder.CreateIndex(name: "IX_TagType_ViewComponentName", table: "TagType", column: "ViewComponentName", unique: true);

            // Restrict: a TagType cannot be deleted while any tag still uses it.
            _ = migrationBuilder.AddForeignKey(
                name: "FK_Tag_TagType_TagTypeId",
                table: "Tag",
                column: "TagTypeId",
                principalTable: "TagType",
                principalColumn: "TagTypeId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first, because TagType cannot be dropped while Tag references it.
            _ = migrationBuilder.DropForeignKey(
                name: "FK_Tag_TagType_TagTypeId",
                table: "Tag");

            _ = migrationBuilder.DropTable(
                name: "TagType");

            // The index goes before its column, which is dropped further down.
            _ = migrationBuilder.DropIndex(
                name: "IX_Tag_TagTypeId",
                table: "Tag");

            migrationBuilder.DeleteData(table: "ControlPanelCompType", keyColumn: "ControlPanelCompTypeId", keyValue: 1);

            migrationBuilder.DeleteData(table: "ControlPanelCompType", keyColumn: "ControlPanelCompTypeId", keyValue: 100);

            migrationBuilder.DropColumn(name: "TagIconUrl", table: "Tag");

            migrationBuilder.DropColumn(name: "TagTypeId", table: "Tag");

            // Inserts again the four component types that Up deleted, with their earlier ids.
            migrationBuilder.InsertData(table: "ControlPanelCompType", columns: new[] { "ControlPanelCompTypeId", "ControlPanelCompTypeName" }, values: new object[] { 101, "Icon" });

            migrationBuilder.InsertData(table: "ControlPanelCompType", columns: new[] { "ControlPanelCompTypeId", "ControlPanelCompTypeName" }, values: new object[] { 102, "Text" });

            migrationBuilder.InsertData(table: "ControlPanelCompType", columns: new[] { "ControlPanelCompTypeId", "ControlPanelCompTypeName" }, values: new object[] { 103, "Input" });

            migrationBuilder.InsertData(table: "ControlPanelCompType", columns: new[] { "ControlPanelCompTypeId", "ControlPanelCompTypeName" }, values: new object[] { 104, "Button" });
        }
    }
}
