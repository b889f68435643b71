/*
 * Creates TetrisFloor, where each floor belongs to one CntGroup and one TetrisLayout, and indexes
 * both foreign key columns.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class tetrisfloor2 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // FloorId is a smallint with AUTO_INCREMENT, so floor ids count up from 1 to at most
            // 32767. TetrisColor and TetrisClientMap reference this key with short columns to
            // match. FloorLayoutId is not null, so every floor must name a TetrisLayout row.
            migrationBuilder.CreateTable(
                name: "TetrisFloor",
                columns: table => new
                {
                    FloorId = table.Column<short>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    GroupId = table.Column<int>(nullable: false),
                    Description = table.Column<string>(maxLength: 177, nullable: true),
                    BackgroundSource = table.Column<string>(maxLength: 177, nullable: true),
                    FloorLayoutId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TetrisFloor", x => x.FloorId);
                    // TetrisLayout and CntGroup must exist before this runs. Restrict on both keys
                    // refuses deleting a layout or group that floors still use.
                    table.ForeignKey(
                        name: "FK_TetrisFloor_TetrisLayout_FloorLayoutId",
                        column: x => x.FloorLayoutId,
                        principalTable: "TetrisLayout",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_TetrisFloor_CntGroup_GroupId",
                        column: x => x.GroupId,
                        principalTable: "CntGroup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Named indexes on FloorLayoutId and GroupId let floors be found per layout or per
            // group.
            migrationBuilder.CreateIndex(
                name: "IX_TetrisFloor_FloorLayoutId",
                table: "TetrisFloor",
                column: "FloorLayoutId");

            migrationBuilder.CreateIndex(
                name: "IX_TetrisFloor_GroupId",
                table: "TetrisFloor",
                column: "GroupId");
        }
    }
}
