/*
 * Creates the youviuser table when the migration is applied: an auto-increment int Id as primary
 * key, required Username and Name strings of up to 255 characters, and a required Hash byte array
 * of at most 20 bytes, with Username kept unique.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200120100141_AddYouviUser")]
    public partial class AddYouviUser : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "youviuser",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(maxLength: 255, nullable: false),
                    Name = table.Column<string>(maxLength: 255, nullable: false),
                    Hash = table.Column<byte[]>(maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youviuser", x => x.Id);
                    // The constraint name matches the alternate key named in YouviEntities, so the
                    // model and the created schema agree and a Username can appear only once.
                    table.UniqueConstraint("AK_youviuser_Username", x => x.Username);
                });
        }
    }
}
