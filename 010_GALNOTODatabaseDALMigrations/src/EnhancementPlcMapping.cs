/*
 * Extends GroupMemberMapping: it renames ModeType to Mode and adds an optional data point type
 * string and an optional reference to a GroupMapping row, with an index and a foreign key for that
 * reference. Down undoes each step.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211029110031_EnhancementPlcMapping")]
    public partial class EnhancementPlcMapping : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rename keeps the stored values.
            _ = migrationBuilder.RenameColumn(name: "ModeType", table: "GroupMemberMapping", newName: "Mode");

            _ = migrationBuilder.AddColumn<string>(name: "GroupDpt", table: "GroupMemberMapping", type: "VARCHAR(8)", maxLength: 8, nullable: true);
            // Nullable, so existing rows reference no group.
            _ = migrationBuilder.AddColumn<int>(name: "ReferenceGroupId", table: "GroupMemberMapping", type: "INT(6)", nullable: true);

            _ = migrationBuilder.CreateIndex(name: "IX_GroupMemberMapping_ReferenceGroupId", table: "GroupMemberMapping", column: "ReferenceGroupId");

            // SetNull: deleting a GroupMapping clears ReferenceGroupId on the members that pointed
            // at it.
            _ = migrationBuilder.AddForeignKey(name: "FK_GroupMemberMapping_GroupMapping_ReferenceGroupId", table: "GroupMemberMapping", column: "ReferenceGroupId", principalTable: "GroupMapping", principalColumn: "GroupMappingId", onDelete: ReferentialAction.SetNull);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            _ = migrationBuilder.RenameColumn(name: "Mode", table: "GroupMemberMapping", newName: "ModeType");

            // The foreign key goes before its index, which MySQL keeps in use while the key
            // exists.
            _ = migrationBuilder.DropForeignKey(name: "FK_GroupMemberMapping_GroupMapping_ReferenceGroupId", table: "GroupMemberMapping");

            _ = migrationBuilder.DropIndex(name: "IX_GroupMemberMapping_ReferenceGroupId", table: "GroupMemberMapping");

            _ = migrationBuilder.DropColumn(name: "GroupDpt", table: "GroupMemberMapping");
            // Dropping the columns discards the stored references and data point types.
            _ = migrationBuilder.DropColumn(name: "ReferenceGroupId", table: "GroupMemberMapping");
        }
    }
}
