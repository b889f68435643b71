/*
 * Builds change logging for ShlDevice values. It creates two lookup tables:
 * tbDeviceValueChangeSource with IDs 1 to 5, and tbDeviceValueChangeValues with five labelled
 * rows. It then creates the log table tdDeviceValueChanges, with foreign keys to ShlDevice, User
 * and both lookups, and finally the procedure prLogEntityChange, which writes log rows. The
 * lookups come first because the log table's foreign keys point at them. Down undoes these steps
 * in reverse.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DeviceValueChangeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key has default 0 and no identity annotation, so the seed below supplies every
            // ID.
            migrationBuilder.CreateTable(
                name: "tbDeviceValueChangeSource",
                columns: table => new
                {
                    DeviceValueChangeSourceID = table.Column<int>(type: "int", nullable: false, defaultValue: 0)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbDeviceValueChangeSource", x => x.DeviceValueChangeSourceID);
                });

            // Every value row carries an AssociatedFieldID. All five seeds use field 1, so the
            // procedure's lookup returns field 1 for any of these labels.
            migrationBuilder.CreateTable(
                name: "tbDeviceValueChangeValues",
                columns: table => new
                {
                    DeviceValueChangeValueId = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    AssociatedFieldID = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbDeviceValueChangeValues", x => x.DeviceValueChangeValueId);
                });

            // The procedure writes source ID 5 into every log row, so the foreign key requires row
            // 5 to exist.
            migrationBuilder.InsertData(
                table: "tbDeviceValueChangeSource",
                column: "DeviceValueChangeSourceID",
                values: new object[]
                {
                    1,
                    2,
                    3,
                    4,
                    5
                });
            // prLogEntityChange looks up this Value text by exact match, so editing a label
            // changes which calls find a row. A text that matches none leaves the procedure's
            // locals NULL, and its insert then fails on the non-null AssociatedValueID and
            // AssociatedFieldID.
            migrationBuilder.InsertData(
                table: "tbDeviceValueChangeValues",
                columns: new[] { "DeviceValueChangeValueId", "AssociatedFieldID", "Value" },
                values: new object[,]
                {
                    { 1, 1, "Datum/Uhrzeit" },
                    { 2, 1, "Telegrammänderung" },
                    { 3, 1, "Default-Wert" },
                    { 4, 1, "Berechnungsintervall" },
                    { 5, 1, "Berechnung aktivieren" }
                });

            // DeviceValueChangeID auto-increments, so an insert that passes NULL for it receives
            // the next ID. Two foreign keys point at tbDeviceValueChangeValues: one from
            // AssociatedValueID and one from AssociatedFieldID. A field ID must therefore also
            // exist as a value ID; with the seeds, field 1 is value row 1.
            migrationBuilder.CreateTable(
                name: "tdDeviceValueChanges",
                columns: table => new
                {
                    DeviceValueChangeID = table.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AssociatedValueID = table.Column<int>(type: "int", nullable: false),
                    AssociatedFieldID = table.Column<int>(type: "int", nullable: false),
                    DeviceValueChangeSourceID = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceID = table.Column<int>(type: "int", nullable: false),
                    ChangeTimeStamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    ChangeSourceUserID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tdDeviceValueChanges", x => x.DeviceValueChangeID);
                    // All five foreign keys cascade, so deleting a device, a user, a source or a
                    // value row also deletes the log rows that refer to it.
                    table.ForeignKey(
                        name: "FK_tdDeviceValueChanges_ShlDevice_ShlDeviceID",
                        column: x => x.ShlDeviceID,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDeviceID",
                        onDelete: ReferentialAction.Cascade);
                    // EF Core cuts names ending in ~ and ~1 to fit MySQL's 64-character identifier
                    // limit. Down never names them, because dropping the table removes them.
                    table.ForeignKey(
                        name: "FK_tdDeviceValueChanges_tbDeviceValueChangeSource_DeviceValueCh~",
                        column: x => x.DeviceValueChangeSourceID,
                        principalTable: "tbDeviceValueChangeSource",
                        principalColumn: "DeviceValueChangeSourceID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_tdDeviceValueChanges_tbDeviceValueChangeValues_AssociatedVa~",
                        column: x => x.AssociatedValueID,
                        principalTable: "tbDeviceValueChangeValues",
                        principalColumn: "DeviceValueChangeValueId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_tdDeviceValueChanges_tbDeviceValueChangeValues_AssociatedVa~1",
                        column: x => x.AssociatedFieldID,
                        principalTable: "tbDeviceValueChangeValues",
                        principalColumn: "DeviceValueChangeValueId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_tdDeviceValueChanges_User_ChangeSourceUserID",
                        column: x => x.ChangeSourceUserID,
                        principalTable: "User",
                        principalColumn: "UserID",
                        onDelete: ReferentialAction.Cascade);
                });

            // An index on each foreign key column lets cascades and lookups by that column avoid
            // scanning the log table.
            migrationBuilder.CreateIndex(
                name: "IX_tdDeviceValueChanges_AssociatedFieldID",
                table: "tdDeviceValueChanges",
                column: "AssociatedFieldID");

            migrationBuilder.CreateIndex(
                name: "IX_tdDeviceValueChanges_AssociatedValueID",
                table: "tdDeviceValueChanges",
                column: "AssociatedValueID");

            migrationBuilder.CreateIndex(
                name: "IX_tdDeviceValueChanges_ChangeSourceUserID",
                table: "tdDeviceValueChanges",
                column: "ChangeSourceUserID");

            migrationBuilder.CreateIndex(
                name: "IX_tdDeviceValueChanges_DeviceValueChangeSourceID",
                table: "tdDeviceValueChanges",
                column: "DeviceValueChangeSourceID");

            // This index is the last schema step before the procedure is created. The procedure
            // passes the session variable @ReplacementDeviceValueChangeReasonID as
            // DeviceValueChangeID; that variable is NULL unless the session has set it, in which
            // case auto-increment assigns the ID. It logs source 5 with NOW() for the given device
            // and user.
            migrationBuilder.CreateIndex(
                name: "IX_tdDeviceValueChanges_ShlDeviceID",
                table: "tdDeviceValueChanges",
                column: "ShlDeviceID");

            // The insert logs the value and field ids that the SELECT put into the locals.
            migrationBuilder.Sql("CREATE DEFINER=CURRENT_USER PROCEDURE prLogEntityChange\n(\n    akShlDeviceID INT,\n    auUserID INT,\n    aaReason VARCHAR(100),\n    aaEntityName VARCHAR(100),\n    aaFieldName VARCHAR(100),\n    aaValue VARCHAR(100)\n)\nBEGIN\n    DECLARE lnValueID INT;\n    DECLARE lnFieldID INT;\n\n    SELECT DeviceValueChangeValueId, AssociatedFieldID FROM tbDeviceValueChangeValues WHERE Value = aaValue INTO lnValueID, lnFieldID;\n\n    INSERT INTO  `tdDeviceValueChanges` (`DeviceValueChangeID`, `AssociatedValueID`, `AssociatedFieldID`, `DeviceValueChangeSourceID`, `ShlDeviceID`, `ChangeTimeStamp`, `ChangeSourceUserID`) VALUES\n                                       (@ReplacementDeviceValueChangeReasonID, lnValueID,         lnFieldID,         5,                            akShlDeviceID,   NOW(),              auUserID);\nEND;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The log table is dropped first because it holds the foreign keys to the two lookup
            // tables. prLogEntityChange is dropped before the tables.
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prLogEntityChange;");

            migrationBuilder.DropTable(
                name: "tdDeviceValueChanges");

            // The two lookup tables have no keys between them, so the order in which they are
            // dropped does not matter.
            migrationBuilder.DropTable(
                name: "tbDeviceValueChangeSource");

            migrationBuilder.DropTable(
                name: "tbDeviceValueChangeValues");
        }
    }
}
