/*
 * Entity Framework Core migration for MySQL through the Pomelo provider: Up creates the
 * ShlNumericSensorGroupTypes table with its value-list check constraints, gives ShlDevices two
 * nullable, uniquely indexed columns that point at that table, and adds a nullable timestamp to
 * Devices, while Down removes the same objects. The Migration attribute binds the class to the
 * YouviEntities context, and its id string decides where it runs among the other migrations. Up
 * builds the referenced table before any foreign key names it, and Down drops the foreign keys
 * before the table they point to.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column uses the MySQL identity strategy, so the database assigns it by
            // auto-increment. decimal(3,1) keeps three digits with one after the point, so values
            // run from -99.9 to 99.9: 12.5 fits, 100.0 does not. The non-nullable bool columns map
            // to tinyint(1).
            migrationBuilder.CreateTable(
                name: "ShlNumericSensorGroupTypes",
                columns: table => new
                {
                    ShlNumericSensorGroupTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    WakeUpOperatingHoursProcessingTimeHours = table.Column<decimal>(type: "decimal(3,1)", nullable: true),
                    WakeUpDuration = table.Column<int>(type: "int", nullable: true),
                    WakeUpWhenHumanPresent = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    WakeUpWhenHumanPresentDurationStopProcessingMin = table.Column<int>(type: "int", nullable: true),
                    WakeUpWhenHumanPresentDurationStartOperationMin = table.Column<int>(type: "int", nullable: true),
                    WakeUpSendSignalToAllConnectedCMSwithAppPeriodic = table.Column<int>(type: "int", nullable: true),
                    WakeUpWhenHumanPresentDurationConfirmAllClearMin = table.Column<int>(type: "int", nullable: true),
                    ContinuousAdjustmentTemperatureSensor = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CO2Range = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CableProbeFinished = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CheckWakeUpOperatingHoursOnStart = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CheckWakeUpWhenHumanDetection = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtendedContinuousAdjustment = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsAveragingNewValues = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CentralOutletAnalogChannel = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ContinuousOutputRange = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CentralCirculationPumpRelay = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WakeUpRadianceManagementSensorDependingOnPresence = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RetractionPositionDryRunPrevention = table.Column<int>(type: "int", nullable: true),
                    HumanThresholdDetectorRoom = table.Column<int>(type: "int", nullable: true),
                    HumanThresholdDetectorBathroom = table.Column<int>(type: "int", nullable: true),
                    HumanDetectorPowerOnDurationMin = table.Column<int>(type: "int", nullable: true),
                    HumanDetectorTriggerDurationMin = table.Column<int>(type: "int", nullable: true),
                    WakeUpSendSignalToHumanDetectionPeriodic = table.Column<int>(type: "int", nullable: true),
                    LastAppTelegram = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    PidControllerAdjustingCircuitsTemp = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Each check below limits a text column to a fixed list of codes. A NULL still
                    // passes, because IN on NULL yields unknown and a CHECK rejects only false.
                    table.PrimaryKey("PK_ShlNumericSensorGroupTypes", x => x.ShlNumericSensorGroupTypeId);
                    table.CheckConstraint("CK_ContinuousAdjustmentTemperatureSensor_AllowedValues", "ContinuousAdjustmentTemperatureSensor IN ('TF01', 'TUF1', 'TVF1')");
                    table.CheckConstraint("CK_ContinuousOutputRange_AllowedValues", "ContinuousOutputRange IN ('MN0200', 'MNON10', 'MN0100')");
                    table.CheckConstraint("CK_ExtendedContinuousAdjustment_AllowedValues", "ExtendedContinuousAdjustment IN ('00', '01', '02', '03', '04', '05', '06')");
                    table.CheckConstraint("CK_PidControllerAdjustingCircuitsTemp_AllowedValues", "PidControllerAdjustingCircuitsTemp IN ('VL1L', 'VL1V', 'VL2L', 'VL2V')");
                    table.CheckConstraint("CK_WakeUpRadianceManagementSensorDependingOnPresence_AllowedValues", "WakeUpRadianceManagementSensorDependingOnPresence IN ('INAC', 'VLVO', 'VUN8', 'VUN9', 'VUNA')");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Old and new definitions both give GroupTypeId as a nullable int.
            migrationBuilder.AlterColumn<int>(
                name: "GroupTypeId",
                table: "ShlDevices",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // Nullable, so existing ShlDevices rows receive NULL and the column needs no default.
            migrationBuilder.AddColumn<int>(
                name: "ShlNumericSensorGroupTypeId1",
                table: "ShlDevices",
                type: "int",
                nullable: true);

            // datetime(6) stores microseconds; existing Devices rows start with NULL.
            migrationBuilder.AddColumn<DateTime>(
                name: "LastWebPageAccess",
                table: "Devices",
                type: "datetime(6)",
                nullable: true);

            // Unique, so at most one device can refer to a given group type through GroupTypeId.
            // Several rows may still hold NULL, since MySQL unique indexes allow repeated NULLs.
            // The index exists before the foreign key below, which MySQL needs on the referencing
            // column.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevices_GroupTypeId",
                table: "ShlDevices",
                column: "GroupTypeId",
                unique: true);

            // Same uniqueness rule for the second reference column, also created ahead of its
            // foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevices_ShlNumericSensorGroupTypeId1",
                table: "ShlDevices",
                column: "ShlNumericSensorGroupTypeId1",
                unique: true);

            // Restrict makes the database refuse to delete a group type while a device still
            // points to it through GroupTypeId.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevices_ShlNumericSensorGroupTypes_GroupTypeId",
                table: "ShlDevices",
                column: "GroupTypeId",
                principalTable: "ShlNumericSensorGroupTypes",
                principalColumn: "ShlNumericSensorGroupTypeId",
                onDelete: ReferentialAction.Restrict);

            // No onDelete is given, so the MigrationBuilder default of NoAction applies. The name
            // is cut short with a tilde to stay within MySQL's 64-character identifier limit, and
            // Down must repeat exactly this shortened name.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevices_ShlNumericSensorGroupTypes_ShlNumericSensorGroup~",
                table: "ShlDevices",
                column: "ShlNumericSensorGroupTypeId1",
                principalTable: "ShlNumericSensorGroupTypes",
                principalColumn: "ShlNumericSensorGroupTypeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys go first, because MySQL will not drop a table that other tables
            // still reference.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevices_ShlNumericSensorGroupTypes_GroupTypeId",
                table: "ShlDevices");

            // Uses the same shortened name that Up assigned.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevices_ShlNumericSensorGroupTypes_ShlNumericSensorGroup~",
                table: "ShlDevices");

            // Dropping the table also discards all group type rows and the check constraints
            // declared on it.
            migrationBuilder.DropTable(
                name: "ShlNumericSensorGroupTypes");

            // The two unique indexes on ShlDevices are removed once their foreign keys are gone.
            migrationBuilder.DropIndex(
                name: "IX_ShlDevices_GroupTypeId",
                table: "ShlDevices");

            migrationBuilder.DropIndex(
                name: "IX_ShlDevices_ShlNumericSensorGroupTypeId1",
                table: "ShlDevices");

            // Dropping the column loses every stored reference in it.
            migrationBuilder.DropColumn(
                name: "ShlNumericSensorGroupTypeId1",
                table: "ShlDevices");

            // Removes the timestamp that Up added to Devices, together with its values.
            migrationBuilder.DropColumn(
                name: "LastWebPageAccess",
                table: "Devices");

            // Keeps GroupTypeId a nullable int as before, and records latin1_swedish_ci as the old
            // collation annotation.
            migrationBuilder.AlterColumn<int>(
                name: "GroupTypeId",
                table: "ShlDevices",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true)
                .OldAnnotation("Relational:Collation", "latin1_swedish_ci");
        }
    }
}
