/*
 * Creates the ShlArtNet and ShlLightDimming tables, each with ShlDeviceId as primary key and a
 * cascading foreign key to ShlDevice. ShlLightDimming also requires a reference to
 * ShlLightDimmingType, and deleting that type removes the dimming row too. The attributes bind the
 * migration to the YouviEntities context and give it the id that EF Core uses to order it and
 * record it as applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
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
                    // A key on ShlDeviceId alone allows at most one ArtNet row per device.
                    table.PrimaryKey("PRIMARY", x => x.ShlDeviceId);
                    table.ForeignKey(
                        name: "ShlArtNet_ibfk_1",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // ShlLightDimmingTypeId is NOT NULL here, so every dimming row must name a type.
            migrationBuilder.CreateTable(
                name: "ShlLightDimming",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlLightDimmingTypeId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.ShlDeviceId);
                    // Two cascade paths reach ShlLightDimming: deleting either its device or its
                    // dimming type removes the row.
                    table.ForeignKey(
                        name: "ShlLightDimming_ibfk_1",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ShlLightDimming_ibfk_2",
                        column: x => x.ShlLightDimmingTypeId,
                        principalTable: "ShlLightDimmingType",
                        principalColumn: "ShlLightDimmingType",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
