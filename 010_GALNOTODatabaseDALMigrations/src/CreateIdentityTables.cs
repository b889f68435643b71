/*
 * Creates the role and user tables for identity data, both in utf8mb4 with auto-increment keys;
 * Down drops both.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class CreateIdentityTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Name is a required tinytext. Tinytext holds at most 255 bytes, so with utf8mb4 a
            // name of four-byte characters fits only 63 of them.
            migrationBuilder.CreateTable(
                name: "YOUIdentityRole",
                columns: table => new
                {
                    IdentityRoleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUIdentityRole", x => x.IdentityRoleId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Username, Email and Token are required, while Password and IsActive (tinyint(1) as
            // bool) may be NULL. No unique index exists on Token here; AddUserRoleMapping adds and
            // drops Token_UNIQUE.
            migrationBuilder.CreateTable(
                name: "YOUIdentityUser",
                columns: table => new
                {
                    IdentityUserId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    Email = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    Token = table.Column<string>(type: "text", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    Password = table.Column<string>(type: "text", nullable: true, collation: "utf8mb4_0900_ai_ci"),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUIdentityUser", x => x.IdentityUserId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two tables have no foreign keys between them, so the drop order does not matter.
            migrationBuilder.DropTable(
                name: "YOUIdentityRole");

            migrationBuilder.DropTable(
                name: "YOUIdentityUser");
        }
    }
}
