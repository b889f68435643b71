/*
 * Creates the av_logicstatebutton table when the migration is applied, and adds a row to
 * av_versions recording version 189 for component SCRDB. Down drops the table and deletes that
 * version row, reversing both steps of Up.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedLogicStateButton : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is a MySQL identity column that auto-increments, so inserts can leave it out.
            migrationBuilder.CreateTable(
                name: "av_logicstatebutton",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IDLogicState = table.Column<int>(type: "int", nullable: false),
                    Button = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_av_logicstatebutton", x => x.ID);
                });
            // Down finds this row by Version alone, so 189 must match the value given to
            // DeleteData.
            migrationBuilder.InsertData(
                 table: "av_versions",
                 columns: new[] { "Version", "Component" },
                 values: new object[] { 189, "SCRDB" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "av_logicstatebutton");
            migrationBuilder.DeleteData("av_versions", "Version", 189);
        }
    }
}
