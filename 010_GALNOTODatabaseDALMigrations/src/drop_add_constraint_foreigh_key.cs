/*
 * Adds a cascading foreign key from shl_device_value_alert_conditions_overridables.shl_device_id
 * to shl_device.id in the dbo schema. Down removes the key by the same constraint name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240606155557_drop_add_constraint_foreigh_key")]
    public partial class drop_add_constraint_foreigh_key : Migration
    {
        protected override void Up(MigrationBuilder b)
        {
           
            // The arguments are named, so their unusual order has no effect. With Cascade,
            // deleting a shl_device row removes the overridable rows that reference it.
            b.AddForeignKey(
               name: "fk_shl_device_value_alert_conditions_overridables_shl_device_id",
               schema: "dbo",
               principalTable: "shl_device",
               principalColumn: "id",
               principalSchema: "dbo",
               table: "shl_device_value_alert_conditions_overridables",
               column: "shl_device_id",
               onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder b)
        {
            // DropForeignKey identifies the constraint by name and schema, so the name must match
            // the one created in Up.
            b.DropForeignKey(
                name: "fk_shl_device_value_alert_conditions_overridables_shl_device_id",
                schema: "dbo",
                table: "shl_device_value_alert_conditions_overridables");
        }
    }
}
