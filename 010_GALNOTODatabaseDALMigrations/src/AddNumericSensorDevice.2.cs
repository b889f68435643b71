/*
 * Creates the ShlNumericSensorDevice table when the migration is applied, linking each row to one
 * ShlDevice, one ShlNumericSensorType and one ShlNumericUnit through required integer foreign
 * keys.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddNumericSensorDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ShlNumericSensorDevice",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlNumericSensorTypeId = table.Column<int>(nullable: false),
                    ShlNumericUnitId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // ShlDeviceId is both the primary key and the foreign key to ShlDevice, so a
                    // device has at most one numeric sensor row, and that row shares the device's
                    // Id.
                    table.PrimaryKey("PK_ShlNumericSensorDevice", x => x.ShlDeviceId);
                    // Cascade means deleting a ShlDevice row also deletes its numeric sensor row.
                    table.ForeignKey(
                        name: "FK_ShlNumericSensorDevice_ShlDevice_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a sensor type removes every numeric sensor row that references it.
                    table.ForeignKey(
                        name: "FK_ShlNumericSensorDevice_ShlNumericSensorType_ShlNumericSensorTypeId",
                        column: x => x.ShlNumericSensorTypeId,
                        principalTable: "ShlNumericSensorType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a unit cascades the same way to the rows that use it.
                    table.ForeignKey(
                        name: "FK_ShlNumericSensorDevice_ShlNumericUnit_ShlNumericUnitId",
                        column: x => x.ShlNumericUnitId,
                        principalTable: "ShlNumericUnit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
