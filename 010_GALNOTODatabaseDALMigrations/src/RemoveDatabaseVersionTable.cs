/*
 * Drops the database_version table on Up. Down recreates it empty, with an identity id, a required
 * app_version text and two required int columns, so rows the table held before Up do not come
 * back.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveDatabaseVersionTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is dropped with its rows in one step; nothing is kept elsewhere.
            migrationBuilder.DropTable(
                name: "database_version");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "database_version",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    app_version = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    db_version = table.Column<int>(type: "int", nullable: false),
                    recovery_mode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the identity id; as the table is new, MySQL assigns ids from
                    // the first value again.
                    table.PrimaryKey("PK_database_version", x => x.id);
                });
        }
    }
}
