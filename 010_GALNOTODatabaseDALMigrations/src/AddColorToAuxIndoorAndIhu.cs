/*
 * Changes no schema, because the Up body of this migration runs no operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddColorToAuxIndoorAndIhu : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
