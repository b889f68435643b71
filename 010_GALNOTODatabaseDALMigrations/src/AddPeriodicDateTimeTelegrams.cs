/*
 * A migration whose Up makes no schema change; applying it only records it in the migration
 * history.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }
    }
}
