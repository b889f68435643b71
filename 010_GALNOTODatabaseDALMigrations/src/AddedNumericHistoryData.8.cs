/*
 * Defines an Entity Framework Core migration for the YouviEntities context: applying it changes no
 * schema, while reverting it drops six tables by name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227074701_AddedNumericHistoryData")]
    public partial class AddedNumericHistoryData : Migration
    {
        /// <summary>
        /// The empty body means applying this migration only records it as applied in the
        /// migrations history.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropTable removes the named table and all its rows, in the order listed.
            migrationBuilder.DropTable(
                name: "user");

            migrationBuilder.DropTable(
                name: "discretehistorydata");

            migrationBuilder.DropTable(
                name: "eventlog");

            migrationBuilder.DropTable(
                name: "numerichistorydata");

            migrationBuilder.DropTable(
                name: "settingglobal");

            migrationBuilder.DropTable(
                name: "shledevice");
        }
    }
}
