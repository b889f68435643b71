/*
 * Adds a non-null IsShortAddress flag to GroupAddress as tinyint(1), mapped to bool. Every
 * existing row gets false.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddGroupAddress_IsShortAddress : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsShortAddress",
                table: "GroupAddress",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }
    }
}
