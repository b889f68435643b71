/*
 * Creates prSetLIR0IfL1 in the schema chosen by USE, with a body that updates the device row on
 * every call and then returns it. Down drops the procedure and creates a version that only returns
 * the row.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SetErrorBitZeroIfReadBitOne2 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("USE youvidev;");
            // LastUpdateTime is set on every call, even when LIR already holds the value being
            // assigned, unlike the body that compares first.
            migrationBuilder.Sql(@"
CREATE DEFINER=CURRENT_USER PROCEDURE `prSetLIR0IfL1`(IN `aiShlDeviceID` INT(8))
BEGIN
	UPDATE ShlDevice
		SET
			LIR = IF(Read1 = 0, 0, LIR),
			LastUpdateTime = UTC_TIMESTAMP()
		WHERE
			ShlDeviceID = `aiShlDeviceID`;

	SELECT
		ShlDeviceID,
		GaAddress,
		Read1,
		CIR,
        IF((Read1 = 0), 0, LIR) AS LIR
	FROM ShlDevice
	WHERE
		ShlDeviceID = `aiShlDeviceID`;
END
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("USE youvidev;");

            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prSetLIR0IfL1;");
            migrationBuilder.Sql(@"CREATE DEFINER=CURRENT_USER PROCEDURE prSetLIR0IfL1
(
  IN aiShlDeviceID INT(8)
)
BEGIN

	SELECT
		ShlDeviceID,
		GaAddress,
		Read1,
		CIR,
		LIR
	FROM ShlDevice
	WHERE
		ShlDeviceID = `aiShlDeviceID`;
END");
        }
    }
}
