/*
 * Entity Framework Core migration whose Up adds an integer column and whose Down drops a column,
 * with table and column names taken from tu.chtf calls.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(global::GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20200504083136_AddDoorIntercomRefreshRate")]
    public partial class AddDoorIntercomRefreshRate : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Each flag is true only when tx.chtl returns a nonzero value for its index.
            migrationBuilder.AddColumn<int>(name: tu.chtf(337709), table: tu.chtf(337730), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(1) != 0);
        }

        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Runs when this migration is rolled back.
            migrationBuilder.DropColumn(name: tu.chtf(337763), table: tu.chtf(337787));
        }
    }
}
