/*
 * Creates the ShlArtNet and ShlLightDimming tables, each keyed by ShlDeviceId, so a device has at
 * most one row in each. ShlArtNet rows are tied to ShlDevice and removed with it. ShlLightDimming
 * refers to ShlLightDimmingType through a nullable column that is cleared when the type is
 * deleted.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FlattenGroupFunctions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ShlArtNet",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlArtNetId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.ShlDeviceId);
                    // Cascade means deleting a ShlDevice row also deletes its ShlArtNet row.
                    table.ForeignKey(
                        name: "ShlArtNet_ibfk_1",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "ShlLightDimming",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlLightDimmingTypeId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.ShlDeviceId);
                    // SetNull depends on ShlLightDimmingTypeId being declared nullable above.
                    // Deleting a dimming type keeps the dimming row but leaves it with no type. No
                    // foreign key links this table's ShlDeviceId to ShlDevice.
                    table.ForeignKey(
                        name: "ShlLightDimming_ibfk_2",
                        column: x => x.ShlLightDimmingTypeId,
                        principalTable: "ShlLightDimmingType",
                        principalColumn: "ShlLightDimmingTypeId",
                        onDelete: ReferentialAction.SetNull);
                });
        }
    }
}
