/*
 * Drops device.DeviceState, renames trigger_information.OnState to On, and renames three
 * device_value_change columns to OldType, OldValue and HasOldValue. Down renames all four back and
 * then re-adds DeviceState.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameWhenToOnColumnsAndRemoveDeviceState : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Stored DeviceState values are lost. Down re-adds the column filled with 0.
            migrationBuilder.DropColumn(
                name: "DeviceState",
                table: "device");

            migrationBuilder.RenameColumn(
                name: "OnState",
                table: "trigger_information",
                newName: "On");

            // Renames keep column data and types; only the names change.
            migrationBuilder.RenameColumn(
                name: "OnOperatorType",
                table: "device_value_change",
                newName: "OldType");

            migrationBuilder.RenameColumn(
                name: "OnOperatorValue",
                table: "device_value_change",
                newName: "OldValue");

            migrationBuilder.RenameColumn(
                name: "HasOnOperator",
                table: "device_value_change",
                newName: "HasOldValue");
        }

        /// <summary>
        /// The renames run first, and DeviceState is restored last.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "On",
                table: "trigger_information",
                newName: "OnState");

            migrationBuilder.RenameColumn(
                name: "OldValue",
                table: "device_value_change",
                newName: "OnOperatorValue");

            migrationBuilder.RenameColumn(
                name: "OldType",
                table: "device_value_change",
                newName: "OnOperatorType");

            migrationBuilder.RenameColumn(
                name: "HasOldValue",
                table: "device_value_change",
                newName: "HasOnOperator");

            // Re-added as a required byte column with 0 in every device row.
            migrationBuilder.AddColumn<byte>(
                name: "DeviceState",
                table: "device",
                maxLength: 6,
                nullable: false,
                defaultValue: (byte)0);
        }
    }
}
