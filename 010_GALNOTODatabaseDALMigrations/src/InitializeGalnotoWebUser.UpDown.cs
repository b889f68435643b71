/*
 * Creates and seeds a MySQL table, device_criterion, when the migration runner applies this
 * migration, and removes it again when the migration is reverted. Each row ties one device Id to
 * one tag, a pair of tag group and tag name, with an active flag, a change marker and an update
 * time. Up runs three steps in a fixed order: create the table, insert 120 fixed rows for a single
 * device, then build two indexes over the device and tag columns. Building the unique index after
 * the insert means the seed rows are checked against it when the index is built. Down undoes all
 * of Up by dropping the table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InitializeGalnotoWebUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is declared non-nullable, so any row written later must supply all of
            // them except Id. Id is filled by MySQL auto-increment through the identity
            // annotation. ChangeSinceTimeStamp maps the C# ulong onto BIGINT UNSIGNED.
            // UpdateTimeStamp is a DATETIME with precision 3, so it keeps whole milliseconds only.
            // TagId alone is given the binary collation utf8mb3_bin, which makes its comparisons
            // case-sensitive. The other text columns follow the table default set by the trailing
            // CharSet annotation.
            migrationBuilder.CreateTable(
                name: "device_criterion",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT UNSIGNED", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    ChangeSinceTimeStamp = table.Column<ulong>(type: "BIGINT UNSIGNED", nullable: false),
                    TagGroupId = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    TagId = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false, collation: "utf8mb3_bin"),
                    UpdateTimeStamp = table.Column<DateTime>(type: "DATETIME", precision: 3, nullable: false),
                    Active = table.Column<int>(type: "INT UNSIGNED", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the primary key, and the constraint carries this explicit name. Down
                    // removes the key together with the table rather than dropping it by name.
                    table.PrimaryKey("PK__device_criterion__Id-18AD5764", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Values are matched to columns by position in the columns array, not by the order
            // used in CreateTable. For example, in Id 1's row the first three values set Id = 1,
            // Active = 1 and ChangeSinceTimeStamp = 0. Ids run 1 to 120 and are given explicitly,
            // so the auto-increment counter continues above 120 for later inserts that omit Id.
            // Every row uses the same device Id, Active = 1 and ChangeSinceTimeStamp = 0. The
            // timestamps are fixed literals, so each run writes the same values. AddTicks adds
            // whole ticks of 100 ns, for example 6544 ticks = 0.6544 ms. That is finer than the
            // column's millisecond precision, so this part is not stored at full resolution.
            migrationBuilder.InsertData(
                table: "device_criterion",
                columns: new[] { "Id", "Active", "ChangeSinceTimeStamp", "DeviceId", "TagGroupId", "TagId", "UpdateTimeStamp" },
                values: new object[,]
                {
                    { 1, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_CONTROL", "AD_Actor_Control_PCB_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6544) },
                    { 2, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_Humidity", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6599) },
                    { 3, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_LedInput", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6602) },
                    { 4, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_LedOutput", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6604) },
                    { 5, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_MaxHumidity", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6605) },
                    { 6, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_MaxTemperature", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6606) },
                    { 7, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_MinHumidity", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6609) },
                    { 8, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_MinTemperature", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6611) },
                    { 9, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_StartDate", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6612) },
                    { 10, 1, 0UL, "FBKMT2024040002", "AD_ACTOR_STATUS", "AD_Actor_Status_Temperature", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6614) },
                    { 11, 1, 0UL, "FBKMT2024040002", "AD_DEVICE", "firmware_version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6615) },
                    { 12, 1, 0UL, "FBKMT2024040002", "AD_DEVICE", "hardware_version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6616) },
                    { 13, 1, 0UL, "FBKMT2024040002", "AD_DEVICE", "Reset", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6617) },
                    { 14, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_Birthday", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6618) },
                    { 15, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_CO2EN14083_Class", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6619) },
                    { 16, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_CO2EN14083_Class_Code", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6620) },
                    { 17, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_Firmware_Set_Date", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6621) },
                    { 18, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_Firmware_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6622) },
                    { 19, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_OS_Build_Date", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6623) },
                    { 20, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_OS_Build_Time", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6624) },
                    { 21, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_OS_Type", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6625) },
                    { 22, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_OS_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6626) },
                    { 23, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_Production_Date", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6627) },
                    { 24, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_SW_AppBinChecksum", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6628) },
                    { 25, 1, 0UL, "FBKMT2024040002", "AD_INFO_1", "AD_Info_SW_OsBinChecksum", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6629) },
                    { 26, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_1_Driver_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6630) },
                    { 27, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_1_Modul_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6631) },
                    { 28, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_2_Boot_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6632) },
                    { 29, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_2_Driver_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6633) },
                    { 30, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_2_Modul_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6634) },
                    { 31, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_3_Boot_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6635) },
                    { 32, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_3_Driver_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6636) },
                    { 33, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_3_Modul_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6637) },
                    { 34, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_4_Boot_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6638) },
                    { 35, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_4_Driver_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6640) },
                    { 36, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_4_Modul_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6641) },
                    { 37, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_5_Boot_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6642) },
                    { 38, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_5_Driver_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6643) },
                    { 39, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_5_Modul_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6645) },
                    { 40, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_Edition", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6646) },
                    { 41, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_Service_Date", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6647) },
                    { 42, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_User", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6648) },
                    { 43, 1, 0UL, "FBKMT2024040002", "AD_INFO_2", "AD_Info_Wartungsdatum", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6649) },
                    { 44, 1, 0UL, "FBKMT2024040002", "AD_MODULE", "IsModulesTableWarning", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6650) },
                    { 45, 1, 0UL, "FBKMT2024040002", "AD_MODULE", "ModulesCount", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6651) },
                    { 46, 1, 0UL, "FBKMT2024040002", "AD_MODULE", "RemovedModulesCruch", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6652) },
                    { 47, 1, 0UL, "FBKMT2024040002", "AD_MODULE", "RemovedModulesError", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6653) },
                    { 48, 1, 0UL, "FBKMT2024040002", "AD_MODULE", "RemovedModulesSoft", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6653) },
                    { 49, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_CO2_Borderline_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6654) },
                    { 50, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_CO2_Borderline_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6655) },
                    { 51, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_CO2_Borderline_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6656) },
                    { 52, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_Created", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6657) },
                    { 53, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_HumOffSet_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6658) },
                    { 54, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_HumOffSet_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6659) },
                    { 55, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_HumOffSet_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6660) },
                    { 56, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_HumOffSet_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6661) },
                    { 57, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_IsCalibrated", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6662) },
                    { 58, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxHum_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6663) },
                    { 59, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxHum_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6665) },
                    { 60, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxHum_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6666) },
                    { 61, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxHum_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6667) },
                    { 62, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxTemp_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6668) },
                    { 63, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxTemp_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6669) },
                    { 64, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxTemp_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6670) },
                    { 65, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MaxTemp_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6671) },
                    { 66, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinHum_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6672) },
                    { 67, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinHum_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6673) },
                    { 68, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinHum_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6674) },
                    { 69, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinHum_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6675) },
                    { 70, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinTemp_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6676) },
                    { 71, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinTemp_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6677) },
                    { 72, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinTemp_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6678) },
                    { 73, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_MinTemp_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6679) },
                    { 74, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_Modul_Version", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6680) },
                    { 75, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_Present", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6681) },
                    { 76, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffSet_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6682) },
                    { 77, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffSet_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6683) },
                    { 78, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffSet_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6684) },
                    { 79, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffSet_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6685) },
                    { 80, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffset_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6686) },
                    { 81, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffset_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6687) },
                    { 82, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffset_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6688) },
                    { 83, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_TempOffset_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6688) },
                    { 84, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_Valid", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6689) },
                    { 85, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_VOC_Borderline_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6690) },
                    { 86, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_VOC_Borderline_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6691) },
                    { 87, 1, 0UL, "FBKMT2024040002", "AD_SENSOR", "AD_Sensor_VOC_Borderline_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6692) },
                    { 88, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Humidity_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6693) },
                    { 89, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Humidity_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6694) },
                    { 90, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Humidity_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6695) },
                    { 91, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Humidity_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6696) },
                    { 92, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_IAQ", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6697) },
                    { 93, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_CO2_BorderLine_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6698) },
                    { 94, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_CO2_BorderLine_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6699) },
                    { 95, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_CO2_BorderLine_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6700) },
                    { 96, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Humidity_Borderline_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6701) },
                    { 97, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Humidity_Borderline_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6702) },
                    { 98, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Humidity_Borderline_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6703) },
                    { 99, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Humidity_Borderline_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6704) },
                    { 100, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Temperature_Borderline_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6705) },
                    { 101, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Temperature_Borderline_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6706) },
                    { 102, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Temperature_Borderline_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6707) },
                    { 103, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_Temperature_Borderline_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6708) },
                    { 104, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_VOC_Borderline_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6709) },
                    { 105, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_VOC_Borderline_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6710) },
                    { 106, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Just_Exceeded_VOC_Borderline_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6711) },
                    { 107, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_SensorStatus_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6712) },
                    { 108, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_SensorStatus_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6713) },
                    { 109, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_SensorStatus_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6714) },
                    { 110, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_SensorStatus_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6715) },
                    { 111, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Sensor_Status_CO2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6716) },
                    { 112, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Sensor_Status_PM10", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6717) },
                    { 113, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Sensor_Status_PM25", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6781) },
                    { 114, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Sensor_Status_VOC", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6783) },
                    { 115, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_ShouldBeReplaced", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6784) },
                    { 116, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Temperature_1", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6785) },
                    { 117, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Temperature_2", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6786) },
                    { 118, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Temperature_3", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6787) },
                    { 119, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_Temperature_4", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6788) },
                    { 120, 1, 0UL, "FBKMT2024040002", "AD_SENSOR_STATUS", "AD_Sensor_Status_UasrEnviromentate", new DateTime(2024, 4, 12, 9, 25, 43, 422, DateTimeKind.Local).AddTicks(6789) }
                });

            // A plain, non-unique index on DeviceId, for queries that filter by device only.
            // DeviceId is also the leftmost column of the unique index below.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceCriterionId",
                table: "device_criterion",
                column: "DeviceId");

            // Enforces that a device has at most one row per tag group and tag. Because TagId uses
            // a binary collation, tags that differ only in letter case count as different. For
            // example, Id 76 (AD_Sensor_TempOffSet_1) and Id 80 (AD_Sensor_TempOffset_1) share
            // device and group but do not collide. This index is built after the seed insert. If
            // two seeded rows matched on all three columns under these collations, Up would fail
            // at this step with the table and its rows already in place.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceCriterionId-TagGroupId-TagId",
                table: "device_criterion",
                columns: new[] { "DeviceId", "TagGroupId", "TagId" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key, both indexes and all seeded and
            // later-added rows, so reverting loses any data stored in device_criterion.
            migrationBuilder.DropTable(
                name: "device_criterion");
        }
    }
}
