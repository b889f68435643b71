/*
 * Creates five tables: a lookup of device value change types, teams, team members, team-to-shift
 * assignments and software service messages. ShlTeam is created before ShlTeamMember and
 * ShlTeamInShift because their foreign keys point at it. The member and shift tables also refer to
 * ShlUserInfo and ShlShiftPlan, which must already exist. Indexes on the foreign key columns are
 * added after the tables that hold them.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The MySql:ValueGeneratedOnAdd annotation makes the MySQL provider declare Id as
            // AUTO_INCREMENT. Description is not null, so every change type needs text of up to
            // 142 characters.
            migrationBuilder.CreateTable(
                name: "DeviceValueChangeType",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    TypeId = table.Column<int>(nullable: false),
                    Description = table.Column<string>(maxLength: 142, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueChangeType", x => x.Id);
                });

            // TeamName is required and holds up to 177 characters. Description may be NULL.
            migrationBuilder.CreateTable(
                name: "ShlTeam",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    TeamName = table.Column<string>(maxLength: 177, nullable: false),
                    Description = table.Column<string>(maxLength: 170, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlTeam", x => x.Id);
                });

            // Indexes TypeId for lookups by type. TypeId has no foreign key, so any int is
            // accepted.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChangeType_TypeId",
                table: "DeviceValueChangeType",
                column: "TypeId");

            migrationBuilder.CreateTable(
                name: "ShlTeamMember",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ShlUserId = table.Column<int>(nullable: false),
                    ShlTeamId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlTeamMember", x => x.Id);
                    // Restrict rejects deleting a ShlTeam row while any member still references
                    // it, so members must be removed first.
                    table.ForeignKey(
                        name: "FK_ShlTeamMember_ShlTeam_ShlTeamId",
                        column: x => x.ShlTeamId,
                        principalTable: "ShlTeam",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // References ShlUserInfo by its ShlUserInfo_Id key. That table and column must
                    // exist when this CREATE TABLE runs, or the statement fails.
                    table.ForeignKey(
                        name: "FK_ShlTeamMember_ShlUserInfo_ShlUserId",
                        column: x => x.ShlUserId,
                        principalTable: "ShlUserInfo",
                        principalColumn: "ShlUserInfo_Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ShlTeamInShift ties a team to a shift plan. Both keys are not null, so every
            // assignment names exactly one team and one shift.
            migrationBuilder.CreateTable(
                name: "ShlTeamInShift",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ShlTeamId = table.Column<int>(nullable: false),
                    ShlShiftId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlTeamInShift", x => x.Id);
                    // Restrict means a ShlShiftPlan row with assignments cannot be deleted until
                    // those assignments are removed.
                    table.ForeignKey(
                        name: "FK_ShlTeamInShift_ShlShiftPlan_ShlShiftId",
                        column: x => x.ShlShiftId,
                        principalTable: "ShlShiftPlan",
                        principalColumn: "ShlShiftPlan_Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ShlTeamInShift_ShlTeam_ShlTeamId",
                        column: x => x.ShlTeamId,
                        principalTable: "ShlTeam",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // These named indexes speed up joins and lookups from a team, user or shift to the
            // rows that reference it.
            migrationBuilder.CreateIndex(
                name: "IX_ShlTeamMember_ShlTeamId",
                table: "ShlTeamMember",
                column: "ShlTeamId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlTeamMember_ShlUserId",
                table: "ShlTeamMember",
                column: "ShlUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlTeamInShift_ShlShiftId",
                table: "ShlTeamInShift",
                column: "ShlShiftId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlTeamInShift_ShlTeamId",
                table: "ShlTeamInShift",
                column: "ShlTeamId");

            // Id is AUTO_INCREMENT. Topic must be set on every row, and MessageText may be NULL.
            migrationBuilder.CreateTable(
                name: "Softwared_Service_Messages",
                columns: table => new
                {
                    SoftwareServiceMessageId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    MessageText = table.Column<string>(maxLength: 170, nullable: true),
                    Topic = table.Column<string>(maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Softwared_Service_Messages", x => x.SoftwareServiceMessageId);
                });
        }
    }
}
