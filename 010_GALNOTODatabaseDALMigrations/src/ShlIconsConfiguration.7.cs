/*
 * Sets up, for MySQL, a lookup table of icon types seeded from the IconType enum and an icons
 * table whose IconType column must match one of those rows. Up creates and fills the lookup table
 * before the icons table so the foreign key has a target. Down removes them in the opposite order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201027144507_ShlIconsConfiguration")]
    public partial class ShlIconsConfiguration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Type is the key that ShlIcons rows point to through their IconType column.
            migrationBuilder.CreateTable(
                name: "ShlIconsType",
                columns: table => new
                {
                    Type = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "VARCHAR(50)", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlIconsType", x => x.Type);
                });

            // Each row stores an enum member's integer value, with the member's name as
            // Description, so the table follows the enum's numbering. For example, IconType.Device
            // gets Description "Device". A name longer than 50 characters would not fit the
            // VARCHAR(50) column.
            migrationBuilder.InsertData(
                table: "ShlIconsType",
                columns: ["Type", "Description"],
                values: new object[,]
                {
                    { (int)IconType.Dashboard, IconType.Dashboard.ToString() },
                    { (int)IconType.Device, IconType.Device.ToString() },
                    { (int)IconType.Telegram, IconType.Telegram.ToString() },
                });

            migrationBuilder.CreateTable(
                name: "ShlIcons",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IconType = table.Column<int>(nullable: false),
                    IconTypeRelatedIdentifier = table.Column<int>(nullable: false),
                    HasError = table.Column<bool>(type: "BIT", nullable: false),
                    Text = table.Column<string>(nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlIcons", x => x.ID);
                    // Cascade means deleting a type row also deletes every icon that uses it.
                    table.ForeignKey(
                        name: "FK_ShlIcons_ShlIconsType_Type",
                        column: x => x.IconType,
                        principalTable: "ShlIconsType",
                        principalColumn: "Type",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key column so icons can be looked up by type.
            migrationBuilder.CreateIndex(
                name: "IX_ShlIcons_Type",
                table: "ShlIcons",
                column: "IconType");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // ShlIcons goes first because its foreign key references ShlIconsType, and dropping
            // the parent first would conflict with that constraint.
            migrationBuilder.DropTable(
                name: "ShlIcons");

            migrationBuilder.DropTable(
                name: "ShlIconsType");
        }
    }
}
