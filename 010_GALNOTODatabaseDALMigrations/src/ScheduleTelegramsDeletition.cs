/*
 * Adds a database migration that installs a stored procedure trimming the knx$telegram table to a
 * row limit, plus a daily scheduled event that calls it; rolling back drops both.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20191203153712_ScheduleTelegramsDeletition")]
    public class ScheduleTelegramsDeletition : Migration
    {
        /// <summary>
        /// Deletes only the oldest rows, lowest Id first, beyond limit_number; for example 1200
        /// rows with a limit of 1000 deletes the first 200, and a count at or below the limit
        /// deletes nothing.
        /// </summary>
        private const string CLEAR_TELEGRAMS_PROCEDURE = @"
                CREATE PROCEDURE clear_telegrams(limit_number INT)
                BEGIN
                    DECLARE number_of_deleting_telegrams INTEGER;
                    SET number_of_deleting_telegrams = (SELECT count(*) from knx$telegram) - limit_number;
                    IF number_of_deleting_telegrams > 0 THEN
                     DELETE FROM knx$telegram ORDER BY Id ASC LIMIT number_of_deleting_telegrams;
                    END IF;
                END
            ";

        /// <summary>
        /// The {0} placeholder receives the limit through string.Format; the first run is at 03:00
        /// on the day after creation.
        /// </summary>
        private const string CREATE_TELEGRAMS_CLEANING_EVENT = @"
                CREATE EVENT cleaning_telegrams
                ON SCHEDULE
                EVERY 1 DAY
                STARTS (TIMESTAMP(CURRENT_DATE) + INTERVAL 1 DAY + INTERVAL 3 HOUR)
                DO
                call clear_telegrams({0});
            ";

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(CLEAR_TELEGRAMS_PROCEDURE, true);
            migrationBuilder.Sql(
                string.Format(CREATE_TELEGRAMS_CLEANING_EVENT, Program.Settings.Database.TelegramNumberLimit),
                true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS clear_telegrams;", true);
            migrationBuilder.Sql("DROP EVENT IF EXISTS cleaning_telegrams;", true);
        }
    }
}
