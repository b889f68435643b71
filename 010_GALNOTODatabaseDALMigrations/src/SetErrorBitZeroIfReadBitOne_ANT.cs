/*
 * Creates prSetLIR0IfL1 in the schema chosen by USE. Its body writes LIR and LastUpdateTime only
 * when the value computed from Read1 differs from the stored one or is NULL. Down creates the
 * version that only returns the row.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public class SetErrorBitZeroIfReadBitOne_ANT : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // USE sets the connection's default schema, so every statement that follows on the
            // same connection also runs there.
            migrationBuilder.Sql("USE kundendb_live;");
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

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("USE kundendb_live;");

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
