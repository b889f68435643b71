/*
 * Creates the building_part table for a MySQL database as an Entity Framework Core migration bound
 * to the YouviEntities context. Up builds the table with an auto-increment key, a nullable link to
 * a parent row in the same table, and a required link to youvi_project.
 */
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
            migrationBuilder.CreateTable(
                name: "building_part",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ParentBuildingPartId = table.Column<int>(nullable: true),
                    Name = table.Column<string>(maxLength: 50, nullable: false),
                    Description = table.Column<string>(maxLength: 200, nullable: true),
                    HasError = table.Column<string>(maxLength: 200, nullable: true),
                    GalnoToId = table.Column<int>(nullable: false),
                    CreatedOn = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is also the column that the parent reference below points to.
                    table.PrimaryKey("PK_building_part", x => x.Id);
                    // ParentBuildingPartId is nullable, so rows holding null are top-level parts;
                    // with cascade, deleting a part also deletes its child parts, and theirs in
                    // turn.
                    table.ForeignKey(
                        name: "FK_building_part_building_part_ParentBuildingPartId",
                        column: x => x.ParentBuildingPartId,
                        principalTable: "building_part",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The youvi_project table is expected to exist before this runs; deleting a
                    // project deletes all its building parts.
                    table.ForeignKey(
                        name: "FK_building_part_youvi_project_GalnoToId",
                        column: x => x.GalnoToId,
                        principalTable: "youvi_project",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
