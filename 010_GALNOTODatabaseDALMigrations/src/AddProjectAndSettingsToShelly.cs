/*
 * Creates Projects with an auto-incremented Id, and Settings with a nullable int Key and a
 * longtext Value, where Key refers to KnxProtocols ID; Down drops both tables.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddProjectAndSettingsToShelly : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Projects",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DataLoadState = table.Column<int>(type: "int", nullable: false),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Project_Comment = table.Column<string>(type: "text", nullable: true),
                    IpAddress = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Projects", x => x.Id);
                });

            // Settings is created without a primary key, so nothing in the table keeps two rows
            // from being identical.
            migrationBuilder.CreateTable(
                name: "Settings",
                columns: table => new
                {
                    Key = table.Column<int>(type: "int", nullable: true),
                    Value = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // Restrict refuses to delete a KnxProtocols row that some Key still names; a
                    // NULL Key is never checked.
                    table.ForeignKey(
                        name: "FK_Settings_KnxProtocols_Key",
                        column: x => x.Key,
                        principalTable: "KnxProtocols",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Restrict);
                });

            // The index is named IX_Settings_Key, the name that AddDeviceSettingsToShelly later
            // renames to IX_Settings_ExpectedValue.
            migrationBuilder.CreateIndex(
                name: "IX_Settings_Key",
                table: "Settings",
                column: "Key");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Projects");

            // Neither table refers to the other, so they can be dropped in either order.
            migrationBuilder.DropTable(
                name: "Settings");
        }
    }
}
