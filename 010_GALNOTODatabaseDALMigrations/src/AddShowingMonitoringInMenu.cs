/*
 * Adds a non-null boolean showChartsInMainMenu to panelPlugins and sets androidAppVersionCode of
 * panelGeneral row 1 to 46. Down drops the column and restores 45.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShowingMonitoringInMenu : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Stored as INTEGER. The default of false fills every existing plugin row with 0, so
            // the NOT NULL rule holds immediately.
            migrationBuilder.AddColumn<bool>(
                name: "showChartsInMainMenu",
                table: "panelPlugins",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // The value is passed as an unsigned literal here and in Down, while the other
            // migrations shown pass int.
            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                column: "androidAppVersionCode",
                value: 46U);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "showChartsInMainMenu",
                table: "panelPlugins");

            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                column: "androidAppVersionCode",
                value: 45U);
        }
    }
}
