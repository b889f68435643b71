/*
 * Creates the HvacContrModeDeviceShlAction table with the same five columns as the HvacContrMode
 * group and device action tables, seeds it with the same three rows, and drops it on rollback.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHvacContrModeDeviceShlAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an AUTO_INCREMENT identity. Name and Description are required utf8mb4 longtext
            // columns. MasterId and HvacContrModeId are non-null ints with no foreign key.
            migrationBuilder.CreateTable(
                name: "HvacContrModeDeviceShlAction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MasterId = table.Column<int>(type: "int", maxLength: 127, nullable: false),
                    HvacContrModeId = table.Column<int>(type: "int", maxLength: 127, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HvacContrModeDeviceShlAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Values are positional against the columns array, so Id 1 gets HvacContrModeId 0 and
            // MasterId 0. Inserting explicit Ids 1 to 3 into the identity column moves the next
            // generated Id past 3.
            migrationBuilder.InsertData(
                table: "HvacContrModeDeviceShlAction",
                columns: new[] { "Id", "Description", "HvacContrModeId", "MasterId", "Name" },
                values: new object[,]
                {
                    { 1, "Enables the night end blades and chassis level side protection lights.", 0, 0, "Climate control mode OFF" },
                    { 2, "Enables the chassis level essential lights.", 1, 0, "Climate control mode 1" },
                    { 3, "Enables the car room essential lights.", 2, 0, "Climate control mode 2" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes the seeded rows as well, so no separate delete is needed.
            migrationBuilder.DropTable(
                name: "HvacContrModeDeviceShlAction");
        }
    }
}
