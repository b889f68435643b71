/*
 * Links panel tours to the panel tour state lookup. Up adds the state column, indexes it and adds
 * a restricting foreign key. Down removes them in reverse order: the key first, then the index,
 * then the column.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelTourStateForeignKey : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing panel tours receive Active from the default. Active is a seeded state key,
            // so the foreign key added next finds a match for every row.
            migrationBuilder.AddColumn<string>(
                name: "c_panel_tour_state",
                table: "panel_tours",
                type: "VARCHAR(255)",
                maxLength: 255,
                nullable: true,
                defaultValue: "Active")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "fk_panel_tours_panel_tour_state_idx",
                table: "panel_tours",
                column: "c_panel_tour_state");

            // Restrict refuses to delete a state row while any panel tour still points to it.
            migrationBuilder.AddForeignKey(
                name: "fk_panel_tours_panel_tour_state",
                table: "panel_tours",
                column: "c_panel_tour_state",
                principalTable: "c_panel_tour_states",
                principalColumn: "c_panel_tour_state",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "fk_panel_tours_panel_tour_state",
                table: "panel_tours");

            migrationBuilder.DropIndex(
                name: "fk_panel_tours_panel_tour_state_idx",
                table: "panel_tours");

            migrationBuilder.DropColumn(
                name: "c_panel_tour_state",
                table: "panel_tours");
        }
    }
}
