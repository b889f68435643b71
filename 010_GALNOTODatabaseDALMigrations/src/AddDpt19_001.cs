/*
 * On Up, adds one Dpt row with Main '19', Sub '1' and Name '19.001'. On Down, deletes Dpt rows
 * matched by Main and Sub.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDpt19_001 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("INSERT INTO `Dpt` (`Main`, `Sub`, `Name`, `Unit`) VALUES ('19', '1', '19.001', 'N/A');");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DELETE FROM `Dpt` WHERE `Main`='19' AND `Sub`='001';");
        }
    }
}
