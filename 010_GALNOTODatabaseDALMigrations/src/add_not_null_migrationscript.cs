/*
 * Adds two cascading foreign keys to shl_device_value_alert_conditions_overridables in the dbo
 * schema. One links shl_device_id to shl_device.id, and the other links shl_datapoint_id to
 * shl_device_value.shl_datapoint_id.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240612154838_add_not_null_migrationscript")]
    public partial class add_not_null_migrationscript : Migration
    {
        protected override void Up(MigrationBuilder b)
        {
            // Deleting a shl_device row also deletes every overridable condition that points at
            // it. Creating the key fails if existing rows hold a shl_device_id with no match.
            b.AddForeignKey(
                name: "fk_shl_device_value_alert_conditions_overridables_shl_device_id",
                schema: "dbo",
                table: "shl_device_value_alert_conditions_overridables",
                column: "shl_device_id",
                principalSchema: "dbo",
                principalTable: "shl_device",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a shl_device_value row cascades to the overridable conditions with the same
            // shl_datapoint_id.
            b.AddForeignKey(
                name: "fk_shl_device_value_alert_conditions_overridables_shl_datapoint_id",
                schema: "dbo",
                table: "shl_device_value_alert_conditions_overridables",
                column: "shl_datapoint_id",
                principalSchema: "dbo",
                principalTable: "shl_device_value",
                principalColumn: "shl_datapoint_id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder b)
        {
        }
    }
}
