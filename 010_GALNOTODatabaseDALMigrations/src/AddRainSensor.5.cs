/*
 * Creates a MySQL lookup table of rain-sensor attributes and fills it with a fixed set of rows,
 * all as one migration step. Up builds the table, then adds a unique index on Label, then inserts
 * the seed rows, so the index is already enforced when the data arrives. Down undoes the step by
 * dropping the whole table, which removes the index and every row with it. EF Core runs Up when
 * the migration is applied and Down when it is rolled back, and the MySQL-specific annotations are
 * read by the MySQL provider.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensor : Migration
    {
        /// <summary>
        /// The three operations are recorded in call order and run in that order: the table must
        /// exist before the index can be built on it, and the index is in place before any row is
        /// inserted.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an int filled by MySQL auto-increment, and Label is required with at most 50
            // characters. Description and Unit may be null. IsCommandAttribute is a smallint that
            // defaults to 0 in the database, so a row inserted later without that column gets 0.
            // The utf8mb4 character set lets the table store any Unicode character, such as the
            // "≒" in one Unit value below.
            migrationBuilder.CreateTable(
                name: "enumRainSensorAttributes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Label = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    Description = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    IsCommandAttribute = table.Column<short>(type: "smallint(6)", nullable: false, defaultValueSql: "'0'"),
                    Unit = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    // Id is the only key column. The constraint lives inside the table, so
                    // dropping the table in Down also removes it.
                    table.PrimaryKey("PK_enumRainSensorAttributes", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index is named "Label" and is unique. MySQL index names only need to be unique
            // within one table. Because the index exists before InsertData runs, any two seed rows
            // with the same Label would stop the migration with a duplicate-key error. Description
            // has no such constraint, so the same Description text may appear on several rows.
            migrationBuilder.CreateIndex(
                name: "Label",
                table: "enumRainSensorAttributes",
                column: "Label",
                unique: true);

            // Values in each row are matched by position to the columns array: Id, Description,
            // IsCommandAttribute, Label, Unit. This order differs from the order the columns were
            // declared in. For example, the row beginning with 13 stores Id 13, Description
            // "010000100001100000001110", IsCommandAttribute 1, Label
            // "UartRainfallMeasurementDataRequest" and Unit "Y/N". The (short) casts box
            // IsCommandAttribute as a short, which matches the column's CLR type. Ids are given
            // explicitly rather than generated, and the rows are not in Id order. MySQL accepts
            // explicit values in an auto-increment column, and later generated ids continue above
            // the highest one stored. A null in the last position leaves Unit as SQL NULL. Every
            // row sets IsCommandAttribute explicitly, so the column default is not used by this
            // seed data.
            migrationBuilder.InsertData(
                table: "enumRainSensorAttributes",
                columns: new[] { "Id", "Description", "IsCommandAttribute", "Label", "Unit" },
                values: new object[,]
                {
                    { 17, "01000010000110 01000000 aaa 1 sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu vvvvvwvv xwvvmmmm xccccccc dddddddd eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee fffffffg ffgghhhh hhhiiijj jjjjjjjs jjjjjjjj jjjkkkkk kkkkkkkk klllllll llllllll mmmmnnnn opppqqqq qqqrrrrr", (short)1, "UartRainfallThresholdsSetting", "Y/N" },
                    { 18, "01000010000110 01000001 aaa 1 sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu vvvvvwvv xwvvmmmm xccccccc dddddddd eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee fffffffg ffgghhhh hhhiiijj jjjjjjjs jjjjjjjj jjjkkkkk kkkkkkkk klllllll llllllll mmmmnnnn opppqqqq qqqrrrrr", (short)1, "UartRainfallThresholdsAck", "Y/N" },
                    { 13, "010000100001100000001110", (short)1, "UartRainfallMeasurementDataRequest", "Y/N" },
                    { 62, "01000010000110 11000000 aaa 1 sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu sxxxpuuu vvvvvwvv xwvvmmmm xccccccc dddddddd eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee eeeeeeee fffffffg ffgghhhh hhhiiijj jjjjjjjs jjjjjjjj jjjkkkkk kkkkkkkk klllllll llllllll mmmmnnnn opppqqqq qqqrrrrr", (short)0, "UartRainfallMeasurementDataAck", null },
                    { 174, "0100001000011011", (short)1, "SystemCfgData", "text" },
                    { 173, "0100001000011010", (short)1, "ModuleTestReportCfg", "text" },
                    { 172, "0100001000011001", (short)1, "ModuleTestCfg", "text" },
                    { 171, "0100001000011000", (short)1, "SetModuleCodeSetting", "9 Byte string or hex byte" },
                    { 144, "0100001000010000", (short)0, "UartPowerSetting", "AXIS" },
                    { 170, "0100001000010111", (short)1, "MasterOfflineThresholdCfg", "big endian 32 bit int" },
                    { 169, "0100001000010110", (short)1, "BusOnlineAckCfg", "AXIS" },
                    { 168, "0100001000010101", (short)1, "ForceBypassModule", "file no" },
                    { 145, "0100001000010001", (short)0, "UartGetRfidSetting", null },
                    { 175, "0100001000101111", (short)1, "TemperatureCalibration", "X/Y/3 int16" },
                    { 143, "0100001000011111", (short)1, "SetCircuitCloseTime", "none" },
                    { 136, "0100001000011000", (short)1, "AckSensorAlarmSetting", null },
                    { 152, "0100001000011000", (short)1, "UartSleepAndWarningResultSetting", null },
                    { 139, "0100001000001011", (short)1, "UartSpecifyRfidRead", "String" },
                    { 151, "0100001000010111", (short)1, "UartWarningResultSetting", null },
                    { 158, "0100001000011110", (short)1, "UartGetRfidMaxSetting", null },
                    { 153, "0100001000011001", (short)1, "UartLEDSetting", "AXIS" },
                    { 176, "0100001000101110", (short)1, "HubSystemReset", "none" },
                    { 155, "0100001000011011", (short)1, "UartAmplifierAnalogVolume", "0-15" },
                    { 154, "0100001000011010", (short)1, "UartPowerSupplyAlarmSetting", "0-25V" },
                    { 137, "0100001000001001", (short)1, "ModifyControlKey", "8Byte KeyN10001" },
                    { 142, "0100001000101110", (short)1, "ReadChannelStatus", "text (String)" },
                    { 189, "0100001000111101", (short)1, "DuplicateIdCfg", "String" },
                    { 188, "0100001000111100", (short)1, "MasterReset", "forward" },
                    { 187, "0100001000111011", (short)1, "BroadcastIntervalCfg", "32 bits little endian" },
                    { 159, "0100001000011111", (short)1, "UartGetRfidMinSetting", null },
                    { 190, "0100001000111110", (short)1, "HubVerCfg", "HUB Reset String " },
                    { 186, "0100001000111000", (short)1, "ClusterNode", "file no" },
                    { 165, "0100001000110101", (short)1, "PolarLeastRetryAmout", "1 of 16 bit int" },
                    { 184, "0100001000111100", (short)1, "DelayStartupTime", "commend byte" },
                    { 132, "0100001000010110", (short)1, "UartBroadcastIntervalSetting", "0≒60 000 ms" },
                    { 166, "0100001000110110", (short)1, "SendLedMessage", "KeyN10003 (String)" },
                    { 141, "0100001000101101", (short)1, "PolarNumber", "16Byte String" },
                    { 183, "0100001000110111", (short)1, "ClearChannelStatus", null },
                    { 157, "0100001000011101", (short)1, "UartGetRfidCountSetting", "file no" },
                    { 178, "0100001000101110", (short)1, "GetLinkHubVerCmd", "XXXXX_XXXXXXXX_XXXXXXXX_XXXXXXXX_XXXXXXXX" },
                    { 140, "0100001000101100", (short)1, "RetransmisionTimes16Bits", "16bit int" },
                    { 185, "0100001000111001", (short)1, "CheckBusSpeed", "0 or 1" },
                    { 191, "0100001000111111", (short)1, "AddUpdateLink", "commend byte x 256" },
                    { 192, "0100001001000000", (short)1, "DeleteLink", "byte string / null" },
                    { 133, "0100001000010101", (short)1, "UartBloothSetting", "\"11110000\"/\"00001111\"" },
                    { 228, "0100001000111100", (short)1, "ApplyCenterUserID", "Y/N" },
                    { 150, "0100001000011000", (short)1, "UartExcitementResultSetting", null },
                    { 249, "0100001001100001", (short)1, "SetDropTask", "\"ffffffff\"" },
                    { 162, "0100001000100010", (short)1, "UartSpeakerSetting", null },
                    { 248, "0100001001100000", (short)1, "SetDropWaitTime", "0-fffffff" },
                    { 250, "0100001001100010", (short)1, "SetTaskDropCount", "1 of 32bit int" },
                    { 251, "0100001001100011", (short)1, "SetTaskOverDropCount", "1 of 32bit int" },
                    { 235, "0100001001010111", (short)1, "ApplyLinkInfo", "Y/N" },
                    { 227, "0100001001010000", (short)1, "RetransmisionInterval", "100-999ms" },
                    { 209, "0100001001000010", (short)1, "RetransmisionLimit", "1-20" },
                    { 196, "0100001000110100", (short)1, "StartAckCfg", "XXXXX_XXXXXXXX_XXXXXXXX_XXXXXXXX_XXXXXXXX" },
                    { 203, "0100001000110101", (short)1, "GetAckCfg", "\"11110000\"/\"00001111\"" },
                    { 160, "0100001000100000", (short)0, "", "AXIS" },
                    { 236, "0100001001010110", (short)0, "LinkInfo", "16Byte  String" },
                    { 147, "0100001000110001", (short)0, "AmplifierAnalogVolume", null },
                    { 205, "0100001000110101", (short)1, "CMD1", null },
                    { 135, "0100001000001111", (short)0, "DownFWStatus", "\"01\"" },
                    { 161, "0100001000100001", (short)1, "Cmd_Set_Bussocket_Port", "AXIS" },
                    { 226, "0100001001010001", (short)0, "SetADTaskStartTimeCfg", "\"ffffffff\"" },
                    { 201, "0100001000110001", (short)0, "", "AXIS" },
                    { 210, "0100001001000010", (short)1, "RetransmisionWaitFlag", "\"ffffffff\"" }
                });
        }

        /// <summary>
        /// Down is the exact inverse of Up. One drop is enough because the index, the key and the
        /// rows all belong to the table being created.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards the seeded rows together with any rows added after the
            // migration was applied. Rolling back and then reapplying therefore leaves only the
            // seed data shown in Up.
            migrationBuilder.DropTable(
                name: "enumRainSensorAttributes");
        }
    }
}
