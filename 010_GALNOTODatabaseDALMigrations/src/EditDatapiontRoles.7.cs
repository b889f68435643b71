/*
 * Creates and seeds a MySQL table, devicevaluechange, in which each row pairs an engineering key
 * with a display name, a rule string, a type string, a numeric value type and a value string; Down
 * removes the table again. Up runs three builder operations in a fixed order: create the table,
 * add a non-unique index on EngineeringKey, then insert fixed rows with explicit Ids. The index
 * and the insert both need the table, so the create step has to stay first. The index can be built
 * before the rows because it enforces no uniqueness on them. Down undoes all of Up with one drop.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class EditDatapiontRoles : Migration
    {
        #region Overrides
        /// <summary>
        /// Runs the migration forward. Each seeded row gives a value for all eight columns, and
        /// every column is declared nullable: false. A row left with a null string would therefore
        /// be rejected by the database and stop the migration, not be stored as empty. The table
        /// has to exist before the index and the rows are added, which is why the create step comes
        /// first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an int(11) auto-increment column through the MySQL identity annotation.
            // CreatedAt falls back to now() only when an insert leaves it out, and the seed below
            // always supplies it. The four short text columns are capped at 80 characters and
            // Value at 10000, so Value is the only column sized for long strings. The utf8mb4
            // character set set on the table lets each character take up to four bytes, so an
            // 80-character column can need up to 320 bytes.
            migrationBuilder.CreateTable(
            name: "devicevaluechange",
            columns: table => new
            {
                Id = table.Column<int>(type: "int(11)", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "now()"),
                Name = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                ValueType = table.Column<short>(type: "smallint(6)", nullable: false),
                EngineeringKey = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                Type = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                Rule = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                Value = table.Column<string>(type: "nvarchar(10000)", maxLength: 10000, nullable: false)
            },
            constraints: table =>
            {
                // Id alone is the key, and no other column has to be distinct. Several seeded rows
                // share a Name, for example Ids 10, 11 and 12 all use the same display name.
                // Others share an EngineeringKey, so a lookup by either column can return more
                // than one row.
                table.PrimaryKey("PK_devicevaluechange", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

            // The index must stay non-unique because the seed reuses keys. E#dpFormatPV is the
            // EngineeringKey of Ids 15, 37, 38, 39, 40 and 51, and E#dpEnergyPurchased is the
            // EngineeringKey of Ids 2 and 16. With unique: true, the insert below would fail at
            // the first repeated key. At 80 utf8mb4 characters the indexed value is at most 320
            // bytes, which fits within the 767-byte key prefix limit of older InnoDB row formats.
            migrationBuilder.CreateIndex(
            name: "IX_EngineeringKey",
            table: "devicevaluechange",
            column: "EngineeringKey",
            unique: false);

            // The columns array sets the order of values in every row, and that order differs from
            // the table definition: Id, CreatedAt, EngineeringKey, Name, Rule, Type, Value,
            // ValueType. For Id 1 this gives EngineeringKey "E#", Name "Bat-Strom L1", Rule
            // "repeated", Type "datapoint" and ValueType 1. A new row written in table order would
            // shift the name into EngineeringKey. Every row uses Type "datapoint" and ValueType 1,
            // and Rule is either "repeated" or "filtered-repeated". Because Ids are explicit,
            // MySQL moves the auto-increment counter past the largest one, so later inserts
            // without an Id get values above 58.
            migrationBuilder.InsertData(
            table: "devicevaluechange",
            columns: new[] { "Id", "CreatedAt", "EngineeringKey", "Name", "Rule", "Type", "Value", "ValueType" },
            values: new object[,]
            {
                    { 1, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#", "Bat-Strom L1", "repeated", "datapoint", "E#dpBattLoad#[1]#Val", 1 },
                    { 2, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyPurchased", "Netz - Import +P L1", "repeated", "datapoint", "E#dpEnergyPurchased#Val", 1 },
                    { 3, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyProduced", "Netz - Export -P L1", "repeated", "datapoint", "E#dpEnergyProduced#Val", 1 },
                    { 4, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyPurchasedReactive", "Netz - Import +Q L1", "repeated", "datapoint", "E#dpEnergyPurchasedReactive#Val", 1 },
                    { 5, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyProducedReactive", "Netz - Export -Q L1", "repeated", "datapoint", "E#dpEnergyProducedReactive#Val", 1 },
                    { 6, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#Battery", "Battery", "repeated", "datapoint", "E#dpBattSOC#Val", 1 },
                    { 7, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpUIB02SWITCHSTATE", "Emergency", "repeated", "datapoint", "E#dpUIB02SWITCHSTATE#Val", 1 },
                    { 8, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpPowerCosPhi", "Cos Phi", "repeated", "datapoint", "E#dpPowerCosPhi#Val", 1 },
                    { 9, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpFrequency", "Frequency", "repeated", "datapoint", "E#dpFrequency#Val", 1 },
                    { 10, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#wb[1]#dpCHARGINGPOWERSP1", "wb[1] Ladeleistung", "repeated", "datapoint", "E#wb[1]#dpCHARGINGPOWERSP1#Val", 1 },
                    { 11, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#wb[1]#dpCHARGINGPOWERSP2", "wb[1] Ladeleistung", "repeated", "datapoint", "E#wb[1]#dpCHARGINGPOWERSP2#Val", 1 },
                    { 12, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#wb[1]#dpCHARGINGPOWERSP3", "wb[1] Ladeleistung", "repeated", "datapoint", "E#wb[1]#dpCHARGINGPOWERSP3#Val", 1 },
                    { 13, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#kosmo37SolarCharging", "GPS / Kosmo Ladeleistung", "repeated", "datapoint", "E#kosmo37SolarCharging#Val", 1 },
                    { 14, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#wb[1]#dpDCPOWERSP", "wb[1] Ladeleistung DC", "repeated", "datapoint", "E#wb[1]#dpDCPOWERSP#Val", 1 },
                    { 15, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPV", "PV Verbrauch", "repeated", "datapoint", "E#dpFormatPV#Val - E#kosmoActPower", 1 },
                    { 16, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyPurchased", "Bezogene Energie Wirkleistung", "repeated", "datapoint", "GetPower(E#dpEnergyPurchased#Val, 900)", 1 },
                    { 17, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyProduced", "Eingespeiste Energie Wirkleistung", "repeated", "datapoint", "GetPower(E#dpEnergyProduced#Val, 900)", 1 },
                    { 18, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyPurchasedReactive", "Bezogene Energie Blindleistung", "repeated", "datapoint", "GetPower(E#dpEnergyPurchasedReactive#Val, 900)", 1 },
                    { 19, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyProducedReactive", "Eingespeiste Energie Blindleistung", "repeated", "datapoint", "GetPower(E#dpEnergyProducedReactive#Val, 900)", 1 },
                    { 20, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpAbsenceReason", "Absence Reason", "repeated", "datapoint", "E#dpAbsenceReason#Val", 1 },
                    { 21, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpAwayReason", "Away Reason", "repeated", "datapoint", "E#dpAwayReason#Val", 1 },
                    { 22, new DateTime(2021, 2, 20, 8, 15, 0, 0, DateTimeKind.Unspecified), "E#dpFormatArwayFrom", "Arway From", "repeated", "datapoint", "E#dpFormatArwayFrom#Val", 1 },
                    { 23, new DateTime(2021, 2, 15, 9, 58, 0, 0, DateTimeKind.Unspecified), "E#dpFormatArwayTom", "Arway To", "repeated", "datapoint", "E#dpFormatArwayTom#Val", 1 },
                    { 24, new DateTime(2021, 3, 1, 19, 23, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPeakBattChargePower", "Peak BattChargePower", "filtered-repeated", "datapoint", "Max(E#dpFormatBattLoad,0)", 1 },
                    { 25, new DateTime(2021, 3, 1, 19, 24, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPeakBattDischargePower", "Peak BattChargePower", "filtered-repeated", "datapoint", "Max(E#dpFormatBattLoad,0)", 1 },
                    { 27, new DateTime(2021, 4, 1, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpBatteryImportEnergie", "Gezogene L ade Batterie", "repeated", "datapoint", "GetPower(E#dpFormatBattChargeEnegery, 900)", 1 },
                    { 28, new DateTime(2021, 4, 1, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpBatteryExportEnergie", "Gezogene Entladung der Batterie", "repeated", "datapoint", "GetPower(E#dpFormatBattDischargeEnegery, 900)", 1 },
                    { 29, new DateTime(2021, 4, 4, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatBattLoad2", "Lastprofile Batterie", "filtered-repeated", "datapoint", "Max(E#dpBattLoad#[1]#Val, 0)", 1 },
                    { 30, new DateTime(2021, 4, 4, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatBattChargeCurPower", "Lade aktuelle Leisung Batterie", "filtered-repeated", "datapoint", "Max(E#dpBattLoad#[1]#Val, 0)", 1 },
                    { 31, new DateTime(2021, 4, 4, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatBattDischargeCurPower", "Entlade aktuelle Leisung Batterie", "filtered-repeated", "datapoint", "Max(E#dpBattLoad#[1]#Val, 0)", 1 },
                    { 32, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpBatteryChargeEnergy", "Energie Batterielade", "repeated", "datapoint", "GetPower(E#dpFormatBattChargeEnegery, 900)", 1 },
                    { 33, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpBatteryDischargeEnergy", "Energie Batteriedischarge", "repeated", "datapoint", "GetPower(E#dpFormatBattDischargeEnegery, 900)", 1 },
                    { 34, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatStatus", "Status", "filtered-repeated", "datapoint", "GetStatus(E#dpFormatStatus)", 1 },
                    { 35, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatBatteryStatus", "Status Batterie", "filtered-repeated", "datapoint", "PrettyE1(GetBatteryStatus(E#dpFormatBatteryStatus))", 1 },
                    { 36, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPVSOCWattPeak", "Status dpStatusPVOneQuarterReached", "filtered-repeated", "datapoint", "ToWatt(E#dpFormatPV,E#BEEGATE.Settings:SOCWattPeak-Val)", 1 },
                    { 37, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPV", "Status dpStatusPVHalfReached", "filtered-repeated", "datapoint", "E#dpFormatPV", 1 },
                    { 38, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPV", "Status dpStatusPVThreeQARTERSAreReached", "filtered-repeated", "datapoint", "E#dpFormatPV", 1 },
                    { 39, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPV", "Status dpStatusPVAllAreReached", "filtered-repeated", "datapoint", "E#dpFormatPV", 1 },
                    { 40, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPV", "Peak dpStatusPVAllAreReached", "filtered-repeated", "datapoint", "GetPower(E#dpFormatPV, 900)", 1 },
                    { 41, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPVSOCWattPeakQuarter", "Status dpStatusPVOneQuarterReached", "filtered-repeated", "datapoint", "ToWatt(E#dpFormatPV,E#BEEGATE.Settings:SOCWattPeak-Val * 0.25)", 1 },
                    { 42, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPVSOCWattPeakHalf", "Status dpStatusPVHalfReached", "filtered-repeated", "datapoint", "ToWatt(E#dpFormatPV,E#BEEGATE.Settings:SOCWattPeak-Val / 2)", 1 },
                    { 43, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPVSOCWattPeakThreeQuarter", "Status dpStatusPVThreeQARTERSAreReached", "filtered-repeated", "datapoint", "ToWatt(E#dpFormatPV,E#BEEGATE.Settings:SOCWattPeak-Val * 0.75)", 1 },
                    { 44, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#BEEGATE.Settings:SOCWattPeak", "Status dpStatusPVAllAreReached", "filtered-repeated", "datapoint", "E#BEEGATE.Settings:SOCWattPeak-Val", 1 },
                    { 45, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpBattSOC", "Status Return", "filtered-repeated", "datapoint", "E#dpFormatPV", 1 },
                    { 46, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPay", "Payment per KWh", "filtered-repeated", "datapoint", "E#dpFormatPay-Val", 1 },
                    { 47, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyProduced", "Energh yield", "repeated", "datapoint", "GetPower(E#dpEnergyProduced#Val, 900)", 1 },
                    { 48, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyLoadTotal", "Total energy consumed by the system", "repeated", "datapoint", "GetPower(E#dpEnergyLoadTotal#Val, 900)", 1 },
                    { 49, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpEnergyGridDeliveredTo", "Total energy delivered to the grid\t", "repeated", "datapoint", "GetPower(E#dpEnergyGridDeliveredTo#Val, 900)", 1 },
                    { 50, new DateTime(2021, 4, 6, 10, 0, 0, 0, DateTimeKind.Unspecified), "E#dpEnergySolarPower", "Total Solar Power produced\t", "repeated", "datapoint", "GetPower(E#dpEnergySolarPower#Val, 900)", 1 },
                    { 51, new DateTime(2021, 4, 8, 12, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatPV", "Solar Power Peak Value", "repeated", "datapoint", "PeakHandling(E#dpFormatPV)", 1 },
                    { 52, new DateTime(2021, 4, 8, 12, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatGridToPower", "Grid to Power", "repeated", "datapoint", "E#dpFormatGridTo", 1 },
                    { 53, new DateTime(2021, 4, 8, 12, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatGridFromPower", "Grid From Power", "repeated", "datapoint", "E#dpFormatGridFrom", 1 },
                    { 54, new DateTime(2021, 4, 8, 12, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatGridTo", "Grid to Power peak Value", "repeated", "datapoint", "PeakHandling(E#dpFormatGridTo)", 1 },
                    { 55, new DateTime(2021, 4, 8, 12, 0, 0, 0, DateTimeKind.Unspecified), "E#dpFormatGridFrom", "Grid from power Peak Value", "repeated", "datapoint", "PeakHandling(E#dpFormatGridFrom)", 1 },
                    { 56, new DateTime(2021, 4, 9, 12, 0, 0, 0, DateTimeKind.Unspecified), "E#dpBattSOC", "Battery SOC Peak Value", "repeated", "datapoint", "PeakHandling(E#dpBattSOC)", 1 },
                    { 57, new DateTime(2021, 4, 9, 12, 0, 0, 0, DateTimeKind.Unspecified), "App", "Energie", "repeated", "datapoint", "E#App:dpAPPStatus#Val", 1 },
                    { 58, new DateTime(2021, 4, 9, 12, 0, 0, 0, DateTimeKind.Unspecified), "Beegate", "Beegate", "repeated", "datapoint", "E#BEEGATE.Settings:BeeGateStatus#Val", 1 }
            });
        }
        /// <summary>
        /// Reverses Up by dropping the whole table, and the index and every seeded row go with it.
        /// Running Down and then Up again recreates the same rows with the same Ids and CreatedAt
        /// values, because the seed supplies both explicitly.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A single drop is enough because Up created nothing outside this table: the index
            // belongs to the table and is removed along with it. Any rows written after the seed
            // are also lost.
            migrationBuilder.DropTable(name: "devicevaluechange");
        }
        #endregion
    }
}
