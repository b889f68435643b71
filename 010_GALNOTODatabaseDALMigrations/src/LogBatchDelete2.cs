/*
 * Replaces prLogEntityChange with a version whose lookup matches tbDeviceValueChangeValues.Value
 * against the aaFieldName argument. Down restores the version that matches on aaValue. Each
 * direction drops the procedure before creating it, because CREATE PROCEDURE fails while a
 * procedure of that name exists.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class LogBatchDelete2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prLogEntityChange;");

            // Example: with aaFieldName 'Berechnungsintervall', the SELECT finds row 4 with field
            // 1, so the log row gets AssociatedValueID 4 and AssociatedFieldID 1 for the device
            // and user passed in. A field name with no match leaves both locals NULL, and the
            // insert then fails on the non-null columns.
            migrationBuilder.Sql(@"
CREATE DEFINER=CURRENT_USER PROCEDURE prLogEntityChange
(
    akShlDeviceID INT,
    auUserID INT,
    aaReason VARCHAR(100),
    aaEntityName VARCHAR(100),
    aaFieldName VARCHAR(100),
    aaValue VARCHAR(100)
)
BEGIN
    DECLARE lnValueID INT;
    DECLARE lnFieldID INT;

    SELECT DeviceValueChangeValueId, AssociatedFieldID FROM tbDeviceValueChangeValues WHERE Value = aaFieldName INTO lnValueID, lnFieldID;

    INSERT INTO  `tdDeviceValueChanges` (`DeviceValueChangeID`, `AssociatedValueID`, `AssociatedFieldID`, `DeviceValueChangeSourceID`, `ShlDeviceID`, `ChangeTimeStamp`, `ChangeSourceUserID`) VALUES
                                       (@ReplacementDeviceValueChangeReasonID, lnValueID,         lnFieldID,         5,                            akShlDeviceID,   NOW(),              auUserID);
END;
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prLogEntityChange;");

            // The restored body matches on aaValue, the same lookup that LogBatchDelete installs.
            migrationBuilder.Sql(@"
CREATE DEFINER=CURRENT_USER PROCEDURE prLogEntityChange
(
    akShlDeviceID INT,
    auUserID INT,
    aaReason VARCHAR(100),
    aaEntityName VARCHAR(100),
    aaFieldName VARCHAR(100),
    aaValue VARCHAR(100)
)
BEGIN
    DECLARE lnValueID INT;
    DECLARE lnFieldID INT;

    SELECT DeviceValueChangeValueId, AssociatedFieldID FROM tbDeviceValueChangeValues WHERE Value = aaValue INTO lnValueID, lnFieldID;

    INSERT INTO  `tdDeviceValueChanges` (`DeviceValueChangeID`, `AssociatedValueID`, `AssociatedFieldID`, `DeviceValueChangeSourceID`, `ShlDeviceID`, `ChangeTimeStamp`, `ChangeSourceUserID`) VALUES
                                       (@ReplacementDeviceValueChangeReasonID, lnValueID,         lnFieldID,         5,                            akShlDeviceID,   NOW(),              auUserID);
END;
");
        }
    }
}
