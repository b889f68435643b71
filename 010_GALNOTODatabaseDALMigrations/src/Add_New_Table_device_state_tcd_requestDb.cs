/*
 * Drops system_state and creates device_state_tcd_request, which stores one binary RequestDb value
 * per device, datapoint and timestamp. Down drops the new table and recreates system_state with no
 * rows. In that rebuilt table SystemInformationId is generated by the server, PceId is required,
 * and a restricting foreign key points to pce.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Add_New_Table_device_state_tcd_requestDb : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rows of system_state are lost. Down rebuilds only the table structure.
            migrationBuilder.DropTable(
                name: "system_state");

            // RequestDb is a required VARBINARY(255), so each stored value must be at most 255
            // bytes.
            migrationBuilder.CreateTable(
                name: "device_state_tcd_request",
                columns: table => new
                {
                    DeviceId = table.Column<int>(nullable: false),
                    Datapoint = table.Column<int>(nullable: false),
                    DateTime = table.Column<DateTime>(nullable: false),
                    RequestDb = table.Column<byte[]>(type: "VARBINARY(255)", nullable: false)
                },
                constraints: table =>
                {
                    // Three-column key: one device and datapoint may have many rows as long as
                    // each DateTime differs. Writing (7, 2, t) twice with the same t is rejected.
                    table.PrimaryKey("PK_device_state_tcd_request", x => new { x.DeviceId, x.Datapoint, x.DateTime });
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // PceId is non-null here. Because of the foreign key below, every row inserted later
            // must name an existing pce row.
            migrationBuilder.CreateTable(
                name: "system_state",
                columns: table => new
                {
                    SystemInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PceId = table.Column<int>(nullable: false),
                    Index = table.Column<int>(type: "int(11)", nullable: false),
                    StateId = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    Value = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Rows are unique per (SystemInformationId, StateId).
                    table.PrimaryKey("PK_system_state", x => new { x.SystemInformationId, x.StateId });
                    // Restrict blocks deleting a pce row that system_state rows still reference.
                    table.ForeignKey(
                        name: "PceId",
                        column: x => x.PceId,
                        principalTable: "pce",
                        principalColumn: "PceId",
                        onDelete: ReferentialAction.Restrict);
                });

            // The new table and every request row in it are dropped.
            migrationBuilder.DropTable(
                name: "device_state_tcd_request");
        }
    }
}
