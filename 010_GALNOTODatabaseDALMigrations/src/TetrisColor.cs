/*
 * Adds a TetrisColorId to CntGroup and creates TetrisColor. TetrisColor stores a color as red,
 * green and blue ints plus a hex string, and it may point at one floor.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class TetrisColor : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not null with default 0 and has no foreign key, so existing groups
            // hold 0 whether or not a color with that id exists.
            migrationBuilder.AddColumn<int>(
                name: "TetrisColorId",
                table: "CntGroup",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Id is AUTO_INCREMENT. TetrisFloorId is a short so that it matches
            // TetrisFloor.FloorId, which tetrisfloor2 creates as a smallint.
            migrationBuilder.CreateTable(
                name: "TetrisColor",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Red = table.Column<int>(nullable: false),
                    Green = table.Column<int>(nullable: false),
                    Blue = table.Column<int>(nullable: false),
                    ColorHex = table.Column<string>(maxLength: 181, nullable: true),
                    TetrisFloorId = table.Column<short>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TetrisColor", x => x.Id);
                    // TetrisFloor must exist first. Restrict refuses deleting a floor that colors
                    // still reference, and a NULL floor id leaves a color attached to no floor.
                    table.ForeignKey(
                        name: "FK_TetrisColor_TetrisFloor_TetrisFloorId",
                        column: x => x.TetrisFloorId,
                        principalTable: "TetrisFloor",
                        principalColumn: "FloorId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_CntGroup_TetrisColorId",
                table: "CntGroup",
                column: "TetrisColorId");

            migrationBuilder.CreateIndex(
                name: "IX_TetrisColor_TetrisFloorId",
                table: "TetrisColor",
                column: "TetrisFloorId");
        }
    }
}
