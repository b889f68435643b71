/*
 * Up drops the Token_UNIQUE index on YOUIdentityUser, creates a table mapping users to roles, and
 * seeds two roles. Down drops the mapping table and deletes both roles. It then fills any NULL
 * role Name with an empty string, makes Name required, and creates a unique index on Token.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddUserRoleMapping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "Token_UNIQUE",
                table: "YOUIdentityUser");

            // The composite key (IdentityUserId, IdentityRoleId) lets a user hold each role at
            // most once. No foreign keys are declared, so neither id is checked against the user
            // or role tables.
            migrationBuilder.CreateTable(
                name: "YOUIdentityUserRole",
                columns: table => new
                {
                    IdentityUserId = table.Column<int>(type: "int", nullable: false),
                    IdentityRoleId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUIdentityUserRole", x => new { x.IdentityUserId, x.IdentityRoleId });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Ids 1 and 2 are given explicitly even though IdentityRoleId is auto-increment. MySQL
            // accepts the explicit values, and the insert fails if either id already exists.
            migrationBuilder.InsertData(
                table: "YOUIdentityRole",
                columns: new[] { "IdentityRoleId", "Name" },
                values: new object[,]
                {
                    { 1, "administrative" },
                    { 2, "end-user" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YOUIdentityUserRole");

            migrationBuilder.DeleteData(
                table: "YOUIdentityRole",
                keyColumn: "IdentityRoleId",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "YOUIdentityRole",
                keyColumn: "IdentityRoleId",
                keyValue: 2);

            // Rows whose Name is NULL are set to an empty string. This has to precede the
            // AlterColumn below, or making Name NOT NULL would fail on those rows.
            migrationBuilder.UpdateData(
                table: "YOUIdentityRole",
                keyColumn: "Name",
                keyValue: null,
                column: "Name",
                value: "");

            // Keeps the tinytext type and collation and changes only nullability to required.
            migrationBuilder.AlterColumn<string>(
                name: "Name",
                table: "YOUIdentityRole",
                type: "tinytext",
                nullable: false,
                collation: "utf8mb4_0900_ai_ci",
                oldClrType: typeof(string),
                oldType: "tinytext",
                oldNullable: true,
                oldCollation: "utf8mb4_0900_ai_ci");

            // Creation fails if two users already share the same Token value.
            migrationBuilder.CreateIndex(
                name: "Token_UNIQUE",
                table: "YOUIdentityUser",
                column: "Token",
                unique: true);
        }
    }
}
