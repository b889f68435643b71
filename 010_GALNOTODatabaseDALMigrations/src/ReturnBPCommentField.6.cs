/*
 * Changes the YouviEntities schema: Up drops the signature column from youviUser, adds an optional
 * comment column to blood_pressure and creates the sahsMessages table, and Down reverses these
 * steps in the opposite order. EF Core uses the Migration attribute's identifier to order this
 * migration among the others.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827073628_ReturnBPCommentField")]
    public partial class ReturnBPCommentField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, and Down re-adds it empty, so a
            // rollback does not bring the signatures back.
            migrationBuilder.DropColumn(
                name: "signature",
                table: "youviUser");

            // The column is nullable, so existing blood_pressure rows need no value when it is
            // added.
            migrationBuilder.AddColumn<string>(
                name: "comment",
                table: "blood_pressure",
                type: "text",
                maxLength: 200,
                nullable: true);

            migrationBuilder.CreateTable(
                name: "sahsMessages",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    name = table.Column<string>(maxLength: 50, nullable: false),
                    message = table.Column<byte[]>(maxLength: 2000, nullable: false),
                    hasErrors = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_sahsMessages", x => x.id);
                    // This alternate key makes name unique, so inserting a second message with an
                    // existing name fails.
                    table.UniqueConstraint("AK_sahsMessages_name", x => x.name);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The table is dropped first so that Down mirrors Up in reverse.
            migrationBuilder.DropTable(
                name: "sahsMessages");

            migrationBuilder.DropColumn(
                name: "comment",
                table: "blood_pressure");

            migrationBuilder.AddColumn<string>(
                name: "signature",
                table: "youviUser",
                type: "text",
                maxLength: 500,
                nullable: true);
        }
    }
}
