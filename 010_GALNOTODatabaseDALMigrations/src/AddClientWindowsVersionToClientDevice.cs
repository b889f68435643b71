/*
 * Entity Framework Core migration that adds a nullable ClientWindowsVersion column of up to 128
 * characters to the clientdevice table when applied, and removes it when reverted.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Making the column nullable lets existing rows keep no value without a default, and
            // the annotation sets the column's MySQL character set to utf8mb4.
            migrationBuilder.AddColumn<string>(
                name: "ClientWindowsVersion",
                table: "clientdevice",
                type: "varchar(128)",
                maxLength: 128,
                nullable: true,
                comment: "Windows version from Client App, i.e. Windows version of the latest checkIn")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting drops the column and any versions stored in it, so Down must name the same
            // column and table that Up adds.
            migrationBuilder.DropColumn(
                name: "ClientWindowsVersion",
                table: "clientdevice");
        }
    }
}
