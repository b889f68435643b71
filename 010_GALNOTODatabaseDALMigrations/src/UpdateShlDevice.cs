/*
 * Adds a NOT NULL int column, ExerciseId, to tblshldevice and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing devices get ExerciseId 0, because the column cannot be NULL and has no
            // foreign key to check the value against.
            migrationBuilder.AddColumn<int>(
                name: "ExerciseId",
                table: "tblshldevice",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ExerciseId",
                table: "tblshldevice");
        }
    }
}
