/*
 * Seeds one powerelementselectcircuit row whose Zone and Display are both "Circuit". Down removes
 * it by Zone.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedElementSelectCircuit : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No Id is supplied; Down finds the row through its Zone value.
            migrationBuilder.InsertData(
                table: "powerelementselectcircuit",
                columns: new[] { "Zone", "Display" },
                values: new object[] { "Circuit", "Circuit" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete removes every row whose Zone is "Circuit", not only the one inserted in
            // Up.
            migrationBuilder.DeleteData(
                table: "powerelementselectcircuit",
                keyColumn: "Zone",
                keyValue: "Circuit");
        }
    }
}
