/*
 * Adds an optional TEXT column knx_address_settings to bus_system, and Down drops it along with
 * its contents.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateForTCPGatewayHardware : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so each existing bus_system row gets NULL.
            migrationBuilder.AddColumn<string>(
                name: "knx_address_settings",
                table: "bus_system",
                type: "TEXT",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "knx_address_settings",
                table: "bus_system");
        }
    }
}
