/*
 * Adds a nullable TetrisFloorId2 link from TetrisClientMap to TetrisFloor, and two not-null
 * boolean AutoPresence flags to CntGroup.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddAutoPresenceAndOffline : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<short>(
                name: "TetrisFloorId2",
                table: "TetrisClientMap",
                type: "smallint",
                nullable: true);

            // b'0' is a MySQL bit literal evaluated by the database, so every existing CntGroup
            // row gets 0, that is false, in this column and in the next one.
            migrationBuilder.AddColumn<bool>(
                name: "AutoPresence",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            migrationBuilder.AddColumn<bool>(
                name: "AutoPresenceOffline",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            // The index is created before the foreign key so the constraint can use this named
            // index. Every existing row holds NULL in the new column, so the key added below has
            // no values to verify.
            migrationBuilder.CreateIndex(
                name: "IX_TetrisClientMap_TetrisFloorId2",
                table: "TetrisClientMap",
                column: "TetrisFloorId2");

            // TetrisClientMap.TetrisFloorId2 is a short because TetrisFloor.FloorId was created as a
            // short. MySQL only accepts the key if the two column types match in the database.
            migrationBuilder.AddForeignKey(
                name: "FK_TetrisClientMap_TetrisFloor_TetrisFloorId2",
                table: "TetrisClientMap",
                column: "TetrisFloorId2",
                principalTable: "TetrisFloor",
                principalColumn: "FloorId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
