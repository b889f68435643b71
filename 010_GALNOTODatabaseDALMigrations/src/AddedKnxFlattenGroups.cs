/*
 * Migration that creates the knx_flatten_groups table on Up and drops it on Down; each row pairs a
 * name of up to 999 characters with a longtext value.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231122121630_AddedKnxFlattenGroups")]
    /// <inheritdoc />
    public partial class AddedKnxFlattenGroups : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The value column declares its own utf8mb4_0900_ai_ci collation, which applies to it
            // in place of the table-level collation annotated below; name has no such override and
            // uses the table default.
            migrationBuilder.CreateTable(
                name: "knx_flatten_groups",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(999)", maxLength: 999, nullable: false),
                    value = table.Column<string>(type: "longtext", nullable: false, collation: "utf8mb4_0900_ai_ci")
                },
                constraints: table =>
                {
                    // Only id is keyed, so neither name nor value has to be unique.
                    table.PrimaryKey("PK_knx_flatten_groups", x => x.id);
                })
                .Annotation("Relational:Collation", "latin1_swedish_ci")
                .Annotation("MySQL:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all stored groups.
            migrationBuilder.DropTable(
                name: "knx_flatten_groups");
        }
    }
}
