/*
 * Applying this migration changes no schema; EF Core only records it as applied.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangeCyteriaTimesToInt : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
