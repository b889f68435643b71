/*
 * Up and Down hold no operations, so this migration leaves every table unchanged and is only
 * recorded as applied.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ReworkLookupValueTypeConstant : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
