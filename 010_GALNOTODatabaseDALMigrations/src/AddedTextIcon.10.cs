/*
 * Entity Framework Core migration for MySQL that adds two nullable columns, Icon and Iconmime, to
 * the ebustext table in Up and drops both in Down.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240213075836_AddedTextIcon")]
    public partial class AddedTextIcon : Migration
    {
        /// <summary>
        /// Reverses Up by dropping both columns, which discards any values already stored in them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Icon",
                table: "ebustext");

            migrationBuilder.DropColumn(
                name: "Iconmime",
                table: "ebustext");
        }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, existing rows get no value and need no default.
            migrationBuilder.AddColumn<byte[]>(
                name: "Icon",
                table: "ebustext",
                type: "longblob",
                nullable: true);

            // The 45-character limit is enforced by the varchar type, and the annotation sets the
            // column's MySQL character set to utf8.
            migrationBuilder.AddColumn<string>(
                name: "Iconmime",
                table: "ebustext",
                type: "varchar(45)",
                maxLength: 45,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8");
        }
    }
}
