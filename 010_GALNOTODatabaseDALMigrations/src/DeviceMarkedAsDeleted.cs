/*
 * Creates DeleteAffectedDevice, which holds at most one row per Device with copies of its short
 * name, name and description. Down drops the table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210917130508_DeviceMarkedAsDeleted")]
    public class DeviceMarkedAsDeleted : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Neither key column has an identity strategy, because the values are those of the
            // device the row refers to. The three name columns are NOT NULL, so every row needs
            // all of them.
            migrationBuilder.CreateTable(name: "DeleteAffectedDevice", columns: table => new
            {
                DeviceAddress = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                SbusBoardBusId = table.Column<short>(type: "SMALLINT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                PropagationDelay = table.Column<int>(type: "INT(6)", nullable: false),
                DeviceNameShort = table.Column<string>(type: "VARCHAR(15)", maxLength: 15, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                DeviceName = table.Column<string>(type: "VARCHAR(240)", maxLength: 240, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                DeviceDescription = table.Column<string>(type: "VARCHAR(300)", maxLength: 300, nullable: false).Annotation("MySql:CharSet", "utf8mb4")
            }, constraints: table =>
            {
                // The key is the same address and bus pair that the foreign key uses, so each
                // device can appear here at most once.
                _ = table.PrimaryKey("PK_DeleteAffectedDevice", x => new { x.DeviceAddress, x.SbusBoardBusId });
                // A composite foreign key to Device's two key columns; deleting the Device deletes
                // its row here.
                _ = table.ForeignKey(name: "FK_DeleteAffectedDevice_Device_DeviceAddress_SbusBoardBusId", columns: x => new { x.DeviceAddress, x.SbusBoardBusId }, principalTable: "Device", principalColumns: new[] { "DeviceAddress", "SbusBoardBusId" }, onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "DeleteAffectedDevice");
    }
}
