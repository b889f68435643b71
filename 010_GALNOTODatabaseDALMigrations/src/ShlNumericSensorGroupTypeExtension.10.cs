/*
 * Defines a schema migration that creates the SHLNumericSensorGroupType table, in which each row
 * ties a friendly sensor name to a group name and a 64-bit mask value, and then fills it with seed
 * rows. Up runs its steps in a fixed order. It creates the table, widens the session SQL mode so
 * that an explicit Id of zero is kept, inserts the seed rows, restores the saved mode and only
 * then builds the three indexes. Down undoes all of this by dropping the table, which also removes
 * its seed rows and indexes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ShlSensorBitPack is mapped from ulong to bigint unsigned, so it can hold every bit
            // position from 0 to 63. For example, the seed value 9223372036854775808 is 1 shifted
            // left by 63, which a signed bigint could not store. SensorGroupName is required and
            // limited to 128 characters. FriendlyName may be null and is limited to 177
            // characters. Id is an auto-increment identity column, but the seed rows below supply
            // their own Id values.
            migrationBuilder.CreateTable(
                name: "SHLNumericSensorGroupType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SensorGroupName = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    FriendlyName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ShlSensorBitPack = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // The key is Id alone. Because the seed rows set Id explicitly and include 0,
                    // this key is what rejects a duplicate Id in the seed list, which would make
                    // the insert fail.
                    table.PrimaryKey("PK_SHLNumericSensorGroupType", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id 0 is seeded, so this session keeps an explicit zero in the identity column instead of
            // generating a new value for it. The previous mode is restored after the seed rows.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.sql_mode;");
            // CONCAT_WS skips NULL arguments, and NULLIF turns an empty mode into NULL. This
            // avoids a leading comma: an empty mode becomes "NO_AUTO_VALUE_ON_ZERO", while
            // "STRICT_TRANS_TABLES" becomes "STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO". The saved
            // mode is kept in a session user variable, so the restore further down only works if
            // it runs on the same connection as this statement.
            migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");

            // All seed rows share the group name "groupAillantIT". Each mask value has exactly one
            // set bit, from 1 (bit 0) up to 9223372036854775808 (bit 63). The Ids are explicit and
            // not consecutive, and the rows are not sorted by Id, but that order does not affect
            // the stored data. After these explicit inserts, MySQL sets the next generated Id
            // above the highest one inserted here, which is 252.
            migrationBuilder.InsertData(
                table: "SHLNumericSensorGroupType",
                columns: new[] { "Id", "FriendlyName", "SensorGroupName", "ShlSensorBitPack" },
                values: new object[,]
                {
                    { 0, "AIT_Oil_temperature", "groupAillantIT", 1ul },
                    { 1, "Aillant_P_oil_r_20", "groupAillantIT", 1ul },
                    { 4, "Air_Humidity_out", "groupAillantIT", 8ul },
                    { 13, "Aillant_CN_sum_Calories_year", "groupAillantIT", 8192ul },
                    { 16, "Aillant_Grid_Frequency", "groupAillantIT", 65536ul },
                    { 17, "Aillant_Grid_Voltage_LN", "groupAillantIT", 131072ul },
                    { 18, "Aillant_Grid_Voltage_NL", "groupAillantIT", 262144ul },
                    { 19, "Aillant_I1_t_tr", "groupAillantIT", 524288ul },
                    { 20, "Aillant_I2_t_tr", "groupAillantIT", 1048576ul },
                    { 21, "Aillant_I3_t_tr", "groupAillantIT", 2097152ul },
                    { 22, "Aillant_Inlet_T", "groupAillantIT", 4194304ul },
                    { 23, "Aillant_Outdoor_T", "groupAillantIT", 8388608ul },
                    { 24, "Aillant_Outlet_T", "groupAillantIT", 16777216ul },
                    { 25, "Aillant_Phase_L1", "groupAillantIT", 33554432ul },
                    { 15, "Aillant_Buffer_T_top", "groupAillantIT", 32768ul },
                    { 174, "EbusTime", "groupAillantIT", 9223372036854775808ul },
                    { 173, "DHW_T_ref", "groupAillantIT", 4611686018427387904ul },
                    { 172, "KM2x_bit", "groupAillantIT", 2305843009213693952ul },
                    { 171, "Heating_C_Tr_Min", "groupAillantIT", 1152921504606846976ul },
                    { 144, "Hysteresis_H1_r_31", "groupAillantIT", 576460752303423488ul },
                    { 170, "Heating_C_Summer_Winter_Tr", "groupAillantIT", 288230376151711744ul },
                    { 169, "Heating_C_RT_R_Power_Factor", "groupAillantIT", 144115188075855872ul },
                    { 168, "Bit", "groupAillantIT", 72057594037927936ul },
                    { 145, "Hysteresis_H2_r_32", "groupAillantIT", 36028797018963968ul },
                    { 175, "Ebus_snum_r_27", "groupAillantIT", 18014398509481984ul },
                    { 143, "Influenza_P0_r_21", "groupAillantIT", 9007199254740992ul },
                    { 136, "Pump_Velocity", "groupAillantIT", 4503599627370496ul },
                    { 152, "P1_Power", "groupAillantIT", 2251799813685248ul },
                    { 139, "SET_I1_t_tr", "groupAillantIT", 1125899906842624ul },
                    { 151, "RT_X_Kompr", "groupAillantIT", 562949953421312ul },
                    { 158, "TC1", "groupAillantIT", 281474976710656ul },
                    { 153, "Pump_Speed_Out", "groupAillantIT", 140737488355328ul },
                    { 176, "HP_Power", "groupAillantIT", 70368744177664ul },
                    { 155, "Influenza_P0_r_21_Degrees", "groupAillantIT", 35184372088832ul },
                    { 154, "Heating_C_Summer_Winter_Tr_Line2", "groupAillantIT", 17592186044416ul },
                    { 137, "PWM_pump", "groupAillantIT", 8796093022208ul },
                    { 142, "Heating_C_Curve_End_Point", "groupAillantIT", 4398046511104ul },
                    { 189, "Heating_Energy_Total", "groupAillantIT", 2199023255552ul },
                    { 188, "DHW_PumpStarts_r_45", "groupAillantIT", 1099511627776ul },
                    { 187, "Heating_PumpStarts_r_46", "groupAillantIT", 549755813888ul },
                    { 159, "TV", "groupAillantIT", 274877906944ul },
                    { 190, "OilSpacing_J1_c_06", "groupAillantIT", 137438953472ul },
                    { 186, "Defrost1_H4_c_01", "groupAillantIT", 68719476736ul },
                    { 165, "InertTime_H5_c_03", "groupAillantIT", 34359738368ul },
                    { 184, "Defrost2_H4_c_02", "groupAillantIT", 17179869184ul },
                    { 132, "Heating_C_ChangeOver", "groupAillantIT", 8589934592ul },
                    { 166, "InertTemp_H5_c_04", "groupAillantIT", 4294967296ul },
                    { 141, "HStat_FL_r_05", "groupAillantIT", 2147483648ul },
                    { 183, "TV_AC", "groupAillantIT", 1073741824ul },
                    { 157, "TV_206", "groupAillantIT", 536870912ul },
                    { 178, "RapidInert_H5_c_05", "groupAillantIT", 268435456ul },
                    { 140, "P_oil_c_observed_c_08", "groupAillantIT", 134217728ul },
                    { 185, "Min_v_Start_c_09", "groupAillantIT", 67108864ul },
                    { 191, "HStat_U_r_07", "groupAillantIT", 33554432ul },
                    { 192, "HStat_E_r_08", "groupAillantIT", 16777216ul },
                    { 133, "Heating_C_ChangeOver_Abs", "groupAillantIT", 8388608ul },
                    { 228, "DHW_ONOFF_Day_F_Mo", "groupAillantIT", 4194304ul },
                    { 150, "MixerServoTime", "groupAillantIT", 2097152ul },
                    { 249, "P1_Power_Max", "groupAillantIT", 1048576ul },
                    { 162, "TA", "groupAillantIT", 524288ul },
                    { 248, "TC2", "groupAillantIT", 262144ul },
                    { 250, "DHW_Max_OD_temp", "groupAillantIT", 131072ul },
                    { 251, "DHW_ONOFF_Day_Sa_So", "groupAillantIT", 65536ul },
                    { 235, "OilFilterTime_C_84", "groupAillantIT", 32768ul },
                    { 227, "BBE_temp_sensor_temp_TEst", "groupAillantIT", 16384ul },
                    { 209, "DHW_OD_Time", "groupAillantIT", 8192ul },
                    { 196, "Tariff2", "groupAillantIT", 4096ul },
                    { 203, "DHW_ONOFF_time_High2", "groupAillantIT", 2048ul },
                    { 160, "TE", "groupAillantIT", 1024ul },
                    { 236, "pressor_power_heat_press", "groupAillantIT", 512ul },
                    { 147, "Heating_C_Curve_Inclination", "groupAillantIT", 256ul },
                    { 205, "DHW_ONOFF_time_Low2", "groupAillantIT", 128ul },
                    { 135, "Heating_C_RT_R", "groupAillantIT", 64ul },
                    { 161, "ETd", "groupAillantIT", 32ul },
                    { 226, "DHW_ONOFF_temp_High2", "groupAillantIT", 16ul },
                    { 211, "AddPump_O1_r_62", "groupAillantIT", 8ul },
                    { 200, "Valve_DHW", "groupAillantIT", 4ul },
                    { 212, "Mode_FiF", "groupAillantIT", 2ul },
                    { 213, "Set_t_Reverse_Act", "groupAillantIT", 1ul },
                    { 210, "AddPump_O1_r_61", "groupAillantIT", 512ul },
                    { 201, "Sys_Mode_UB", "groupAillantIT", 1024ul },
                    { 218, "CN_nominal_output_J1_c_16", "groupAillantIT", 2048ul },
                    { 204, "Valve_Return", "groupAillantIT", 4096ul },
                    { 207, "Defrost_ON", "groupAillantIT", 8192ul },
                    { 206, "TV_ON", "groupAillantIT", 16384ul },
                    { 214, "Cf_off", "groupAillantIT", 32768ul },
                    { 208, "Heating_ON", "groupAillantIT", 131072ul },
                    { 202, "Compr_ON", "groupAillantIT", 262144ul },
                    { 225, "BBE_sollwert_ready", "groupAillantIT", 524288ul },
                    { 224, "pump_heat_BBE_from_UB", "groupAillantIT", 1048576ul },
                    { 223, "BBE_pump_speed_On", "groupAillantIT", 2097152ul },
                    { 222, "Ignition_Type", "groupAillantIT", 4194304ul },
                    { 237, "ignition_L1_Ignition_L1", "groupAillantIT", 8388608ul },
                    { 238, "AddPump_bit_r_50", "groupAillantIT", 16777216ul },
                    { 217, "CN_nominal_output_J1_c_17", "groupAillantIT", 33554432ul },
                    { 134, "Heating_C_RT_R_Line2", "groupAillantIT", 67108864ul },
                    { 216, "Set_AddPump", "groupAillantIT", 134217728ul },
                    { 215, "Pump_Out", "groupAillantIT", 536870912ul },
                    { 239, "Influx_impulses", "groupAillantIT", 1073741824ul },
                    { 164, "TW2", "groupAillantIT", 2147483648ul },
                    { 220, "Heating_ON_3_way", "groupAillantIT", 4294967296ul },
                    { 195, "Bit_r_25", "groupAillantIT", 8589934592ul },
                    { 221, "Cooling_ON", "groupAillantIT", 17179869184ul },
                    { 219, "Defrost2_ON", "groupAillantIT", 68719476736ul },
                    { 234, "Oil_levl_state", "groupAillantIT", 137438953472ul },
                    { 197, "Compr_Rot", "groupAillantIT", 274877906944ul },
                    { 252, "Heating_C_P1_Power_Mode2", "groupAillantIT", 549755813888ul },
                    { 246, "Heating_C_P1_Power_Mode1", "groupAillantIT", 1099511627776ul },
                    { 198, "Heating_Dead_Time", "groupAillantIT", 2199023255552ul },
                    { 245, "Int_heat_sup_L3", "groupAillantIT", 4398046511104ul },
                    { 233, "Tariff_Display", "groupAillantIT", 8796093022208ul },
                    { 232, "UB_Time", "groupAillantIT", 17592186044416ul },
                    { 231, "DHW_Time", "groupAillantIT", 35184372088832ul },
                    { 230, "Valve_UB", "groupAillantIT", 70368744177664ul },
                    { 244, "Int_heat_sup_L2", "groupAillantIT", 140737488355328ul },
                    { 243, "Int_heat_sup_L1", "groupAillantIT", 281474976710656ul },
                    { 247, "Pwr_ctrl_mode", "groupAillantIT", 562949953421312ul },
                    { 242, "Measure_III_phase_meter", "groupAillantIT", 1125899906842624ul },
                    { 241, "Inlet_sensor", "groupAillantIT", 2251799813685248ul },
                    { 199, "Hydraulic_compression", "groupAillantIT", 4503599627370496ul },
                    { 240, "Outdoor_sensor", "groupAillantIT", 9007199254740992ul },
                    { 229, "UB_start_temp", "groupAillantIT", 18014398509481984ul }
                });

            // The saved mode has to be restored as soon as the seed rows are in. Otherwise any
            // later insert of 0 into an identity column in this session would store 0 instead of
            // generating a new value.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_SQL_MODE;");

            // The unique index is created after the seed rows are inserted, so a repeated
            // FriendlyName in the seed list would make this step fail, not the insert. Because
            // FriendlyName may be null, MySQL allows several rows with a null FriendlyName under
            // this unique index.
            migrationBuilder.CreateIndex(
                name: "AK_SHLNumericSensorGroupType_FriendlyName",
                table: "SHLNumericSensorGroupType",
                column: "FriendlyName",
                unique: true);

            // The index on ShlSensorBitPack is non-unique, because the seed rows repeat several bit
            // values. It serves lookups of rows by their mask value.
            migrationBuilder.CreateIndex(
                name: "AK_SHLNumericSensorGroupType_ShlSensorBitPack",
                table: "SHLNumericSensorGroupType",
                column: "ShlSensorBitPack",
                unique: false);

            // This plain, non-unique index supports looking up rows by group name. Every seed row
            // uses the same group name, so at this point the index holds a single key value.
            migrationBuilder.CreateIndex(
                name: "IX_SHLNumericSensorGroupType_SensorGroupName",
                table: "SHLNumericSensorGroupType",
                column: "SensorGroupName");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its indexes and seed rows, so no separate index
            // drops or data deletes are needed. This leaves the schema as it was before Up ran.
            migrationBuilder.DropTable(
                name: "SHLNumericSensorGroupType");
        }
    }
}
