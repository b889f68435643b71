/*
 * Creates the Elements table, with an identity ID and a required int Element, and drops it on
 * downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class Elements : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The designer snapshot maps both columns as INTEGER, while this creates them as int.
            // MySQL treats INTEGER as a synonym for int, so the two agree.
            migrationBuilder.CreateTable(
                name: "Elements",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Element = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ID is the only key. Element has no unique constraint, so the same value may
                    // appear in several rows.
                    table.PrimaryKey("PK_Elements", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");            
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Every stored element is lost on downgrade.
            migrationBuilder.DropTable(
                name: "Elements");
        }
    }
}
