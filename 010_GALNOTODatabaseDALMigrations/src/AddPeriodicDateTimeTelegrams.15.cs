/*
 * Creates the PeriodicDateTimeTelegrams table, keyed by PeriodicDateTimeID and indexed by
 * DeviceProviderID; Down drops it with all its rows.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PeriodicDateTimeID has no value-generation annotation, so inserts must supply it;
            // Acronym is required and limited to 15 utf8mb4 characters, while ClassAcronym and
            // Description are optional, up to 170.
            migrationBuilder.CreateTable(
                name: "PeriodicDateTimeTelegrams",
                columns: table => new
                {
                    PeriodicDateTimeID = table.Column<int>(nullable: false),
                    DeviceProviderID = table.Column<int>(type: "int", nullable: false),
                    Acronym = table.Column<string>(type: "varchar(15) CHARACTER SET utf8mb4", maxLength: 15, nullable: false),
                    ClassAcronym = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true),
                    Description = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicDateTimeTelegrams", x => x.PeriodicDateTimeID);
                });

            // The index is not unique, so one provider may have many rows, and lookups by provider
            // avoid a table scan.
            migrationBuilder.CreateIndex(
                name: "IX_PeriodicDateTimeTelegrams_DeviceProviderID",
                table: "PeriodicDateTimeTelegrams",
                column: "DeviceProviderID");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "PeriodicDateTimeTelegrams");
        }
    }
}
