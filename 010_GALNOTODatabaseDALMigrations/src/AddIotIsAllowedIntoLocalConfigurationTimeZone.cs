/*
 * Changes no schema, because the Up method of this migration contains no operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIotIsAllowedIntoLocalConfigurationTimeZone : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
