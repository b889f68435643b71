/*
 * Adds two optional text columns, metadata and validity, to Entity_device_string, each a
 * varchar(180) using utf8mb3 with the utf8mb3_unicode_ci collation, and Down drops both. Because
 * the collation is case-insensitive, comparisons on these columns ignore letter case.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227094742_AddedStringEntityProperties")]
    public partial class AddedStringEntityProperties : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The charset caps each character at three bytes, so a full 180-character value needs
            // at most 540 bytes. Characters outside the Basic Multilingual Plane, such as most
            // emoji, cannot be stored.
            migrationBuilder.AddColumn<string>(
                name: "metadata",
                table: "Entity_device_string",
                type: "varchar(180)",
                maxLength: 180,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_unicode_ci");

            migrationBuilder.AddColumn<string>(
                name: "validity",
                table: "Entity_device_string",
                type: "varchar(180)",
                maxLength: 180,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_unicode_ci");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "metadata",
                table: "Entity_device_string");

            migrationBuilder.DropColumn(
                name: "validity",
                table: "Entity_device_string");
        }
    }
}
