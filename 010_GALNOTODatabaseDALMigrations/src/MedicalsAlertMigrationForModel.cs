/*
 * Creates a YOUM_Model lookup seeded with six rows, and a YOUD_DiscardedDevice table holding
 * device details plus the alert each device belongs to. Down drops both tables. The two tables are
 * not linked by any foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MedicalsAlertMigrationForModel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // YOUM_ModelId has no identity annotation, so every row must carry an explicit id.
            migrationBuilder.CreateTable(
                name: "YOUM_Model",
                columns: table => new
                {
                    YOUM_ModelId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "tinytext", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is named YOUM_Model_PK rather than the PK_ prefix used
                    // elsewhere.
                    table.PrimaryKey("YOUM_Model_PK", x => x.YOUM_ModelId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DiscardedDeviceId has no identity and no primary key is declared.
            // ManufacturerModelId is a plain int with no foreign key to YOUM_Model, so its values
            // are not checked. Name is non-unicode, up to 50 characters.
            migrationBuilder.CreateTable(
                name: "YOUD_DiscardedDevice",
                columns: table => new
                {
                    DiscardedDeviceId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false),
                    ManufacturerModelId = table.Column<int>(type: "int", nullable: false),
                    FirmwareVersion = table.Column<string>(type: "tinytext", nullable: true),
                    SerialNumber = table.Column<string>(type: "tinytext", nullable: true),
                    MedicalAlertId = table.Column<int>(type: "int", nullable: false),
                    DeviceUuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    // Deleting an alert in YOUML_MedicalAlert cascades to its discarded-device
                    // rows.
                    table.ForeignKey(
                        name: "DiscardedDevice_MedicalAlert_FK",
                        column: x => x.MedicalAlertId,
                        principalTable: "YOUML_MedicalAlert",
                        principalColumn: "MedicalAlertId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Six rows with ids 1 to 6, each given explicitly.
            migrationBuilder.InsertData(
                table: "YOUM_Model",
                columns: new[] { "YOUM_ModelId", "Name" },
                values: new object[,]
                {
                    { 1, "Model 1" },
                    { 2, "Model 2" },
                    { 3, "Model 3" },
                    { 4, "Model 4" },
                    { 5, "Model 5" },
                    { 6, "Model 6" }
                });

            // Serves the MedicalAlertId foreign key and lookups of all discarded devices for one
            // alert.
            migrationBuilder.CreateIndex(
                name: "DiscardedDevice_MedicalAlert_FK",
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
            // With no foreign key between the two tables, either one can be dropped first.
            migrationBuilder.DropTable(
                name: "YOUD_DiscardedDevice");

            migrationBuilder.DropTable(
                name: "YOUM_Model");
        }
    }
}
