/*
 * Drops tblmonitorprogrambitstringvalue in Up. Down recreates its structure with the same columns
 * and key, but the table comes back empty because the dropped rows are not restored.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class DeleteTblmonitorProgramBitStringValue : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes all its rows permanently, and nothing in Up copies them
            // elsewhere.
            migrationBuilder.DropTable(
                name: "tblmonitorprogrambitstringvalue");
        }

        /// <summary>
        /// Rolling back yields an empty table, so any code that reads the old rows finds none.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // BitvalueId is an auto-increment bigint, and four flags are bit(1) mapped to ulong.
            // Every other column is a NOT NULL int or bigint with no default.
            migrationBuilder.CreateTable(
                name: "tblmonitorprogrambitstringvalue",
                columns: table => new
                {
                    BitvalueId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BitNumber = table.Column<long>(type: "bigint", nullable: false),
                    Const = table.Column<ulong>(type: "bit(1)", nullable: false),
                    ControlValue = table.Column<ulong>(type: "bit(1)", nullable: false),
                    MultiConst = table.Column<int>(type: "int", nullable: false),
                    MultiMp = table.Column<int>(type: "int", nullable: false),
                    NumberSmp = table.Column<int>(type: "int", nullable: false),
                    StatusMp = table.Column<ulong>(type: "bit(1)", nullable: false),
                    StatusSmp = table.Column<ulong>(type: "bit(1)", nullable: false),
                    TypeMP = table.Column<int>(type: "int", nullable: false),
                    ValueRef1 = table.Column<int>(type: "int", nullable: false),
                    ValueRef2 = table.Column<int>(type: "int", nullable: false),
                    ValueRef3 = table.Column<int>(type: "int", nullable: false),
                    ValueRef4 = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The single-column key on BitvalueId is the table's only constraint; the
                    // recreated table has no foreign keys or extra indexes.
                    table.PrimaryKey("PK_tblmonitorprogrambitstringvalue", x => x.BitvalueId);
                });
        }
    }
}
