using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The attributes on this class tie it to the GalnotoEntities context and set its place
            // in the migration order. Existing client rows get 0 here, as with
            // ClientUbuntuVersion.
            migrationBuilder.AddColumn<int>(
                name: "ClientWindowsVersion",
                table: "ClientDevices",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes all recorded Windows versions. Re-applying Up resets every row
            // to 0.
            migrationBuilder.DropColumn(
                name: "ClientWindowsVersion",
                table: "ClientDevices");
        }
    }
}
