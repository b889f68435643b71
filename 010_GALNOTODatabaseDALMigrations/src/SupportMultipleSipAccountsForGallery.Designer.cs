#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084527_SupportMultipleSipAccountsForGallery")]
    public partial class SupportMultipleSipAccountsForGallery : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.device", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("camera_on")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValueSql("'0'");

                    b.Property<DateTime?>("card_lastInsert")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<string>("device_AdditionalData")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("device_LicenseKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("device_PinCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<int>("device_code")
                        .HasColumnType("int(11)");

                    b.Property<int>("device_deptid")
                        .HasColumnType("int(11)");

                    b.Property<string>("device_name")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("device_plantype")
                        .HasColumnType("int(11)");

                    b.Property<int>("device_states_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("device_type")
                        .HasColumnType("int(11)");

                    b.Property<string>("device_unique_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumtext");

                    b.Property<int>("id_components_functions")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("location_id")
                        .HasColumnType("int(11)");

                    b.Property<int>("media_clear_timeframe")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("micro_on")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValueSql("'0'");

                    b.Property<DateTime?>("orientation")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<bool>("resetTableVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("serial_number")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("software_release")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("software_version")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("type_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("volume_up")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValueSql("'0'");

                    b.HasKey("ID");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.devicestate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("alarm")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("all_door_closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("battery_charging")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("battery_level")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumtext");

                    b.Property<int>("call_mute")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("camera_available")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("charging_transformer_connected")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("cover_closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("desktop_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("device_working_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("device_working_modes_id")
                        .HasColumnType("int(11)");

                    b.Property<int>("device_working_modes_lastchange")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("device_working_modes_lastmode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("display_blanked")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("display_on_time")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("display_on_today")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("display_on_yesterday")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("display_saver")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("docked_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("flip_opened")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("hands_up")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("intercom_device_available")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("last_alarm_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_battery_charging_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_charging_transformer_connected_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_display_blanked_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_display_on_time_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_display_on_today_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_display_on_yesterday_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_display_saver_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_door_opened_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_lower_door_opened_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_radiation_alarm_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_silence_key_pressed_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("last_standby_mode_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<int>("lights_level")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("lower_door_opened")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("maintenance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("messaging_device_available")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("midi_player_status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("midi_playlist")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumtext");

                    b.Property<int?>("midi_playlist_shuffle")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("motor_malfunction")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("movement_detected")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("notification_light")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("playing_midi")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("power_off")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("prev_working_modes_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("proximity_enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("quiet_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("rendering_display")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("short_circuit")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("silence_key_pressed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("sleep_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("smart_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("sos")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("sos_mute")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("standby_mode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID");

                    b.HasIndex("device_working_modes_id");

                    b.HasIndex("prev_working_modes_id");

                    b.ToTable("devicestate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.device_working_mode", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("datetime_homescreen_content")
                        .HasColumnType("mediumtext");

                    b.Property<string>("datetime_homescreen_content_before_rendering")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumtext");

                    b.Property<string>("datetime_homescreen_content_rendering")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumtext");

                    b.Property<int?>("genre")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("iD")
                        .HasColumnType("int(11)");

                    b.Property<string>("label")
                        .HasColumnType("text");

                    b.Property<int?>("layer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("priority")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("ID");

                    b.ToTable("device_working_mode", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ChangeDate");

                    b.HasKey("Id");

                    b.ToTable("DeviceValueChange");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ChangeDate = new DateTime(2023, 1, 13, 0, 0, 0, 0, DateTimeKind.Unspecified)
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.device_device_commands", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.device_commands_groups", "device_commands")
                        .WithMany("device_device_commands_group_iDNavigation")
                        .HasForeignKey("device_commands_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("device_device_commands_groups_device_commands");

                    b.HasOne("GALNOTO.Database.DAL.Models.device", "device")
                        .WithMany("device_device_commands_group_iDNavigation")
                        .HasForeignKey("device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("device_device_commands_groups_device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.devicecommand_parameter", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.device_commands", "device_command_parameter")
                        .WithMany("device_command_parameter_iDNavigation")
                        .HasForeignKey("device_command_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("devicecommands_devicecommandParameter_command");

                    b.HasOne("GALNOTO.Database.DAL.Models.Parameter", "parameter")
                        .WithMany("devicecommand_parameterNavigation")
                        .HasForeignKey("parameter_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("devicecommand_devicecommandParameter_parameter");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.devicestate", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.device_working_mode", "device_working_modes")
                        .WithMany("devicestatedevice_working_modesNavigation")
                        .HasForeignKey("device_working_modes_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("devicestate_device_working_mode2");

                    b.HasOne("GALNOTO.Database.DAL.Models.device_working_mode", "prev_working_modes")
                        .WithMany("devicestateprev_working_modesNavigation")
                        .HasForeignKey("prev_working_modes_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("devicestate_device_working_mode1");

                    b.Navigation("device_working_modes");

                    b.Navigation("prev_working_modes");
                });
#pragma warning restore 612, 618
        }
    }
}
