/*
 * Renames IhuDevice.SourceOfLongitude to CopyFromDeviceId and creates TetrisTeam, where each team
 * has a required color.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CopyDevicesFromFloor : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the column's values and type. Code that reads the old name must use
            // CopyFromDeviceId afterwards.
            migrationBuilder.RenameColumn(
                name: "SourceOfLongitude",
                table: "IhuDevice",
                newName: "CopyFromDeviceId");

            // ShlTeamId is an unsigned int with no foreign key, so the database does not tie it to
            // a ShlTeam row. TeamName and Description are both required.
            migrationBuilder.CreateTable(
                name: "TetrisTeam",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    TeamName = table.Column<string>(maxLength: 177, nullable: false),
                    Description = table.Column<string>(maxLength: 177, nullable: false),
                    ShlTeamId = table.Column<uint>(nullable: false),
                    TetrisColorId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TetrisTeam", x => x.Id);
                    // TetrisColor must exist before this runs. Restrict refuses deleting a color
                    // that a team still uses.
                    table.ForeignKey(
                        name: "FK_TetrisTeam_TetrisColor_TetrisColorId",
                        column: x => x.TetrisColorId,
                        principalTable: "TetrisColor",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The index on TetrisColorId serves finding the teams that use a color.
            migrationBuilder.CreateIndex(
                name: "IX_TetrisTeam_TetrisColorId",
                table: "TetrisTeam",
                column: "TetrisColorId");
        }
    }
}
