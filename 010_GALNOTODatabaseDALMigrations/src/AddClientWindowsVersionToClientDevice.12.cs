/*
 * Entity Framework Core schema migration that adds a nullable text column, client_windows_version,
 * to tbl_client_device and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows stay valid without a default and read as
            // null after the migration.
            migrationBuilder.AddColumn<string>(
                name: "client_windows_version",
                table: "tbl_client_device",
                type: "text",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it, and running Up again does not
            // restore them.
            migrationBuilder.DropColumn(
                name: "client_windows_version",
                table: "tbl_client_device");
        }
    }
}
