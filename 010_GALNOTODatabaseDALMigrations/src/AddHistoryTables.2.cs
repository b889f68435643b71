/*
 * Adds two tables to a MySQL database for the YouviEntities context as an Entity Framework Core
 * migration. Up first creates shlsensorhistory, a standalone table holding a key and text. It then
 * creates shlsensor, whose foreign keys point at shldevice and shlsensorsubtype. This step does
 * not create those two tables, so they must already exist.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200714064101_AddHistoryTables")]
    public partial class AddHistoryTables : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id has no value-generation annotation, unlike shlsensor's Id, so each key must be
            // supplied on insert. Data is required and capped at 177 characters.
            migrationBuilder.CreateTable(
                name: "shlsensorhistory",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Data = table.Column<string>(maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shlsensorhistory", x => x.Id);
                });

            // MySQL assigns Id on insert as an identity column. ShlSensorSubTypeId is the only
            // nullable key column, so a sensor may have no subtype.
            migrationBuilder.CreateTable(
                name: "shlsensor",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlSensorSubTypeId = table.Column<int>(nullable: true),
                    Level1 = table.Column<double>(nullable: false),
                    Level2 = table.Column<double>(nullable: false),
                    LevelPrecent = table.Column<double>(nullable: false),
                    LastUpdated = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shlsensor", x => x.Id);
                    // A change to a device's Id is not cascaded here. Deleting a device tells the
                    // database to set ShlDeviceId to its default.
                    table.ForeignKey(
                        name: "ForeignKey_shlsensor_shldevice",
                        column: x => x.ShlDeviceId,
                        principalTable: "shldevice",
                        principalColumn: "Id",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.SetDefault);
                    // A subtype that a sensor still references cannot be deleted. Sensors whose
                    // ShlSensorSubTypeId is null do not block any deletion.
                    table.ForeignKey(
                        name: "ForeignKey_shlsensor_shlsensorsubtype",
                        column: x => x.ShlSensorSubTypeId,
                        principalTable: "shlsensorsubtype",
                        principalColumn: "Id",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
