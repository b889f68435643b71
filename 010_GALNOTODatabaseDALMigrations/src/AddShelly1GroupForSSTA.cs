/*
 * Up adds a nullable varchar(20) GroupAddress column to Devices, so existing device rows get NULL
 * there.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShelly1GroupForSSTA : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "GroupAddress",
                table: "Devices",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true);
        }
    }
}
