/*
 * Drops the VisuThemeSwitcherAction table on upgrade and rebuilds its structure on rollback. This
 * part holds the Up and Down steps, and the designer part holds the migration id and target model.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class DropVisuThemeSwitcherTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "VisuThemeSwitcherAction");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down restores only the columns and key, so rows removed by Up stay gone.
            migrationBuilder.CreateTable(
                name: "VisuThemeSwitcherAction",
                columns: table => new
                {
                    GroupAddressId = table.Column<int>(type: "mediumint", nullable: false),
                    ThemeIndex = table.Column<long>(type: "bigint", nullable: false),
                    VisuThemeSwitcherModeKey = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: false),
                    VisuThemeSwitcherStateKey = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: false)
                },
                constraints: table =>
                {
                    // GroupAddressId alone is the key, allowing one row per group address.
                    table.PrimaryKey("PK_VisuThemeSwitcherAction", x => x.GroupAddressId);
                });
        }
    }
}
