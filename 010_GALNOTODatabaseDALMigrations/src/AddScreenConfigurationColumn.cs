/*
 * Adds a not-null ScreenConfiguration flag to Device. The b'0' default gives every existing device
 * 0, that is false.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddScreenConfigurationColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "ScreenConfiguration",
                table: "Device",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");
        }
    }
}
