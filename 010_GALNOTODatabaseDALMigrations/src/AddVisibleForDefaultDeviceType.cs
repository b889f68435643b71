/*
 * Adds a VisibleForDefaultDevice flag, default false, to both DeviceType and TechnologyType. It
 * then sets the flag to true for a fixed set of IDs in each table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddVisibleForDefaultDeviceType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing device types start at false. Only the UPDATE below turns the flag on.
            migrationBuilder.AddColumn<bool>(
                name: "VisibleForDefaultDevice",
                table: "DeviceType",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // This must run after its AddColumn because the column has to exist. IDs missing from
            // the table are simply not matched.
            migrationBuilder.Sql(
                "UPDATE DeviceType SET VisibleForDefaultDevice = 1 WHERE ID in (1,2,128,129,130,131,132);");

            // Same flag and default as on DeviceType, added separately to TechnologyType.
            migrationBuilder.AddColumn<bool>(
                name: "VisibleForDefaultDevice",
                table: "TechnologyType",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Sets the flag for five technology types. All other rows keep false.
            migrationBuilder.Sql(
                "UPDATE TechnologyType SET VisibleForDefaultDevice = 1 WHERE ID in (1,2,3,9,101);");

        }
    }
}
