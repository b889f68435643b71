/*
 * Recreates prLogEntityChange, dropping any existing copy first because CREATE PROCEDURE fails on
 * a name already in use. Up and Down install the same body, which looks up the aaValue argument in
 * tbDeviceValueChangeValues and logs the matching value and field IDs as a source 5 change at
 * NOW().
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class LogBatchDelete : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prLogEntityChange;");

            // aaValue must equal a seeded label exactly to yield IDs. For example, 'Datum/Uhrzeit'
            // gives AssociatedValueID 1 and AssociatedFieldID 1. DeviceValueChangeID comes from
            // the session variable @ReplacementDeviceValueChangeReasonID, which stays NULL unless
            // the calling session sets it, in which case auto-increment picks the ID.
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

    SELECT DeviceValueChangeValueId, AssociatedFieldID FROM tbDeviceValueChangeValues WHERE Value = aaValue INTO lnValueID, lnFieldID;

    INSERT INTO  `tdDeviceValueChanges` (`DeviceValueChangeID`, `AssociatedValueID`, `AssociatedFieldID`, `DeviceValueChangeSourceID`, `ShlDeviceID`, `ChangeTimeStamp`, `ChangeSourceUserID`) VALUES
                                       (@ReplacementDeviceValueChangeReasonID, lnValueID,         lnFieldID,         5,                            akShlDeviceID,   NOW(),              auUserID);
END;
");
        }
    }
}
