/*
 * Drops InstructionTime from ShlDevice along with its stored values. AddInstructionTimeValidation
 * must have added the column first.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveInstructionTimeEntityFieldType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "InstructionTime",
                table: "ShlDevice"
            );
        }
    }
}
