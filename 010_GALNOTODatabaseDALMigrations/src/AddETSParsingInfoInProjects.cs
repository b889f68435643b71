/*
 * Migration that rebuilds the "ETS parsing info" column of Projects as a non-null smallint,
 * resetting existing rows to 1 when applied and to 0 when reverted.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210422072236_AddETSParsingInfoInProjects")]
    public partial class AddETSParsingInfoInProjects : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping first discards stored values, so rows keep no prior data.
            migrationBuilder.DropColumn(
                name: "ETS parsing info",
                table: "Projects");

            // Existing rows receive the default 1, since a non-null column needs a value.
            migrationBuilder.AddColumn<short>(
                name: "ETS parsing info",
                table: "Projects",
                type: "smallint",
                nullable: false,
                defaultValue: (short)1);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting likewise loses values written since Up.
            migrationBuilder.DropColumn(
                name: "ETS parsing info",
                table: "Projects");

            // Only the default differs from Up.
            migrationBuilder.AddColumn<short>(
                name: "ETS parsing info",
                table: "Projects",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);
        }
    }
}
