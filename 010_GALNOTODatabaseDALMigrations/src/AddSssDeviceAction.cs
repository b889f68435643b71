/*
 * Creates the SssDeviceAction table, whose columns match the SssDeviceAction mapping in
 * GalnotoEntities, adds a non-unique index on WetSpotId, and drops the table on rollback.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSssDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-null and none has a default, so a raw SQL insert must supply
            // every column except Id, which is generated.
            migrationBuilder.CreateTable(
                name: "SssDeviceAction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MasterId = table.Column<int>(type: "int", nullable: false),
                    WetSpotId = table.Column<int>(type: "int", nullable: false),
                    WssDeviceActionType = table.Column<int>(type: "int", maxLength: 127, nullable: false),
                    IsAutomatic = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Intensity = table.Column<int>(type: "int", nullable: false),
                    ExecuteAlerts = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExecuteInterventions = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the sole key. WetSpotId is indexed but is not a foreign key, so the
                    // database does not check its value against any other table.
                    table.PrimaryKey("PK_SssDeviceAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index is named after its column. Dropping the table in Down removes the index
            // with it.
            migrationBuilder.CreateIndex(
                name: "WetSpotId",
                table: "SssDeviceAction",
                column: "WetSpotId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "SssDeviceAction");
        }
    }
}
