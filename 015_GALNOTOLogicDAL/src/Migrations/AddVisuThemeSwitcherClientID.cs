/*
 * Entity Framework Core migration that adds a nullable text ClientID column to the
 * VisuThemeSwitcher table, and drops it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20201012132237_AddVisuThemeSwitcherClientID")]
    public class AddVisuThemeSwitcherClientID : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get null instead of needing a default value.
            migrationBuilder.AddColumn<string>(
                name: "ClientID",
                table: "VisuThemeSwitcher",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any ClientID values already stored.
            migrationBuilder.DropColumn(
                name: "ClientID",
                table: "VisuThemeSwitcher");
        }
    }
}
