/*
 * Seeds configuration data with raw MySQL-style SQL when this Entity Framework Core migration is
 * applied. Up adds one report configuration row and four workout track configuration rows, all
 * with explicit IDs, while Down does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
	[Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
    public partial class InsertDataInNoiseSensorSetupTable: Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        #region Protected Methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds report configuration ID 1. Both time periods take the column default, both FCM
            // message IDs are NULL, and the execution interval is 10 for Android but 2 for iOS.
            migrationBuilder.Sql(@"INSERT INTO `reportconfiguration`(`ID`, `AndroidReportServiceCode`, `AndroidTimePeriod`, `AndroidExecutionInterval`, `AndroidFCMMessageID`, `CreationDate`, 
            `IOSReportServiceCode`, `IOSTimePeriod`, `IOSExecutionInterval`, `IOSFCMMessageID`, `ReportConfigurationCode`, `ReportConfigurationDescription`) VALUES (1, 'PLAY001', DEFAULT, 10, NULL, '2021-08-12 09:52:27.000000', 
			 'PLAY001', DEFAULT, 2, NULL, 'PlayReportConfiguration01', 'Play Report Default');");

            // Adds four rows in one statement, with the same Android and iOS values in each row.
            // Rows 3 and 4 have no location configuration.
            migrationBuilder.Sql(@"INSERT INTO `WorkoutTrackConfiguration` (`Id`, `LocationConfigurationID`, `AndroidLocationServiceCode`, `AndroidTimePeriod`, `AndroidExecutionInterval`, `AndroidConfigurationDescription`, `IOSLocationServiceCode`, `IOSTimePeriod`, `IOSExecutionInterval`, `IOSConfigurationDescription`) VALUES (1, 6, 'PLAY001', 3, 10, 'Play Configuration', 'PLAY001', 3, 10, 'Play Configuration'),
(2, 1, 'PLAY002', 5, 10, 'Gym Configuration', 'PLAY002', 5, 10, 'Gym Configuration'),
(3, NULL, 'PLAY001', 3, 10, 'Walk Configuration', 'PLAY001', 3, 10, 'Walk Configuration'),
(4, NULL, 'PLAY001', 3, 10, 'CYCLING Configuration', 'PLAY001', 3, 10, 'CYCLING Configuration');");
        }

        /// <summary>
        /// Since this is empty, reverting the migration leaves the seeded rows in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        #endregion Protected Methods
    }
}
