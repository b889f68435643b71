/*
 * Creates the csvstatus table, whose int id is an identity column and whose condition text may be
 * null, then seeds it with four rows numbered 0 to 3; Down removes the table again.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210812134409_AddUnitForNoiseSensor")]
    public partial class AddUnitForNoiseSensor : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "csvstatus",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    condition = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true, collation: "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_csvstatus", x => x.id);
                },
                comment: "Class <csvstatus> maintains the table <csvstatus>.");

            // MySQL normally treats an explicit 0 in an auto-increment column as a request for the
            // next value, so the row with id 0 and condition unprocessed would get another id;
            // NO_AUTO_VALUE_ON_ZERO keeps the 0, and the previous mode is saved first.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.SQL_MODE; SET SESSION SQL_MODE = CONCAT(@@SESSION.SQL_MODE, ',NO_AUTO_VALUE_ON_ZERO');");
            migrationBuilder.InsertData(
                table: "csvstatus",
                columns: new[] { "id", "condition" },
                values: new object[,]
                {
                    { 0, "unprocessed" },
                    { 1, "processing" },
                    { 2, "done" },
                    { 3, "error" }
                });
            // Restores the saved mode so later statements in this session again auto-number on 0.
            migrationBuilder.Sql("SET SESSION SQL_MODE = @OLD_SQL_MODE;");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seeded rows are removed along with the table.
            migrationBuilder.DropTable(
                name: "csvstatus");
        }
    }
}
