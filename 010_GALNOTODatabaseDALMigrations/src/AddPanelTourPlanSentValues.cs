/*
 * Seeds two more panel tour states, Finished and TourPlanSent, both editable; Down deletes exactly
 * these two keys.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelTourPlanSentValues : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Needs the c_panel_tour_states table to exist. Its primary key is the state string,
            // so a key that is already present makes this insert fail.
            migrationBuilder.InsertData(
                table: "c_panel_tour_states",
                columns: new[] { "c_panel_tour_state", "c_editable", "c_name" },
                values: new object[,]
                {
                    { "Finished", (sbyte)1, "Finished" },
                    { "TourPlanSent", (sbyte)1, "TourPlanSent" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "c_panel_tour_states",
                keyColumn: "c_panel_tour_state",
                keyValue: "Finished");

            migrationBuilder.DeleteData(
                table: "c_panel_tour_states",
                keyColumn: "c_panel_tour_state",
                keyValue: "TourPlanSent");
        }
    }
}
