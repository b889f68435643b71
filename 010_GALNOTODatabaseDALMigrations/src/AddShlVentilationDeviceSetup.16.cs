/*
 * Adds an EF Core migration for MySQL that stores ventilation-device setups and their presence
 * schedule lines. Up creates the ShlVentilationDeviceSetup table, which is tied to an existing
 * ShlDevice row. It then creates DeviceSetupPresenceScheduleLine, whose rows each belong to one
 * setup, and finally indexes both foreign-key columns. Down reverses this by dropping the child
 * table before the parent. Because both foreign keys cascade, deleting a ShlDevice row removes its
 * setups, and deleting a setup removes its schedule lines.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The parent table is created first because the schedule-line table's foreign key
            // needs ShlVentilationDeviceSetup to already exist. Guid keys are stored as char(36),
            // the hyphenated text form: 8+4+4+4+12 = 32 hex digits plus 4 hyphens gives 36
            // characters. The int and bool columns are non-nullable and have no defaults. That
            // works only because the table starts empty, so every insert must supply each of them.
            // Bool columns map to tinyint(1), holding 0 or 1. CreatedAt and ChangedAt are nullable
            // datetime(6), which keeps microseconds. CreatedBy and ChangedBy are required
            // varchar(50) values.
            migrationBuilder.CreateTable(
                name: "ShlVentilationDeviceSetup",
                columns: table => new
                {
                    ShlVentilationDeviceSetupId = table.Column<Guid>(type: "char(36)", nullable: false),
                    ShlDeviceId = table.Column<Guid>(type: "char(36)", nullable: false),
                    MinimumRequestCycleInSeconds = table.Column<int>(type: "int", nullable: false),
                    ErrorResendIntervalInCycles = table.Column<int>(type: "int", nullable: false),
                    ErrorResendCycles = table.Column<int>(type: "int", nullable: false),
                    ExtErrorTime = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskEcoPeriod = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskEcoPeriod1 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskEcoPeriod2 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskEcoPeriod3 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskEcoPeriod4 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskEcoPeriod5 = table.Column<int>(type: "int", nullable: false),
                    ExternalWarningMaskGeneral = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskErrorUnitPeriod = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskErrorUnitPeriod1 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskErrorUnitPeriod2 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskErrorUnitPeriod3 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskErrorUnitPeriod4 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskErrorUnitPeriod5 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskfrostProtection = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskfrostProtection1 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskfrostProtection2 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskfrostProtection3 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskfrostProtection4 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskfrostProtection5 = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskVentilationDeviceError = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskDoorSwitch = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskExternalActuator = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskVentilationState = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskBoostHumidityControl = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskCo2Control = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskManualOperationMode = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskRelativeHumidityTooHigh = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskCO2TooHigh = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskRadonTooHigh = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskAirTemperatureTooHigh = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskAirTemperatureTooLow = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskIntToExtTemperatureDifference = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMask2ndVOCTooHigh = table.Column<int>(type: "int", nullable: false),
                    ErrorStatusMaskLockingIndoorTemp = table.Column<int>(type: "int", nullable: false),
                    addTelegramCreationTime = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    addError0Flag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    addError1Flag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    addError2Flag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddActMainOpModeMsgFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddManualOpModeFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddExtErrorFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddCurrentPressureDropSignalGapFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddSetPressureDropSignalGapFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddCurrentBoostTimeSecFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddBoostsRemoteControlFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddRemoteBoostsStatusFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddRemainingFilterLifeDaysFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddFanSpeedsInSpeedPercentageFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddFanDutyCycleFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddTargetAirflowFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddCurrentAirflowFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddCurrentErrorsFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddCurrentErrorsAndErrorUnitFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddSetFanLevelFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddSetFanLevelSpeedPercentageFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddPresentFanLevelFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddPresentFanLevelSpeedPercentageFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddFilterMonitoringFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddHomeActiveFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddDoorSwitchFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddActualMainOpModeFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddOperationalTimesFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddOperationalTime1Flag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddOperationalHoursVentUnitFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddOperationalHoursRecuFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddStatusValvesGeneralFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddSummerModeFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddFunctionStatusGeneralFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddManualOverrideFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddCO2ControlFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddAirHumidityControlFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddPresenceDetectorFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddScheduleFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddTemperatureControlFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddStatusInputsOutputsGeneralFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddOperatingHoursFlag = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    InformationSubject = table.Column<int>(type: "int", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CreatedBy = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    ChangedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    ChangedBy = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the Guid column alone. The application has to supply a
                    // unique value per row, since nothing here generates one on the database side.
                    table.PrimaryKey("PK_ShlVentilationDeviceSetup", x => x.ShlVentilationDeviceSetupId);
                    // Each setup row must point at an existing ShlDevice row, so inserting a setup
                    // with an unknown ShlDeviceId fails. Cascade means deleting a device deletes
                    // its setup rows. That delete then cascades on through the schedule-line
                    // foreign key below. Nothing here makes ShlDeviceId unique, so one device can
                    // have several setup rows.
                    table.ForeignKey(
                        name: "FK_ShlVentilationDeviceSetup_ShlDevice_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created second, and only after the parent's constraints are in place,
            // because its foreign key names ShlVentilationDeviceSetup as the principal table. Each
            // row describes one schedule entry. It has a week range (StartWeek, EndWeek), a
            // holiday option and a Sequence number, plus seven day-of-week flags, an occupancy
            // period and a boost level. All of these are required values, and none is constrained
            // to a range at the database level. The audit columns follow the same rules as the
            // parent table.
            migrationBuilder.CreateTable(
                name: "DeviceSetupPresenceScheduleLine",
                columns: table => new
                {
                    DeviceSetupPresenceScheduleLineId = table.Column<Guid>(type: "char(36)", nullable: false),
                    ShlVentilationDeviceSetupId = table.Column<Guid>(type: "char(36)", nullable: false),
                    StartWeek = table.Column<int>(type: "int", nullable: false),
                    EndWeek = table.Column<int>(type: "int", nullable: false),
                    HolidayOption = table.Column<int>(type: "int", nullable: false),
                    Sequence = table.Column<int>(type: "int", nullable: false),
                    Monday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Tuesday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Wedenesday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Thursday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Friday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Saturday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Sunday = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OccupancyPeriod = table.Column<int>(type: "int", nullable: false),
                    BoostLevel = table.Column<int>(type: "int", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CreatedBy = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    ChangedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    ChangedBy = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // Like the parent table, the key is a client-supplied Guid stored as char(36).
                    // Nothing here forces Sequence to be unique within a setup, so duplicate
                    // sequence numbers are accepted by the database.
                    table.PrimaryKey("PK_DeviceSetupPresenceScheduleLine", x => x.DeviceSetupPresenceScheduleLineId);
                    // The constraint name is shortened and ends in a tilde so that it fits within
                    // MySQL's identifier length limit. Any later migration that alters or drops
                    // this foreign key must use the name exactly as written. Cascade means
                    // removing a setup removes all its schedule lines, so they never outlive their
                    // parent.
                    table.ForeignKey(
                        name: "FK_DeviceSetupPresenceScheduleLine_ShlVentilationDeviceSetup_S~",
                        column: x => x.ShlVentilationDeviceSetupId,
                        principalTable: "ShlVentilationDeviceSetup",
                        principalColumn: "ShlVentilationDeviceSetupId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This index on the child's foreign-key column supports looking up a setup's schedule
            // lines and the cascade deletes from the parent. InnoDB needs an index on a
            // foreign-key column and would otherwise create one itself. Declaring it explicitly
            // gives it this known name.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceSetupPresenceScheduleLine_ShlVentilationDeviceSetupId",
                table: "DeviceSetupPresenceScheduleLine",
                column: "ShlVentilationDeviceSetupId");

            // This indexes ShlDeviceId for finding a device's setups and for the cascade from
            // ShlDevice. It is non-unique, which matches the foreign key allowing several setups
            // per device. Both indexes are created after both tables exist.
            migrationBuilder.CreateIndex(
                name: "IX_ShlVentilationDeviceSetup_ShlDeviceId",
                table: "ShlVentilationDeviceSetup",
                column: "ShlDeviceId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The child table is dropped first. Its foreign key still references
            // ShlVentilationDeviceSetup, and MySQL refuses to drop a table that another table's
            // foreign key points to. Dropping the table also removes its index and constraint, so
            // they need no separate steps. All schedule-line data is lost.
            migrationBuilder.DropTable(
                name: "DeviceSetupPresenceScheduleLine");

            // The parent table can be dropped only after the child has gone. Dropping it removes
            // its key, index and foreign key to ShlDevice. The ShlDevice table itself is left
            // untouched, since this migration did not create it.
            migrationBuilder.DropTable(
                name: "ShlVentilationDeviceSetup");
        }
    }
}
