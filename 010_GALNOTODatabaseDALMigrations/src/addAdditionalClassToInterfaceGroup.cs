/*
 * Down of this migration removes two foreign keys, the IDX_InterfaceGroup index, the BlockId
 * column and the ChoiceDescriptorFunction primary key. It then adds a cascading foreign key from
 * InterfaceGroupBlockRelation to GroupFunction.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240422124950_addAdditionalClassToInterfaceGroup")]
    public partial class addAdditionalClassToInterfaceGroup : Migration
    {

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped before the index and the column, so no constraint still
            // refers to them when they are removed.
            migrationBuilder.DropForeignKey(
                name: "FK_GroupFunction_InterfaceGroupBlockRelation",
                table: "InterfaceGroupBlockRelation");

            migrationBuilder.DropForeignKey(
                name: "FK_InterfaceGroup_InterfaceGroupBlockRelation",
                table: "InterfaceGroup");

            migrationBuilder.DropIndex(
                name: "IDX_InterfaceGroup",
                table: "InterfaceGroup");

            migrationBuilder.DropColumn(
                name: "BlockId",
                table: "InterfaceGroupBlockRelation");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ChoiceDescriptorFunction",
                table: "ChoiceDescriptorFunction");

            // The key columns match GroupFunction's composite primary key. Cascade deletes
            // InterfaceGroupBlockRelation rows when their GroupFunction row is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_GroupFunction_Group",
                table: "InterfaceGroupBlockRelation",
                columns: new[] { "GroupId", "RestName", "Direction", "InterfaceId" },
                principalTable: "GroupFunction",
                principalColumns: new[] { "GroupId", "RestName", "Direction", "InterfaceId" },
                onDelete: ReferentialAction.Cascade);
        }
    }
}
