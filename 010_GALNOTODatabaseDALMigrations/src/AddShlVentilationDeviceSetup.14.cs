/*
 * Adds seven tables that hold per-account settings for a ventilation device, each row tied to one
 * operating mode. It also seeds one data type, one unit group and two units of measurement, and
 * Down removes all of it again. Up creates every table with an auto-increment key, two cascading
 * foreign keys (to Account and to ShlVentilationOpMode) and insert-time timestamps. It then
 * inserts the seed rows and finally adds a named index on each foreign-key column. Down drops the
 * seven tables and deletes the four seed rows by the same fixed ids. Account and
 * ShlVentilationOpMode must already exist when Up runs, because every new table references both.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL;
    using GALNOTO.Database.DAL.Enums;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Heater settings for one operating mode of one account. The flags are non-nullable
            // tinyint(1), so each row stores an explicit 0 or 1 for every flag. Rated values and
            // operation powers are nullable decimals and may be left empty. decimal(7,3) holds up
            // to 9999.999 with three fractional digits. decimal(3,1) holds only up to 99.9, so an
            // operation power of 100.0 does not fit in FrontHeating2OperationPower or
            // ReheatField2OperationPower.
            migrationBuilder.CreateTable(
                name: "ShlVentilationHeater",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false),
                    FrontHeating1Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FrontHeating1RatedValue = table.Column<decimal>(type: "decimal(7,3)", nullable: true),
                    FrontHeating2Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FrontHeating2PowerIsAdjustable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FrontHeating2OperationPower = table.Column<decimal>(type: "decimal(3,1)", nullable: true),
                    FrontHeating2RatedValue = table.Column<decimal>(type: "decimal(7,3)", nullable: true),
                    ReheatField1RatedValue = table.Column<decimal>(type: "decimal(7,3)", nullable: true),
                    ReheatField2Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ReheatField2OperationPower = table.Column<decimal>(type: "decimal(3,1)", nullable: true),
                    ReheatField2RatedValue = table.Column<decimal>(type: "decimal(7,3)", nullable: true),
                    ReheatingSectionAnalog = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ReheatingSectionBinary = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Id is both the primary key and an AUTO_INCREMENT identity, so inserts leave
                    // it out and the database assigns the next value.
                    table.PrimaryKey("PK_ShlVentilationHeater", x => x.Id);
                    // Cascade delete: removing an Account row removes every heater row that
                    // references it, with no application code involved.
                    table.ForeignKey(
                        name: "FK_ShlVentilationHeater_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the ShlVentilationOpMode row also deletes its heater rows, so a row
                    // disappears when either parent goes. MySQL limits identifiers to 64
                    // characters, so the constraint name is cut short and ends in a tilde. Any new
                    // name here must stay within that limit.
                    table.ForeignKey(
                        name: "FK_ShlVentilationHeater_ShlVentilationOpMode_ShlVentilationOpM~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Regulation options for one operating mode of one account, stored entirely as
            // non-nullable boolean flags apart from the keys and timestamps. The flags come in
            // groups: terminal A and B, the voltage-signal variants, the heater bypass choices and
            // the sawtooth levels from 20 to 100. The schema does not limit how many flags in a
            // group are set, so any combination of 0 and 1 can be stored. Any rule about which
            // flags may be set together has to be kept by the code that writes these rows.
            migrationBuilder.CreateTable(
                name: "ShlVentilationRegulationSetup",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FrostSetToTerminalA = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FrostSetToTerminalB = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    NalSetToTerminalA = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    NalSetToTerminalB = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs0_10VDcDigital = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs0_10VDcRoom = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs0_10VDcSupplyAir = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs2_10VDcHeatingNoCoolingDigital = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs2_10VDcHeatingNoCoolingRoom = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs2_10VDcHeatingNoCoolingSupplyAir = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs2_10VDcHeatingAndCoolingDigital = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs2_10VDcHeatingAndCoolingRoom = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs2_10VDcHeatingAndCoolingSupplyAir = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs5_10VDcHeatingNoCoolingDigital = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs5_10VDcHeatingNoCoolingRoom = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs5_10VDcHeatingNoCoolingSupplyAir = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs5_10VDcHeatingAndCoolingDigital = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs5_10VDcHeatingAndCoolingRoom = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVoltageSignalAs5_10VDcHeatingAndCoolingSupplyAir = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HeaterAlarmAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HeaterBypassSharedControlOfBypassHeater = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HeaterBypassNotBypassHeaterAnalogRegulated = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HeaterBypassNotBypassHeaterBinaryRegulated = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    UnitControllerOpModesAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    UnitControllerSensorsAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    UnitControllerExhaustAirTemperatureAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    UnitControllerExtractAirCO2Available = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    UnitControllerExtractAirHumidityAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    UnitControllerExtractAirCOAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SetUserSelectionReferencedPerOperatingMode = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OnlyForPressureControlModes = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HeatAndCoolMode = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HeatOnlyMode = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving20 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving40 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving50 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving60 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving70 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving80 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving90 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclMinEnergySaving100 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SawtoothDclRangeIsAdjustable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Auto-increment primary key, as in the other six tables.
                    table.PrimaryKey("PK_ShlVentilationRegulationSetup", x => x.Id);
                    // Cascades from Account, so deleting an account clears its regulation setups.
                    table.ForeignKey(
                        name: "FK_ShlVentilationRegulationSetup_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascades from the operating mode as well; the name is tilde-shortened to fit
                    // MySQL's 64-character identifier limit.
                    table.ForeignKey(
                        name: "FK_ShlVentilationRegulationSetup_ShlVentilationOpMode_ShlVenti~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The smallest of the new tables: two restart flags per operating mode and account,
            // plus keys and timestamps.
            migrationBuilder.CreateTable(
                name: "ShlVentilationRestart",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    RestartDevice = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    RestartAfterPowerAvailable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Database-generated identity key.
                    table.PrimaryKey("PK_ShlVentilationRestart", x => x.Id);
                    // A restart row lives only as long as its account row.
                    table.ForeignKey(
                        name: "FK_ShlVentilationRestart_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A restart row is also removed together with its operating mode.
                    table.ForeignKey(
                        name: "FK_ShlVentilationRestart_ShlVentilationOpMode_ShlVentilationOp~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Special-function flags per operating mode and account. All four flags are
            // non-nullable, so a row always carries explicit values for all of them.
            migrationBuilder.CreateTable(
                name: "ShlVentilationSpecialFunction",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HeaterAlarm = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BypassHeaterControlCommon = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BypassHeaterAnalogControl = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BypassHeaterBinaryControl = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Identity primary key; inserts omit Id.
                    table.PrimaryKey("PK_ShlVentilationSpecialFunction", x => x.Id);
                    // Cascade from Account.
                    table.ForeignKey(
                        name: "FK_ShlVentilationSpecialFunction_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade from ShlVentilationOpMode; the constraint name is tilde-shortened.
                    table.ForeignKey(
                        name: "FK_ShlVentilationSpecialFunction_ShlVentilationOpMode_ShlVenti~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Temperature-control flags, plus an optional operation power. decimal(5,1) allows
            // values up to 9999.9 with one fractional digit, so 1234.56 is stored rounded to one
            // decimal place or rejected, depending on the server's SQL mode. OperationPower is
            // nullable, unlike every flag here. ShlVentilationOpModeId is declared second rather
            // than last, but column position has no effect on the foreign keys below.
            migrationBuilder.CreateTable(
                name: "ShlVentilationTemperatureControl",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false),
                    ControlVariableCooling = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CoolingSetpointMode = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CoolingActualValueMode = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ControlVariableHumidity = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CoolingSetpointHumidity = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CoolingActualValueHumidity = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OperationPower = table.Column<decimal>(type: "decimal(5,1)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Auto-increment primary key.
                    table.PrimaryKey("PK_ShlVentilationTemperatureControl", x => x.Id);
                    // Deleting the owning account removes these rows.
                    table.ForeignKey(
                        name: "FK_ShlVentilationTemperatureControl_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the operating mode removes these rows too; the name is
                    // tilde-shortened.
                    table.ForeignKey(
                        name: "FK_ShlVentilationTemperatureControl_ShlVentilationOpMode_ShlVe~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Tolerance-range settings: a block of boolean flags followed by five durations. The
            // duration columns are named in seconds and stored as non-nullable int with no
            // database default, so every insert must supply them. A signed int holds up to
            // 2147483647, far beyond any realistic duration; a value of 90 means ninety seconds if
            // the unit in the column name holds. Unlike the timestamps, these columns get no
            // default from the database.
            migrationBuilder.CreateTable(
                name: "ShlVentilationToleranceRange",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HumidityOverKl21 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HumidityOverRef = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2OverKl14 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2OverKl24 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2OverKl34 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2OverRef = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL21OverDewPointTemps = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL24OverDewPointTemps = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL50OverDewPointTemps = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL51OverDewPointTemps = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL52OverDewPointTemps = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL53OverDewPointTemps = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL21OverPresenceDetector = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL24OverPresenceDetector = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL50OverPresenceDetector = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL51OverPresenceDetector = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL52OverPresenceDetector = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL53OverPresenceDetector = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL21OverCO = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL24OverCO = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL50OverCO = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL51OverCO = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL52OverCO = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKL53OverCO = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SupplyAirOverMinimumBlocked = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SupplyAirOverAirQualityReplacement = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ValueSupplyAirTemperatureOverRangeInSeconds = table.Column<int>(type: "int", nullable: false),
                    ValueExhaustAirTemperatureOverRangeInSeconds = table.Column<int>(type: "int", nullable: false),
                    ValueHumidityOverRangeInSeconds = table.Column<int>(type: "int", nullable: false),
                    ValueOilOilTemperatureInSeconds = table.Column<int>(type: "int", nullable: false),
                    ValueCO2OverRangeInSeconds = table.Column<int>(type: "int", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Identity primary key.
                    table.PrimaryKey("PK_ShlVentilationToleranceRange", x => x.Id);
                    // Cascade from Account, like every table in Up.
                    table.ForeignKey(
                        name: "FK_ShlVentilationToleranceRange_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade from ShlVentilationOpMode; the constraint name is cut short with a
                    // tilde.
                    table.ForeignKey(
                        name: "FK_ShlVentilationToleranceRange_ShlVentilationOpMode_ShlVenti~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unit-controller parameters per operating mode and account, all as non-nullable
            // boolean flags. The identifiers inside the column names are used as they stand. The
            // table has the same key, timestamp and charset layout as its six siblings.
            migrationBuilder.CreateTable(
                name: "ShlVentilationUnitControllerParameter",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlVentilationOpModeId = table.Column<long>(type: "bigint", nullable: false),
                    ExhaustAirTemperatureRefKL52 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExhaustAirTemperatureRefKL53 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2RefKL14 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2RefKL24 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2RefKL34 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCO2RefAQT3X5 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirHumidityKL21 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirHumidityKL24 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirHumidityRefAQT351 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExtractAirCORef = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKl50Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKl51Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKl52Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ParameterKl53Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AirQualitySecondaryActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    AccountId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Auto-increment primary key.
                    table.PrimaryKey("PK_ShlVentilationUnitControllerParameter", x => x.Id);
                    // Cascade from Account.
                    table.ForeignKey(
                        name: "FK_ShlVentilationUnitControllerParameter_Account_AccountId",
                        column: x => x.AccountId,
                        principalTable: "Account",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade from ShlVentilationOpMode; this constraint name is truncated right
                    // after OpMode_.
                    table.ForeignKey(
                        name: "FK_ShlVentilationUnitControllerParameter_ShlVentilationOpMode_~",
                        column: x => x.ShlVentilationOpModeId,
                        principalTable: "ShlVentilationOpMode",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seed rows use explicit ids rather than generated ones, so the unit rows below can
            // refer to them and Down can delete exactly these rows by key. The icon column is left
            // null. The ids must not already be taken in the target database, or the insert fails
            // and the migration stops.
            migrationBuilder.InsertData(
                table: "DataType",
                columns: new[] { "Id", "_Base64ImageIcon", "SimpleTypeName" },
                values: new object[] { 11, null, "S.ThermalEnergy" });

            // Inserted before the unit rows, which carry this id (24) in their UnitGroupId column.
            migrationBuilder.InsertData(
                table: "UnitGroup",
                columns: new[] { "Id", "Name" },
                values: new object[] { 24, "Energy" });

            // Each inner brace is one row, with values in the order of the columns array. For
            // example, the first row gives Id 469, DataTypeId 11, Digits 3, LanguageId 1, Name
            // "Joule", ShortName "J" and UnitGroupId 24. Both rows point at the DataType and
            // UnitGroup rows inserted just above, which is why those inserts come first.
            migrationBuilder.InsertData(
                table: "UnitOfMeasurement",
                columns: new[] { "Id", "DataTypeId", "Digits", "LanguageId", "Name", "ShortName", "UnitGroupId" },
                values: new object[,]
                {
                    { 469, 11, 3, 1, "Joule", "J", 24 },
                    { 470, 11, 3, 1, "Kilojoule", "kJ", 24 }
                });

            // Fourteen indexes follow, one on each foreign-key column of the seven tables, and all
            // are created after the tables exist. They let cascade deletes and lookups by
            // AccountId or ShlVentilationOpModeId find rows without a table scan. Their names
            // start with FK_ even though they are indexes, not constraints.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationHeater_Account_idx",
                table: "ShlVentilationHeater",
                column: "AccountId");

            // Index on the heater table's operating-mode column, used when an operating mode is
            // deleted and its heater rows cascade.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationHeater_ShlVentilationOpMode_idx",
                table: "ShlVentilationHeater",
                column: "ShlVentilationOpModeId");

            // Index on the regulation-setup table's account column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationRegulationSetup_Account_idx",
                table: "ShlVentilationRegulationSetup",
                column: "AccountId");

            // This name reads OpMode1 where the sibling indexes say OpMode. Any code that drops or
            // renames this index must use the name exactly as written.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationRegulationSetup_ShlVentilationOpMode1_idx",
                table: "ShlVentilationRegulationSetup",
                column: "ShlVentilationOpModeId");

            // Index on the restart table's account column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationRestart_Account_idx",
                table: "ShlVentilationRestart",
                column: "AccountId");

            // Index on the restart table's operating-mode column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationRestart_ShlVentilationOpMode_idx",
                table: "ShlVentilationRestart",
                column: "ShlVentilationOpModeId");

            // Index on the special-function table's account column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationSpecialFunction_Account_idx",
                table: "ShlVentilationSpecialFunction",
                column: "AccountId");

            // Index on the special-function table's operating-mode column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationSpecialFunction_ShlVentilationOpMode_idx",
                table: "ShlVentilationSpecialFunction",
                column: "ShlVentilationOpModeId");

            // Index on the temperature-control table's account column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationTemperatureControl_Account_idx",
                table: "ShlVentilationTemperatureControl",
                column: "AccountId");

            // Index on the temperature-control table's operating-mode column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationTemperatureControl_ShlVentilationOpMode_idx",
                table: "ShlVentilationTemperatureControl",
                column: "ShlVentilationOpModeId");

            // Index on the tolerance-range table's account column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationToleranceRange_Account_idx",
                table: "ShlVentilationToleranceRange",
                column: "AccountId");

            // Index on the tolerance-range table's operating-mode column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationToleranceRange_ShlVentilationOpMode_idx",
                table: "ShlVentilationToleranceRange",
                column: "ShlVentilationOpModeId");

            // Index on the unit-controller-parameter table's account column.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationUnitControllerParameter_Account_idx",
                table: "ShlVentilationUnitControllerParameter",
                column: "AccountId");

            // The last index of Up. Its name is tilde-shortened in the same way as the constraint
            // names above.
            migrationBuilder.CreateIndex(
                name: "FK_ShlVentilationUnitControllerParameter_ShlVentilationOpMode_~",
                table: "ShlVentilationUnitControllerParameter",
                column: "ShlVentilationOpModeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also drops its indexes and foreign keys, so Down needs no separate
            // DropIndex or DropForeignKey calls. Any settings stored in the seven tables are lost;
            // nothing is copied elsewhere first. Rows in Account and ShlVentilationOpMode are left
            // untouched.
            migrationBuilder.DropTable(
                name: "ShlVentilationHeater");

            // Removes the regulation setups along with their two indexes.
            migrationBuilder.DropTable(
                name: "ShlVentilationRegulationSetup");

            // Removes the restart settings.
            migrationBuilder.DropTable(
                name: "ShlVentilationRestart");

            // Removes the special-function settings.
            migrationBuilder.DropTable(
                name: "ShlVentilationSpecialFunction");

            // Removes the temperature-control settings.
            migrationBuilder.DropTable(
                name: "ShlVentilationTemperatureControl");

            // Removes the tolerance ranges.
            migrationBuilder.DropTable(
                name: "ShlVentilationToleranceRange");

            // Last table drop; the seed rows are deleted only after all seven tables are gone.
            migrationBuilder.DropTable(
                name: "ShlVentilationUnitControllerParameter");

            // Unit rows go first, reversing the insert order of Up, so no unit row is left
            // carrying DataTypeId 11 or UnitGroupId 24 after those rows are deleted.
            migrationBuilder.DeleteData(
                table: "UnitOfMeasurement",
                keyColumn: "Id",
                keyValue: 469);

            // Deletes the second seeded unit by its fixed id 470. A missing row is simply not
            // matched.
            migrationBuilder.DeleteData(
                table: "UnitOfMeasurement",
                keyColumn: "Id",
                keyValue: 470);

            // Deleted only after both unit rows that held DataTypeId 11 are gone.
            migrationBuilder.DeleteData(
                table: "DataType",
                keyColumn: "Id",
                keyValue: 11);

            // Final step: once the unit group goes, every row and table that Up added has been
            // removed.
            migrationBuilder.DeleteData(
                table: "UnitGroup",
                keyColumn: "Id",
                keyValue: 24);
        }
    }
}
