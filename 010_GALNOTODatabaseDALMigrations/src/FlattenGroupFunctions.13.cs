/*
 * Migration that replaces the GroupFunction surrogate key with a composite primary key on GroupId,
 * RestName, Direction and InterfaceId. Down restores the surrogate key and its indexes.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FlattenGroupFunctions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old primary key must go before its column, GroupFunctionId, can be dropped.
            migrationBuilder.DropPrimaryKey(
                name: "PK_GroupFunction",
                table: "GroupFunction");

            // CompoundIdx was a unique index on the same four columns that become the new primary
            // key, and that key takes over the uniqueness.
            migrationBuilder.DropIndex(
                name: "CompoundIdx",
                table: "GroupFunction");

            migrationBuilder.DropIndex(
                name: "IsInputIdx",
                table: "GroupFunction");

            migrationBuilder.DropIndex(
                name: "IsOutputIdx",
                table: "GroupFunction");

            migrationBuilder.DropColumn(
                name: "GroupFunctionId",
                table: "GroupFunction");

            // This composite key matches the one that YouviEntities.EntityConfiguration declares
            // for GroupFunction.
            migrationBuilder.AddPrimaryKey(
                name: "PK_GroupFunction",
                table: "GroupFunction",
                columns: new[] { "GroupId", "RestName", "Direction", "InterfaceId" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_GroupFunction",
                table: "GroupFunction");

            // The column is re-added with a default of 0 and marked as generated on add, then made
            // the primary key in the next step.
            migrationBuilder.AddColumn<uint>(
                name: "GroupFunctionId",
                table: "GroupFunction",
                type: "int unsigned",
                nullable: false,
                defaultValue: 0u)
                .Annotation("MySql:ValueGeneratedOnAdd", true);

            migrationBuilder.AddPrimaryKey(
                name: "PK_GroupFunction",
                table: "GroupFunction",
                column: "GroupFunctionId");

            migrationBuilder.CreateIndex(
                name: "CompoundIdx",
                table: "GroupFunction",
                columns: new[] { "GroupId", "RestName", "Direction", "InterfaceId" },
                unique: true);

            // IsInputIdx and IsOutputIdx are rebuilt as plain two-column indexes that pair GroupId
            // with the IsInput or IsOutput flag.
            migrationBuilder.CreateIndex(
                name: "IsInputIdx",
                table: "GroupFunction",
                columns: new[] { "GroupId", "IsInput" });

            migrationBuilder.CreateIndex(
                name: "IsOutputIdx",
                table: "GroupFunction",
                columns: new[] { "GroupId", "IsOutput" });
        }
    }
}
