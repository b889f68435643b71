/*
 * Creates the LgrsDeviceAction table with an identity key, required Name and Description text and
 * a non-null MasterId, and drops it on rollback. The three boolean flags that the model maps for
 * this entity are added by AddLgrsShlDevActShActAct, which must therefore run after this
 * migration.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddLgrsDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both the text columns and the table carry the utf8mb4 charset. No rows are seeded,
            // so the table starts empty.
            migrationBuilder.CreateTable(
                name: "LgrsDeviceAction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MasterId = table.Column<int>(type: "int", maxLength: 127, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LgrsDeviceAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every stored device action.
            migrationBuilder.DropTable(
                name: "LgrsDeviceAction");
        }
    }
}
