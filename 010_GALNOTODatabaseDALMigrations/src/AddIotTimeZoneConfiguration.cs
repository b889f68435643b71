/*
 * Creates a per-device time zone group map and the time zone configurations that belong to each
 * group. The map is created first because the foreign key of ShlIotTimeZoneConfiguration points at
 * its IotTimeZoneGroupId. Each map row in turn must point at an existing ShlDevice. Both foreign
 * key columns get a named index at the end.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIotTimeZoneConfiguration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CopyDeviceId is a plain not-null int with no foreign key, so the database does not
            // check that it names a device. IotTimeZoneGroupId is AUTO_INCREMENT.
            migrationBuilder.CreateTable(
               name: "ShlIotTimeZoneGroupMap",
               columns: table => new
               {
                   IotTimeZoneGroupId = table.Column<int>(nullable: false)
                       .Annotation("MySql:ValueGeneratedOnAdd", true),
                   ShlDeviceId = table.Column<int>(nullable: false),
                   CopyDeviceId = table.Column<int>(nullable: false),
               },
               constraints: table =>
               {
                   table.PrimaryKey("PK_ShlIotTimeZoneGroupMap", x => x.IotTimeZoneGroupId);
                   // Restrict keeps a ShlDevice row from being deleted while a group map row still
                   // refers to it.
                   table.ForeignKey(
                       name: "FK_ShlIotTimeZoneGroupMap_ShlDevice_ShlDeviceId",
                       column: x => x.ShlDeviceId,
                       principalTable: "ShlDevice",
                       principalColumn: "ShlDevice_Id",
                       onDelete: ReferentialAction.Restrict);
               });


            // Visible is a string of up to 180 characters, not a boolean, and TimeZone holds up to
            // 256 characters. ValidFrom and ValidUntil are nullable DateTimeOffset values. The
            // three not-null flags declare no default, so each insert must give them explicitly.
            migrationBuilder.CreateTable(
                name: "ShlIotTimeZoneConfiguration",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(maxLength: 180, nullable: true),
                    Visible = table.Column<string>(maxLength: 180, nullable: true),
                    TimeZone = table.Column<string>(maxLength: 256, nullable: true),
                    ValidFrom = table.Column<DateTimeOffset>(nullable: true),
                    ValidUntil = table.Column<DateTimeOffset>(nullable: true),
                    Enabled = table.Column<bool>(nullable: false),
                    AllowToUploadSettings = table.Column<bool>(nullable: false),
                    Active = table.Column<bool>(nullable: false),
                    IotTimeZoneGroupId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlIotTimeZoneConfiguration", x => x.Id);
                    // IotTimeZoneGroupId is not null, so every configuration belongs to exactly
                    // one map row. Restrict refuses deleting a map row that configurations still
                    // reference.
                    table.ForeignKey(
                        name: "FK_ShlIotTimeZoneConfiguration_ShlIotTimeZoneGroupMap_IotTimeZoneGroupId",
                        column: x => x.IotTimeZoneGroupId,
                        principalTable: "ShlIotTimeZoneGroupMap",
                        principalColumn: "IotTimeZoneGroupId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Named indexes on both foreign key columns support lookups of a group's
            // configurations and of a device's map rows.
            migrationBuilder.CreateIndex(
                name: "IX_ShlIotTimeZoneConfiguration_IotTimeZoneGroupId",
                table: "ShlIotTimeZoneConfiguration",
                column: "IotTimeZoneGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlIotTimeZoneGroupMap_ShlDeviceId",
                table: "ShlIotTimeZoneGroupMap",
                column: "ShlDeviceId");
        }
    }
}
