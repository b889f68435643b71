/*
 * Adds two nullable, fixed-width char(177) text columns to the YVI_Users table, tagged with the
 * utf8mb4 character set for the MySQL provider. Down drops both columns again, undoing Up.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230707090507_AddEmailPasswordSalt")]
    public partial class AddEmailPasswordSalt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable and has no default, existing rows receive NULL, so
            // the add succeeds on a populated table.
            migrationBuilder.AddColumn<string>(
                name: "EncryptedEmail",
                table: "YVI_Users",
                type: "char(177)",
                maxLength: 177,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Uses the same type, length and charset as EncryptedEmail.
            migrationBuilder.AddColumn<string>(
                name: "EncryptedSalt",
                table: "YVI_Users",
                type: "char(177)",
                maxLength: 177,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them, so rolling back loses that
            // data.
            migrationBuilder.DropColumn(
                name: "EncryptedEmail",
                table: "YVI_Users");

            migrationBuilder.DropColumn(
                name: "EncryptedSalt",
                table: "YVI_Users");
        }
    }
}
