/*
 * Creates tbDisplayPageRights, a table of rights keyed by a caller-supplied DisplayPageRightID,
 * with non-null RightString, name and description text. The unique index on RightString makes any
 * insert of a string already present fail. Down drops the table together with its index.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTableDisplayPageRights : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key has no identity annotation, so every insert has to supply
            // DisplayPageRightID.
            migrationBuilder.CreateTable(
                name: "tbDisplayPageRights",
                columns: table => new
                {
                    DisplayPageRightID = table.Column<int>(type: "int", nullable: false),
                    RightString = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    DisplayPageRightName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbDisplayPageRights", x => x.DisplayPageRightID);
                });

            migrationBuilder.CreateIndex(
                name: "RightString_UNIQUE",
                table: "tbDisplayPageRights",
                column: "RightString",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "tbDisplayPageRights");
        }
    }
}
