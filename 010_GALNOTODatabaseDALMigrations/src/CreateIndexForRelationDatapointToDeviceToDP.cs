/*
 * Up and Down are both empty, so applying or reverting this migration changes only EF Core's
 * migration history, never the schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CreateIndexForRelationDatapointToDeviceToDP : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
