/*
 * Creates and removes the DayNightConditions table, which ties a sunrise offset and a
 * latitude/longitude pair to rows in Conditions. Up builds the table with its keys and then
 * indexes ConditionId. Down undoes all of it by dropping the table.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class DayNightConditions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL assigns Id as an identity column on insert. The other columns are
            // non-nullable, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "DayNightConditions",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConditionId = table.Column<int>(nullable: false),
                    SunriseOffset = table.Column<int>(nullable: false),
                    Latitude = table.Column<double>(nullable: false),
                    Longitude = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DayNightConditions", x => x.Id);
                    // Deleting a Conditions row also deletes every DayNightConditions row that
                    // points at it.
                    table.ForeignKey(
                        name: "FK_DayNightConditions_Conditions_ConditionId",
                        column: x => x.ConditionId,
                        principalTable: "Conditions",
                        principalColumn: "ConditionId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is not unique, so one condition may own several rows. This matches the
            // WithMany mapping in the target model.
            migrationBuilder.CreateIndex(
                name: "IX_DayNightConditions_ConditionId",
                table: "DayNightConditions",
                column: "ConditionId",
                unique: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and foreign key.
            migrationBuilder.DropTable(
                name: "DayNightConditions");
        }
    }
}
