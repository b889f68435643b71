/*
 * Removes SystemState from system_information, adds DeviceState to device and LocationId to
 * device_location, and gives system_state a nullable PceId. That PceId references pce through an
 * index and a restricting foreign key. Down undoes these steps in reverse order: it removes the
 * foreign key before the index and the column it depends on, then re-adds SystemState.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginIdToTriggerStateMapping : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping SystemState discards its values. Down recreates the column, but every row
            // gets 0, not its earlier value.
            migrationBuilder.DropColumn(
                name: "SystemState",
                table: "system_information");

            // The column is required, so existing device rows get DeviceState 0.
            migrationBuilder.AddColumn<int>(
                name: "DeviceState",
                table: "device",
                maxLength: 6,
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "PceId",
                table: "system_state",
                nullable: true);

            // Existing device_location rows get LocationId 0.
            migrationBuilder.AddColumn<int>(
                name: "LocationId",
                table: "device_location",
                maxLength: 6,
                nullable: false,
                defaultValue: 0);

            // The index exists before the foreign key that uses it is added.
            migrationBuilder.CreateIndex(
                name: "IX_system_state_PceId_idx",
                table: "system_state",
                column: "PceId");

            // Restrict means a pce row cannot be deleted while any system_state row still points
            // at its PceId. Rows with a null PceId are not checked.
            migrationBuilder.AddForeignKey(
                name: "PceId",
                table: "system_state",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // MySQL will not drop an index or a column that a foreign key still uses, so the
            // constraint goes first.
            migrationBuilder.DropForeignKey(
                name: "PceId",
                table: "system_state");

            migrationBuilder.DropIndex(
                name: "IX_system_state_PceId_idx",
                table: "system_state");

            migrationBuilder.DropColumn(
                name: "DeviceState",
                table: "device");

            migrationBuilder.DropColumn(
                name: "PceId",
                table: "system_state");

            migrationBuilder.DropColumn(
                name: "LocationId",
                table: "device_location");

            // SystemState comes back as a required int filled with 0 in every row.
            migrationBuilder.AddColumn<int>(
                name: "SystemState",
                table: "system_information",
                nullable: false,
                defaultValue: 0);
        }
    }
}
