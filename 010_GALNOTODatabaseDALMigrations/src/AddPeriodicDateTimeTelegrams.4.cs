/*
 * Makes InventoryNumber nullable on AuxIndoorStation and AuxIhuStation and creates a queue table
 * for periodic date-time telegrams. It also creates the team tables ShlTeam, ShlTeamMember and
 * ShlTeamInShift together with their indexes. ShlTeam is created before the two tables whose
 * foreign keys point at it. ShlUserInfo and ShlShiftPlan must already exist for the other keys.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes. The column stays a long and existing values are kept.
            // oldDefaultValue records the previous default of 0 for EF Core, and the new
            // definition names no default.
            migrationBuilder.AlterColumn<long>(
                name: "InventoryNumber",
                table: "AuxIndoorStation",
                nullable: true,
                oldClrType: typeof(long),
                oldDefaultValue: 0L);

            // AuxIhuStation.InventoryNumber must still carry that name here. TetrisTeam renames it
            // to DoorSensorRefreshRate, so that rename has to run after this change.
            migrationBuilder.AlterColumn<long>(
                name: "InventoryNumber",
                table: "AuxIhuStation",
                nullable: true,
                oldClrType: typeof(long),
                oldDefaultValue: 0L);

            // Each queued telegram records a day, type, value, stage, concept and client, all
            // required. Id is AUTO_INCREMENT. Created may be NULL, but Sent is not null, so every
            // row needs a Sent value when it is inserted.
            migrationBuilder.CreateTable(
                name: "PeriodicDateTimeTelegrams_Queue",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Day = table.Column<short>(nullable: false),
                    Type = table.Column<string>(maxLength: 170, nullable: false),
                    Value = table.Column<string>(maxLength: 181, nullable: false),
                    Stage = table.Column<int>(nullable: false),
                    Concept = table.Column<string>(maxLength: 170, nullable: false),
                    Client = table.Column<string>(maxLength: 170, nullable: false),
                    Created = table.Column<System.DateTime>(nullable: true),
                    Sent = table.Column<System.DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicDateTimeTelegrams_Queue", x => x.Id);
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
                    // Restrict blocks deleting a team while members reference it. For the second
                    // key, ShlUserInfo must exist with the key ShlUserInfo_Id.
                    table.ForeignKey(
                        name: "FK_ShlTeamMember_ShlTeam_ShlTeamId",
                        column: x => x.ShlTeamId,
                        principalTable: "ShlTeam",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ShlTeamMember_ShlUserInfo_ShlUserId",
                        column: x => x.ShlUserId,
                        principalTable: "ShlUserInfo",
                        principalColumn: "ShlUserInfo_Id",
                        onDelete: ReferentialAction.Restrict);
                });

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
                    // Every assignment names one team and one shift plan, both required. Deleting
                    // either one is refused while the assignment exists.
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

            // Named indexes on each foreign key column speed up lookups of a team's members, a
            // user's teams and the assignments of a team or shift.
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
        }
    }
}
