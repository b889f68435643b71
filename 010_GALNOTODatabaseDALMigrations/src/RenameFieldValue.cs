/*
 * Renames ValuePOS to Value in the four profile_load tables, covering input and output for both
 * logic and datapoint, and renames it back on rollback. Column data and types stay as they are.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameFieldValue : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // When this runs, each table must still have a ValuePOS column and no column already
            // named Value.
            migrationBuilder.RenameColumn(
                name: "ValuePOS",
                table: "profile_load_output_logic",
                newName: "Value");

            migrationBuilder.RenameColumn(
                name: "ValuePOS",
                table: "profile_load_output_datapoint",
                newName: "Value");

            migrationBuilder.RenameColumn(
                name: "ValuePOS",
                table: "profile_load_input_logic",
                newName: "Value");

            migrationBuilder.RenameColumn(
                name: "ValuePOS",
                table: "profile_load_input_datapoint",
                newName: "Value");
        }

        /// <summary>
        /// Down reverses the four renames, visiting the tables in the same order as Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "Value",
                table: "profile_load_output_logic",
                newName: "ValuePOS");

            migrationBuilder.RenameColumn(
                name: "Value",
                table: "profile_load_output_datapoint",
                newName: "ValuePOS");

            migrationBuilder.RenameColumn(
                name: "Value",
                table: "profile_load_input_logic",
                newName: "ValuePOS");

            migrationBuilder.RenameColumn(
                name: "Value",
                table: "profile_load_input_datapoint",
                newName: "ValuePOS");
        }
    }
}
