using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddSoundZoneIcon
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("Npgsql:Enum:action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program,sound_zone")
                .HasAnnotation("Npgsql:Enum:ambient_light", "not_detected,dawn,day,dusk,night")
                .HasAnnotation("Npgsql:Enum:appkey_platform", "android,ios,windows")
                .HasAnnotation("Npgsql:Enum:appkey_status", "valid,deleted,maintenance,filter,wrong_area")
                .HasAnnotation("Npgsql:Enum:appkey_type", "app,device,bms,group")
                .HasAnnotation("Npgsql:Enum:backup_server_selection", "latest,default,specific")
                .HasAnnotation("Npgsql:Enum:change_source", "system,app,bms,external")
                .HasAnnotation("Npgsql:Enum:channel_value_type", "bool,int,double,enum")
                .HasAnnotation("Npgsql:Enum:cloud_job_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .HasAnnotation("Npgsql:Enum:cloud_job_item_status", "created,queued,in_progress,completed,error")
                .HasAnnotation("Npgsql:Enum:condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .HasAnnotation("Npgsql:Enum:configure_facility_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .HasAnnotation("Npgsql:Enum:configure_facility_item_status", "created,queued,in_progress,completed,error")
                .HasAnnotation("Npgsql:Enum:configure_quickaccess_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .HasAnnotation("Npgsql:Enum:configure_quickaccess_item_status", "created,queued,in_progress,completed,error")
                .HasAnnotation("Npgsql:Enum:content_type_user_result", "uploaded,downloaded")
                .HasAnnotation("Npgsql:Enum:custom_configuration_type", "controller,device")
                .HasAnnotation("Npgsql:Enum:custom_control_type", "button,menu_item,page_link,toggle,player,sound_status_display")
                .HasAnnotation("Npgsql:Enum:device_connection_state", "online,offline")
                .HasAnnotation("Npgsql:Enum:firmware_configuration_type", "rc300,jet_cds")
                .HasAnnotation("Npgsql:Enum:infrared_code_type", "infrared,lircd")
                .HasAnnotation("Npgsql:Enum:interface_type", "ip_ethernet_wifi,ip,usb,virtual")
                .HasAnnotation("Npgsql:Enum:ip_platform_type", "arm,windows")
                .HasAnnotation("Npgsql:Enum:language", "en,de,hu,it,es,pl")
                .HasAnnotation("Npgsql:Enum:log_entry_type", "info,warn,error,security,access,no_access,licence")
                .HasAnnotation("Npgsql:Enum:log_repository", "log,audit,rest")
                .HasAnnotation("Npgsql:Enum:log_source", "app,system,bms,external,service")
                .HasAnnotation("Npgsql:Enum:message_queue_item_status", "none,created,posted,posting_error,created_and_posted,created_and_posted_with_error")
                .HasAnnotation("Npgsql:Enum:model_last_change_type", "group,project,telegram,panel,infrared_ir,rule,sound_zone")
                .HasAnnotation("Npgsql:Enum:notification_send_state", "created,in_progress,sent,error")
                .HasAnnotation("Npgsql:Enum:notification_service_type", "recipient,passive,active")
                .HasAnnotation("Npgsql:Enum:panel_type", "tpa200,uart,elv,keyswitch,pipka,infrared")
                .HasAnnotation("Npgsql:Enum:permission_type", "super,restricted,user")
                .HasAnnotation("Npgsql:Enum:read_value_type", "group_value,periodic_date_time")
                .HasAnnotation("Npgsql:Enum:scene_action_type", "alarm,error,warning,no_time_match,no_weather_match,service_deactivated,group_select,channel_toggle,free_text,parameter_alteration,mixed,attribute_change,reminder_timer,start_scene,start_ventilation_program,sound_zone")
                .HasAnnotation("Npgsql:Enum:serial_port_parity", "none,odd,even")
                .HasAnnotation("Npgsql:Enum:serial_port_stop_bits", "one,one_and_half,two")
                .HasAnnotation("Npgsql:Enum:service_access_level", "no_access,standalone,read_only,read_write")
                .HasAnnotation("Npgsql:Enum:service_name", "app,backup,project,livevalue,telegram,panel,external,optimization,datetime,datetimetrigger,rule,alarm,weather,schedule,autodiscovery,cloud,measurement,programming,messagequeue,reminder,varfilter,generic,soundzone")
                .HasAnnotation("Npgsql:Enum:service_type", "recipient,passive,active,command")
                .HasAnnotation("Npgsql:Enum:state_type", "status,operating,error")
                .HasAnnotation("Npgsql:Enum:statistics_category", "values,commands,results")
                .HasAnnotation("Npgsql:Enum:statistics_target", "incoming,processed,outgoing")
                .HasAnnotation("Npgsql:Enum:status_type", "idle,running,completed,error,aborted,request,update,reminder")
                .HasAnnotation("Npgsql:Enum:suppression_type", "enabled,disabled,always_allow")
                .HasAnnotation("Npgsql:Enum:timer_repetition_mode", "once,day,week,month,year,until")
                .HasAnnotation("Npgsql:Enum:timer_result", "off,cancelled,execute")
                .HasAnnotation("Npgsql:Enum:timer_time_mode", "fixed,sunrise,sunset")
                .HasAnnotation("Npgsql:Enum:timer_type", "static,sunriseset")
                .HasAnnotation("Npgsql:Enum:timer_week_day", "monday,tuesday,wednesday,thursday,friday,saturday,sunday")
                .HasAnnotation("Npgsql:Enum:trigger_condition_type", "one_channel_value,two_varaiables_comparison,variables_formula,variables_not_changed,variables_zero_to_one,variables_one_to_zero,logical_operation,variables_value_changed,time_constraint")
                .HasAnnotation("Npgsql:Enum:update_status_configuration_status", "created,queued,in_progress,completed,completed_with_errors,error")
                .HasAnnotation("Npgsql:Enum:update_status_configuration_item_status", "created,queued,in_progress,completed,error")
                .HasAnnotation("Npgsql:Enum:ventilation_bit_coding_group", "unsupported,fan_enabled,correction_enabled_correction_temperature,time_out,error_output,fan_speed_level_0,fan_speed_level_1,fan_speed_level_2,manual_mode_forced,heat_recovery_enabled,clean_air_ba_back_mode,clean_air_ea_back_mode,manual_setpoint_operating_mode,manual_min_setpoint_operating_mode,manual_mid_setpoint_operating_mode,manual_max_setpoint_operating_mode,manual_fan_control_mode,manual_fan_speed_control_mode,config_forced_mode_enabled,config_modes_enabled,battery_error,config_maintenance_required,config_factory_maintenance_pending,config_maintenance_outdoor_temperature_limit,config_maintenance_indoor_temperature_limit,config_maintenance_operating_time,config_maintenance_after_brown_out,reset_operating_time,reset_maintenance_timer,reset_maintenance_after_brown_out,filter_state_alarm,config_prewarning_filter,forced_mode,alarm_ba_filter,alarm_ea_filter,factory_reset,door_contact_open,presence_sensor_active,bypass_open,bypass_closed,filter_runtime_reset,summer_mode,action_triggered_by_rule_force_bypass_closed,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_clean_air_ba,action_triggered_by_rule_force_clean_air_ea,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,delay_stop_compressor,action_triggered_by_rule_force_prewarning_filter,bypass_compressorblockade")
                .HasAnnotation("Npgsql:Enum:ventilation_bit_coding_group_target_role", "target_position,status_position,source_position,control_command_position")
                .HasAnnotation("Npgsql:Enum:ventilation_bit_coding_group_target_role_category", "target_transidcodingdata,status_transidcodingdata,source_transidcodingdata,transidcodingdata_action_alteration,transidcodingdata")
                .HasAnnotation("Npgsql:Enum:ventilation_light_coding_group", "facility_status_on,heat_mode_interior_zone,frost_mode_interior_zone,cool_mode_interior_zone,cool_mode_exterior_zone,operation_enabled,part_operation_enabled,temperature_diff_interior_zone,alarm_interior_zone,error_output,wind_turbine_error_alarm_chain_exterior_zone,wind_turbine_auto_restart_monitoring_exterior_zone_on,wind_turbine_auto_restart_monitoring_exterior_zone_flash,air_quality_demand_control,co2_demand_control,humidity_sensor_contact,delayed_cool_mode_interior_zone,delayed_cool_mode_exterior_zone,calorific_value,operating_time_requested,manual_speed_level_forced,manual_operating_time_requested,manual_setpoint_operating_mode_temperature,manual_min_setpoint_operating_mode_temperature,manual_mid_setpoint_operating_mode_temperature,manual_max_setpoint_operating_mode_temperature,manual_fan_control_mode,manual_fan_speed_control_mode,heating_register_control,switched_bypass_valve_control,fan_group_service_interior_zone_pulse,fan_group_service_exterior_zone_pulse,fan_group_service_central_zone_pulse,natural_ventilation,sickbay_mode,sickbay_mode_forced,rv_manual_fan_control_mode,rv_manual_fan_speed_control_mode,rv_manual_speed_level,hot_gas_bypass_actual_switch_position,air_temperature_demand_control,night_cooling,reheat_register_control,external_reheat_register_control,heating_demand,cooling_demand_interior_zone,cooling_demand_exterior_zone,pre_heating_register_control,boost_ventilation_call,load_detection_activated,load_demand_detected,heating_request,cool_mode_request,fan_eea_fan_group_support_in_service_alarm_chain,fan_aa_fan_group_support_in_service_alarm_chain,fan_ea_fan_group_support_in_service_alarm_chain,fan_oa_fan_group_support_ea_aa_in_service_alarm_chain,fan_group_support_ea_aa_pulse,operation_mode_winter_mode,operation_mode_summer_mode,operation_mode_uva,rh_actual,temperature_supply_air_sensor,temperature_condensation_zone_actual,reheat_register_temperature_actual,reheat_register_temperature_control,reheat_register_temperature_setpoint,winter_mode_supply_air_temperature_actual,winter_mode_supply_air_temperature_control,winter_mode_supply_air_temperature_setpoint,winter_mode_exit_air_temperature_actual,winter_mode_exit_air_temperature_control,winter_mode_exit_air_temperature_setpoint,domain_filter_power_list_resistance_air_ea_incoming_actual_error_canal,domain_filter_clean_air_back_mode,domain_filter_power_list_resistance_air_ea_new_condition_canal,summer_mode_cooling_air_temperature_actual,summer_mode_cooling_air_temperature_setpoint,summer_mode_exit_air_temperature_actual,summer_mode_exit_air_temperature_setpoint,temperature_air_extract_actual,temperature_air_extract,temperature_air_extract_setpoint,temperature_air_supply_actual,temperature_air_supply_setpoint,temperature_air_supply,air_humidity_actual,night_cooling_auto_normal_operating_mode,actual_hot_gas_bypass_switch_position,heat_recovery_demand_control_bypass_heat_transfer_setpoint,air_humidity_control_heat_transfer_setpoint,temperature_air_supply_demand_control_bypass_valve_setpoint,night_cooling_bypass_valve_setpoint,differential_pressure_air_ea_setting_value,differential_pressure_air_aa_setting_value,differential_pressure_air_ea_actual,differential_pressure_air_aa_actual,exhaust_air_fan_actual_speed_level,outdoor_air_fan_actual_speed_level,supply_air_fan_actual_speed_level,return_air_fan_actual_speed_level,service_air_fan_actual_speed_level,dynamic_position_mixing_air_damper_actual,dynamic_position_outdoor_air_damper_actual,dynamic_position_return_air_damper_actual,outdoor_air_damper_power_resistance_available,return_air_damper_power_resistance_available,mixing_air_damper_power_resistance_available,outdoor_air_damper_bypass_return_air_power_resistance_available,fan_eea_power_resistance_available,fan_aa_power_resistance_available,fan_ea_power_resistance_available,fan_oa_power_resistance_available,fan_ra_power_resistance_available,action_triggered_by_rule_force_bypass_close,action_triggered_by_rule_force_bypass_open,action_triggered_by_rule_force_nutze_open,action_triggered_by_rule_force_nutze_close,action_triggered_by_rule_force_lueften_open,action_triggered_by_rule_force_lueften_close,action_triggered_by_rule_force_winter_mode,action_triggered_by_rule_force_summer_mode,prewarning_interior_zone,prewarning_exterior_zone,normal_operation,reduced_operation,prewarning_filter_state,environment_zone,energy_recovery,delay_stop_compressor,filter_remaining")
                .HasAnnotation("Npgsql:Enum:virtual_ga_type", "1.x_switching,5.x_scaling,9.x_floating_point,252.x_16byte_string,task_error_data")
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Npgsql:PostgresExtension:uuid-ossp", ",,");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.action_sound_zone_device_device_information", b =>
                {
                    b.Property<int>("pk")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("pkey");

                    b.Property<int>("source_pkey");

                    b.HasKey("pk");

                    b.HasIndex("pkey")
                        .HasDatabaseName("idx_action_sound_zone_device_device_information_pkey");

                    b.HasIndex("source_pkey")
                        .HasDatabaseName("idx_action_sound_zone_devic_device_information_source_pkey");

                    b.ToTable("action_sound_zone_device_device_information");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.custom_asset_sound_zone_icon", b =>
                {
                    b.Property<int>("pk")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("channel_pkey");

                    b.Property<string>("dpid")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("character varying(30)");

                    b.Property<uint>("sound_zone_icon_versions")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("value")
                        .IsRequired()
                        .HasColumnType("bytea");

                    b.HasKey("pk");

                    b.HasIndex("channel_pkey")
                        .HasDatabaseName("idx_custom_asset_sound_zone_icon_channel_pkey");

                    b.ToTable("custom_asset_sound_zone_icon");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.custom_asset_sound_zone_operation_images", b =>
                {
                    b.Property<int>("pk")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("device_or_control_pkey");

                    b.Property<byte>("device_or_control_type");

                    b.Property<string>("state_key")
                        .IsRequired();

                    b.Property<byte>("state_key_type");

                    b.Property<byte[]>("value")
                        .IsRequired()
                        .HasColumnType("bytea");

                    b.HasKey("pk");

                    b.HasIndex("value")
                        .IsUnique()
                        .HasDatabaseName("uk_custom_asset_operation_images_composite");

                    b.ToTable("custom_asset_sound_zone_operation_images");

                    b.HasComment("Images uploaded for the operation free layout only for this specific sound zone operation");
                });
#pragma warning restore 612, 618
        }
    }
}
