using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    public partial class AddHvacContrModeDeviceAction : Migration
    {
        [System.Serializable]
        private sealed partial class EntityBuilders
        {
            internal void BuildLanguageActionDevice(EntityTypeBuilder b)
            {
                b.Property<int>("lid")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("lid");

                b.Property<string>("uid_language_add")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(100)");

                b.Property<string>("language_text")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasIndex("uid_language_label");

                b.Property<int>("uid_language_label")
                    .HasColumnType("int");

                b.ToTable("language_action_device");

            }

            internal void BuildSoDefaultAction(EntityTypeBuilder b)
            {
                b.Property<int>("asoc_def_ident")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.ToTable("f_so_default_action");

                b.HasKey("asoc_def_ident");

                b.Property<int>("bind_id_pgelem")
                    .HasColumnType("int");

                b.HasIndex("bind_id_pgelem");

                b.HasIndex("ha_deviceinfo_logEvents_AsoId")
                    .IsUnique();

                b.Property<int>("ha_deviceinfo_logEvents_AsoId")
                    .HasColumnType("int");

            }

            internal void BuildPic(EntityTypeBuilder b)
            {
                b.Property<int>("pic_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.ToTable("ha_pic");

                b.HasKey("pic_id");

                b.Property<int>("picOnOffId")
                    .HasColumnType("int");

                b.Property<int>("picStateId")
                    .HasColumnType("int");

                b.Property<string>("pic_path")
                    .HasMaxLength(1000)
                    .HasColumnType("varchar(1000)");

                b.HasIndex("picOnOffId");

                b.HasIndex("picStateId");

                b.Property<ulong>("pic_vstate")
                    .HasColumnType("bit");

                b.Property<ulong>("pic_weather")
                    .HasColumnType("bit");

                b.HasIndex("ref_Bindings");

                b.Property<int>("ref_Bindings")
                    .HasColumnType("int");

            }

            internal void BuildPicOnOff(EntityTypeBuilder b)
            {
                b.Property<int>("on_off_id")
                                        .HasColumnType("int");

                b.Property<string>("on_off_name")
                    .IsRequired(true)
                    .HasMaxLength(177)
                    .HasColumnType("varchar(512)");

                b.HasKey("on_off_id");

                b.ToTable("ha_pic_on_off");

                b.HasData(
                        new { on_off_id = 0, on_off_name = "not_applicable" },
                        new { on_off_id = 1, on_off_name = "off" },
                        new { on_off_id = 4, on_off_name = "on" },
                        new { on_off_id = 13, on_off_name = "arm_home" },
                        new { on_off_id = 16, on_off_name = "arm_away" },
                        new { on_off_id = 17, on_off_name = "arm_custom_bypass" },
                        new { on_off_id = 18, on_off_name = "arm_night" },
                        new { on_off_id = 19, on_off_name = "arm_vacation" },
                        new { on_off_id = 20, on_off_name = "disarm" },
                        new { on_off_id = 21, on_off_name = "triggered" },
                        new { on_off_id = 22, on_off_name = "lock" },
                        new { on_off_id = 23, on_off_name = "unlock" },
                        new { on_off_id = 24, on_off_name = "jammed" },
                        new { on_off_id = 25, on_off_name = "locking" },
                        new { on_off_id = 15, on_off_name = "cover_open" },
                        new { on_off_id = 174, on_off_name = "cover_stop" },
                        new { on_off_id = 173, on_off_name = "cover_closed" },
                        new { on_off_id = 172, on_off_name = "cover_opening" },
                        new { on_off_id = 171, on_off_name = "cover_stop" },
                        new { on_off_id = 144, on_off_name = "cover_closed" },
                        new { on_off_id = 170, on_off_name = "cover_opening" },
                        new { on_off_id = 169, on_off_name = "cover_closing" },
                        new { on_off_id = 168, on_off_name = "cover_position" },
                        new { on_off_id = 145, on_off_name = "cover_open_tilt" },
                        new { on_off_id = 175, on_off_name = "cover_stop_tilt" },
                        new { on_off_id = 143, on_off_name = "cover_close_tilt" },
                        new { on_off_id = 136, on_off_name = "alarm_arming" },
                        new { on_off_id = 152, on_off_name = "cover_tilt_position" },
                        new { on_off_id = 139, on_off_name = "self_learn" },
                        new { on_off_id = 151, on_off_name = "cover_move_up" },
                        new { on_off_id = 158, on_off_name = "cover_tilt_move_up" },
                        new { on_off_id = 153, on_off_name = "cover_tilt_stop" },
                        new { on_off_id = 176, on_off_name = "cover_tilt_move_down" },
                        new { on_off_id = 155, on_off_name = "cover_tilt_toogle" },
                        new { on_off_id = 154, on_off_name = "cover_tilt_move_up_down" },
                        new { on_off_id = 137, on_off_name = "cover_command" },
                        new { on_off_id = 142, on_off_name = "cover_move_down" },
                        new { on_off_id = 189, on_off_name = "cover_tilt_command" },
                        new { on_off_id = 188, on_off_name = "cover_tilt_move_down" },
                        new { on_off_id = 187, on_off_name = "cover_pin_required" },
                        new { on_off_id = 159, on_off_name = "cover_tilt_move_toggle" },
                        new { on_off_id = 190, on_off_name = "cover_tilt_toggle_status" },
                        new { on_off_id = 186, on_off_name = "cover_move_stop" },
                        new { on_off_id = 165, on_off_name = "cover_positionByNumPipeSlide" },
                        new { on_off_id = 184, on_off_name = "cover_setupmaintilt" },
                        new { on_off_id = 132, on_off_name = "cover_changeDeviceState" },
                        new { on_off_id = 166, on_off_name = "cover_pipeImpuls" },
                        new { on_off_id = 141, on_off_name = "cover_move_positionToBlind" },
                        new { on_off_id = 183, on_off_name = "cover_move_setupMaintilt" },
                        new { on_off_id = 157, on_off_name = "cover_tilt_setupMaintilt" },
                        new { on_off_id = 178, on_off_name = "cover_error_getDeviceState" },
                        new { on_off_id = 140, on_off_name = "cover_move_changeDeviceState" },
                        new { on_off_id = 185, on_off_name = "cover_move_positionToPipe" },
                        new { on_off_id = 191, on_off_name = "cover_tilt_changeDeviceState" },
                        new { on_off_id = 192, on_off_name = "cover_tilt_positionToSystem" },
                        new { on_off_id = 133, on_off_name = "cover_command_move_tilt_position" },
                        new { on_off_id = 228, on_off_name = "cover_toggle_status_tilt" },
                        new { on_off_id = 150, on_off_name = "cover_move_toggle_up_down" },
                        new { on_off_id = 249, on_off_name = "cover_positionByNumPipeSwing" },
                        new { on_off_id = 162, on_off_name = "cover_tilt_move_toggle_up_down" },
                        new { on_off_id = 248, on_off_name = "cover_positionByNumPipeSlat" },
                        new { on_off_id = 250, on_off_name = "cover_positionByNumPipeTilt" },
                        new { on_off_id = 251, on_off_name = "cover_positionByNumPipeInclination" },
                        new { on_off_id = 235, on_off_name = "cover_tilt_position_byPositionError" },
                        new { on_off_id = 227, on_off_name = "cover_move_toogle_up_down" },
                        new { on_off_id = 209, on_off_name = "fan_mode" },
                        new { on_off_id = 196, on_off_name = "fan_off" },
                        new { on_off_id = 203, on_off_name = "fan_modesFan" },
                        new { on_off_id = 160, on_off_name = "cover_tilt_move_release_up_down" },
                        new { on_off_id = 236, on_off_name = "fan_poweroff" },
                        new { on_off_id = 147, on_off_name = "cover_move_release_up_down" },
                        new { on_off_id = 205, on_off_name = "fan_modesPluginSequenceDev" },
                        new { on_off_id = 135, on_off_name = "cover_position_byPositionError" },
                        new { on_off_id = 161, on_off_name = "cover_tilt_move_stop" },
                        new { on_off_id = 226, on_off_name = "cover_move_stop_up_down" },
                        new { on_off_id = 211, on_off_name = "fan_mode_command" },
                        new { on_off_id = 200, on_off_name = "fan" },
                        new { on_off_id = 212, on_off_name = "fan_poweron" },
                        new { on_off_id = 213, on_off_name = "fan_position" },
                        new { on_off_id = 210, on_off_name = "fan_medium" },
                        new { on_off_id = 201, on_off_name = "fan_clockwise" },
                        new { on_off_id = 218, on_off_name = "fan_direction" },
                        new { on_off_id = 204, on_off_name = "fan_modesPluginSequenceDevAction" },
                        new { on_off_id = 207, on_off_name = "fan_modesFanMoves" },
                        new { on_off_id = 206, on_off_name = "fan_modesPluginSequenceDevActionLabel" },
                        new { on_off_id = 214, on_off_name = "fan_description" },
                        new { on_off_id = 208, on_off_name = "fan_set_position" },
                        new { on_off_id = 202, on_off_name = "fan_counterClockwise" },
                        new { on_off_id = 225, on_off_name = "fan_revers" },
                        new { on_off_id = 224, on_off_name = "fan_speed" },
                        new { on_off_id = 223, on_off_name = "fan_preset_mode" },
                        new { on_off_id = 222, on_off_name = "fan_preset_modes" },
                        new { on_off_id = 237, on_off_name = "fan_toogle" },
                        new { on_off_id = 238, on_off_name = "fan_turn_on_off" },
                        new { on_off_id = 217, on_off_name = "fan_features" },
                        new { on_off_id = 134, on_off_name = "cover_control_state_cover" },
                        new { on_off_id = 216, on_off_name = "fan_command" },
                        new { on_off_id = 215, on_off_name = "fan_set_speed" },
                        new { on_off_id = 239, on_off_name = "fan_turn_off_timedelay" },
                        new { on_off_id = 164, on_off_name = "cover_command_interfaceCode" },
                        new { on_off_id = 220, on_off_name = "fan_speeds" },
                        new { on_off_id = 195, on_off_name = "fan_description_long" },
                        new { on_off_id = 221, on_off_name = "fan_speed_count" },
                        new { on_off_id = 219, on_off_name = "fan_percentage" },
                        new { on_off_id = 234, on_off_name = "fan_ordered_list" },
                        new { on_off_id = 197, on_off_name = "hvaccontrol" },
                        new { on_off_id = 252, on_off_name = "fan_oscillating" },
                        new { on_off_id = 246, on_off_name = "fan_nativespeedPercentage" },
                        new { on_off_id = 198, on_off_name = "fan_speedlist" },
                        new { on_off_id = 245, on_off_name = "fan_nativespeed" },
                        new { on_off_id = 233, on_off_name = "fan_speed_low_list" },
                        new { on_off_id = 232, on_off_name = "fan_speed_medium_list" },
                        new { on_off_id = 231, on_off_name = "fan_speed_high_list" },
                        new { on_off_id = 230, on_off_name = "fan_speed_offstandby_list" },
                        new { on_off_id = 244, on_off_name = "fan_modesInStateFan" },
                        new { on_off_id = 243, on_off_name = "fan_modesPluginSequence" },
                        new { on_off_id = 247, on_off_name = "fan_no_oscillating" },
                        new { on_off_id = 242, on_off_name = "fan_modesPluginDeviceAction" },
                        new { on_off_id = 241, on_off_name = "fan_modesPluginSequenceAction" },
                        new { on_off_id = 199, on_off_name = "fan_counter_clockwise" },
                        new { on_off_id = 240, on_off_name = "fan_modesPluginDeviceFunction" },
                        new { on_off_id = 229, on_off_name = "fan_not_oscillating" },
                        new { on_off_id = 258, on_off_name = "hvacsetting" },
                        new { on_off_id = 255, on_off_name = "fan_speed_offstdby" },
                        new { on_off_id = 259, on_off_name = "hvac_temperature" },
                        new { on_off_id = 260, on_off_name = "hvac_temperature_low" },
                        new { on_off_id = 261, on_off_name = "hvac_temperature_high" },
                        new { on_off_id = 262, on_off_name = "hvac_current_humidity" },
                        new { on_off_id = 263, on_off_name = "hvac_save_humidity_settings" },
                        new { on_off_id = 264, on_off_name = "hvac_save_temperature_settings" },
                        new { on_off_id = 265, on_off_name = "hvac_max_min_temperature" });

            }

        }
    }
}
