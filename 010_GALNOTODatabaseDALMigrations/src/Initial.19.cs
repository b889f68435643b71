/*
 * Creates the consumption_schema table, where each row is keyed by a MySQL auto-increment Id and
 * linked to one row of knx_building_part. EF Core calls Up when it applies this migration.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Comment is required and capped at 22 characters. Serialnumber may be null and holds
            // up to 179 characters. Every int column is required.
            migrationBuilder.CreateTable(
                name: "consumption_schema",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxBuildingPartId = table.Column<int>(nullable: false),
                    Comment = table.Column<string>(maxLength: 22, nullable: false),
                    Serialnumber = table.Column<string>(maxLength: 179, nullable: true),
                    MessageTypeId = table.Column<int>(nullable: false),
                    Status = table.Column<int>(nullable: false),
                    RemoteAddress = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Id, which MySQL generates as an identity column, is the only primary key
                    // column.
                    table.PrimaryKey("PK_consumption_schema", x => x.Id);
                    // Deleting the referenced building part sets KnxBuildingPartId to its column
                    // default rather than cascading. Changing the principal key takes no
                    // referential action.
                    table.ForeignKey(
                        name: "FK_consumption_schema_knx_building_part_KnxBuildingPartId",
                        column: x => x.KnxBuildingPartId,
                        principalTable: "knx_building_part",
                        principalColumn: "id",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.SetDefault);
                });
        }
    }
}
