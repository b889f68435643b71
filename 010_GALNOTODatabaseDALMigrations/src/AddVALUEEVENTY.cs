/*
 * Seeds relation_type with the row 5, VALUE_EVENT, and Down removes it again by that key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddVALUEEVENTY : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // If a row with idrelation_type 5 already exists, the insert fails on the duplicate
            // key.
            migrationBuilder.InsertData(
                table: "relation_type",
                columns: new[] { "idrelation_type", "relations_type" },
                values: new object[] { 5, "VALUE_EVENT" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "relation_type",
                keyColumn: "idrelation_type",
                keyValue: 5);
        }
    }
}
