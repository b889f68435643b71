/*
 * Adds five not-null boolean flags, ShlAux4 through ShlAux8, to CntGroup, each mapped to
 * Tinyint(1).
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUkkoAuxInShl : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each column uses the b'0' bit literal as its database default. Every existing group
            // therefore starts with all five flags at 0, and inserts that leave a flag out also
            // store 0.
            migrationBuilder.AddColumn<bool>(
                name: "ShlAux4",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            migrationBuilder.AddColumn<bool>(
                name: "ShlAux5",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            migrationBuilder.AddColumn<bool>(
                name: "ShlAux6",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            migrationBuilder.AddColumn<bool>(
                name: "ShlAux7",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            // The five AddColumn calls are independent of each other. Their order only decides the
            // order of the new columns at the end of the table.
            migrationBuilder.AddColumn<bool>(
                name: "ShlAux8",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");
        }
    }
}
