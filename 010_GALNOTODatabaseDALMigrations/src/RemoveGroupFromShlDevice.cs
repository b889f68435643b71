/*
 * Drops the group column from tblshldevice; Down brings it back as a nullable int.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveGroupFromShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "group",
                table: "tblshldevice");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Re-added as nullable with no default, so every existing device gets NULL. The values
            // dropped in Up are not restored.
            migrationBuilder.AddColumn<int>(
                name: "group",
                table: "tblshldevice",
                type: "int",
                nullable: true);
        }
    }
}
