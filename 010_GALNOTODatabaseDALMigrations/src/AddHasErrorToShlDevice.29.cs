/*
 * Schema migration that adds a has_error flag to every shl_device row on Up and removes it on
 * Down.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230920131951_AddedHasErrorToShlDevice")]
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of false is the value every existing row
            // receives when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "has_error",
                table: "shl_device",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored flag, and running Up again resets all of
            // them to false.
            migrationBuilder.DropColumn(
                name: "has_error",
                table: "shl_device");
        }
    }
}
