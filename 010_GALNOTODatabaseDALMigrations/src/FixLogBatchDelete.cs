/*
 * Replaces prLogEntityChange with a version that finds the value row by matching the aaReason
 * argument against tbDeviceValueChangeValues.Value. Down restores a version that matches on
 * aaFieldName instead. Both directions drop the procedure first, because CREATE PROCEDURE fails
 * while one of that name exists.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FixLogBatchDelete : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prLogEntityChange;");

            // Example: a call with device 7, user 1 and reason 'Default-Wert' finds value row 3
            // with field 1 and logs it for device 7 and user 1 with source 5. If the reason
            // matches no row, the locals stay NULL and the insert into the non-null ID columns
            // fails. If several rows share the text, SELECT INTO raises a too-many-rows error.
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

    SELECT DeviceValueChangeValueId, AssociatedFieldID FROM tbDeviceValueChangeValues WHERE Value = aaReason INTO lnValueID, lnFieldID;

    INSERT INTO  `tdDeviceValueChanges` (`DeviceValueChangeID`, `AssociatedValueID`, `AssociatedFieldID`, `DeviceValueChangeSourceID`, `ShlDeviceID`, `ChangeTimeStamp`, `ChangeSourceUserID`) VALUES
                                      (@ReplacementDeviceValueChangeReasonID, lnValueID,         lnFieldID,         5,                            akShlDeviceID,   NOW(),              auUserID);
END;
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prLogEntityChange;");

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
    }
}
