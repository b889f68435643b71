/*
 * Adds three required text columns, Email, Password and Salt, to the Program table, which the
 * model maps to the Manager entity, and removes them on rollback. Up adds each as a non-null
 * varchar(255) with the utf8mb4 character set, and Down drops the same three columns.
 */
#pragma warning disable CS8669
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddEmailPasswordSalt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
                {
            // Rows that already exist receive the default value, which lets a non-nullable column
            // be added to a table that holds data.
            migrationBuilder.AddColumn<string>(
                name: "Email",
                table: "Program",
                type: "varchar(255)",
                maxLength: 255,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Password",
                table: "Program",
                type: "varchar(255)",
                maxLength: 255,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Salt",
                table: "Program",
                type: "varchar(255)",
                maxLength: 255,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
                {
            // Dropping the columns discards any stored emails, passwords and salts, so a rollback
            // cannot be undone from the database alone.
            migrationBuilder.DropColumn(
                name: "Email",
                table: "Program");

            migrationBuilder.DropColumn(
                name: "Password",
                table: "Program");

            migrationBuilder.DropColumn(
                name: "Salt",
                table: "Program");
        }
    }
}
