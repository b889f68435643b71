/*
 * Adds nullable OpeningPossibleDateTimeStart and OpeningPossibleDateTimeEnd columns to both
 * ShlDevice and CntGroup, and indexes AuxIhuStation.IhuDeviceId.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIotDeviceReferences : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The same two column names are added to each table. Existing rows hold NULL, so no
            // opening window is set until one is written.
            migrationBuilder.AddColumn<DateTime>(
                name: "OpeningPossibleDateTimeEnd",
                table: "ShlDevice",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "OpeningPossibleDateTimeStart",
                table: "ShlDevice",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "OpeningPossibleDateTimeEnd",
                table: "CntGroup",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "OpeningPossibleDateTimeStart",
                table: "CntGroup",
                type: "datetime",
                nullable: true);

            // Only an index is created here. IhuDeviceId must already exist on AuxIhuStation, and
            // this migration adds no foreign key for it.
            migrationBuilder.CreateIndex(
                name: "IX_AuxIhuStation_IhuDeviceId",
                table: "AuxIhuStation",
                column: "IhuDeviceId");
        }
    }
}
