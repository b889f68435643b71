using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231122092846_AddedAliasNames")]
    /// <inheritdoc />
    public partial class AddedAliasNames : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id is an identity column, so inserts that omit it get the next auto-increment
            // value; name is required and limited to 100 characters.
            migrationBuilder.CreateTable(
                name: "knx_alias_names",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on id is the only constraint, and name has no unique index,
                    // so duplicate alias names are accepted.
                    table.PrimaryKey("PK_knx_alias_names", x => x.id);
                })
                .Annotation("Relational:Collation", "latin1_swedish_ci")
                .Annotation("MySQL:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes every stored alias with it.
            migrationBuilder.DropTable(
                name: "knx_alias_names");
        }
    }
}
