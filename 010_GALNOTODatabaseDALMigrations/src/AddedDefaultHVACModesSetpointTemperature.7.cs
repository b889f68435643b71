/*
 * Seeds the shl_hvac_mode lookup table with a fixed set of HVAC mode rows and removes them again
 * on rollback. Each row pairs an explicit integer Id with a Color_RGBA_Hex string, a
 * DEFAULT_SETPOINT integer, a Name, a null note, a sync_status of "NONE" and one shared constant
 * updated_at value. Up writes every row in a single InsertData call. Down undoes it with one
 * DeleteData per row, keyed only on Id and listed in the same order as the Up rows. Entity
 * Framework Core runs Up when the database migrates forward past this migration and Down when it
 * is rolled back before it, so the two Id lists must stay in step.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        /// <summary>
        /// Adds rows only and creates no table or column, so shl_hvac_mode and every column named
        /// below must already exist when this runs. Nothing checks for rows already present. If Id
        /// is a unique key and any of these Ids is already in the table, the insert fails and the
        /// migration stops there. The row values are literals fixed at build time, so applying the
        /// migration to a fresh database gives the same rows every time.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns array fixes the meaning of each value row by position. A row whose
            // values are shifted puts them into the wrong columns with no error wherever the types
            // still fit, for example two strings swapped between Name and note. updated_at is one
            // constant built with DateTimeKind.Local, so every seeded row carries the same
            // timestamp and not the time the migration ran. Rows are in no Id order: Id 15 comes
            // after 25, and Ids 174 down to 168 run backwards. A single bulk insert does not
            // depend on that order.
            migrationBuilder.InsertData(
                table: "shl_hvac_mode",
                columns: new[] { "Id", "Color_RGBA_Hex", "DEFAULT_SETPOINT", "Name", "note", "sync_status", "updated_at" },
                values: new object[,]
                {
                    { 0, "#FFC191", 0, "AUTO", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 1, "#81D9FF", 22, "HEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 4, "#FFAC79", 22, "COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 13, "#A9E7FF", 22, "HUM", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 16, "#A9ECFF", 22, "DRY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 17, "#A7E0FF", 0, "MODE_OFF_HUM", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 18, "#ACEAFF", 0, "MODE_HUAUTO_HEAT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 19, "#ACE8FF", 0, "MODE_HUAUTO_DRY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 20, "#ADEAFF", 0, "MODE_HUAUTO_COOL", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 21, "#AAEBFF", 0, "MODE_HUAUTO_HEATPRIORITY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 22, "#9DE6FF", 0, "MODE_HUAUTO_COOLPRIORITY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 23, "#9DE7FF", 0, "MODE_HUAUTO_AUTODRY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 24, "#A0EAFF", 0, "MODE_HUAUTO_AUTOCOOL", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 25, "#A0E9FF", 0, "MODE_HUAUTO_AUTOHEAT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 15, "#A9ECFF", 22, "HUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 174, "#81D9FF", 22, "AUTO_HEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 173, "#FFAC79", 22, "AUTO_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 172, "#FF7831", 22, "MODE_DEFROST", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 171, "#FF58B5", 22, "MODE_CHILI", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 144, "#FFD47B", 22, "MIXING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 170, "#FF8C3F", 22, "MODE_POOL", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 169, "#FF6A39", 22, "MODE_SUPERCOOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 168, "#FF543F", 22, "MODE_SUPERHEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 145, "#40ECFF", 22, "AIR_DEHUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 175, "#B591FE", 22, "MODE_NATURAL_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 143, "#C187F2", 22, "HEAT_PUMP", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 136, "#FFD47B", 22, "MODE_OUT_COMFORT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 152, "#FFD39E", 22, "MODE_AUTOMATIC_OUT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 139, "#6998FF", 22, "MODE_AUTOMATIC_DRAIN", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 151, "#D98EB6", 22, "MODE_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 158, "#81D9FF", 22, "MODE_FREE_HEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 153, "#4C97FF", 22, "MODE_FREE_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 176, "#CA89DE", 22, "MODE_FREE_NATURAL_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 155, "#81D9FF", 22, "MODE_DEICE_HEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 154, "#FFAC79", 22, "MODE_DEICE_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 137, "#FFAC79", 22, "MODE_IN_AIR", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 142, "#5BCD83", 22, "MODE_SOLAR", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 189, "#FFAC79", 22, "MODE_HDU_POWERHEAT_SUPERCOOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 188, "#FFAC79", 22, "MODE_HDU_AFTERHEAT_SUPERCOOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 187, "#FFAC79", 22, "MODE_HDU_POWERHEAT_SUPERHEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 159, "#81D9FF", 22, "MODE_HDU_WARMING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 190, "#FFAC79", 22, "MODE_HDU_AFTERHEAT_SUPERHEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 186, "#FFAC79", 22, "MODE_HDU_EVAPORATOR", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 165, "#C1AEF2", 22, "MODE_REST", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 184, "#794EC3", 22, "MODE_RA_PC_OZONE", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 132, "#FFAC79", 22, "MODE_COMFORT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 166, "#C1AEF2", 22, "MODE_ECO", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 141, "#5B99D8", 22, "MODE_UTILITY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 183, "#C1AEF2", 22, "MODE_OFFLINE", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 157, "#BECCF2", 22, "MODE_HEAT_PUMP", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 178, "#8FF5B9", 22, "MODE_ROOF", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 140, "#4655C2", 22, "MODE_OIL", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 185, "#C1AEF2", 22, "MODE_SERVICE", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 191, "#720D48", 22, "MODE_RA_PC_ULTRASOUND", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 192, "#A46BF1", 22, "MODE_RA_PC_OSM", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 133, "#FFAC79", 22, "MODE_ECO_VENTILATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 228, "#FFAC79", 12, "MODE_FAN_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 150, "#BEE1CE", 22, "MODE_SMO", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 249, "#BFBFBF", 0, "MODE_CONST_SAT_REHEAT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 162, "#81D9FF", 22, "HEATING_SAT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 248, "#BFBFBF", 0, "MODE_CONST_SAT_MIN", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 250, "#BFBFBF", 0, "MODE_CONST_SAT_MAX", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 251, "#BFBFBF", 0, "MODE_CONST_SAT_OFF", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 235, "#A8EBFF", 22, "MODE_HUAUTO_AUTOHUM", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 227, "#BFBFBF", 12, "MODE_FANCOIL", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 209, "#A8EBFF", 22, "MODE_HUAUTO", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 196, "#81D9FF", 20, "MODE_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 203, "#FFAC79", 26, "MODE_SUMMER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 160, "#C191EA", 22, "MODE_HUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 236, "#90C844", 22, "MODE_INSUFFLATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 147, "#1B1464", 22, "DEHUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 205, "#EB278D", 22, "MODE_DHW", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 135, "#A7DF83", 22, "MODE_WATER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 161, "#5760AD", 22, "MODE_DEHUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 226, "#FFAC79", 12, "MODE_FANCOIL_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 211, "#81D9FF", 22, "MODE_KWW_WINTER_PREHEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 200, "#6609ED", 22, "MODE_VACUUM", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 212, "#FFAC79", 26, "MODE_KWW_SUMMER_AFTERCOOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 213, "#81D9FF", 22, "MODE_KWW_WINTER_HEATING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 210, "#FFA60F", 22, "MODE_KWW", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 201, "#7A3EA8", 22, "MODE_MACHINE", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 218, "#ED790F", 22, "MODE_SUBAIR", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 204, "#1B39F5", 22, "MODE_DRA", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 207, "#A4AF84", 22, "MODE_OSW", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 206, "#A8EBFF", 24, "MODE_LHU", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 214, "#A8EBFF", 22, "MODE_KWS_AIR_HUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 208, "#81D9FF", 22, "MODE_NSW", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 202, "#4d9968", 22, "MODE_KWU", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 225, "#FFAC79", 12, "MODE_FANCOOL", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 224, "#FFAC79", 12, "MODE_COOLING2", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 223, "#BFBFBF", 12, "MODE_SAT_OPTIMIZATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 222, "#BFBFBF", 12, "MODE_CONST_SAT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 237, "#B3FF8E", 22, "MODE_SUPPLY_EXHAUST_AIR_HEAT_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 238, "#8EA91D", 22, "MODE_INSUFFLATE_SUPPLY_EXHAUST_AIR_HEAT_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 217, "#28767B", 22, "MODE_SERIAL_COUPLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 134, "#FFAC79", 22, "MODE_VENTILATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 216, "#6D7DFF", 22, "MODE_DRAIN_WATER_HEAT_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 215, "#E57CBC", 22, "MODE_EVAPORATIVE_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 239, "#85D05F", 22, "MODE_INSUFFLATE_EXHAUST_AIR_HEAT_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 164, "#86E3E3", 22, "MODE_COMFORT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 220, "#D1B994", 22, "MODE_NATURAL_VENTILATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 195, "#3e432b", 0, "VACATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 221, "#7E5C2D", 22, "MODE_EXHAUST", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 219, "#92969E", 22, "MODE_AIR_CORRECTION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 234, "#BBBF95", 0, "DHW", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 197, "#3e432b", 0, "PARTY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 252, "#981818", 22, "MODE_CO2_AIR_QUALITY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 246, "#5F4084", 22, "MODE_HUDS", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 198, "#c7e53b", 0, "SHABBAT", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 245, "#D1B994", 1, "MODE_HUMIDIFIER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 233, "#AD5789", 22, "MODE_SERIAL_COUPLING_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 232, "#812E29", 22, "MODE_WATER_HEAT_RECOVERY_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 231, "#7A4712", 22, "MODE_INSUFFLATE_SOLAR_AIR_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 230, "#AAD139", 22, "MODE_INSUFFLATE_SUPPLY_EXHAUST_AIR_HEAT_RECOVERY_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 244, "#3B822D", 1, "MODE_HUMIDIFIED", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 243, "#AB46DF", 1, "MODE_UNHUMIDIFIED", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 247, "#2B17ED", 22, "MODE_BASIC_VENTILATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 242, "#1ED445", 22, "MODE_HUDS_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 241, "#E57CBC", 22, "MODE_DIRECT_DEHUMIDIFICATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 199, "#3e432b", 0, "HOLIDAY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 240, "#874812", 22, "MODE_SMART_SELECT_VENTILATION", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 229, "#3CE2B1", 22, "MODE_FREE_COOLING_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 258, "#807F7F", 22, "MODE_ELECTRICAL_HEATER_STAGE3", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 255, "#727BE8", 22, "MODE_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 259, "#FFAC79", 22, "MODE_HDU_COOLING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 260, "#95d03c", 16, "MODE_BUFFER_STORAGE", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 261, "#D95BA6", 82, "MODE_SUPER_BUFFER_STORAGE", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 262, "#85C344", 1, "MODE_HUMIDIFIER_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 263, "#E3DEE3", 22, "MODE_INSUFFLATE_SUPPLY_HEAT_RECOVERY", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 264, "#8CE3B1", 22, "MODE_DEMISTING", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 265, "#87C667", 22, "MODE_INSUFFLATE_SUPPLY_HEAT_RECOVERY_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) },
                    { 266, "#95C74A", 22, "MODE_BASIC_VENTILATION_SUMMER_WINTER", null, "NONE", new DateTime(2024, 9, 26, 9, 41, 45, 0, DateTimeKind.Local) }
                });
        }
        /// <summary>
        /// Reverses Up by deleting each seeded row by its Id alone. The other columns are not
        /// compared, so a row whose colour, setpoint or name was edited after seeding is still
        /// removed, and so would be a row inserted later under one of these Ids. Rows whose Ids are
        /// not listed here stay in place. There is one DeleteData per Up row, in the same order, so
        /// adding or removing a row in Up needs the matching change here, or a rollback leaves that
        /// row behind.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Id 0 is a real key here: the AUTO row with DEFAULT_SETPOINT 0. It is the first Up
            // row, and every block below follows the Up list position by position instead of
            // sorting by Id.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 0);
            // Id 1, HEATING, has DEFAULT_SETPOINT 22, the value most seeded rows use. Of the 132
            // rows, 96 use 22, and the other 36 use 0, 1, 12, 16, 20, 24, 26 or 82.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 1);
            // Id 4, COOLING, comes right after HEATING only because that is its place in Up. Each
            // delete matches a single Id, so the order among these calls does not change which
            // rows end up removed.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 4);
            // Ids 13 and 16 (HUM and DRY) have setpoint 22, while the next run, Ids 17 to 25, all
            // have DEFAULT_SETPOINT 0. A rollback removes both groups alike, because the setpoint
            // plays no part in the filter.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 13);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 16);
            // Id 17 starts the run of Ids 17 to 25 deleted one by one below. The MODE_HUAUTO_
            // names in that run (Ids 18 to 25) continue at Ids 209 and 235 further down, and both
            // of those have setpoint 22 instead of 0.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 17);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 18);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 19);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 20);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 21);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 22);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 23);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 24);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 25);
            // Id 15, HUMIDIFICATION, is deleted after Id 25 because that is where it sits in Up. A
            // separate MODE_HUMIDIFICATION row exists at Id 160, so the two names map to different
            // keys and each needs its own delete.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 15);
            // Ids 174 down to 168 follow the descending run in Up. Leaving one of them out of Down
            // would keep that single row after a rollback while the rest are removed.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 174);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 173);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 172);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 171);
            // Id 144, MIXING, has the same colour #FFD47B as Id 136, MODE_OUT_COMFORT, so colour
            // does not identify a mode and only Id does. That is why every delete filters on Id.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 144);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 170);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 169);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 168);
            // Id 145, AIR_DEHUMIDIFICATION, sits between 168 and 175 in Up, and Down keeps the
            // same interleaving. Comparing the two lists line by line is therefore a direct way to
            // check that they still match.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 145);
            // Id 175, MODE_NATURAL_COOLING, and Id 176, MODE_FREE_NATURAL_COOLING, further down
            // are separate rows with different colours. Removing one leaves the other.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 175);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 143);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 136);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 152);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 139);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 151);
            // Id 158, MODE_FREE_HEATING, reuses #81D9FF, the colour of HEATING at Id 1. Several
            // heating-type rows share that string, among them Ids 155, 159, 162, 174, 196, 208,
            // 211 and 213.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 158);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 153);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 176);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 155);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 154);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 137);
            // Id 142, MODE_SOLAR, is followed in both lists by the MODE_HDU_ block of Ids 189,
            // 188, 187, 159, 190 and 186. All of them have setpoint 22, so each row differs from
            // the others only in Id, Name and colour.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 142);
            // Ids 189, 188, 187, 190 and 186 are MODE_HDU_ rows that share #FFAC79 with COOLING.
            // Id 159, MODE_HDU_WARMING, sits among them with the heating colour, and Id 259,
            // MODE_HDU_COOLING, is seeded near the end of the list.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 189);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 188);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 187);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 159);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 190);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 186);
            // Id 165, MODE_REST, has colour #C1AEF2, as do Id 166, MODE_ECO, Id 183, MODE_OFFLINE,
            // and Id 185, MODE_SERVICE. Those four rows differ only in Id and Name.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 165);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 184);
            // Id 132 is one of two rows named MODE_COMFORT; the other is Id 164, with a different
            // colour. A lookup by Name can therefore match two rows, and a rollback must delete
            // both Ids to leave neither behind.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 132);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 166);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 141);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 183);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 157);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 178);
            // Id 140, MODE_OIL, and Id 141, MODE_UTILITY, earlier in the list sit apart in Up even
            // though their Ids are adjacent. The Down list keeps them apart too, matching Up
            // position for position.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 140);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 185);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 191);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 192);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 133);
            // Id 228, MODE_FAN_COOLING, is the first row with DEFAULT_SETPOINT 12. The same value
            // is seeded for Ids 227, 226, 225, 224, 223 and 222, seven rows in all.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 228);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 150);
            // Id 249 belongs to the MODE_CONST_SAT_ group of Ids 248, 249, 250 and 251, all with
            // setpoint 0 and colour #BFBFBF. Id 222, MODE_CONST_SAT, has the same colour but
            // setpoint 12, so the group does not share one setpoint.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 249);
            // Id 162, HEATING_SAT, has setpoint 22 and the heating colour, unlike the
            // MODE_CONST_SAT_ rows around it in Up, which use 0 and #BFBFBF.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 162);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 248);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 250);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 251);
            // Id 235, MODE_HUAUTO_AUTOHUM, and Id 209, MODE_HUAUTO, are the two MODE_HUAUTO rows
            // with setpoint 22. Both are deleted by their own Ids, apart from the Ids 18 to 25
            // run.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 235);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 227);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 209);
            // Id 196, MODE_WINTER, has setpoint 20, and Id 203, MODE_SUMMER, right after it has
            // 26. Id 196 is the only row with 20. Id 203 is one of two rows with 26; the other is
            // Id 212.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 196);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 203);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 160);
            // Id 236, MODE_INSUFFLATION, is a separate row from the longer MODE_INSUFFLATE_ names
            // at Ids 230, 231, 238, 239, 263 and 265, each of which has its own delete below.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 236);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 147);
            // Id 205, MODE_DHW, has setpoint 22 and is a different row from Id 234, DHW, which has
            // 0. Both names are seeded, and each Id needs its own delete.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 205);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 135);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 161);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 226);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 211);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 200);
            // Id 212, MODE_KWW_SUMMER_AFTERCOOLING, has the same setpoint 26 as MODE_SUMMER. Its
            // MODE_KWW_ neighbours, Ids 210, 211 and 213, keep 22.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 212);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 213);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 210);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 201);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 218);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 204);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 207);
            // Id 206, MODE_LHU, is the only row with DEFAULT_SETPOINT 24.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 206);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 214);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 208);
            // Id 202 stores its colour in lower case, #4d9968, as do Ids 195, 197, 198, 199 and
            // 260. The strings are inserted exactly as written, so comparing colours as plain
            // strings would treat #4d9968 and #4D9968 as different.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 202);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 225);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 224);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 223);
            // Id 222, MODE_CONST_SAT, is the last of the seven setpoint-12 rows in delete order.
            // Id 223 just before it, MODE_SAT_OPTIMIZATION, also has 12 and #BFBFBF.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 222);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 237);
            // Id 238 and Id 237 before it both carry the SUPPLY_EXHAUST_AIR_HEAT_RECOVERY suffix
            // with different prefixes. Id 230 extends the same name with _SUMMER_WINTER. All three
            // are distinct rows.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 238);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 217);
            // Id 134, MODE_VENTILATION, uses #FFAC79 and setpoint 22, the same pair as Id 133,
            // MODE_ECO_VENTILATION. Only Id and Name tell the two rows apart.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 134);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 216);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 215);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 239);
            // Id 164 is the second MODE_COMFORT row: it matches Id 132 in Name but not in colour.
            // Deleting by Id keeps the two independent, where a delete by Name would remove both
            // at once.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 164);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 220);
            // Id 195, VACATION, has setpoint 0 and colour #3e432b, the same pair as Id 197, PARTY,
            // and Id 199, HOLIDAY. Id 198, SHABBAT, also has 0 but its own colour.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 195);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 221);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 219);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 234);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 197);
            // Id 252, MODE_CO2_AIR_QUALITY, is the highest Id before the gap that runs to 255.
            // Down touches only the Ids listed here.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 252);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 246);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 198);
            // Id 245, MODE_HUMIDIFIER, is one of four rows with DEFAULT_SETPOINT 1; the others are
            // Ids 244, 243 and 262.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 245);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 233);
            // Ids 233, 232, 231 and 230 are the _SUMMER_WINTER rows listed in descending order in
            // Up. Id 229, MODE_FREE_COOLING_SUMMER_WINTER, and Ids 242, 265 and 266 share that
            // suffix elsewhere in the list.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 232);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 231);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 230);
            // Ids 244 and 243, MODE_HUMIDIFIED and MODE_UNHUMIDIFIED, are deleted in their Up
            // order, 244 then 243. The descending order has no effect, because each delete matches
            // a single Id.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 244);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 243);
            // Id 247, MODE_BASIC_VENTILATION, has a _SUMMER_WINTER counterpart at Id 266, the last
            // row. Each is removed by its own Id.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 247);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 242);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 241);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 199);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 240);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 229);
            // Id 258 comes after 229 here. The seed has no rows with Ids 253, 254, 256 or 257, so
            // Down leaves any such rows untouched.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 258);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 255);
            // Id 259, MODE_HDU_COOLING, joins the MODE_HDU_ rows seeded earlier (Ids 159 and 186
            // to 190) and shares #FFAC79 with most of them.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 259);
            // Id 260, MODE_BUFFER_STORAGE, is the only row with setpoint 16.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 260);
            // Id 261, MODE_SUPER_BUFFER_STORAGE, holds 82, the largest DEFAULT_SETPOINT in this
            // seed. Every other row lies between 0 and 26, so code reading the column cannot
            // assume that narrower range.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 261);
            // Id 262, MODE_HUMIDIFIER_RECOVERY, is the fourth setpoint-1 row, with the same value
            // as Id 245, MODE_HUMIDIFIER.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 262);
            // Id 263, MODE_INSUFFLATE_SUPPLY_HEAT_RECOVERY, has a _SUMMER_WINTER counterpart at Id
            // 265. The two are separate rows with different colours.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 263);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 264);
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 265);
            // Id 266 is the last and highest Id in the seed, so after this call every row Up added
            // is gone. Rows outside these 132 Ids stay, and the table itself is kept, because Down
            // deletes data only.
            migrationBuilder.DeleteData(
                table: "shl_hvac_mode",
                keyColumn: "Id",
                keyValue: 266);
        }
    }
}
