/*
 * Up builds seven MySQL tables, seeds rows into cfg_parameter and into four of the new tables, and
 * then adds four indexes on foreign-key columns; Down drops the same seven tables and deletes the
 * 21 cfg_parameter rows that Up inserted, matching them by key. Within Up, each table is created
 * before the InsertData that fills it. Up assumes that tb_devices, tb_value_descriptors,
 * tb_rule_engine_export_sets, tb_rule_engine_triggers and cfg_parameter already exist, because
 * foreign keys and inserts here refer to them. Every new table gets the utf8mb4 character set
 * annotation.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds low/high threshold pairs for nine measures (temp, hum, noise, co2, vs, ev, wm,
            // cpm, ltm), eighteen double columns in all, none nullable. Any insert must therefore
            // supply every one of them or fail.
            migrationBuilder.CreateTable(
                name: "tb_linear_regression_thresholds",
                columns: table => new
                {
                    id_ = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    value_low_temp_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_temp_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_hum_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_hum_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_noise_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_noise_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_co2_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_co2_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_vs_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_vs_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_ev_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_ev_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_wm_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_wm_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_cpm_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_cpm_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_low_ltm_threshold_ = table.Column<double>(type: "double", nullable: false),
                    value_high_ltm_threshold_ = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the single identity column, yet the seed row below sets id_ to 15
                    // explicitly. In MySQL, an explicit value above the current counter moves
                    // AUTO_INCREMENT past it, so later generated ids start above 15.
                    table.PrimaryKey("PK_tb_linear_regression_thresholds", x => x.id_);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has no identity column: the row is identified only by the six id columns in its
            // composite key, and callers must supply all six.
            migrationBuilder.CreateTable(
                name: "tb_percentage_temperature_control_configuration",
                columns: table => new
                {
                    id_rule_ = table.Column<int>(type: "int", nullable: false),
                    id_export_set_ = table.Column<int>(type: "int", nullable: false),
                    id_device_ = table.Column<int>(type: "int", nullable: false),
                    id_room_ = table.Column<int>(type: "int", nullable: false),
                    id_value_descriptor_ = table.Column<int>(type: "int", nullable: false),
                    id_index_valve_ = table.Column<int>(type: "int", nullable: false),
                    temperature_set_point_ = table.Column<double>(type: "double(11,4)", nullable: false),
                    is_active_ = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // One row per combination of rule, export set, device, room, value descriptor
                    // and valve index. Inserting the same six values again fails with a duplicate
                    // key, so a changed set point has to be an update. temperature_set_point_ is
                    // double(11,4): up to 11 digits, 4 of them after the point, so 21.5 is stored
                    // as 21.5000 and the largest value is 9999999.9999.
                    table.PrimaryKey("PK_tb_percentage_temperature_control_configuration", x => new { x.id_rule_, x.id_export_set_, x.id_device_, x.id_room_, x.id_value_descriptor_, x.id_index_valve_ });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Per-company list of value descriptors with a text label in value (up to 40
            // characters, nullable), an is_inverse_ flag, a count_ and an is_modbus_temp_dewpoint_
            // flag.
            migrationBuilder.CreateTable(
                name: "tb_pman_first_prio_values",
                columns: table => new
                {
                    id_company_ = table.Column<int>(type: "int", nullable: false),
                    id_value_descriptor_ = table.Column<int>(type: "int", nullable: false),
                    value = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: true),
                    is_inverse_ = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    count_ = table.Column<int>(type: "int", nullable: false),
                    is_modbus_temp_dewpoint_ = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key (company, value descriptor) allows each descriptor at most
                    // once per company.
                    table.PrimaryKey("PK_tb_pman_first_prio_values", x => new { x.id_company_, x.id_value_descriptor_ });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // is_device_id_ is mapped to uint on an unsigned int(10) column, so it accepts values
            // up to 4294967295. The seed rows below use values above the signed int maximum, which
            // only fit because of this. trigger_message_ is nullable text.
            migrationBuilder.CreateTable(
                name: "tb_ruleengine_triggers",
                columns: table => new
                {
                    id_ = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_company_ = table.Column<int>(type: "int(11)", nullable: false),
                    is_device_id_ = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    id_value_descriptor_ = table.Column<int>(type: "int(11)", nullable: false),
                    id_index_ = table.Column<int>(type: "int(11)", nullable: false),
                    threshold_value_ = table.Column<double>(type: "double", nullable: false),
                    trigger_message_ = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Identity key; the seed rows below still give explicit ids 9, 10 and 12.
                    table.PrimaryKey("PK_tb_ruleengine_triggers", x => x.id_);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Stores a bigint time_gap_ per device and serial number, tied to a required event_id_
            // of up to 255 characters and a required last_updated_timestamp_. Up seeds no rows
            // into it.
            migrationBuilder.CreateTable(
                name: "tb_time_gap_configurations",
                columns: table => new
                {
                    id_ = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id_ = table.Column<int>(type: "int(11)", nullable: false),
                    serial_number_ = table.Column<int>(type: "int(11)", nullable: false),
                    time_gap_ = table.Column<long>(type: "bigint", nullable: false),
                    event_id_ = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    last_updated_timestamp_ = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is indexed, so lookups by device_id_, serial_number_ or
                    // event_id_ scan the table.
                    table.PrimaryKey("PK_tb_time_gap_configurations", x => x.id_);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row records one double(11,4) value for a device, company, value descriptor and
            // value index, with the time of the last update. For example 3.14159 is stored as
            // 3.1416.
            migrationBuilder.CreateTable(
                name: "tb_device_value_change",
                columns: table => new
                {
                    id_ = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id_ = table.Column<int>(type: "int(11)", nullable: false),
                    id_company_ = table.Column<int>(type: "int(11)", nullable: false),
                    id_value_descriptor_ = table.Column<int>(type: "int(11)", nullable: false),
                    value_index_ = table.Column<int>(type: "int(11)", nullable: false),
                    recorded_value_ = table.Column<double>(type: "double(11,4)", nullable: false),
                    last_update_timestamp_ = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // Identity key; both device_id_ and id_value_descriptor_ are also constrained
                    // and indexed below.
                    table.PrimaryKey("PK_tb_device_value_change", x => x.id_);
                    // No onDelete is given, so the migration default NoAction applies. A device in
                    // tb_devices cannot be deleted while rows here still refer to its id_, and an
                    // insert with an unknown device_id_ is rejected.
                    table.ForeignKey(
                        name: "FK_tb_device_value_change_tb_devices_device_id_",
                        column: x => x.device_id_,
                        principalTable: "tb_devices",
                        principalColumn: "id_");
                    // Same NoAction rule against tb_value_descriptors. The constraint name ends in
                    // a tilde because the long generated name is cut to fit the identifier length
                    // limit.
                    table.ForeignKey(
                        name: "FK_tb_device_value_change_tb_value_descriptors_id_value_descri~",
                        column: x => x.id_value_descriptor_,
                        principalTable: "tb_value_descriptors",
                        principalColumn: "id_");
                },
                comment: "This table contains proccessed datapackages from logger")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links a trigger and an export set to a device, room and valve index with a double
            // set point and an active flag. device_id_ is unsigned here, like is_device_id_ in the
            // trigger table.
            migrationBuilder.CreateTable(
                name: "tb_percentage_control_configurations",
                columns: table => new
                {
                    id_ = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    trigger_id_ = table.Column<int>(type: "int(11)", nullable: false),
                    export_id_ = table.Column<int>(type: "int(11)", nullable: false),
                    device_id_ = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    room_id_ = table.Column<int>(type: "int(11)", nullable: false),
                    valve_index_ = table.Column<int>(type: "int(11)", nullable: false),
                    set_point_ = table.Column<double>(type: "double", nullable: false),
                    is_active_ = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Identity key; the seed row below sets id_ 1 explicitly.
                    table.PrimaryKey("PK_tb_percentage_control_configurations", x => x.id_);
                    // export_id_ must match an id_ in tb_rule_engine_export_sets. With no onDelete
                    // given, that export set cannot be deleted while this row refers to it.
                    table.ForeignKey(
                        name: "FK_tb_percentage_control_configurations_tb_rule_engine_export_~",
                        column: x => x.export_id_,
                        principalTable: "tb_rule_engine_export_sets",
                        principalColumn: "id_");
                    // trigger_id_ must match an id_ in tb_rule_engine_triggers, under the same
                    // NoAction rule as the export set key.
                    table.ForeignKey(
                        name: "FK_tb_percentage_control_configurations_tb_rule_engine_trigger~",
                        column: x => x.trigger_id_,
                        principalTable: "tb_rule_engine_triggers",
                        principalColumn: "id_");
                },
                comment: "This table contains percentage control unit configurations")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds 21 key/value rows into cfg_parameter, all stored as strings, so numeric
            // settings such as "60000" and "15" are text that readers must parse. Down deletes
            // exactly these 21 keys one by one. If a key is added here, it needs a matching
            // DeleteData in Down or it stays behind after rollback.
            migrationBuilder.InsertData(
                table: "cfg_parameter",
                columns: new[] { "parameter_id_", "parameter_value_" },
                values: new object[,]
                {
                    { "automatic_request_methode", "GET" },
                    { "alldevice_request_url", "http://10.0.0.115:8080/nodes/~/values/last" },
                    { "alldevice_auth_user", "web" },
                    { "alldevice_auth_password", "<password>" },
                    { "alldevice_auth_type", "Basic" },
                    { "custom_header_key", "header0" },
                    { "custom_header_value", "header0value" },
                    { "custom_header_key1", "header1" },
                    { "custom_header_value1", "header1value" },
                    { "custom_header_key2", "header2" },
                    { "custom_header_value2", "header2value" },
                    { "custom_header_key3", "header3" },
                    { "custom_header_value3", "header3value" },
                    { "custom_header_key4", "header4" },
                    { "custom_header_value4", "header4Value" },
                    { "custom_header_key5", "header5" },
                    { "custom_header_value5", "header5value" },
                    { "key", "value" },
                    { "trigger_intervall_time_ms", "60000" },
                    { "pman_default_modbus_temp_dewpoint", "PMan" },
                    { "linear_regression_training_interval_rule_engine", "15" }
                });

            // Each threshold goes through decimal, is rounded to GalnotoConstants.valueFixPoint
            // decimal places, and is then converted to double. Every value here already has two
            // decimals, so the rounding changes nothing unless valueFixPoint is below 2.
            migrationBuilder.InsertData(
                table: "tb_linear_regression_thresholds",
                columns: new[] { "id_", "value_high_co2_threshold_", "value_high_cpm_threshold_", "value_high_ev_threshold_", "value_high_hum_threshold_", "value_high_ltm_threshold_", "value_high_noise_threshold_", "value_high_temp_threshold_", "value_high_vs_threshold_", "value_high_wm_threshold_", "value_low_co2_threshold_", "value_low_cpm_threshold_", "value_low_ev_threshold_", "value_low_hum_threshold_", "value_low_ltm_threshold_", "value_low_noise_threshold_", "value_low_temp_threshold_", "value_low_vs_threshold_", "value_low_wm_threshold_" },
                values: new object[] { 15, Math.Round(2000.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(100.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(30.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(120.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(100.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(200.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(5.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(10.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.00m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.10m, GalnotoConstants.valueFixPoint).ToDouble(), Math.Round(0.00m, GalnotoConstants.valueFixPoint).ToDouble() });

            // Seeds nine rows for company 6, one per value descriptor, each with count_ 0 and both
            // flags false. The labels are the same nine measures as the threshold column pairs
            // above. Each (6, descriptor) pair appears only once, as the composite key requires.
            migrationBuilder.InsertData(
                table: "tb_pman_first_prio_values",
                columns: new[] { "id_company_", "id_value_descriptor_", "count_", "is_inverse_", "is_modbus_temp_dewpoint_", "value" },
                values: new object[,]
                {
                    { 6, 4, 0, false, false, "CO2" },
                    { 6, 5, 0, false, false, "CPM" },
                    { 6, 7, 0, false, false, "EV" },
                    { 6, 1, 0, false, false, "Hum" },
                    { 6, 162, 0, false, false, "LTM" },
                    { 6, 3, 0, false, false, "Noise" },
                    { 6, 0, 0, false, false, "Temp" },
                    { 6, 6, 0, false, false, "VS" },
                    { 6, 8, 0, false, false, "WM" }
                });

            // Seeds three triggers with explicit ids 9, 10 and 12; rows 10 and 12 are identical
            // apart from the id. Each message contains its condition as text, including the
            // threshold (for example V(0) < 20.0 for row 9), so changing threshold_value_ leaves
            // that text stale.
            migrationBuilder.InsertData(
                table: "tb_ruleengine_triggers",
                columns: new[] { "id_", "id_company_", "id_value_descriptor_", "id_index_", "is_device_id_", "threshold_value_", "trigger_message_" },
                values: new object[,]
                {
                    { 9, 1, 1, 0, 4292611539, 20.0, "-ly.me/yDJ4oilb condition: V(0) < 20.0 - Exportset (9 - Anwesenheit) & EventEndOfPresence.event_DI0_" },
                    { 10, 1, 1, 0, 100000003, 1.0, "-ly.me/smrwl7E0 condition: V(0) >= 1.0 - EventEndOfPresence" },
                    { 12, 1, 1, 0, 100000003, 1.0, "-ly.me/smrwl7E0 condition: V(0) >= 1.0 - EventEndOfPresence" }
                });

            // Single seed row with id 1: export set 17, trigger 9, room 107, valve index 1, set
            // point 22.0, active. Because of the two foreign keys, export set 17 and trigger 9
            // must already exist in their principal tables when this insert runs, or it fails.
            migrationBuilder.InsertData(
                table: "tb_percentage_control_configurations",
                columns: new[] { "id_", "device_id_", "export_id_", "is_active_", "room_id_", "set_point_", "trigger_id_", "valve_index_" },
                values: new object[] { 1, 4294399283, 17, true, 107, 22.0, 9, 1 });

            // Index on export_id_, added after the seed inserts; its name is the foreign-key name
            // without the trailing tilde.
            migrationBuilder.CreateIndex(
                name: "FK_tb_percentage_control_configurations_tb_rule_engine_export_",
                table: "tb_percentage_control_configurations",
                column: "export_id_");

            // Index on trigger_id_, named the same way as the export_id_ index.
            migrationBuilder.CreateIndex(
                name: "FK_tb_percentage_control_configurations_tb_rule_engine_trigger",
                table: "tb_percentage_control_configurations",
                column: "trigger_id_");

            // Indexes the value-descriptor foreign-key column of tb_device_value_change.
            migrationBuilder.CreateIndex(
                name: "index_id_value_descriptor_",
                table: "tb_device_value_change",
                column: "id_value_descriptor_");

            // Indexes the device foreign-key column of tb_device_value_change, matching the
            // constraint on device_id_.
            migrationBuilder.CreateIndex(
                name: "index_device_id_",
                table: "tb_device_value_change",
                column: "device_id_");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the foreign keys created in Up point at a table dropped here, so the drop
            // order among these seven does not matter. Dropping a table also removes its seeded
            // rows and indexes, which is why Down deletes data only from cfg_parameter.
            migrationBuilder.DropTable(
                name: "tb_linear_regression_thresholds");

            // Drops the table together with both of its outgoing foreign keys and the two indexes
            // created for them in Up.
            migrationBuilder.DropTable(
                name: "tb_percentage_control_configurations");

            // Drops the composite-key temperature set point table; its rows are not kept anywhere.
            migrationBuilder.DropTable(
                name: "tb_percentage_temperature_control_configuration");

            // Drops the per-company descriptor list along with the nine company 6 rows seeded in
            // Up.
            migrationBuilder.DropTable(
                name: "tb_pman_first_prio_values");

            // Drops the trigger table with the three seeded triggers.
            migrationBuilder.DropTable(
                name: "tb_ruleengine_triggers");

            // Drops the time gap table, which Up created without seed data.
            migrationBuilder.DropTable(
                name: "tb_time_gap_configurations");

            // Drops the value change table; its constraints toward tb_devices and
            // tb_value_descriptors go with it, so those tables can again be changed without
            // NoAction checks from this one.
            migrationBuilder.DropTable(
                name: "tb_device_value_change");

            // From here on, Down removes each cfg_parameter row that Up seeded, one DeleteData per
            // key matched on parameter_id_. The order does not matter, since these rows do not
            // refer to one another.
            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "alldevice_auth_password");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "alldevice_auth_type");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "alldevice_auth_user");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "alldevice_request_url");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "automatic_request_methode");

            // The custom header settings come in pairs, custom_header_key and custom_header_value
            // through key5 and value5, so both halves of each pair are deleted in this block.
            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_key");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_key1");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_key2");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_key3");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_key4");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_key5");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_value");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_value1");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_value2");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_value3");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_value4");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "custom_header_value5");

            // Removes the row whose parameter_id_ is literally key, one of the 21 rows seeded in
            // Up.
            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "key");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "linear_regression_training_interval_rule_engine");

            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "pman_default_modbus_temp_dewpoint");

            // Last of the 21 deletes; after it no cfg_parameter row seeded by Up remains, and any
            // row added to the seed list without a matching delete here would remain.
            migrationBuilder.DeleteData(
                table: "cfg_parameter",
                keyColumn: "parameter_id_",
                keyValue: "trigger_intervall_time_ms");
        }
    }
}
