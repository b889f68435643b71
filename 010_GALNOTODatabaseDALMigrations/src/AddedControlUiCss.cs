/*
 * Creates the youvicontroluicss table, which holds named CSS entries, and seeds one row,
 * "custom.css", with an empty value and CssFlags 1. Down drops the table together with the seed
 * row and any rows added later. CssName is limited to 214 characters, while CssValue is unbounded
 * longtext, and all four columns are not null.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedControlUiCss : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an identity column, but the seed below supplies Id 1 explicitly, so the seed
            // row always has the same key.
            migrationBuilder.CreateTable(
                name: "youvicontroluicss",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CssName = table.Column<string>(type: "varchar(214)", maxLength: 214, nullable: false),
                    CssValue = table.Column<string>(type: "longtext", nullable: false),
                    CssFlags = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key covers Id only. CssName has no unique constraint here, so
                    // several rows may share a name.
                    table.PrimaryKey("PK_youvicontroluicss", x => x.Id);
                });

            // CssValue is an empty string, not null, because the column is declared not null.
            migrationBuilder.InsertData(
                table: "youvicontroluicss",
                columns: new[] { "Id", "CssFlags", "CssName", "CssValue" },
                values: new object[] { 1, (short)1, "custom.css", "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes all stored CSS, not just the seed row.
            migrationBuilder.DropTable(
                name: "youvicontroluicss");
        }
    }
}
