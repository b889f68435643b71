/*
 * Creates a DiscardedDevice table in the MedicalAlerts schema that pairs an alert id with a device
 * UUID and an int flag, and adds two lookup indexes. Down drops the table from the same schema.
 * The schema must already exist; AddingDiscardedDeviceTableToDb is where EnsureSchema creates it.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedCustomSchemaFixForQuavanor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created in the MedicalAlerts schema, and the indexes below name the table in that
            // schema.
            migrationBuilder.CreateTable(
                name: "DiscardedDevice",
                columns: table => new
                {
                    MedicalAlertId = table.Column<int>(nullable: false),
                    DeviceUuid = table.Column<string>(maxLength: 36, nullable: false),
                    DiscardedDevice = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Cascade delete: removing an alert removes its rows here. No primary key is
                    // declared, so the same alert and UUID pair can be stored more than once.
                    table.ForeignKey(
                        name: "DiscardedDevice_MedicalAlert_FK",
                        column: x => x.MedicalAlertId,
                        principalTable: "YOUML_MedicalAlert",
                        principalColumn: "MedicalAlertId",
                        onDelete: ReferentialAction.Cascade);
                },
                schema: "MedicalAlerts");

            // Serves the foreign key and lookups of all discarded devices for one alert.
            migrationBuilder.CreateIndex(
                name: "YOUD_DiscardedDevice_IX1",
                table: "DiscardedDevice",
                column: "MedicalAlertId",
                schema: "MedicalAlerts");

            // Serves lookups by device UUID, with no uniqueness enforced.
            migrationBuilder.CreateIndex(
                name: "YOUD_DiscardedDevice_IX2",
                table: "DiscardedDevice",
                column: "DeviceUuid",
                schema: "MedicalAlerts");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its indexes and foreign key; the MedicalAlerts schema
            // itself stays.
            migrationBuilder.DropTable(
                name: "DiscardedDevice",
                schema: "MedicalAlerts");
        }
    }
}
