/*
 * Adds a nullable integer column, failed_security_attempts, to the device table when the migration
 * is applied, and drops it again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240129071944_ExtendDeviceWithSecurePIN")]
    public partial class ExtendDeviceWithSecurePIN : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing device rows take NULL and need no default value.
            migrationBuilder.AddColumn<int>(
                name: "failed_security_attempts",
                table: "device",
                type: "int",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any attempt counts stored in it.
            migrationBuilder.DropColumn(
                name: "failed_security_attempts",
                table: "device");
        }
    }
}
