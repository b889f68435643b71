/*
 * Creates TagGroup and Tag, where every tag belongs to exactly one group, and indexes the tag's
 * group column. Down drops both tables again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211008130350_AddTagGroup")]
    public class AddTagGroup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Group ids are generated. The name is required and at most 50 characters long, and it
            // need not be unique.
            migrationBuilder.CreateTable(name: "TagGroup", columns: table => new
            {
                TagGroupId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                TagGroupName = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_TagGroup", x => x.TagGroupId);
            }).Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(name: "Tag", columns: table => new
            {
                TagId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                TagName = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                TagGroupId = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_Tag", x => x.TagId);
                // Deleting a TagGroup deletes all of its tags.
                _ = table.ForeignKey(name: "FK_Tag_TagGroup_TagGroupId", column: x => x.TagGroupId, principalTable: "TagGroup", principalColumn: "TagGroupId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(name: "IX_Tag_TagGroupId", table: "Tag", column: "TagGroupId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tag is dropped first because its foreign key references TagGroup.
            migrationBuilder.DropTable(name: "Tag");

            migrationBuilder.DropTable(name: "TagGroup");
        }
    }
}
