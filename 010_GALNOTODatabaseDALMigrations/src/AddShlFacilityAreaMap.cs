/*
 * Creates ShlFacilityAreaMap, where each row places an area for one ShlDevice, and indexes its
 * device key.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlFacilityAreaMap : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ShlDeviceId is the required device link. FacilityAreaMapId is nullable and has no
            // foreign key, so the database does not check it. Name is required, and the other
            // strings are optional, all up to 180 characters. AreaType and ZoneType are not-null
            // ints with no default. CURRENT_TIMESTAMP fills Created and LastModified when an
            // insert leaves them out. That default applies on insert only, so the database does
            // not refresh LastModified on update.
            migrationBuilder.CreateTable(
                name: "ShlFacilityAreaMap",
                columns: table => new
                {
                    ShlFacilityAreaMapId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ShlDeviceId = table.Column<int>(nullable: false),
                    FacilityAreaMapId = table.Column<int>(nullable: true),
                    IsShowInMap = table.Column<bool>(nullable: false),
                    Name = table.Column<string>(maxLength: 180, nullable: false),
                    AreaPosition = table.Column<string>(maxLength: 180, nullable: true),
                    AreaScale = table.Column<string>(maxLength: 180, nullable: true),
                    Area = table.Column<string>(maxLength: 180, nullable: true),
                    AreaType = table.Column<int>(nullable: false),
                    DoorTags = table.Column<string>(maxLength: 180, nullable: true),
                    ZoneType = table.Column<int>(nullable: false),
                    Created = table.Column<DateTime>(maxLength: 180, defaultValueSql: "CURRENT_TIMESTAMP", nullable: false),
                    LastModified = table.Column<DateTime>(maxLength: 180, defaultValueSql: "CURRENT_TIMESTAMP", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlFacilityAreaMap", x => x.ShlFacilityAreaMapId);
                    // Restrict refuses deleting a device while area map rows still reference it.
                    table.ForeignKey(
                        name: "FK_ShlFacilityAreaMap_ShlDevice_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDevice_Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The index on ShlDeviceId serves finding a device's areas.
            migrationBuilder.CreateIndex(
                    name: "IX_ShlFacilityAreaMap_ShlDeviceId",
                    table: "ShlFacilityAreaMap",
                    column: "ShlDeviceId"
            );
       }
   }
}
