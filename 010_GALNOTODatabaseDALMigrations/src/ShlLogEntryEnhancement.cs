/*
 * Creates DeviceDefinition, one row per device definition, each tied to a bus device type, and
 * drops the table on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210609083927_ShlLogEntryEnhancement")]
    public class ShlLogEntryEnhancement : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DeviceDefinitionId has no identity strategy, so each row carries its own id. Every
            // column is NOT NULL, and HardwareRelease holds up to 220 characters in the table's
            // utf8mb4 character set.
            migrationBuilder.CreateTable(name: "DeviceDefinition", columns: table => new
            {
                DeviceDefinitionId = table.Column<int>(type: "INT(6)", nullable: false),
                AddressLength = table.Column<int>(type: "INT(6)", nullable: false),
                BusDeviceTypeId = table.Column<short>(type: "SMALLINT(6)", nullable: false),
                DeviceInducedErrorFeatureId = table.Column<short>(type: "SMALLINT(6)", nullable: false),
                DeviceRuntimeStatisticFeatureId = table.Column<short>(type: "SMALLINT(6)", nullable: false),
                SizeOfMessageHash = table.Column<int>(type: "INT(6)", nullable: false),
                MaxLatency = table.Column<int>(type: "INT(6)", nullable: false),
                IsCtrlDevice = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                HardwareRelease = table.Column<string>(type: "VARCHAR(220)", maxLength: 220, nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_DeviceDefinition", x => x.DeviceDefinitionId);
                // Cascade: deleting a BusDeviceType deletes its definitions. No index is created
                // explicitly, and InnoDB adds one for the foreign-key column.
                _ = table.ForeignKey(name: "FK_DeviceDefinition_BusDeviceType_BusDeviceTypeId", column: x => x.BusDeviceTypeId, principalTable: "BusDeviceType", principalColumn: "BusDeviceTypeId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its foreign key.
            migrationBuilder.DropTable(name: "DeviceDefinition");
        }
    }
}
