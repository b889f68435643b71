/*
 * Creates the tour planner state lookup table, keyed by the state string, adds a unique index on
 * that key and seeds five states whose id equals their name. Down drops the table together with
 * its index and rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTourPlannerState : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id column has no length limit, both strings are utf8mb4, and the timestamps are
            // optional.
            migrationBuilder.CreateTable(
                name: "c_tour_planner_states",
                columns: table => new
                {
                    c_tour_planner_state_id = table.Column<string>(nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                    c_name = table.Column<string>(maxLength: 255, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                    c_created_at = table.Column<DateTime>(nullable: true),
                    c_updated_at = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_c_tour_planner_states", x => x.c_tour_planner_state_id);
                });

            // The index is unique on the same column as the primary key, so a repeated state id is
            // refused.
            migrationBuilder.CreateIndex(
                name: "IX_c_tour_planner_states_c_tour_planner_state_id",
                table: "c_tour_planner_states",
                column: "c_tour_planner_state_id",
                unique: true);

            // Each row stores the same text as key and as name, for example Await-Package in both
            // columns.
            migrationBuilder.InsertData(
                table: "c_tour_planner_states",
                columns: new[] { "c_tour_planner_state_id", "c_name" },
                values: new object[,]
                {
                    { "Active", "Active" },
                    { "Await-Package", "Await-Package" },
                    { "Error", "Error" },
                    { "Sent", "Sent" },
                    { "Success", "Success" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "c_tour_planner_states");
        }
    }
}
