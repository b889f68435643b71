/*
 * Sets VisibleForDefaultDevice again for device types 128–132 and technology type 101. Rows
 * already set stay unchanged, so repeated runs give the same result.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class VisibleForDefaultDeviceTypeFix : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(
                 "UPDATE DeviceType SET VisibleForDefaultDevice = 1 WHERE ID in (128,129,130,131,132);");

            // Only technology type 101 is touched here. The other technology types keep their
            // current flag.
            migrationBuilder.Sql(
                "UPDATE TechnologyType SET VisibleForDefaultDevice = 1 WHERE ID in (101);");

        }
    }
}
