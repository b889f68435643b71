using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211213162904_AddTagLinkToLedTile")]
    public partial class AddTagLinkToLedTile : Migration
    {
        /// <summary>
        /// Links LED tiles to a Tag.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable so that existing rows keep no tag and the foreign key below
            // can be added while they exist.
            migrationBuilder.AddColumn<int>(name: "TagId", table: "LedTile", type: "INT(6)", nullable: true);

            migrationBuilder.CreateIndex(name: "IX_LedTile_TagId", table: "LedTile", column: "TagId");

            // Deleting a Tag deletes the LED tiles linked to it.
            migrationBuilder.AddForeignKey(name: "FK_LedTile_Tag_TagId", table: "LedTile", column: "TagId", principalTable: "Tag", principalColumn: "TagId", onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(name: "FK_LedTile_Tag_TagId", table: "LedTile");

            // The foreign key must be removed before its index and column.
            migrationBuilder.DropIndex(name: "IX_LedTile_TagId", table: "LedTile");

            migrationBuilder.DropColumn(name: "TagId", table: "LedTile");
        }
    }
}
