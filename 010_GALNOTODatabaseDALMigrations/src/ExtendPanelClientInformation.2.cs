/*
 * Creates panelClientInformation, a name/value table with an autoincrement Id, a required InfoName
 * of at most 178 characters and an optional InfoValue of at most 177. InfoName is unique, so each
 * name maps to at most one row. Down drops the table together with its indexes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210318102224_ExtendPanelClientInformation")]
    public partial class ExtendPanelClientInformation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "panelClientInformation",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    InfoName = table.Column<string>(maxLength: 178, nullable: false),
                    InfoValue = table.Column<string>(maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_panelClientInformation", x => x.Id);
                });

            migrationBuilder.CreateIndex(
                name: "IX_panelClientInformation_Id",
                table: "panelClientInformation",
                column: "Id");

            // Uniqueness means that inserting a second row with an existing InfoName fails, so
            // callers must update that row instead.
            migrationBuilder.CreateIndex(
                name: "IX_panelClientInformation_InfoName",
                table: "panelClientInformation",
                column: "InfoName",
                unique: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "panelClientInformation");
        }
    }
}
