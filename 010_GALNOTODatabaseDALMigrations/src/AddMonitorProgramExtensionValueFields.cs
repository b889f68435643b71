/*
 * Adds two nullable int columns, MonitorProgramExtension1 and MonitorProgramExtension2, to
 * tblmonitorprogramextensionvalue. Down drops both and discards whatever values they held.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMonitorProgramExtensionValueFields : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing rows get NULL in both new columns and no
            // backfill step is needed.
            migrationBuilder.AddColumn<int>(
                name: "MonitorProgramExtension1",
                table: "tblmonitorprogramextensionvalue",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MonitorProgramExtension2",
                table: "tblmonitorprogramextensionvalue",
                type: "int",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column loses its data, so rolling back and then reapplying leaves both
            // columns NULL in every row.
            migrationBuilder.DropColumn(
                name: "MonitorProgramExtension1",
                table: "tblmonitorprogramextensionvalue");

            migrationBuilder.DropColumn(
                name: "MonitorProgramExtension2",
                table: "tblmonitorprogramextensionvalue");
        }
    }
}
