/*
 * Creates prSetLIR0IfL1 in the schema chosen by USE, with the body that compares before updating.
 * Down drops it and creates the version that only returns the device row.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SetErrorBitZeroIfReadBitOne_Mysql : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("USE youvilive;");
            // Example: for a device with Read1 0 and LIR 3, @OldLir is 3 and @Lir0 is 0, so the
            // row is set to 0 with a new LastUpdateTime. A second call finds both values at 0 and
            // writes nothing. The values are session variables, so they stay set on the connection
            // after the call.
            migrationBuilder.Sql(@"
CREATE DEFINER=CURRENT_USER PROCEDURE `prSetLIR0IfL1`(IN `aiShlDeviceID` INT(8))
BEGIN
	SELECT
		LIR,
        IF(Read1 = 0, 0, LIR) AS NewLIR
        INTO @OldLir,@Lir0
	FROM ShlDevice
    WHERE ShlDeviceID = `aiShlDeviceID`;
    
    IF ((@Lir0 != @OldLir) OR @Lir0 IS NULL) THEN
		UPDATE ShlDevice
		SET
			LIR = @Lir0,
			LastUpdateTime = UTC_TIMESTAMP()
		WHERE
			ShlDeviceID = `aiShlDeviceID`;
    END IF;
    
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

        /// <summary>
        /// Down drops the procedure and creates the earlier version of it again.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("USE youvilive;");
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
