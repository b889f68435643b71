/*
 * Adds a required editable flag to tour requests and tour results and seeds the state lookup
 * tables with matching rows; Down undoes each step. Up first adds the two columns, so existing
 * rows receive the default of 1, and then inserts two request states and six result states. Down
 * deletes those eight state rows by key and only then drops the two columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEditableToTourAttributes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a NOT NULL column needs a default for rows already present, so every existing
            // tour request becomes editable (1).
            migrationBuilder.AddColumn<sbyte>(
                name: "c_editable",
                table: "tour_requests",
                type: "TINYINT(1)",
                nullable: false,
                defaultValue: (sbyte)1,
                comment: "Kann noch bearbeitet werden");

            // The same column and default are added to tour_results, so existing results also
            // start as editable.
            migrationBuilder.AddColumn<sbyte>(
                name: "c_editable",
                table: "tour_results",
                type: "TINYINT(1)",
                nullable: false,
                defaultValue: (sbyte)1,
                comment: "Kann noch bearbeitet werden");

            // Request states carry three flags. Errored and InQueue are both inserted with
            // c_checks_route_cache 1, c_editable 0 and c_empty 1.
            migrationBuilder.InsertData(
                table: "c_tour_request_states",
                columns: new[] { "c_tour_request_state", "c_checks_route_cache", "c_editable", "c_empty", "c_name" },
                values: new object[] { "Errored", (sbyte)1, (sbyte)0, (sbyte)1, "Errored" });

            migrationBuilder.InsertData(
                table: "c_tour_request_states",
                columns: new[] { "c_tour_request_state", "c_checks_route_cache", "c_editable", "c_empty", "c_name" },
                values: new object[] { "InQueue", (sbyte)1, (sbyte)0, (sbyte)1, "InQueue" });

            // Of these result states only Completed is marked editable (1); Cancelled, Current,
            // Errored and Failed are not.
            migrationBuilder.InsertData(
                table: "c_tour_result_states",
                columns: new[] { "c_tour_result_state", "c_editable", "c_name" },
                values: new object[,]
                {
                    { "Cancelled", (sbyte)0, "Cancelled" },
                    { "Completed", (sbyte)1, "Completed" },
                    { "Current", (sbyte)0, "Current" },
                    { "Errored", (sbyte)0, "Errored" },
                    { "Failed", (sbyte)0, "Failed" }
                });

            // Ongoing is added in a separate call with c_editable 0, which brings the result
            // states to six.
            migrationBuilder.InsertData(
                table: "c_tour_result_states",
                columns: new[] { "c_tour_result_state", "c_editable", "c_name" },
                values: new object[] { "Ongoing", (sbyte)0, "Ongoing" });
        }

        /// <summary>
        /// Reverts Up by removing each seeded row through its string key. Each key must match the
        /// inserted value exactly, for example Errored in both state tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "c_tour_request_states",
                keyColumn: "c_tour_request_state",
                keyValue: "Errored");

            migrationBuilder.DeleteData(
                table: "c_tour_request_states",
                keyColumn: "c_tour_request_state",
                keyValue: "InQueue");

            migrationBuilder.DeleteData(
                table: "c_tour_result_states",
                keyColumn: "c_tour_result_state",
                keyValue: "Cancelled");

            migrationBuilder.DeleteData(
                table: "c_tour_result_states",
                keyColumn: "c_tour_result_state",
                keyValue: "Completed");

            migrationBuilder.DeleteData(
                table: "c_tour_result_states",
                keyColumn: "c_tour_result_state",
                keyValue: "Current");

            migrationBuilder.DeleteData(
                table: "c_tour_result_states",
                keyColumn: "c_tour_result_state",
                keyValue: "Errored");

            migrationBuilder.DeleteData(
                table: "c_tour_result_states",
                keyColumn: "c_tour_result_state",
                keyValue: "Failed");

            migrationBuilder.DeleteData(
                table: "c_tour_result_states",
                keyColumn: "c_tour_result_state",
                keyValue: "Ongoing");

            // Dropping the columns discards their stored flag values. Running Up again sets every
            // row back to the default of 1.
            migrationBuilder.DropColumn(
                name: "c_editable",
                table: "tour_requests");

            migrationBuilder.DropColumn(
                name: "c_editable",
                table: "tour_results");
        }
    }
}
