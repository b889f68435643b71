/*
 * Adds a nullable VacationShiftName string of up to 180 characters to StaffVacationShiftGroup.
 * Existing rows get NULL until a name is set.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddVacationShiftName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "VacationShiftName",
                table: "StaffVacationShiftGroup",
                maxLength: 180,
                nullable: true);
        }
    }
}
