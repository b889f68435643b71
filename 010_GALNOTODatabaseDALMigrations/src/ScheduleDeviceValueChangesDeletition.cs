/*
 * Sets up database-side cleanup for device_value_change: a stored procedure trims the table to a
 * row limit, and a scheduled event calls it daily. Up creates the procedure first, then the event
 * with the limit from a shared constant; Down drops both.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    public class ScheduleDeviceValueChangesDeletition : Migration
    {
        /// <summary>
        /// Deletes (row count minus limit_number) rows with the lowest Id. For example, 1200 rows
        /// with limit 1000 deletes the 200 lowest Ids; a zero or negative difference deletes
        /// nothing.
        /// </summary>
        private const string RECREATE_DEVICE_VALUE_CHANGES_PROCEDURE =
            @"
				CREATE PROCEDURE clear_deviceValueChanges(limit_number INT)
				BEGIN
					DECLARE number_of_deleting_valueChanges INTEGER;
					SET number_of_deleting_valueChanges = (SELECT count(*) from device_value_change) - limit_number;
					IF number_of_deleting_valueChanges > 0 THEN
					 DELETE FROM device_value_change ORDER BY Id ASC LIMIT number_of_deleting_valueChanges;
					END IF;
				END
			";

        /// <summary>
        /// {0} is filled by string.Format with the limit. The first run is at 03:00 the day after
        /// creation.
        /// </summary>
        private const string CREATE_DEVICE_VALUE_CHANGES_EVENT =
            @"
				CREATE EVENT cleaning_deviceValueChanges
				ON SCHEDULE
				EVERY 1 DAY
				STARTS (TIMESTAMP(CURRENT_DATE) + INTERVAL 1 DAY + INTERVAL 3 HOUR)
				DO
				call clear_deviceValueChanges({0});
			";


        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(RECREATE_DEVICE_VALUE_CHANGES_PROCEDURE);
            // int.Parse throws on a non-integer constant, so only a number is written into the
            // event SQL.
            migrationBuilder.Sql(string.Format(CREATE_DEVICE_VALUE_CHANGES_EVENT, int.Parse(Common.Utilities.Constants.DeviceValueChangeTableItems))); 
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"DROP PROCEDURE IF EXISTS clear_deviceValueChanges;");
            migrationBuilder.Sql(@"DROP EVENT IF EXISTS cleaning_deviceValueChanges;");
        }
    }
}
