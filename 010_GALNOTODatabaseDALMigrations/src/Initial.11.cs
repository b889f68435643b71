using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The EntryType property is stored in a column named Type, so raw SQL must use Type.
            migrationBuilder.CreateTable(
                name: "ProjectEntries",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ParentId = table.Column<int>(nullable: true),
                    GalnoToId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 178, nullable: false),
                    Description = table.Column<string>(maxLength: 177, nullable: true),
                    Value = table.Column<string>(maxLength: 177, nullable: true),
                    EntryType = table.Column<short>(name: "Type", nullable: false)
                },
                constraints: table =>
                {
                    // Id is an auto-increment identity column, so inserts leave it unset.
                    table.PrimaryKey("PK_ProjectEntries", x => x.Id);
                    // Arguments are positional: the null is the principal schema, onUpdate is
                    // NoAction and onDelete is SetDefault, so deleting a project sets
                    // GalnoToId to the column's default instead of deleting the entry. The
                    // GalnoTos table must already exist when this runs.
                    table.ForeignKey(
                        "FK_ProjectEntries_GalnoTos_GalnoToId",
                        x => x.GalnoToId,
                        "GalnoTos",
                        "Id",
                        null,
                        ReferentialAction.NoAction,
                        ReferentialAction.SetDefault);
                });
        }
    }
}
