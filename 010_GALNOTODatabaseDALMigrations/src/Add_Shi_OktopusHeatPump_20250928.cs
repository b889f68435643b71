/*
 * Builds the ShiOktopusHeatPump table, seeds DevicePara with a block of parameter definitions,
 * then indexes the new table's ElsParamsDeviceID column. The table holds one row per ID with
 * setting groups named ElsComf, ElsEco, ElsHwhComf, ElsHwhEco and PplanHoliday. Each group pairs
 * nullable doubles with a binary FixedPriceMode column. The index is created last because it needs
 * the table and column to exist. The seed rows go into DevicePara and do not reference the new
 * table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class Add_Shi_OktopusHeatPump_20250928 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID has no value-generation annotation, so each insert must supply it. Four columns
            // are NOT NULL with no default: ID, ElsComfFixedPriceMode, ElsHwhComfFixedPriceMode
            // and ElsParamsDeviceID. An insert that leaves any of them out fails. Every
            // FixedPriceMode column holds at most 173 bytes as varbinary.
            migrationBuilder.CreateTable(
                name: "ShiOktopusHeatPump",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false),
                    Max_Temp = table.Column<double>(type: "double", nullable: true),
                    Min_Temp = table.Column<double>(type: "double", nullable: true),
                    ElsComfPriceMax = table.Column<double>(type: "double", nullable: true),
                    ElsComfOffset = table.Column<double>(type: "double", nullable: true),
                    ElsComfFixedPrice = table.Column<double>(type: "double", nullable: true),
                    ElsComfFixedPriceMode = table.Column<byte[]>(type: "varbinary(173)", maxLength: 173, nullable: false),
                    ElsEcoPriceMax = table.Column<double>(type: "double", nullable: true),
                    ElsEcoOffset = table.Column<double>(type: "double", nullable: true),
                    ElsEcoFixedPrice = table.Column<double>(type: "double", nullable: true),
                    ElsEcoFixedPriceMode = table.Column<byte[]>(type: "varbinary(173)", maxLength: 173, nullable: true),
                    ElsHwhComfPriceMax = table.Column<double>(type: "double", nullable: true),
                    ElsHwhComfOffset = table.Column<double>(type: "double", nullable: true),
                    ElsHwhComfFixedPrice = table.Column<double>(type: "double", nullable: true),
                    ElsHwhComfFixedPriceMode = table.Column<byte[]>(type: "varbinary(173)", maxLength: 173, nullable: false),
                    ElsHwhEcoPriceMax = table.Column<double>(type: "double", nullable: true),
                    ElsHwhEcoOffset = table.Column<double>(type: "double", nullable: true),
                    ElsHwhEcoFixedPrice = table.Column<double>(type: "double", nullable: true),
                    ElsHwhEcoFixedPriceMode = table.Column<byte[]>(type: "varbinary(173)", maxLength: 173, nullable: true),
                    PplanHolidayExtraHigh = table.Column<double>(type: "double", nullable: true),
                    PplanHolidayOffset = table.Column<double>(type: "double", nullable: true),
                    PplanHolidayFixedPrice = table.Column<double>(type: "double", nullable: true),
                    PplanHolidayFixedPriceMode = table.Column<byte[]>(type: "varbinary(173)", maxLength: 173, nullable: true),
                    ElsParamsDeviceID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY, so this name matches what the
                    // database reports.
                    table.PrimaryKey("PRIMARY", x => x.ID);
                },
                comment: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds IDs 76 to 96 and 98 to 112, 36 rows in twelve Low, High and Cycle triples, one
            // triple per measured point. ID 97 is not used. Each row gives Min and Max bounds and
            // an empty Default. Some rows have equal bounds, such as 91 with Min 23 and Max 23,
            // which leaves a single allowed value. Rows 85 and 86 pass float literals such as
            // -10f, while the rest pass ints.
            migrationBuilder.InsertData(
                table: "DevicePara",
                columns: new[] { "ID", "DisplayName", "Min", "Max", "Default" },
                values: new object[,]
                {
                    { 76, "ShiOktWaterAfterOutdoorUnitLow", 4, 26, "" },
                    { 77, "ShiOktWaterAfterOutdoorUnitHigh", 5, 30, "" },
                    { 78, "ShiOktWaterAfterOutdoorUnitCycle", 0, 5, "" },
                    { 79, "ShiOktEntranceIndoorUnitLow", 4, 26, "" },
                    { 80, "ShiOktEntranceIndoorUnitHigh", 5, 30, "" },
                    { 81, "ShiOktEntranceIndoorUnitCycle", 0, 5, "" },
                    { 82, "ShiOktExitIndoorUnitLow", 4, 26, "" },
                    { 83, "ShiOktExitIndoorUnitHigh", 5, 30, "" },
                    { 84, "ShiOktExitIndoorUnitCycle", 0, 5, "" },
                    { 85, "ShiOktOutdoorAirLow", -10f, 45f, "" },
                    { 86, "ShiOktOutdoorAirHigh", -5f, 45f, "" },
                    { 87, "ShiOktOutdoorAirCycle", 0, 3, "" },
                    { 88, "ShiOktDomesticHotWaterLow", 5, 20, "" },
                    { 89, "ShiOktDomesticHotWaterHigh", 10, 40, "" },
                    { 90, "ShiOktDomesticHotWaterCycle", 0, 5, "" },
                    { 91, "ShiOktDomesticHotWaterTankLow", 23, 23, "" },
                    { 92, "ShiOktDomesticHotWaterTankHigh", 55, 55, "" },
                    { 93, "ShiOktDomesticHotWaterTankCycle", 0, 5, "" },
                    { 94, "ShiOktWaterAfterHeatExchangerLow", 27, 27, "" },
                    { 95, "ShiOktWaterAfterHeatExchangerHigh", 45, 45, "" },
                    { 96, "ShiOktWaterAfterHeatExchangerCycle", 0, 3, "" },
                    { 98, "ShiOktWaterAfterInternalHeaterLow", 26, 26, "" },
                    { 99, "ShiOktWaterAfterInternalHeaterHigh", 70, 70, "" },
                    { 100, "ShiOktWaterAfterInternalHeaterCycle", 0, 5, "" },
                    { 101, "ShiOktRequiredHeatingAirTemperatureLow", -15, 26, "" },
                    { 102, "ShiOktRequiredHeatingAirTemperatureHigh", 50, 60, "" },
                    { 103, "ShiOktRequiredHeatingAirTemperatureCycle", 0, 3, "" },
                    { 104, "ShiOktRequiredCoolingAirTemperatureLow", 10, 30, "" },
                    { 105, "ShiOktRequiredCoolingAirTemperatureHigh", 11, 17, "" },
                    { 106, "ShiOktRequiredCoolingAirTemperatureCycle", 0, 3, "" },
                    { 107, "ShiOktRequiredHeatingWaterTemperatureLow", 25, 25, "" },
                    { 108, "ShiOktRequiredHeatingWaterTemperatureHigh", 32, 32, "" },
                    { 109, "ShiOktRequiredHeatingWaterTemperatureCycle", 0, 3, "" },
                    { 110, "ShiOktRequiredCoolingWaterTemperatureLow", 22, 22, "" },
                    { 111, "ShiOktRequiredCoolingWaterTemperatureHigh", 28, 28, "" },
                    { 112, "ShiOktRequiredCoolingWaterTemperatureCycle", 0, 3, "" }
                });

            // Creates a non-unique index, the CreateIndex default, on ElsParamsDeviceID. The
            // CreateTable constraints declare only the primary key, so the index is the only
            // structure on this column.
            migrationBuilder.CreateIndex(
                name: "fk_ShiOktopusHeatPump_ElsParams1_idx",
                table: "ShiOktopusHeatPump",
                column: "ElsParamsDeviceID");
        }
    }
}
