/*
 * Adds a nullable text column logCategory to serverLogEntries and sets androidAppVersionCode of
 * panelGeneral row 1 to 37. Down drops the column and writes 35 back, which is not simply the
 * previous value plus one.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddLogCategory : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column leaves existing log rows valid without a value.
            migrationBuilder.AddColumn<string>(
                name: "logCategory",
                table: "serverLogEntries",
                nullable: true);

            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                column: "androidAppVersionCode",
                value: 37);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "logCategory",
                table: "serverLogEntries");

            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                column: "androidAppVersionCode",
                value: 35);
        }
    }
}
