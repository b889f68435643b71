/*
 * Adds a table that links issues to SHL device MAC addresses, changes the Class and Description of
 * MessageType rows 16 and 17, and inserts MessageType rows 28 and 29. Down reverses each step: it
 * drops the table, deletes rows 28 and 29, and writes back the earlier text of rows 16 and 17.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260115120000_AddHasErrorToSHLDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is filled by MySQL auto-increment. ShlDeviceMac is nullable, so a row may name an
            // issue without a device.
            migrationBuilder.CreateTable(
                name: "IssueDevicesShl",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IssueId = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceMac = table.Column<string>(type: "varchar(19)", maxLength: 19, nullable: true, collation: "utf8mb3_general_ci", comment: "MAC address of the SHL device")
                },
                constraints: table =>
                {
                    // The key spans both Id and IssueId. "PRIMARY" is the name MySQL gives every
                    // primary key.
                    table.PrimaryKey("PRIMARY", x => new { x.Id, x.IssueId });
                    // Because of Cascade, deleting an Issue row also deletes its IssueDevicesShl
                    // rows.
                    table.ForeignKey(
                        name: "fk_IssueDevicesShl_Issue1",
                        column: x => x.IssueId,
                        principalTable: "Issue",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Devices that could not be fully programmed during SHL programming")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Row 16 is changed in place rather than deleted and re-added, so its Id stays the
            // same. The old values are written back in Down.
            migrationBuilder.UpdateData(
                table: "MessageType",
                keyColumn: "Id",
                keyValue: 16,
                columns: new[] { "Class", "Description" },
                values: new object[] { "AddOrReplaceDataPointInfo", "Neue Datapunkte im System hinzufügen oder existierende Datapunkte ändern." });

            // Row 17 gets new Class and Description values in the same way.
            migrationBuilder.UpdateData(
                table: "MessageType",
                keyColumn: "Id",
                keyValue: 17,
                columns: new[] { "Class", "Description" },
                values: new object[] { "DeleteDataPointInfo", "Datapunkte aus dem System löschen." });

            // The Ids are given explicitly, 28 and 29, and Down deletes them by those same values.
            migrationBuilder.InsertData(
                table: "MessageType",
                columns: new[] { "Id", "Class", "Description" },
                values: new object[,]
                {
                    { 28, "ChangeAutomaticDeviceBackupRequest", "Request to change automatic device backup" },
                    { 29, "ChangeAutomaticDeviceBackupResponse", "Response to ChangeAutomaticDeviceBackupRequest" }
                });

            // The index is added after CreateTable because the table must exist first. It speeds
            // up lookups by IssueId through the foreign key.
            migrationBuilder.CreateIndex(
                name: "IssueId_idx",
                table: "IssueDevicesShl",
                column: "IssueId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and foreign key, so Down needs no separate
            // DropIndex.
            migrationBuilder.DropTable(
                name: "IssueDevicesShl");

            // Deletes row 28 inserted by Up.
            migrationBuilder.DeleteData(
                table: "MessageType",
                keyColumn: "Id",
                keyValue: 28);

            // Deletes row 29 inserted by Up.
            migrationBuilder.DeleteData(
                table: "MessageType",
                keyColumn: "Id",
                keyValue: 29);

            // Writes back the earlier Class and Description of row 16.
            migrationBuilder.UpdateData(
                table: "MessageType",
                keyColumn: "Id",
                keyValue: 16,
                columns: new[] { "Class", "Description" },
                values: new object[] { "UpdateDataPointInfo", "This message allows to update the DataPointInfo of an existing datapoint. The result of the update process is in the CarrierMessage." });

            // Writes back the earlier Class and Description of row 17.
            migrationBuilder.UpdateData(
                table: "MessageType",
                keyColumn: "Id",
                keyValue: 17,
                columns: new[] { "Class", "Description" },
                values: new object[] { "Alarm", "This message is an alert/alarm (it can be acknowledged by the operator). The result of the update process is in the CarrierMessage." });
        }
    }
}
