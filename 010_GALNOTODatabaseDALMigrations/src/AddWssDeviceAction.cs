/*
 * Creates three tables with the same ten-column layout, DiaDeviceAction, FireGroupAction and
 * WhsGroupAction, adds a non-unique index on WetSpotId to each, and drops all three on rollback.
 * No rows are seeded. The layout is the same as the SssDeviceAction table built by
 * AddSssDeviceAction. The second and third indexes carry numeric suffixes so that the three index
 * names differ.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddWssDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an AUTO_INCREMENT identity, and Name and Description are required utf8mb4
            // longtext. The int and tinyint(1) columns are all non-null with no default, so raw
            // inserts must give each one a value. WssDeviceActionType is a plain int; nothing here
            // links it to the WssDeviceActionType lookup table seeded in GalnotoEntities.
            migrationBuilder.CreateTable(
                name: "DiaDeviceAction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MasterId = table.Column<int>(type: "int", maxLength: 127, nullable: false),
                    WetSpotId = table.Column<int>(type: "int", nullable: false),
                    WssDeviceActionType = table.Column<int>(type: "int", maxLength: 127, nullable: false),
                    IsAutomatic = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Intensity = table.Column<int>(type: "int", nullable: false),
                    ExecuteAlerts = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExecuteInterventions = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key. MasterId and WetSpotId carry no foreign key, so the
                    // database accepts any int in them.
                    table.PrimaryKey("PK_DiaDeviceAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // FireGroupAction has the same column names and types as DiaDeviceAction above.
            migrationBuilder.CreateTable(
                name: "FireGroupAction",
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
                    table.PrimaryKey("PK_FireGroupAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // WhsGroupAction is the third table with that layout.
            migrationBuilder.CreateTable(
                name: "WhsGroupAction",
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
                    table.PrimaryKey("PK_WhsGroupAction", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The indexes are created only after all three tables exist. Each is a plain
            // non-unique index on its own table's WetSpotId column.
            migrationBuilder.CreateIndex(
                name: "WetSpotId",
                table: "DiaDeviceAction",
                column: "WetSpotId");

            // The suffix 1 keeps this index name distinct from the one on DiaDeviceAction.
            migrationBuilder.CreateIndex(
                name: "WetSpotId1",
                table: "FireGroupAction",
                column: "WetSpotId");

            // The suffix 2 is used for the third table.
            migrationBuilder.CreateIndex(
                name: "WetSpotId2",
                table: "WhsGroupAction",
                column: "WetSpotId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping each table also removes its index, so Down needs no DropIndex calls. The
            // three drops do not depend on each other.
            migrationBuilder.DropTable(
                name: "DiaDeviceAction");

            migrationBuilder.DropTable(
                name: "FireGroupAction");

            migrationBuilder.DropTable(
                name: "WhsGroupAction");
        }
    }
}
