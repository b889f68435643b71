/*
 * Creates the AreaAttribute table with an auto-incrementing Id key, nullable text columns capped
 * at 177 to 179 characters, and a required KnxAreaId that links each row to a KnxArea row.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// The table operation is recorded on the builder passed in, so it becomes part of that
        /// migration; KnxArea must already exist when it runs, because the foreign key references
        /// it.
        /// </summary>
        private static void CreateAreaAttributeTable(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "AreaAttribute",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 177, nullable: true),
                    Value = table.Column<string>(maxLength: 177, nullable: true),
                    GroupValue = table.Column<string>(maxLength: 179, nullable: true),
                    LogicGroupType = table.Column<string>(maxLength: 179, nullable: true),
                    AutomaticMapped = table.Column<string>(maxLength: 178, nullable: true),
                    KnxAreaId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AreaAttribute", x => x.Id);
                    // Deleting a KnxArea row makes the database reset KnxAreaId in the rows that
                    // reference it to the column default, instead of deleting those rows.
                    table.ForeignKey(
                        name: "FK_AreaAttribute_KnxArea_KnxAreaId",
                        column: x => x.KnxAreaId,
                        principalTable: "KnxArea",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });
        }
    }
}
