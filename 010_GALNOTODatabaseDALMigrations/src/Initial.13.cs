/*
 * Sets the database charset to latin1 and creates the shl_device_type_all table, whose two integer
 * columns each refer to youvi_project.GalnoToId through a foreign key, with an index on each of
 * those columns. Down reverses the table creation.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterDatabase()
                .Annotation("MySQL:Charset", "latin1");

            migrationBuilder.CreateTable(
                name: "shl_device_type_all",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    ShlDeviceTypeId = table.Column<int>(nullable: false),
                    TypeName = table.Column<string>(maxLength: 50, nullable: true),
                    GalnoToId = table.Column<int>(nullable: false),
                    PukcenDeviceType = table.Column<string>(maxLength: 40, nullable: true)
                },
                constraints: table =>
                {
                    // Id alone is the primary key, so several rows may refer to the same project.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    // Deleting the referenced youvi_project row sets this column to its default
                    // rather than deleting this row, and updates to the referenced key are not
                    // propagated.
                    table.ForeignKey(
                        name: "FK_shl_device_type_all_youvi_project",
                        column: x => x.ShlDeviceTypeId,
                        principalTable: "youvi_project",
                        principalColumn: "GalnoToId",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.SetDefault);
                    // Same target and rules as the key above, applied to GalnoToId.
                    table.ForeignKey(
                        name: "FK_youvi_project_all_youvi_project",
                        column: x => x.GalnoToId,
                        principalTable: "youvi_project",
                        principalColumn: "GalnoToId",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.SetDefault);
                })
                .Annotation("MySQL:CharSet", "latin1");

            // Each foreign key column gets its own index, named after its constraint, which MySQL
            // can use for the key check instead of creating one of its own.
            migrationBuilder.CreateIndex(
                name: "FK_shl_device_type_all_youvi_project",
                table: "shl_device_type_all",
                column: "ShlDeviceTypeId");

            migrationBuilder.CreateIndex(
                name: "FK_youvi_project_all_youvi_project",
                table: "shl_device_type_all",
                column: "GalnoToId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its keys and indexes with it, so they need no separate
            // drop.
            migrationBuilder.DropTable(
                name: "shl_device_type_all");
        }
    }
}
