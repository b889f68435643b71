/*
 * Creates two tables with the same layout, HvacContrModeGroupAction and HvacContrModeDeviceAction,
 * and seeds each with the same three rows. Rollback drops both tables, which discards the seed
 * rows and anything added later. The DbContext attribute binds the migration to GalnotoEntities.
 * The Migration attribute gives the identifier that EF sorts migrations by and records in its
 * history table once Up succeeds.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    public partial class AddHvacContrModeDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity strategy makes Id an AUTO_INCREMENT column. The seed rows below still
            // set Id explicitly, which MySQL accepts, and later inserts that omit Id continue
            // numbering after the highest stored value.
            migrationBuilder.CreateTable(
                name: "HvacContrModeGroupAction",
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
                    // Id is the only key. No foreign key or index ties MasterId or HvacContrModeId
                    // to another table, so the database accepts any int in those columns.
                    table.PrimaryKey("PK_HvacContrModeGroupAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The column list and types match the group table above, column for column.
            migrationBuilder.CreateTable(
                name: "HvacContrModeDeviceAction",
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
                    table.PrimaryKey("PK_HvacContrModeDeviceAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each inner brace is one row, with its values in the order of the columns array. For
            // example, the second row gives Id 2, the description text, HvacContrModeId 1,
            // MasterId 0 and Name "Climate control mode 1". Across Ids 1, 2 and 3, HvacContrModeId
            // runs 0, 1 and 2.
            migrationBuilder.InsertData(
                table: "HvacContrModeGroupAction",
                columns: new[] { "Id", "Description", "HvacContrModeId", "MasterId", "Name" },
                values: new object[,]
                {
                    { 1, "Enables the night end blades and chassis level side protection lights.", 0, 0, "Climate control mode OFF" },
                    { 2, "Enables the chassis level essential lights.", 1, 0, "Climate control mode 1" },
                    { 3, "Enables the car room essential lights.", 2, 0, "Climate control mode 2" }
                });

            // The device table receives the same three rows, so right after Up a given Id holds
            // identical values in both tables.
            migrationBuilder.InsertData(
                table: "HvacContrModeDeviceAction",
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
            // Dropping a table removes its rows, so Down needs no DeleteData calls to undo the
            // seeds.
            migrationBuilder.DropTable(
                name: "HvacContrModeGroupAction");

            migrationBuilder.DropTable(
                name: "HvacContrModeDeviceAction");
        }
    }
}
