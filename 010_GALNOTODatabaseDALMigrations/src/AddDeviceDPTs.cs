/*
 * Creates two tables. DeviceDPT records which DPT strings belong to a device. DeviceDPTSub lists
 * SubDPT values under each device and DPT pair. Both foreign keys cascade, so deleting a Device
 * row removes its DeviceDPT rows, and those deletes remove the matching DeviceDPTSub rows.
 * DeviceDPT must be created first because DeviceDPTSub's foreign key points at DeviceDPT's
 * composite key.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220920103511_AddDeviceDPTs")]
    public partial class AddDeviceDPTs : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DeviceDPT",
                columns: table => new
                {
                    Established = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DeviceID = table.Column<int>(type: "int", nullable: false),
                    DPT = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UpdateVersion = table.Column<int>(type: "int", nullable: false, defaultValue: 0)
                },
                constraints: table =>
                {
                    // The key is the pair (DeviceID, DPT), so a device can hold many DPTs but each
                    // DPT string only once. Established and UpdateVersion are not part of it.
                    table.PrimaryKey("PK_DeviceDPT", x => new { x.DeviceID, x.DPT });
                    // The cascade means removing a Device row also deletes all of its DeviceDPT
                    // rows.
                    table.ForeignKey(
                        name: "DeviceDPT_ibfk_1",
                        column: x => x.DeviceID,
                        principalTable: "Device",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "DeviceDPTSub",
                columns: table => new
                {
                    DPT = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Established = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DeviceID = table.Column<int>(type: "int", nullable: false),
                    SubDPT = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The key starts with DPT, so it cannot serve lookups that start with
                    // DeviceID. That is why a separate index is created below.
                    table.PrimaryKey("PK_DeviceDPTSub", x => new { x.DPT, x.DeviceID, x.SubDPT });
                    // Columns are matched by position: DeviceID to DeviceID and DPT to DPT. A
                    // SubDPT row can therefore only exist under an existing DeviceDPT pair.
                    table.ForeignKey(
                        name: "DeviceDPTSub_ibfk_1",
                        columns: x => new { x.DeviceID, x.DPT },
                        principalTable: "DeviceDPT",
                        principalColumns: new[] { "DeviceID", "DPT" },
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // MySQL needs an index whose leading columns match a foreign key. This one follows the
            // foreign key's order (DeviceID, DPT), which the primary key's order does not.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceDPTSub_DeviceID_DPT",
                table: "DeviceDPTSub",
                columns: new[] { "DeviceID", "DPT" });
        }
    }
}
