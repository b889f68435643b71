/*
 * Ensures the MedicalAlerts schema exists and creates YOUD_DiscardedDevice, which pairs alert ids
 * with device UUIDs, along with two indexes. Down drops the table and leaves the schema in place.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddingDiscardedDeviceTableToDb : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema is only created here. The table below names no schema, so it goes into
            // the default one.
            migrationBuilder.EnsureSchema(
                name: "MedicalAlerts");

            // DeviceUuid is varchar(36), the length of a UUID written with hyphens: 32 hex digits
            // plus 4 hyphens. No primary key is declared, so rows are not unique.
            migrationBuilder.CreateTable(
                name: "YOUD_DiscardedDevice",
                columns: table => new
                {
                    MedicalAlertId = table.Column<int>(type: "int", nullable: false),
                    DeviceUuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    // Deleting an alert cascades to its discarded-device rows.
                    table.ForeignKey(
                        name: "DiscardedDevice_MedicalAlert_FK",
                        column: x => x.MedicalAlertId,
                        principalTable: "YOUML_MedicalAlert",
                        principalColumn: "MedicalAlertId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Serves the foreign key and lookups by alert.
            migrationBuilder.CreateIndex(
                name: "YOUD_DiscardedDevice_IX1",
                table: "YOUD_DiscardedDevice",
                column: "MedicalAlertId");

            // Serves lookups by device UUID, with no uniqueness enforced.
            migrationBuilder.CreateIndex(
                name: "YOUD_DiscardedDevice_IX2",
                table: "YOUD_DiscardedDevice",
                column: "DeviceUuid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the table together with its indexes and foreign key; the MedicalAlerts
            // schema is not dropped.
            migrationBuilder.DropTable(
                name: "YOUD_DiscardedDevice");
        }
    }
}
