/*
 * Adds a DevicesConfigList table whose rows each pair one KnxFunctions row with one
 * KnxGroupAddresses row, letting a function map to many group addresses and the reverse. Both
 * referenced tables must already exist when Up runs, since the foreign keys point at them.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DevicesConfigList",
                columns: table => new
                {
                    KnxFunctionId = table.Column<int>(nullable: false),
                    KnxGroupAddressId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows each pair only once, so (3, 7) can be stored a
                    // single time while (3, 8) is a separate row.
                    table.PrimaryKey("PK_DevicesConfigList", x => new { x.KnxFunctionId, x.KnxGroupAddressId });
                    // Deleting a function also deletes its pairings here.
                    table.ForeignKey(
                        name: "DevicesConfigList_ibfk_1",
                        column: x => x.KnxFunctionId,
                        principalTable: "KnxFunctions",
                        principalColumn: "KnxFunctionId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a group address likewise removes every row that points to it.
                    table.ForeignKey(
                        name: "DevicesConfigList_ibfk_2",
                        column: x => x.KnxGroupAddressId,
                        principalTable: "KnxGroupAddresses",
                        principalColumn: "KnxGroupAddressId",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
