/*
 * Adds three sound-zone tables to the schema: a link table that pairs two action_sound_zone_device
 * rows, a table of icons that belong to a channel_sound_zone_device row, and a table of uploaded
 * operation images keyed by a device-or-control reference. Up first records the database-level
 * annotations, then creates the three tables with their keys and foreign keys, then adds four
 * indexes. Down drops the three tables and restates the database annotations. The attributes bind
 * the class to the GalnotoEntities context and give it the ID EF Core uses to order migrations.
 * The other part of this partial class, BuildTargetModel, describes the model EF Core expects once
 * Up has run. Annotations prefixed MySql: are read by the MySQL provider and those prefixed
 * Npgsql: by the PostgreSQL provider, so one migration carries settings for both.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728131141_AddSoundZoneIcon")]
    public partial class AddSoundZoneIcon : Migration
    {
        /// <summary>
        /// Runs in a fixed order: database annotations first, then the three CreateTable calls,
        /// then the four CreateIndex calls. Each CreateIndex names a table and column that must
        /// already exist, so the indexes have to come after the tables. The foreign keys reference
        /// action_sound_zone_device.pk and channel_sound_zone_device.pk, so both of those tables
        /// and their pk columns must exist before Up runs; otherwise creating the constraints
        /// fails. None of the three new tables references another new one, so their creation order
        /// among themselves does not matter.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets utf8mb4 as the MySQL character set; it stores the full Unicode range with up to
            // four bytes per character. Every other entry is an OldAnnotation, which describes the
            // database-level annotations as they stood before this step. Each Npgsql:Enum: key
            // names a PostgreSQL enum type, and its value lists the labels in declaration order,
            // separated by commas. PostgreSQL sorts enum values in that order, so appending labels
            // keeps the existing order, but reordering them would change it. Several old lists
            // here are shorter than in the target model. For example, action_type ends at
            // start_ventilation_program here, while the target model appends sound_zone. Likewise,
            // statistics_category here lacks results.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("Npgsql:Enum:action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program")
                .OldAnnotation("Npgsql:Enum:ambient_light", "not_detected,dawn,day,dusk,night")
                .OldAnnotation("Npgsql:Enum:appkey_platform", "android,ios,windows")
                .OldAnnotation("Npgsql:Enum:appkey_status", "valid,deleted,maintenance,filter,wrong_area")
                .OldAnnotation("Npgsql:Enum:appkey_type", "app,device,bms,group")
                .OldAnnotation("Npgsql:Enum:backup_server_selection", "latest,default,specific")
                .OldAnnotation("Npgsql:Enum:change_source", "system,app,bms,external")
                .OldAnnotation("Npgsql:Enum:channel_value_type", "bool,int,double,enum")
                .OldAnnotation("Npgsql:Enum:cloud_job_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:cloud_job_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .OldAnnotation("Npgsql:Enum:configure_facility_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:configure_facility_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:configure_quickaccess_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:configure_quickaccess_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:content_type_user_result", "uploaded,downloaded")
                .OldAnnotation("Npgsql:Enum:custom_configuration_type", "controller,device")
                .OldAnnotation("Npgsql:Enum:custom_control_type", "button,menu_item,page_link,toggle")
                .OldAnnotation("Npgsql:Enum:device_connection_state", "online,offline")
                .OldAnnotation("Npgsql:Enum:firmware_configuration_type", "rc300,jet_cds")
                .OldAnnotation("Npgsql:Enum:infrared_code_type", "infrared,lircd")
                .OldAnnotation("Npgsql:Enum:interface_type", "ip_ethernet_wifi,ip,usb,virtual")
                .OldAnnotation("Npgsql:Enum:ip_platform_type", "arm,windows")
                .OldAnnotation("Npgsql:Enum:language", "en,de,hu,it,es,pl")
                .OldAnnotation("Npgsql:Enum:log_entry_type", "info,warn,error,security,access,no_access,licence")
                .OldAnnotation("Npgsql:Enum:log_repository", "log,audit,rest")
                .OldAnnotation("Npgsql:Enum:log_source", "app,system,bms,external,service")
                .OldAnnotation("Npgsql:Enum:message_queue_item_status", "none,created,posted,posting_error,created_and_posted,created_and_posted_with_error")
                .OldAnnotation("Npgsql:Enum:model_last_change_type", "group,project,telegram,panel,infrared_ir,rule")
                .OldAnnotation("Npgsql:Enum:notification_send_state", "created,in_progress,send,error")
                .OldAnnotation("Npgsql:Enum:notification_service_type", "recipient,passive,active")
                .OldAnnotation("Npgsql:Enum:panel_type", "tpa200,uart,elv,keyswitch,pipka,infrared")
                .OldAnnotation("Npgsql:Enum:permission_type", "super,restricted,user")
                .OldAnnotation("Npgsql:Enum:read_value_type", "group_value,periodic_date_time")
                .OldAnnotation("Npgsql:Enum:scene_action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program")
                .OldAnnotation("Npgsql:Enum:serial_port_parity", "none,odd,even")
                .OldAnnotation("Npgsql:Enum:serial_port_stop_bits", "one,one_and_half,two")
                .OldAnnotation("Npgsql:Enum:service_access_level", "no_access,standalone,read_only,read_write")
                .OldAnnotation("Npgsql:Enum:service_name", "app,backup,project,livevalue,telegram,panel,external,optimization,datetime,datetimetrigger,rule,alarm,weather,schedule,autodiscovery,cloud,measurement,programming,messagequeue,reminder,varfilter,generic")
                .OldAnnotation("Npgsql:Enum:service_type", "recipient,passive,active,command")
                .OldAnnotation("Npgsql:Enum:state_type", "status,operating,error")
                .OldAnnotation("Npgsql:Enum:statistics_category", "values,commands")
                .OldAnnotation("Npgsql:Enum:statistics_target", "incoming,processed,outgoing")
                .OldAnnotation("Npgsql:Enum:status_type", "idle,running,completed,error,aborted,request,update,reminder")
                .OldAnnotation("Npgsql:Enum:suppression_type", "enabled,disabled,always_allow")
                .OldAnnotation("Npgsql:Enum:timer_repetition_mode", "once,day,week,month,year,until")
                .OldAnnotation("Npgsql:Enum:timer_result", "off,cancelled,execute")
                .OldAnnotation("Npgsql:Enum:timer_time_mode", "fixed,sunrise,sunset")
                .OldAnnotation("Npgsql:Enum:timer_type", "static,sunriseset")
                .OldAnnotation("Npgsql:Enum:timer_week_day", "monday,tuesday,wednesday,thursday,friday,saturday,sunday")
                .OldAnnotation("Npgsql:Enum:trigger_condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .OldAnnotation("Npgsql:Enum:update_status_configuration_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:update_status_configuration_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:ventilation_bit_coding_group", "unsupported,fan_enabled,correction_enabled_correction_temperature,time_out,error_output,fan_speed_level_0,fan_speed_level_1,fan_speed_level_2,manual_mode_forced,heat_recovery_enabled,clean_air_ba_back_mode,clean_air_ea_back_mode,manual_setpoint_operating_mode,manual_min_setpoint_operating_mode,manual_mid_setpoint_operating_mode,manual_max_setpoint_operating_mode,manual_fan_control_mode,manual_fan_speed_control_mode,config_forced_mode_enabled,config_modes_enabled,battery_error,config_maintenance_required,config_factory_maintenance_pending,config_maintenance_outdoor_temperature_limit,config_maintenance_indoor_temperature_limit,config_maintenance_operating_time,config_maintenance_after_brown_out,reset_operating_time,reset_maintenance_timer,reset_maintenance_after_brown_out,filter_state_alarm,config_prewarning_filter,forced_mode,alarm_ba_filter,alarm_ea_filter,factory_reset,door_contact_open,presence_sensor_active,bypass_open,bypass_closed,filter_runtime_reset,summer_mode,action_triggered_by_rule_force_bypass_closed,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_clean_air_ba,action_triggered_by_rule_force_clean_air_ea,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,delay_stop_compressor,action_triggered_by_rule_force_prewarning_filter,bypass_compressorblockade")
                .OldAnnotation("Npgsql:Enum:ventilation_bit_coding_group_target_role", "target_position,status_position,source_position,control_command_position")
                .OldAnnotation("Npgsql:Enum:ventilation_bit_coding_group_target_role_category", "target_transidcodingdata,status_transidcodingdata,source_transidcodingdata,transidcodingdata_action_alteration,transidcodingdata")
                .OldAnnotation("Npgsql:Enum:ventilation_light_coding_group", "facility_status_on,heat_mode_interior_zone,frost_mode_interior_zone,cool_mode_interior_zone,cool_mode_exterior_zone,operation_enabled,part_operation_enabled,temperature_diff_interior_zone,alarm_interior_zone,error_output,wind_turbine_error_alarm_chain_exterior_zone,wind_turbine_auto_restart_monitoring_exterior_zone_on,wind_turbine_auto_restart_monitoring_exterior_zone_flash,air_quality_demand_control,co2_demand_control,humidity_sensor_contact,delayed_cool_mode_interior_zone,delayed_cool_mode_exterior_zone,calorific_value,operating_time_requested,manual_speed_level_forced,manual_operating_time_requested,manual_setpoint_operating_mode_temperature,manual_min_setpoint_operating_mode_temperature,manual_mid_setpoint_operating_mode_temperature,manual_max_setpoint_operating_mode_temperature,manual_fan_control_mode,manual_fan_speed_control_mode,heating_register_control,switched_bypass_valve_control,fan_group_service_interior_zone_pulse,fan_group_service_exterior_zone_pulse,fan_group_service_central_zone_pulse,natural_ventilation,sickbay_mode,sickbay_mode_forced,rv_manual_fan_control_mode,rv_manual_fan_speed_control_mode,rv_manual_speed_level,hot_gas_bypass_actual_switch_position,air_temperature_demand_control,night_cooling,reheat_register_control,external_reheat_register_control,heating_demand,cooling_demand_interior_zone,cooling_demand_exterior_zone,pre_heating_register_control,boost_ventilation_call,load_detection_activated,load_demand_detected,heating_request,cool_mode_request,fan_eea_fan_group_support_in_service_alarm_chain,fan_aa_fan_group_support_in_service_alarm_chain,fan_ea_fan_group_support_in_service_alarm_chain,fan_oa_fan_group_support_ea_aa_in_service_alarm_chain,fan_group_support_ea_aa_pulse,operation_mode_winter_mode,operation_mode_summer_mode,operation_mode_uva,rh_actual,temperature_supply_air_sensor,temperature_condensation_zone_actual,reheat_register_temperature_actual,reheat_register_temperature_control,reheat_register_temperature_setpoint,winter_mode_supply_air_temperature_actual,winter_mode_supply_air_temperature_control,winter_mode_supply_air_temperature_setpoint,winter_mode_exit_air_temperature_actual,winter_mode_exit_air_temperature_control,winter_mode_exit_air_temperature_setpoint,domain_filter_power_list_resistance_air_ea_incoming_actual_error_canal,domain_filter_clean_air_back_mode,domain_filter_power_list_resistance_air_ea_new_condition_canal,summer_mode_cooling_air_temperature_actual,summer_mode_cooling_air_temperature_setpoint,summer_mode_exit_air_temperature_actual,summer_mode_exit_air_temperature_setpoint,temperature_air_extract_actual,temperature_air_extract,temperature_air_extract_setpoint,temperature_air_supply_actual,temperature_air_supply_setpoint,temperature_air_supply,air_humidity_actual,night_cooling_auto_normal_operating_mode,actual_hot_gas_bypass_switch_position,heat_recovery_demand_control_bypass_heat_transfer_setpoint,air_humidity_control_heat_transfer_setpoint,temperature_air_supply_demand_control_bypass_valve_setpoint,night_cooling_bypass_valve_setpoint,differential_pressure_air_ea_setting_value,differential_pressure_air_aa_setting_value,differential_pressure_air_ea_actual,differential_pressure_air_aa_actual,exhaust_air_fan_actual_speed_level,outdoor_air_fan_actual_speed_level,supply_air_fan_actual_speed_level,return_air_fan_actual_speed_level,service_air_fan_actual_speed_level,dynamic_position_mixing_air_damper_actual,dynamic_position_outdoor_air_damper_actual,dynamic_position_return_air_damper_actual,outdoor_air_damper_power_resistance_available,return_air_damper_power_resistance_available,mixing_air_damper_power_resistance_available,outdoor_air_damper_bypass_return_air_power_resistance_available,fan_eea_power_resistance_available,fan_aa_power_resistance_available,fan_ea_power_resistance_available,fan_oa_power_resistance_available,fan_ra_power_resistance_available,action_triggered_by_rule_force_bypass_close,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,prewarning_interior_zone,prewarning_exterior_zone,normal_operation,reduced_operation,prewarning_filter_state,environment_zone,energy_recovery,delay_stop_compressor,filter_remaining")
                .OldAnnotation("Npgsql:Enum:virtual_ga_type", "1.x_switching,5.x_scaling,9.x_floating_point,252.x_16byte_string,task_error_data")
                .OldAnnotation("Npgsql:PostgresExtension:uuid-ossp", ",,");

            // Creates a link table whose rows pair two action_sound_zone_device rows: both
            // source_pkey and pkey reference action_sound_zone_device.pk. Both columns are
            // non-nullable, so every row must name two existing devices. No unique constraint or
            // check is declared, so the same pair can appear more than once, and source_pkey and
            // pkey may hold the same pk. pk is a surrogate key, and the MySQL annotation makes it
            // an auto-increment column, so inserts need not supply it.
            migrationBuilder.CreateTable(
                name: "action_sound_zone_device_device_information",
                columns: table => new
                {
                    pk = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    source_pkey = table.Column<int>(nullable: false),
                    pkey = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The surrogate pk is the only key. The pair (source_pkey, pkey) is not a key,
                    // and the two indexes created further down on those columns are non-unique.
                    table.PrimaryKey("PK_action_sound_zone_device_device_information", x => x.pk);
                    // Cascade delete: removing an action_sound_zone_device row removes every link
                    // row whose pkey points at it. For example, deleting device pk 7 deletes both
                    // (source_pkey 3, pkey 7) and (source_pkey 7, pkey 7). The name is shortened
                    // and ends in a tilde. Two constraints on one table cannot share a name, so it
                    // must stay distinct from the next constraint's name, which differs only by
                    // its trailing 1.
                    table.ForeignKey(
                        name: "FK_action_sound_zone_device_device_information_action_sound_z~",
                        column: x => x.pkey,
                        principalTable: "action_sound_zone_device",
                        principalColumn: "pk",
                        onDelete: ReferentialAction.Cascade);
                    // Second cascade path to the same parent: deleting a device also removes the
                    // link rows where it is the source. Combined with the previous constraint,
                    // deleting a device clears every link row that mentions it on either side. For
                    // example, deleting pk 3 removes (source_pkey 3, pkey 7) and (source_pkey 9,
                    // pkey 3) alike, so no link row is left pointing at a missing device.
                    table.ForeignKey(
                        name: "FK_action_sound_zone_device_device_information_action_sound_z~1",
                        column: x => x.source_pkey,
                        principalTable: "action_sound_zone_device",
                        principalColumn: "pk",
                        onDelete: ReferentialAction.Cascade);
                });

            // Creates the icon table. Each row holds binary data in value, a dpid of at most 30
            // characters, a sound_zone_icon_versions number, and the channel_sound_zone_device row
            // it belongs to. All five columns are non-nullable, so a row needs data, a dpid and a
            // channel. A 30-character dpid fits, and a 31-character one exceeds the column.
            // sound_zone_icon_versions is a C# uint ranging from 0 to 4,294,967,295. The target
            // model maps it to MySQL int unsigned, which has the same range, so negative values
            // cannot be stored. value has no length limit here, and the target model gives it the
            // PostgreSQL type bytea.
            migrationBuilder.CreateTable(
                name: "custom_asset_sound_zone_icon",
                columns: table => new
                {
                    pk = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sound_zone_icon_versions = table.Column<uint>(nullable: false),
                    dpid = table.Column<string>(maxLength: 30, nullable: false),
                    value = table.Column<byte[]>(nullable: false),
                    channel_pkey = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // pk is the only key, so any number of icons can share a channel. Nothing here
                    // limits a channel to one row per dpid or per version.
                    table.PrimaryKey("PK_custom_asset_sound_zone_icon", x => x.pk);
                    // Deleting a channel_sound_zone_device row cascades to all its icon rows; for
                    // example, a channel with three icons takes all three with it. Inserting an
                    // icon whose channel_pkey matches no channel row fails on this constraint.
                    table.ForeignKey(
                        name: "FK_custom_asset_sound_zone_icon_channel_sound_zone_device",
                        column: x => x.channel_pkey,
                        principalTable: "channel_sound_zone_device",
                        principalColumn: "pk",
                        onDelete: ReferentialAction.Cascade);
                });

            // Creates the table of images uploaded for a sound zone operation layout, as its table
            // comment says. The owner is given by the pair device_or_control_pkey and
            // device_or_control_type, and no foreign key is declared on either column. As a
            // result, the database neither checks that the referenced row exists nor removes these
            // images when that row is deleted. The code that writes and deletes related rows has
            // to keep them consistent itself. device_or_control_type and state_key_type are single
            // bytes ranging from 0 to 255. state_key is a required string with no declared length,
            // so the provider chooses an unbounded text column for it.
            migrationBuilder.CreateTable(
                name: "custom_asset_sound_zone_operation_images",
                columns: table => new
                {
                    pk = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    value = table.Column<byte[]>(nullable: false),
                    state_key = table.Column<string>(nullable: false),
                    state_key_type = table.Column<byte>(nullable: false),
                    device_or_control_pkey = table.Column<int>(nullable: false),
                    device_or_control_type = table.Column<byte>(nullable: false)
                },
                constraints: table =>
                {
                    // Apart from this primary key, the only constraint on the table is the unique
                    // index added at the end of Up. The comment argument below stores the table
                    // description in the database catalog, where schema tools can read it.
                    table.PrimaryKey("PK_custom_asset_sound_zone_operation_images", x => x.pk);
                },
                comment: "Images uploaded for the operation free layout only for this specific sound zone operation");

            // Non-unique index on pkey, used by lookups and joins from that side of the link. It
            // also lets the cascade find child rows quickly when a device is deleted. InnoDB on
            // MySQL requires an index on a foreign-key column, and this explicitly named index
            // serves that purpose. The target model declares the same name, so renaming it here
            // means renaming it there too.
            migrationBuilder.CreateIndex(
                name: "idx_action_sound_zone_device_device_information_pkey",
                table: "action_sound_zone_device_device_information",
                column: "pkey");

            // Same role for source_pkey and its cascade. The name is shortened in the middle while
            // the previous one is not. BuildTargetModel uses this exact spelling, so both places
            // must change together.
            migrationBuilder.CreateIndex(
                name: "idx_action_sound_zone_devic_device_information_source_pkey",
                table: "action_sound_zone_device_device_information",
                column: "source_pkey");

            // Index on channel_pkey, serving lookups of a channel's icons and the cascade from
            // channel_sound_zone_device. Its name matches the one in the target model.
            migrationBuilder.CreateIndex(
                name: "idx_custom_asset_sound_zone_icon_channel_pkey",
                table: "custom_asset_sound_zone_icon",
                column: "channel_pkey");

            // The index covers only the value column, so no two rows in the table can hold
            // byte-identical image data, even for different owners, state keys or key types. For
            // example, if the same image is uploaded for two different controls, the second insert
            // fails with a unique-constraint violation. Callers that may store one image for
            // several owners must handle that error or reuse the existing row.
            migrationBuilder.CreateIndex(
                name: "uk_custom_asset_operation_images_composite",
                table: "custom_asset_sound_zone_operation_images",
                column: "value",
                unique: true);
        }

        /// <summary>
        /// Reverses the table part of Up by dropping the three tables. Dropping a table also
        /// removes its primary key, foreign keys and indexes, so no separate DropIndex or
        /// DropForeignKey calls are needed. Nothing references these tables, so dropping them in
        /// this order is not blocked by any constraint. Every row in them is lost, and running Up
        /// again recreates them empty.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes all link rows. The action_sound_zone_device rows they pointed at stay,
            // because the cascade runs only from parent to child.
            migrationBuilder.DropTable(
                name: "action_sound_zone_device_device_information");

            // Removes all stored icons; the channel_sound_zone_device rows are untouched.
            migrationBuilder.DropTable(
                name: "custom_asset_sound_zone_icon");

            // Removes all uploaded operation images. This table has no foreign key, so no other
            // table is affected.
            migrationBuilder.DropTable(
                name: "custom_asset_sound_zone_operation_images");

            // Runs after the drops. The Annotation list and the OldAnnotation list here carry the
            // same values on both sides, including the utf8mb4 character set. Their enum lists
            // match those in the target model; for example, action_type ends in sound_zone,
            // custom_control_type includes player and sound_status_display, and
            // statistics_category includes results.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Npgsql:Enum:action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program,sound_zone")
                .Annotation("Npgsql:Enum:ambient_light", "not_detected,dawn,day,dusk,night")
                .Annotation("Npgsql:Enum:appkey_platform", "android,ios,windows")
                .Annotation("Npgsql:Enum:appkey_status", "valid,deleted,maintenance,filter,wrong_area")
                .Annotation("Npgsql:Enum:appkey_type", "app,device,bms,group")
                .Annotation("Npgsql:Enum:backup_server_selection", "latest,default,specific")
                .Annotation("Npgsql:Enum:change_source", "system,app,bms,external")
                .Annotation("Npgsql:Enum:channel_value_type", "bool,int,double,enum")
                .Annotation("Npgsql:Enum:cloud_job_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .Annotation("Npgsql:Enum:cloud_job_item_status", "created,queued,in_progress,completed,error")
                .Annotation("Npgsql:Enum:condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .Annotation("Npgsql:Enum:configure_facility_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .Annotation("Npgsql:Enum:configure_facility_item_status", "created,queued,in_progress,completed,error")
                .Annotation("Npgsql:Enum:configure_quickaccess_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .Annotation("Npgsql:Enum:configure_quickaccess_item_status", "created,queued,in_progress,completed,error")
                .Annotation("Npgsql:Enum:content_type_user_result", "uploaded,downloaded")
                .Annotation("Npgsql:Enum:custom_configuration_type", "controller,device")
                .Annotation("Npgsql:Enum:custom_control_type", "button,menu_item,page_link,toggle,player,sound_status_display")
                .Annotation("Npgsql:Enum:device_connection_state", "online,offline")
                .Annotation("Npgsql:Enum:firmware_configuration_type", "rc300,jet_cds")
                .Annotation("Npgsql:Enum:infrared_code_type", "infrared,lircd")
                .Annotation("Npgsql:Enum:interface_type", "ip_ethernet_wifi,ip,usb,virtual")
                .Annotation("Npgsql:Enum:ip_platform_type", "arm,windows")
                .Annotation("Npgsql:Enum:language", "en,de,hu,it,es,pl")
                .Annotation("Npgsql:Enum:log_entry_type", "info,warn,error,security,access,no_access,licence")
                .Annotation("Npgsql:Enum:log_repository", "log,audit,rest")
                .Annotation("Npgsql:Enum:log_source", "app,system,bms,external,service")
                .Annotation("Npgsql:Enum:message_queue_item_status", "none,created,posted,posting_error,created_and_posted,created_and_posted_with_error")
                .Annotation("Npgsql:Enum:model_last_change_type", "group,project,telegram,panel,infrared_ir,rule,sound_zone")
                .Annotation("Npgsql:Enum:notification_send_state", "created,in_progress,sent,error")
                .Annotation("Npgsql:Enum:notification_service_type", "recipient,passive,active")
                .Annotation("Npgsql:Enum:panel_type", "tpa200,uart,elv,keyswitch,pipka,infrared")
                .Annotation("Npgsql:Enum:permission_type", "super,restricted,user")
                .Annotation("Npgsql:Enum:read_value_type", "group_value,periodic_date_time")
                .Annotation("Npgsql:Enum:scene_action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program,sound_zone")
                .Annotation("Npgsql:Enum:serial_port_parity", "none,odd,even")
                .Annotation("Npgsql:Enum:serial_port_stop_bits", "one,one_and_half,two")
                .Annotation("Npgsql:Enum:service_access_level", "no_access,standalone,read_only,read_write")
                .Annotation("Npgsql:Enum:service_name", "app,backup,project,livevalue,telegram,panel,external,optimization,datetime,datetimetrigger,rule,alarm,weather,schedule,autodiscovery,cloud,measurement,programming,messagequeue,reminder,varfilter,generic,soundzone")
                .Annotation("Npgsql:Enum:service_type", "recipient,passive,active,command")
                .Annotation("Npgsql:Enum:state_type", "status,operating,error")
                .Annotation("Npgsql:Enum:statistics_category", "values,commands,results")
                .Annotation("Npgsql:Enum:statistics_target", "incoming,processed,outgoing")
                .Annotation("Npgsql:Enum:status_type", "idle,running,completed,error,aborted,request,update,reminder")
                .Annotation("Npgsql:Enum:suppression_type", "enabled,disabled,always_allow")
                .Annotation("Npgsql:Enum:timer_repetition_mode", "once,day,week,month,year,until")
                .Annotation("Npgsql:Enum:timer_result", "off,cancelled,execute")
                .Annotation("Npgsql:Enum:timer_time_mode", "fixed,sunrise,sunset")
                .Annotation("Npgsql:Enum:timer_type", "static,sunriseset")
                .Annotation("Npgsql:Enum:timer_week_day", "monday,tuesday,wednesday,thursday,friday,saturday,sunday")
                .Annotation("Npgsql:Enum:trigger_condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .Annotation("Npgsql:Enum:update_status_configuration_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .Annotation("Npgsql:Enum:update_status_configuration_item_status", "created,queued,in_progress,completed,error")
                .Annotation("Npgsql:Enum:ventilation_bit_coding_group", "unsupported,fan_enabled,correction_enabled_correction_temperature,time_out,error_output,fan_speed_level_0,fan_speed_level_1,fan_speed_level_2,manual_mode_forced,heat_recovery_enabled,clean_air_ba_back_mode,clean_air_ea_back_mode,manual_setpoint_operating_mode,manual_min_setpoint_operating_mode,manual_mid_setpoint_operating_mode,manual_max_setpoint_operating_mode,manual_fan_control_mode,manual_fan_speed_control_mode,config_forced_mode_enabled,config_modes_enabled,battery_error,config_maintenance_required,config_factory_maintenance_pending,config_maintenance_outdoor_temperature_limit,config_maintenance_indoor_temperature_limit,config_maintenance_operating_time,config_maintenance_after_brown_out,reset_operating_time,reset_maintenance_timer,reset_maintenance_after_brown_out,filter_state_alarm,config_prewarning_filter,forced_mode,alarm_ba_filter,alarm_ea_filter,factory_reset,door_contact_open,presence_sensor_active,bypass_open,bypass_closed,filter_runtime_reset,summer_mode,action_triggered_by_rule_force_bypass_closed,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_clean_air_ba,action_triggered_by_rule_force_clean_air_ea,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,delay_stop_compressor,action_triggered_by_rule_force_prewarning_filter,bypass_compressorblockade")
                .Annotation("Npgsql:Enum:ventilation_bit_coding_group_target_role", "target_position,status_position,source_position,control_command_position")
                .Annotation("Npgsql:Enum:ventilation_bit_coding_group_target_role_category", "target_transidcodingdata,status_transidcodingdata,source_transidcodingdata,transidcodingdata_action_alteration,transidcodingdata")
                .Annotation("Npgsql:Enum:ventilation_light_coding_group", "facility_status_on,heat_mode_interior_zone,frost_mode_interior_zone,cool_mode_interior_zone,cool_mode_exterior_zone,operation_enabled,part_operation_enabled,temperature_diff_interior_zone,alarm_interior_zone,error_output,wind_turbine_error_alarm_chain_exterior_zone,wind_turbine_auto_restart_monitoring_exterior_zone_on,wind_turbine_auto_restart_monitoring_exterior_zone_flash,air_quality_demand_control,co2_demand_control,humidity_sensor_contact,delayed_cool_mode_interior_zone,delayed_cool_mode_exterior_zone,calorific_value,operating_time_requested,manual_speed_level_forced,manual_operating_time_requested,manual_setpoint_operating_mode_temperature,manual_min_setpoint_operating_mode_temperature,manual_mid_setpoint_operating_mode_temperature,manual_max_setpoint_operating_mode_temperature,manual_fan_control_mode,manual_fan_speed_control_mode,heating_register_control,switched_bypass_valve_control,fan_group_service_interior_zone_pulse,fan_group_service_exterior_zone_pulse,fan_group_service_central_zone_pulse,natural_ventilation,sickbay_mode,sickbay_mode_forced,rv_manual_fan_control_mode,rv_manual_fan_speed_control_mode,rv_manual_speed_level,hot_gas_bypass_actual_switch_position,air_temperature_demand_control,night_cooling,reheat_register_control,external_reheat_register_control,heating_demand,cooling_demand_interior_zone,cooling_demand_exterior_zone,pre_heating_register_control,boost_ventilation_call,load_detection_activated,load_demand_detected,heating_request,cool_mode_request,fan_eea_fan_group_support_in_service_alarm_chain,fan_aa_fan_group_support_in_service_alarm_chain,fan_ea_fan_group_support_in_service_alarm_chain,fan_oa_fan_group_support_ea_aa_in_service_alarm_chain,fan_group_support_ea_aa_pulse,operation_mode_winter_mode,operation_mode_summer_mode,operation_mode_uva,rh_actual,temperature_supply_air_sensor,temperature_condensation_zone_actual,reheat_register_temperature_actual,reheat_register_temperature_control,reheat_register_temperature_setpoint,winter_mode_supply_air_temperature_actual,winter_mode_supply_air_temperature_control,winter_mode_supply_air_temperature_setpoint,winter_mode_exit_air_temperature_actual,winter_mode_exit_air_temperature_control,winter_mode_exit_air_temperature_setpoint,domain_filter_power_list_resistance_air_ea_incoming_actual_error_canal,domain_filter_clean_air_back_mode,domain_filter_power_list_resistance_air_ea_new_condition_canal,summer_mode_cooling_air_temperature_actual,summer_mode_cooling_air_temperature_setpoint,summer_mode_exit_air_temperature_actual,summer_mode_exit_air_temperature_setpoint,temperature_air_extract_actual,temperature_air_extract,temperature_air_extract_setpoint,temperature_air_supply_actual,temperature_air_supply_setpoint,temperature_air_supply,air_humidity_actual,night_cooling_auto_normal_operating_mode,actual_hot_gas_bypass_switch_position,heat_recovery_demand_control_bypass_heat_transfer_setpoint,air_humidity_control_heat_transfer_setpoint,temperature_air_supply_demand_control_bypass_valve_setpoint,night_cooling_bypass_valve_setpoint,differential_pressure_air_ea_setting_value,differential_pressure_air_aa_setting_value,differential_pressure_air_ea_actual,differential_pressure_air_aa_actual,exhaust_air_fan_actual_speed_level,outdoor_air_fan_actual_speed_level,supply_air_fan_actual_speed_level,return_air_fan_actual_speed_level,service_air_fan_actual_speed_level,dynamic_position_mixing_air_damper_actual,dynamic_position_outdoor_air_damper_actual,dynamic_position_return_air_damper_actual,outdoor_air_damper_power_resistance_available,return_air_damper_power_resistance_available,mixing_air_damper_power_resistance_available,outdoor_air_damper_bypass_return_air_power_resistance_available,fan_eea_power_resistance_available,fan_aa_power_resistance_available,fan_ea_power_resistance_available,fan_oa_power_resistance_available,fan_ra_power_resistance_available,action_triggered_by_rule_force_bypass_close,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,prewarning_interior_zone,prewarning_exterior_zone,normal_operation,reduced_operation,prewarning_filter_state,environment_zone,energy_recovery,delay_stop_compressor,filter_remaining")
                .Annotation("Npgsql:Enum:virtual_ga_type", "1.x_switching,5.x_scaling,9.x_floating_point,252.x_16byte_string,task_error_data")
                .Annotation("Npgsql:PostgresExtension:uuid-ossp", ",,")
                .OldAnnotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("Npgsql:Enum:action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program")
                .OldAnnotation("Npgsql:Enum:ambient_light", "not_detected,dawn,day,dusk,night")
                .OldAnnotation("Npgsql:Enum:appkey_platform", "android,ios,windows")
                .OldAnnotation("Npgsql:Enum:appkey_status", "valid,deleted,maintenance,filter,wrong_area")
                .OldAnnotation("Npgsql:Enum:appkey_type", "app,device,bms,group")
                .OldAnnotation("Npgsql:Enum:backup_server_selection", "latest,default,specific")
                .OldAnnotation("Npgsql:Enum:change_source", "system,app,bms,external")
                .OldAnnotation("Npgsql:Enum:channel_value_type", "bool,int,double,enum")
                .OldAnnotation("Npgsql:Enum:cloud_job_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:cloud_job_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .OldAnnotation("Npgsql:Enum:configure_facility_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:configure_facility_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:configure_quickaccess_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:configure_quickaccess_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:content_type_user_result", "uploaded,downloaded")
                .OldAnnotation("Npgsql:Enum:custom_configuration_type", "controller,device")
                .OldAnnotation("Npgsql:Enum:custom_control_type", "button,menu_item,page_link,toggle,player,sound_status_display")
                .OldAnnotation("Npgsql:Enum:device_connection_state", "online,offline")
                .OldAnnotation("Npgsql:Enum:firmware_configuration_type", "rc300,jet_cds")
                .OldAnnotation("Npgsql:Enum:infrared_code_type", "infrared,lircd")
                .OldAnnotation("Npgsql:Enum:interface_type", "ip_ethernet_wifi,ip,usb,virtual")
                .OldAnnotation("Npgsql:Enum:ip_platform_type", "arm,windows")
                .OldAnnotation("Npgsql:Enum:language", "en,de,hu,it,es,pl")
                .OldAnnotation("Npgsql:Enum:log_entry_type", "info,warn,error,security,access,no_access,licence")
                .OldAnnotation("Npgsql:Enum:log_repository", "log,audit,rest")
                .OldAnnotation("Npgsql:Enum:log_source", "app,system,bms,external,service")
                .OldAnnotation("Npgsql:Enum:message_queue_item_status", "none,created,posted,posting_error,created_and_posted,created_and_posted_with_error")
                .OldAnnotation("Npgsql:Enum:model_last_change_type", "group,project,telegram,panel,infrared_ir,rule,sound_zone")
                .OldAnnotation("Npgsql:Enum:notification_send_state", "created,in_progress,sent,error")
                .OldAnnotation("Npgsql:Enum:notification_service_type", "recipient,passive,active")
                .OldAnnotation("Npgsql:Enum:panel_type", "tpa200,uart,elv,keyswitch,pipka,infrared")
                .OldAnnotation("Npgsql:Enum:permission_type", "super,restricted,user")
                .OldAnnotation("Npgsql:Enum:read_value_type", "group_value,periodic_date_time")
                .OldAnnotation("Npgsql:Enum:scene_action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program,sound_zone")
                .OldAnnotation("Npgsql:Enum:serial_port_parity", "none,odd,even")
                .OldAnnotation("Npgsql:Enum:serial_port_stop_bits", "one,one_and_half,two")
                .OldAnnotation("Npgsql:Enum:service_access_level", "no_access,standalone,read_only,read_write")
                .OldAnnotation("Npgsql:Enum:service_name", "app,backup,project,livevalue,telegram,panel,external,optimization,datetime,datetimetrigger,rule,alarm,weather,schedule,autodiscovery,cloud,measurement,programming,messagequeue,reminder,varfilter,generic,soundzone")
                .OldAnnotation("Npgsql:Enum:service_type", "recipient,passive,active,command")
                .OldAnnotation("Npgsql:Enum:state_type", "status,operating,error")
                .OldAnnotation("Npgsql:Enum:statistics_category", "values,commands,results")
                .OldAnnotation("Npgsql:Enum:statistics_target", "incoming,processed,outgoing")
                .OldAnnotation("Npgsql:Enum:status_type", "idle,running,completed,error,aborted,request,update,reminder")
                .OldAnnotation("Npgsql:Enum:suppression_type", "enabled,disabled,always_allow")
                .OldAnnotation("Npgsql:Enum:timer_repetition_mode", "once,day,week,month,year,until")
                .OldAnnotation("Npgsql:Enum:timer_result", "off,cancelled,execute")
                .OldAnnotation("Npgsql:Enum:timer_time_mode", "fixed,sunrise,sunset")
                .OldAnnotation("Npgsql:Enum:timer_type", "static,sunriseset")
                .OldAnnotation("Npgsql:Enum:timer_week_day", "monday,tuesday,wednesday,thursday,friday,saturday,sunday")
                .OldAnnotation("Npgsql:Enum:trigger_condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .OldAnnotation("Npgsql:Enum:update_status_configuration_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .OldAnnotation("Npgsql:Enum:update_status_configuration_item_status", "created,queued,in_progress,completed,error")
                .OldAnnotation("Npgsql:Enum:ventilation_bit_coding_group", "unsupported,fan_enabled,correction_enabled_correction_temperature,time_out,error_output,fan_speed_level_0,fan_speed_level_1,fan_speed_level_2,manual_mode_forced,heat_recovery_enabled,clean_air_ba_back_mode,clean_air_ea_back_mode,manual_setpoint_operating_mode,manual_min_setpoint_operating_mode,manual_mid_setpoint_operating_mode,manual_max_setpoint_operating_mode,manual_fan_control_mode,manual_fan_speed_control_mode,config_forced_mode_enabled,config_modes_enabled,battery_error,config_maintenance_required,config_factory_maintenance_pending,config_maintenance_outdoor_temperature_limit,config_maintenance_indoor_temperature_limit,config_maintenance_operating_time,config_maintenance_after_brown_out,reset_operating_time,reset_maintenance_timer,reset_maintenance_after_brown_out,filter_state_alarm,config_prewarning_filter,forced_mode,alarm_ba_filter,alarm_ea_filter,factory_reset,door_contact_open,presence_sensor_active,bypass_open,bypass_closed,filter_runtime_reset,summer_mode,action_triggered_by_rule_force_bypass_closed,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_clean_air_ba,action_triggered_by_rule_force_clean_air_ea,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,delay_stop_compressor,action_triggered_by_rule_force_prewarning_filter,bypass_compressorblockade")
                .OldAnnotation("Npgsql:Enum:ventilation_bit_coding_group_target_role", "target_position,status_position,source_position,control_command_position")
                .OldAnnotation("Npgsql:Enum:ventilation_bit_coding_group_target_role_category", "target_transidcodingdata,status_transidcodingdata,source_transidcodingdata,transidcodingdata_action_alteration,transidcodingdata")
                .OldAnnotation("Npgsql:Enum:ventilation_light_coding_group", "facility_status_on,heat_mode_interior_zone,frost_mode_interior_zone,cool_mode_interior_zone,cool_mode_exterior_zone,operation_enabled,part_operation_enabled,temperature_diff_interior_zone,alarm_interior_zone,error_output,wind_turbine_error_alarm_chain_exterior_zone,wind_turbine_auto_restart_monitoring_exterior_zone_on,wind_turbine_auto_restart_monitoring_exterior_zone_flash,air_quality_demand_control,co2_demand_control,humidity_sensor_contact,delayed_cool_mode_interior_zone,delayed_cool_mode_exterior_zone,calorific_value,operating_time_requested,manual_speed_level_forced,manual_operating_time_requested,manual_setpoint_operating_mode_temperature,manual_min_setpoint_operating_mode_temperature,manual_mid_setpoint_operating_mode_temperature,manual_max_setpoint_operating_mode_temperature,manual_fan_control_mode,manual_fan_speed_control_mode,heating_register_control,switched_bypass_valve_control,fan_group_service_interior_zone_pulse,fan_group_service_exterior_zone_pulse,fan_group_service_central_zone_pulse,natural_ventilation,sickbay_mode,sickbay_mode_forced,rv_manual_fan_control_mode,rv_manual_fan_speed_control_mode,rv_manual_speed_level,hot_gas_bypass_actual_switch_position,air_temperature_demand_control,night_cooling,reheat_register_control,external_reheat_register_control,heating_demand,cooling_demand_interior_zone,cooling_demand_exterior_zone,pre_heating_register_control,boost_ventilation_call,load_detection_activated,load_demand_detected,heating_request,cool_mode_request,fan_eea_fan_group_support_in_service_alarm_chain,fan_aa_fan_group_support_in_service_alarm_chain,fan_ea_fan_group_support_in_service_alarm_chain,fan_oa_fan_group_support_ea_aa_in_service_alarm_chain,fan_group_support_ea_aa_pulse,operation_mode_winter_mode,operation_mode_summer_mode,operation_mode_uva,rh_actual,temperature_supply_air_sensor,temperature_condensation_zone_actual,reheat_register_temperature_actual,reheat_register_temperature_control,reheat_register_temperature_setpoint,winter_mode_supply_air_temperature_actual,winter_mode_supply_air_temperature_control,winter_mode_supply_air_temperature_setpoint,winter_mode_exit_air_temperature_actual,winter_mode_exit_air_temperature_control,winter_mode_exit_air_temperature_setpoint,domain_filter_power_list_resistance_air_ea_incoming_actual_error_canal,domain_filter_clean_air_back_mode,domain_filter_power_list_resistance_air_ea_new_condition_canal,summer_mode_cooling_air_temperature_actual,summer_mode_cooling_air_temperature_setpoint,summer_mode_exit_air_temperature_actual,summer_mode_exit_air_temperature_setpoint,temperature_air_extract_actual,temperature_air_extract,temperature_air_extract_setpoint,temperature_air_supply_actual,temperature_air_supply_setpoint,temperature_air_supply,air_humidity_actual,night_cooling_auto_normal_operating_mode,actual_hot_gas_bypass_switch_position,heat_recovery_demand_control_bypass_heat_transfer_setpoint,air_humidity_control_heat_transfer_setpoint,temperature_air_supply_demand_control_bypass_valve_setpoint,night_cooling_bypass_valve_setpoint,differential_pressure_air_ea_setting_value,differential_pressure_air_aa_setting_value,differential_pressure_air_ea_actual,differential_pressure_air_aa_actual,exhaust_air_fan_actual_speed_level,outdoor_air_fan_actual_speed_level,supply_air_fan_actual_speed_level,return_air_fan_actual_speed_level,service_air_fan_actual_speed_level,dynamic_position_mixing_air_damper_actual,dynamic_position_outdoor_air_damper_actual,dynamic_position_return_air_damper_actual,outdoor_air_damper_power_resistance_available,return_air_damper_power_resistance_available,mixing_air_damper_power_resistance_available,outdoor_air_damper_bypass_return_air_power_resistance_available,fan_eea_power_resistance_available,fan_aa_power_resistance_available,fan_ea_power_resistance_available,fan_oa_power_resistance_available,fan_ra_power_resistance_available,action_triggered_by_rule_force_bypass_close,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,prewarning_interior_zone,prewarning_exterior_zone,normal_operation,reduced_operation,prewarning_filter_state,environment_zone,energy_recovery,delay_stop_compressor,filter_remaining")
                .OldAnnotation("Npgsql:Enum:virtual_ga_type", "1.x_switching,5.x_scaling,9.x_floating_point,252.x_16byte_string,task_error_data")
                .OldAnnotation("Npgsql:PostgresExtension:uuid-ossp", ",,");
        }
    }
}
