/*
 * Seeds six direction rows and six server group rows for navigation request and conveyor
 * telegrams, with no schema change.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddVirtualDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Ids 35 to 40 follow on from 34, the highest direction id seeded by the device
            // telegram migration.
            migrationBuilder.InsertData(
                table: "c_directions",
                columns: new[] { "c_direction_id", "c_name" },
                values: new object[,]
                {
                    { 35, "NavigationRequestIsMissing" },
                    { 36, "NavigationRequestAckIsMissing" },
                    { 37, "ConveyorStatusIsMissing" },
                    { 38, "ConveyorStatusAckIsMissing" },
                    { 39, "ConveyorControlIsMissing" },
                    { 40, "ConveyorControlAckIsMissing" }
                    });


            // Columns are listed as id, name, native id, so in each row the second item is c_name
            // and the third is c_native_id. Ids 31 to 36 follow on from 30, the device migration's
            // highest server group id.
            migrationBuilder.InsertData(
                table: "server_groups",
                columns: new[] { "server_group_id", "c_name", "c_native_id" },
                values: new object[,]
                {
                    { 31, "Navigation Request", "GID_ACK_NavigationRequest" },
                    { 32, "Navigation Request Ack", "GID_ACK_NavigationRequestAck" },
                    { 33, "Conveyor status", "GID_ACK_ConveyorStatus" },
                    { 34, "Conveyor Status Ack", "GID_ACK_ConveyorStatusAck" },
                    { 35, "Conveyor Control", "GID_ACK_ConveyorControl" },
                    { 36, "Conveyor Control Ack", "GID_ACK_ConveyorControlAck" }
                });
        }
    }
}
