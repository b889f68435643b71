/*
 * Creates youviadminpins, which pairs a string Id of up to 142 characters with a Pin of up to 179
 * characters. Down drops the table with all its rows.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class addedAdminPin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a string with no identity generation, so every row must be inserted with its
            // key supplied.
            migrationBuilder.CreateTable(
                name: "youviadminpins",
                columns: table => new
                {
                    Id = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                    Pin = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id allows at most one Pin per Id.
                    table.PrimaryKey("PK_youviadminpins", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored pin.
            migrationBuilder.DropTable(
                name: "youviadminpins");
        }
    }
}
