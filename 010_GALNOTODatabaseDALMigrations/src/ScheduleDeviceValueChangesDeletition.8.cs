/*
 * An Entity Framework Core migration for GalnotoEntities. Its Up method turns
 * ScheduleDeviceValueChanges, which has its own int surrogate key and a unique index on
 * fkDeviceValue, into ScheduleDeviceValueChangesRelations, keyed by the (fkSchedule,
 * fkDeviceValue) pair, so one device value can be linked to several schedules. Up also changes the
 * column types of Connections.connectionId and BrokerConfig.brokerUserId, seeds ProtocolSubject
 * rows with fixed keys and rewrites a few existing ones. Down reverses each step: it deletes the
 * seeded rows by key and renames the table back. It then rebuilds the surrogate column, numbering
 * the rows with raw SQL, before re-adding the single-column key and the unique index. Both methods
 * rely on step order, because keys and indexes must be dropped before the columns they cover
 * change, and can only be re-added once the data fits them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropped first because pkScheduleDeviceValueChanges cannot be removed while a primary
            // key still depends on it. The table also receives a different, composite key at the
            // end of Up.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ScheduleDeviceValueChanges",
                table: "ScheduleDeviceValueChanges");

            // Down recreates this index with unique: true, so in the old shape each device value
            // could appear in only one row. Dropping it lets the same fkDeviceValue be paired with
            // several schedules. A non-unique index with the same name is built again at the end
            // of Up.
            migrationBuilder.DropIndex(
                name: "FK__DeviceValue_DeviceValueChange",
                table: "ScheduleDeviceValueChanges");

            // Once the key is gone, the surrogate column carries no meaning, and from here on rows
            // are identified by their fkSchedule and fkDeviceValue pair. Its values are lost at
            // this point, which is why Down generates new numbers instead of restoring the old
            // ones.
            migrationBuilder.DropColumn(
                name: "pkScheduleDeviceValueChanges",
                table: "ScheduleDeviceValueChanges");

            // The key, index and column changes above still use the old table name, so they must
            // run before this rename. Every later call in Up addresses
            // ScheduleDeviceValueChangesRelations.
            migrationBuilder.RenameTable(
                name: "ScheduleDeviceValueChanges",
                newName: "ScheduleDeviceValueChangesRelations");

            // Keeps fkDeviceValue as a non-null int. Down sets defaultValue 0 on this column, so
            // this call leaves it with no default. The column must be non-null before it becomes
            // part of the primary key below.
            migrationBuilder.AlterColumn<int>(
                name: "fkDeviceValue",
                table: "ScheduleDeviceValueChangesRelations",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            // Changes connectionId from signed to unsigned 64-bit storage so it matches its ulong
            // CLR type. Existing values must be non-negative to fit the unsigned range. Values up
            // to 9223372036854775807 carry over, and after the change the column can hold values
            // up to 18446744073709551615.
            migrationBuilder.AlterColumn<ulong>(
                name: "connectionId",
                table: "Connections",
                type: "bigint unsigned",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint");

            // Turns brokerUserId from nullable text into a non-null varchar limited to 120
            // characters. An existing row converts unchanged only if it holds a non-null id of at
            // most 120 characters; a null or a 121-character id does not fit the new definition.
            migrationBuilder.AlterColumn<string>(
                name: "brokerUserId",
                table: "BrokerConfig",
                type: "varchar(120)",
                maxLength: 120,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "text",
                oldNullable: true);

            // Seeds ProtocolSubject rows with explicit pkProtocolSubject values, so Down can
            // remove each one by the same key. By position, each row fills defaultSubject and
            // leaves subject and the date and user text columns as empty strings. The inserts need
            // these keys to be absent from the table beforehand.
            migrationBuilder.InsertData(
                table: "ProtocolSubject",
                columns: new[] { "pkProtocolSubject", "createDate", "createUser", "defaultSubject", "subject", "updateDate", "updateUser", "version" },
                values: new object[,]
                {
                    { 239, "", "", "taldalor32/ok/xknw/3/2/1", "", "", "", 1, 0 },
                    { 240, "", "", "taldalor32/set/knw/3/2/1", "", "", "", 1, 0 },
                    { 241, "", "", "taldalor32/ok/xexecute_label/2/0/1", "", "", "", 1, 0 },
                    { 242, "", "", "taldalor32/ok/xblind_position/3/2/1", "", "", "", 1, 0 },
                    { 243, "", "", "taldalor32/set/blind_position/3/2/1", "", "", "", 1, 0 },
                    { 244, "", "", "taldalor32/ok/xswitch_monitor_reply/1/0/1", "", "", "", 1, 0 },
                    { 225, "", "", "taldalor32/ok/dimming_monitor_reply/3/2/1", "", "", "", 1, 0 },
                    { 226, "", "", "taldalor32/ok/move_up_down/1/0/1", "", "", "", 1, 0 },
                    { 227, "", "", "taldalor32/ok/move_stop_cycle/1/0/1", "", "", "", 1, 0 },
                    { 228, "", "", "taldalor32/ok/slat_position/3/2/1", "", "", "", 1, 0 },
                    { 229, "", "", "taldalor32/set/slat_position/3/2/1", "", "", "", 1, 0 },
                    { 245, "", "", "taldalor32/ok/scene_control/1/0/1", "", "", "", 1, 0 },
                    { 232, "", "", "taldalor32/set/scene_control/1/0/1", "", "", "", 1, 0 },
                    { 233, "", "", "taldalor32/set/register_new_scene/1/0/1", "", "", "", 1, 0 },
                    { 234, "", "", "taldalor32/ok/binary_status_reply/1/0/1", "", "", "", 1, 0 },
                    { 235, "", "", "taldalor32/ok/thermostat_temperature_sensor/1/0/1", "", "", "", 1, 0 },
                    { 238, "", "", "taldalor32/set/thermostat_operation_setting/1/0/1", "", "", "", 1, 0 },
                    { 230, "", "", "taldalor32/set/hvac_state/1/0/1", "", "", "", 1, 0 },
                    { 231, "", "", "taldalor32/set/speed_switch/1/0/1", "", "", "", 1, 0 },
                    { 236, "", "", "taldalor32/ok/gt400_ln_debug/9/8/1", "", "", "", 1, 0 },
                    { 246, "", "", "taldalor32/ok/ethernet_parameters/1/0/1", "", "", "", 1, 0 },
                    { 247, "", "", "taldalor32/ok/requested_scene_config/1/0/1", "", "", "", 1, 0 },
                    { 248, "", "", "taldalor32/ok/measured_temperature/1/0/1", "", "", "", 1, 0 },
                    { 249, "", "", "taldalor32/ok/heat_cool_mode/1/0/1", "", "", "", 1, 0 },
                    { 250, "", "", "taldalor32/ok/dali_extended_scene_control/1/0/1", "", "", "", 1, 0 },
                    { 251, "", "", "taldalor32/ok/dali_gc_scene_control/1/0/1", "", "", "", 1, 0 },
                    { 252, "", "", "taldalor32/ok/dali_device_information/1/0/1", "", "", "", 1, 0 },
                    { 237, "", "", "taldalor32/set/device_locking/1/0/1", "", "", "", 1, 0 }
                });

            // A second batch with the same column list. Its keys are not sorted, which has no
            // effect because every row carries its own key. Each key inserted here is deleted
            // again in Down.
            migrationBuilder.InsertData(
                table: "ProtocolSubject",
                columns: new[] { "pkProtocolSubject", "createDate", "createUser", "defaultSubject", "subject", "updateDate", "updateUser", "version" },
                values: new object[,]
                {
                    { 218, "", "", "taldalor32/set/switch_actuator_error_state/1/0/1", "", "", "", 1, 0 },
                    { 219, "", "", "taldalor32/ok/binary_input_reply/1/0/1", "", "", "", 1, 0 },
                    { 220, "", "", "taldalor32/ok/rgbw_monitor_reply/4/3/1", "", "", "", 1, 0 },
                    { 221, "", "", "taldalor32/ok/measured_humidity/1/0/1", "", "", "", 1, 0 },
                    { 222, "", "", "taldalor32/ok/sas_detail_status/1/0/1", "", "", "", 1, 0 },
                    { 223, "", "", "taldalor32/ok/sas_diagnostic_status/1/0/1", "", "", "", 1, 0 },
                    { 224, "", "", "taldalor32/ok/sas_operation_status/1/0/1", "", "", "", 1, 0 },
                    { 217, "", "", "taldalor32/ok/actuator_error_status/1/0/1", "", "", "", 1, 0 },
                    { 216, "", "", "taldalor32/ok/device_status_blind_actuator/1/0/1", "", "", "", 1, 0 },
                    { 202, "", "", "taldalor32/ok/sensor_vision_1_roe/2/1/1", "", "", "", 1, 0 },
                    { 203, "", "", "taldalor32/ok/light_control_reply/1/0/1", "", "", "", 1, 0 },
                    { 204, "", "", "taldalor32/ok/light_sensor/1/0/1", "", "", "", 1, 0 },
                    { 205, "", "", "taldalor32/ok/on_off_delay/1/0/1", "", "", "", 1, 0 },
                    { 206, "", "", "taldalor32/ok/temperature_sensor/1/0/1", "", "", "", 1, 0 },
                    { 207, "", "", "taldalor32/ok/temperature_sensor_channel0/0/0/1", "", "", "", 1, 0 },
                    { 208, "", "", "taldalor32/ok/temperature_sensor_channel1/0/0/1", "", "", "", 1, 0 },
                    { 209, "", "", "taldalor32/ok/temperature_sensor_channel2/0/0/1", "", "", "", 1, 0 },
                    { 210, "", "", "taldalor32/ok/temperature_sensor_channel3/0/0/1", "", "", "", 1, 0 },
                    { 211, "", "", "taldalor32/ok/temperature_sensor_channel4/0/0/1", "", "", "", 1, 0 },
                    { 212, "", "", "taldalor32/ok/temperature_sensor_channel5/0/0/1", "", "", "", 1, 0 },
                    { 213, "", "", "taldalor32/ok/temperature_sensor_channel6/0/0/1", "", "", "", 1, 0 },
                    { 214, "", "", "taldalor32/ok/temperature_sensor_channel7/0/0/1", "", "", "", 1, 0 },
                    { 215, "", "", "taldalor32/ok/device_status_switchactor/1/0/1", "", "", "", 1, 0 },
                    { 201, "", "", "taldalor32/ok/sensor_vision_1_roh/2/1/1", "", "", "", 1, 0 },
                    { 199, "", "", "taldalor32/ok/vision_osram_tb/1/0/1", "", "", "", 1, 0 },
                    { 198, "", "", "taldalor32/ok/dali_group_status_reply/1/0/1", "", "", "", 1, 0 },
                    { 197, "", "", "taldalor32/ok/relative_temperature/1/0/1", "", "", "", 1, 0 },
                    { 195, "", "", "taldalor32/ok/heating_monitor_reply/1/0/1", "", "", "", 1, 0 },
                    { 164, "", "", "taldalor32/set/binary_input_reply/1/0/1", "", "", "", 1, 0 },
                    { 165, "", "", "taldalor32/set/rgbw_command_reply/4/3/1", "", "", "", 1, 0 },
                    { 166, "", "", "taldalor32/set/switch_actuator_command_reply/1/0/1", "", "", "", 1, 0 },
                    { 191, "", "", "taldalor32/ok/humslider_readable/1/0/1", "", "", "", 1, 0 },
                    { 190, "", "", "taldalor32/ok/humslider_on_off/1/0/1", "", "", "", 1, 0 },
                    { 189, "", "", "taldalor32/ok/humslider_sp1/1/0/1", "", "", "", 1, 0 },
                    { 188, "", "", "taldalor32/ok/dali_led_1/1/0/0", "", "", "", 1, 0 },
                    { 187, "", "", "taldalor32/ok/dali_led_2/1/0/0", "", "", "", 1, 0 },
                    { 186, "", "", "taldalor32/ok/vision_up_down_data/1/0/1", "", "", "", 1, 0 },
                    { 185, "", "", "taldalor32/ok/dimming_actuator_operation_setting/1/0/0", "", "", "", 1, 0 },
                    { 184, "", "", "taldalor32/ok/device_error_status/1/0/1", "", "", "", 1, 0 },
                    { 183, "", "", "taldalor32/ok/bus_power_supply/1/0/1", "", "", "", 1, 0 },
                    { 182, "", "", "taldalor32/ok/light_sensor_0/1/1/0", "", "", "", 1, 0 },
                    { 181, "", "", "taldalor32/ok/light_sensor_1/1/1/0", "", "", "", 1, 0 },
                    { 180, "", "", "taldalor32/ok/light_sensor_2/1/1/0", "", "", "", 1, 0 },
                    { 167, "", "", "taldalor32/ok/switch_actuator_command_reply_nl/1/0/1", "", "", "", 1, 0 },
                    { 168, "", "", "taldalor32/set/on_off_delay/1/0/1", "", "", "", 1, 0 },
                    { 169, "", "", "taldalor32/set/temperature_sensor_dpt_cfg/1/0/1", "", "", "", 1, 0 },
                    { 170, "", "", "taldalor32/set/measured_humidity/1/0/1", "", "", "", 1, 0 },
                    { 171, "", "", "taldalor32/set/relative_humidity/1/0/1", "", "", "", 1, 0 },
                    { 172, "", "", "taldalor32/set/dimming_actuator_operation_setting_error_state/1/0/1", "", "", "", 1, 0 },
                    { 173, "", "", "taldalor32/ok/switch_actuator_operation_setting_error_state/1/0/1", "", "", "", 1, 0 },
                    { 174, "", "", "taldalor32/set/dimming_actuator_operation_setting/1/0/1", "", "", "", 1, 0 },
                    { 175, "", "", "taldalor32/ok/slat_position_reply/3/2/1", "", "", "", 1, 0 },
                    { 176, "", "", "taldalor32/ok/blind_position_reply/3/2/1", "", "", "", 1, 0 },
                    { 177, "", "", "taldalor32/ok/dimming_actuator_scene_quickset_button_config/1/0/0", "", "", "", 1, 0 },
                    { 178, "", "", "taldalor32/ok/temperature_parameter_reply/13/12/1", "", "", "", 1, 0 },
                    { 179, "", "", "taldalor32/ok/humslider_sp_2/1/0/1", "", "", "", 1, 0 },
                    { 196, "", "", "taldalor32/ok/requested_collectionscene_config/1/0/1", "", "", "", 1, 0 }
                });

            // Writes defaultSubject of existing row 153. Down writes the same string, so this row
            // reads the same after either direction.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 153,
                column: "defaultSubject",
                value: "taldalor32/set/enocean_telegram/36/35/1");

            // Row 175 is created by the second insert batch above, so this update runs against
            // that new row. Its defaultSubject ends up as the value given here, not the one in the
            // insert.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 175,
                column: "defaultSubject",
                value: "taldalor32/set/slat_position/3/2/1");

            // Sets defaultSubject of row 136 and clears its subject to an empty string. Down puts
            // back a subject equal to defaultSubject.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 136,
                columns: new[] { "defaultSubject", "subject" },
                values: new object[] { "taldalor32/ok/login_response/7/0/1", "" });

            // Only defaultSubject of row 152 is written; its subject keeps whatever it held.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 152,
                column: "defaultSubject",
                value: "taldalor32/set/update_modbus_telegram/3/2/1");

            // Same pattern as row 136: subject becomes empty here, and Down restores it as a copy
            // of defaultSubject.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 150,
                columns: new[] { "defaultSubject", "subject" },
                values: new object[] { "taldalor32/set/get_modbus_telegram_configuration/0/0/0", "" });

            // Row 194 is added in its own call after the updates, with the same column layout as
            // the batches. Down deletes it by key like the others.
            migrationBuilder.InsertData(
                table: "ProtocolSubject",
                columns: new[] { "pkProtocolSubject", "createDate", "createUser", "defaultSubject", "subject", "updateDate", "updateUser", "version" },
                values: new object[,]
                {
                    { 194, "", "", "taldalor32/ok/gt400_ln_debug/9/8/1", "", "", "", 1, 0 }
                });

            // The composite key on (fkSchedule, fkDeviceValue) replaces the surrogate key. It can
            // be created only if no two rows share a pair. For example, two rows (3, 10) would
            // block it, while (3, 10) and (4, 10) are allowed now that the unique index is gone.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ScheduleDeviceValueChangesRelations",
                table: "ScheduleDeviceValueChangesRelations",
                columns: new[] { "fkSchedule", "fkDeviceValue" });

            // Recreated without uniqueness under its old name. The composite key leads with
            // fkSchedule, so it serves lookups by schedule but not by fkDeviceValue alone; this
            // index covers that case.
            migrationBuilder.CreateIndex(
                name: "FK__DeviceValue_DeviceValueChange",
                table: "ScheduleDeviceValueChangesRelations",
                column: "fkDeviceValue");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first removes the composite key and the non-unique index while the table still
            // has the name Up gave it. That is why both calls address
            // ScheduleDeviceValueChangesRelations.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ScheduleDeviceValueChangesRelations",
                table: "ScheduleDeviceValueChangesRelations");

            // The name has to be free here because the end of Down creates a unique index under
            // the same name.
            migrationBuilder.DropIndex(
                name: "FK__DeviceValue_DeviceValueChange",
                table: "ScheduleDeviceValueChangesRelations");

            // The calls that follow delete ProtocolSubject rows one key per call, including every
            // key Up inserted. Each call targets a single row, so their order among themselves
            // does not change the result.
            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 179);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 180);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 181);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 182);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 183);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 184);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 185);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 186);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 187);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 188);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 189);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 190);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 191);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 194);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 196);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 197);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 198);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 199);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 201);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 202);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 203);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 204);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 205);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 178);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 177);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 223);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 221);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 222);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 220);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 175);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 166);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 165);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 164);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 195);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 224);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 225);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 226);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 227);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 228);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 229);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 234);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 206);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 207);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 208);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 209);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 210);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 211);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 212);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 213);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 214);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 215);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 216);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 217);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 218);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 219);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 192);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 193);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 167);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 230);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 231);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 232);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 233);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 235);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 236);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 237);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 238);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 239);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 240);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 241);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 242);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 243);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 244);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 245);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 246);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 247);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 248);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 249);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 250);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 251);

            migrationBuilder.DeleteData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 252);

            // Renamed back before the column steps, so the AlterColumn, AddColumn and SQL that
            // follow all address ScheduleDeviceValueChanges.
            migrationBuilder.RenameTable(
                name: "ScheduleDeviceValueChangesRelations",
                newName: "ScheduleDeviceValueChanges");

            // Restores the default of 0 on fkDeviceValue that Up removed; the column stays a
            // non-null int.
            migrationBuilder.AlterColumn<int>(
                name: "fkDeviceValue",
                table: "ScheduleDeviceValueChanges",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int");

            // Every existing row receives 0 here and is then numbered in turn, so the primary key
            // added at the end finds distinct values.
            migrationBuilder.AddColumn<int>(
                name: "pkScheduleDeviceValueChanges",
                table: "ScheduleDeviceValueChanges",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Gives each row a distinct number derived from its (fkSchedule, fkDeviceValue) pair.
            // The derived table numbers the rows with ROW_NUMBER ordered by the pair, and the
            // multi-table UPDATE joins every row back to its number on that pair. For example,
            // rows (1,5), (1,7) and (2,5) receive 1, 2 and 3, starting at 1 with no gaps. Each row
            // matches exactly one number because the pairs were unique under the composite key
            // dropped at the start of Down.
            migrationBuilder.Sql(
                "UPDATE ScheduleDeviceValueChanges s JOIN (SELECT fkSchedule, fkDeviceValue, ROW_NUMBER() OVER (ORDER BY fkSchedule, fkDeviceValue) AS rn FROM ScheduleDeviceValueChanges) r ON s.fkSchedule = r.fkSchedule AND s.fkDeviceValue = r.fkDeviceValue SET s.pkScheduleDeviceValueChanges = r.rn;");

            // Returns connectionId to signed bigint. Any value above 9223372036854775807 stored
            // while the column was unsigned does not fit the signed range.
            migrationBuilder.AlterColumn<ulong>(
                name: "connectionId",
                table: "Connections",
                type: "bigint",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned");

            // Returns brokerUserId to nullable text. Values of up to 120 characters, which is all
            // the varchar column could hold, fit without change.
            migrationBuilder.AlterColumn<string>(
                name: "brokerUserId",
                table: "BrokerConfig",
                type: "text",
                maxLength: 250,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(120)",
                oldMaxLength: 120);

            // Makes subject of row 136 equal to its defaultSubject again, replacing the empty
            // string Up wrote.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 136,
                columns: new[] { "defaultSubject", "subject" },
                values: new object[] { "taldalor32/ok/login_response/7/0/1", "taldalor32/ok/login_response/7/0/1" });

            // Same restoration for row 150: subject again equals defaultSubject.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 150,
                columns: new[] { "defaultSubject", "subject" },
                values: new object[] { "taldalor32/set/get_modbus_telegram_configuration/0/0/0", "taldalor32/set/get_modbus_telegram_configuration/0/0/0" });

            // Writes the same defaultSubject for row 152 that Up wrote, so the round trip leaves
            // it unchanged.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 152,
                column: "defaultSubject",
                value: "taldalor32/set/update_modbus_telegram/3/2/1");

            // Same value as in Up for row 153.
            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 153,
                column: "defaultSubject",
                value: "taldalor32/set/enocean_telegram/36/35/1");

            migrationBuilder.UpdateData(
                table: "ProtocolSubject",
                keyColumn: "pkProtocolSubject",
                keyValue: 175,
                column: "defaultSubject",
                value: "taldalor32/set/slat_position/3/2/1");

            // Recreates the single-column key under the name Up drops first, so applying Up again
            // finds the key it expects.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ScheduleDeviceValueChanges",
                table: "ScheduleDeviceValueChanges",
                column: "pkScheduleDeviceValueChanges");

            // A unique index on fkDeviceValue, created only if no device value is linked to more
            // than one schedule. Rows such as (1,5) and (2,5), which the composite key allowed,
            // share fkDeviceValue 5 and would stop the index from being created.
            migrationBuilder.CreateIndex(
                name: "FK__DeviceValue_DeviceValueChange",
                table: "ScheduleDeviceValueChanges",
                column: "fkDeviceValue",
                unique: true);
        }
    }
}
