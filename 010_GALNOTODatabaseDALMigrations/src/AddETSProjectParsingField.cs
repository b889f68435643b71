/*
 * Adds a nullable smallint column is_parsed to the tno_ets_project table through an Entity
 * Framework Core migration, and drops it again when the migration is reverted.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20210406064852_AddETSProjectParsingField")]
    public partial class AddETSProjectParsingField : Migration
    {

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing rows get NULL and need no default value.
            migrationBuilder.AddColumn<short>(
                name: "is_parsed",
                table: "tno_ets_project",
                type: "smallint",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting removes the column together with any values stored in it.
            migrationBuilder.DropColumn(
                name: "is_parsed",
                table: "tno_ets_project");
        }
    }
}
