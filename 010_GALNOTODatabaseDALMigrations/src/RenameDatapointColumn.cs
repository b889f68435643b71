/*
 * Calls RenameColumn on the Datapoint column of trigger_map, device_value_change and
 * device_location. Up and Down make the same three calls, and each call gives Datapoint as both
 * the current and the new name.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameDatapointColumn : Migration
    {
        /// <summary>
        /// The calls run one table at a time, in the order listed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The named table must have a Datapoint column when this call runs.
            migrationBuilder.RenameColumn(
                name: "Datapoint",
                table: "trigger_map",
                newName: "Datapoint");

            migrationBuilder.RenameColumn(
                name: "Datapoint",
                table: "device_value_change",
                newName: "Datapoint");

            migrationBuilder.RenameColumn(
                name: "Datapoint",
                table: "device_location",
                newName: "Datapoint");
        }

        /// <summary>
        /// Down names the same tables in the same order as Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "Datapoint",
                table: "trigger_map",
                newName: "Datapoint");

            migrationBuilder.RenameColumn(
                name: "Datapoint",
                table: "device_value_change",
                newName: "Datapoint");

            migrationBuilder.RenameColumn(
                name: "Datapoint",
                table: "device_location",
                newName: "Datapoint");
        }
    }
}
