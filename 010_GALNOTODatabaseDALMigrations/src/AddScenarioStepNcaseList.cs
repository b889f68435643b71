/*
 * Creates tbl_ncase_list, whose rows belong to tblscenario_step and are keyed by a list id
 * together with the step id, and drops the table on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddScenarioStepNcaseList : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // selected is a bit(1) column mapped to ulong, so it reads as 0 or 1 rather than as a
            // bool.
            migrationBuilder.CreateTable(
                name: "tbl_ncase_list",
                columns: table => new
                {
                    ncase_list_id = table.Column<int>(type: "int", nullable: false),
                    scenariostepid = table.Column<int>(type: "int", nullable: false),
                    ncase_list_number = table.Column<int>(type: "int", nullable: false),
                    selected = table.Column<ulong>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Under this composite key the same ncase_list_id may repeat across steps, but
                    // only once within one step.
                    table.PrimaryKey("PK_tbl_ncase_list", x => new { x.ncase_list_id, x.scenariostepid });
                    // Deleting a step also deletes its list rows.
                    table.ForeignKey(
                        name: "FK_tbl_ncase_list_tblscenario_step_scenariostepid",
                        column: x => x.scenariostepid,
                        principalTable: "tblscenario_step",
                        principalColumn: "scenariostepid",
                        onDelete: ReferentialAction.Cascade);
                });

            // The primary key leads with ncase_list_id, so this index is what serves lookups and
            // key checks by step id alone.
            migrationBuilder.CreateIndex(
                name: "IX_tbl_ncase_list_scenariostepid",
                table: "tbl_ncase_list",
                column: "scenariostepid");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back loses all list rows.
            migrationBuilder.DropTable(
                name: "tbl_ncase_list");
        }
    }
}
