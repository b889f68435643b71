using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240320112349_InitializeYouviWebUser")]
    partial class InitializeYouviWebUser
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationState", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ApplicationStateName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("application_state");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            ApplicationStateName = "none"
                        },
                        new
                        {
                            Id = 1,
                            ApplicationStateName = "operational"
                        },
                        new
                        {
                            Id = 2,
                            ApplicationStateName = "setup"
                        },
                        new
                        {
                            Id = 3,
                            ApplicationStateName = "setup_required"
                        },
                        new
                        {
                            Id = 4,
                            ApplicationStateName = "display_only"
                        },
                        new
                        {
                            Id = 5,
                            ApplicationStateName = "display_only_locked"
                        },
                        new
                        {
                            Id = 6,
                            ApplicationStateName = "update_locked"
                        },
                        new
                        {
                            Id = 7,
                            ApplicationStateName = "video_surveillance_mode"
                        },
                        new
                        {
                            Id = 8,
                            ApplicationStateName = "ventilation_system_config"
                        },
                        new
                        {
                            Id = 9,
                            ApplicationStateName = "recirculation_system_config"
                        },
                        new
                        {
                            Id = 10,
                            ApplicationStateName = "active_sensor_config"
                        },
                        new
                        {
                            Id = 11,
                            ApplicationStateName = "passive_sensor_config"
                        },
                        new
                        {
                            Id = 12,
                            ApplicationStateName = "build_queries"
                        },
                        new
                        {
                            Id = 13,
                            ApplicationStateName = "send_queries"
                        },
                        new
                        {
                            Id = 14,
                            ApplicationStateName = "restart"
                        },
                        new
                        {
                            Id = 15,
                            ApplicationStateName = "update_osv1.1.2"
                        },
                        new
                        {
                            Id = 16,
                            ApplicationStateName = "update_osv1.2.0"
                        },
                        new
                        {
                            Id = 17,
                            ApplicationStateName = "update_osv1.4.0"
                        },
                        new
                        {
                            Id = 18,
                            ApplicationStateName = "update_osv1.6.0"
                        },
                        new
                        {
                            Id = 19,
                            ApplicationStateName = "update_osv2.2.0"
                        },
                        new
                        {
                            Id = 20,
                            ApplicationStateName = "update_osv3.0.0"
                        },
                        new
                        {
                            Id = 21,
                            ApplicationStateName = "update_osv6.0.0"
                        },
                        new
                        {
                            Id = 22,
                            ApplicationStateName = "update_osv7.0.0"
                        },
                        new
                        {
                            Id = 23,
                            ApplicationStateName = "update_osv7.2.0"
                        },
                        new
                        {
                            Id = 24,
                            ApplicationStateName = "update_osv7.2.2"
                        },
                        new
                        {
                            Id = 25,
                            ApplicationStateName = "update_osv8.4.0"
                        },
                        new
                        {
                            Id = 26,
                            ApplicationStateName = "update_osv8.5.0"
                        },
                        new
                        {
                            Id = 27,
                            ApplicationStateName = "update_osv8.5.1"
                        },
                        new
                        {
                            Id = 28,
                            ApplicationStateName = "update_osv8.6.0"
                        },
                        new
                        {
                            Id = 29,
                            ApplicationStateName = "update_osv8.6.1"
                        },
                        new
                        {
                            Id = 30,
                            ApplicationStateName = "update_osv8.6.2"
                        },
                        new
                        {
                            Id = 32,
                            ApplicationStateName = "update_csv1.0.0"
                        },
                        new
                        {
                            Id = 33,
                            ApplicationStateName = "update_csv1.1.0"
                        },
                        new
                        {
                            Id = 34,
                            ApplicationStateName = "update_csv2.0.0"
                        },
                        new
                        {
                            Id = 35,
                            ApplicationStateName = "update_csv3.0.0"
                        },
                        new
                        {
                            Id = 36,
                            ApplicationStateName = "update_csv3.1.0"
                        },
                        new
                        {
                            Id = 37,
                            ApplicationStateName = "update_osv8.6.3"
                        },
                        new
                        {
                            Id = 38,
                            ApplicationStateName = "update_osv8.7.0"
                        },
                        new
                        {
                            Id = 39,
                            ApplicationStateName = "update_csv3.1.1"
                        },
                        new
                        {
                            Id = 40,
                            ApplicationStateName = "update_csv3.2.0"
                        },
                        new
                        {
                            Id = 41,
                            ApplicationStateName = "update_osv8.8.0"
                        },
                        new
                        {
                            Id = 42,
                            ApplicationStateName = "update_csv3.2.1"
                        },
                        new
                        {
                            Id = 43,
                            ApplicationStateName = "update_osv8.9.0"
                        },
                        new
                        {
                            Id = 44,
                            ApplicationStateName = "update_csv3.2.2"
                        },
                        new
                        {
                            Id = 45,
                            ApplicationStateName = "update_osv9.0.0"
                        },
                        new
                        {
                            Id = 46,
                            ApplicationStateName = "update_osv9.0.1"
                        },
                        new
                        {
                            Id = 47,
                            ApplicationStateName = "update_osv9.2.0"
                        },
                        new
                        {
                            Id = 48,
                            ApplicationStateName = "update_csv3.2.3"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BacnetNAD352AlarmClass", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("bacnet_nad352_alarm_class");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Description = "none"
                        },
                        new
                        {
                            Id = 1,
                            Description = "monitoring"
                        },
                        new
                        {
                            Id = 2,
                            Description = "warning"
                        },
                        new
                        {
                            Id = 3,
                            Description = "critical"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BacnetNAD352MinMaxSpeed", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<double>("NAD352MaxSpeed")
                        .HasColumnType("double");

                    b.Property<double>("NAD352MinSpeed")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("bacnet_nad352_min_max_speed");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("AutoswitchActive")
                        .HasColumnType("longtext");

                    b.Property<int>("AutoswitchDayIntervall")
                        .HasColumnType("int");

                    b.Property<string>("AutoswitchHandoverFactor")
                        .HasColumnType("longtext");

                    b.Property<int?>("DeviceMode")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceSpeedpoint")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueMessageTypeId")
                        .HasColumnType("int");

                    b.Property<long?>("Price")
                        .HasColumnType("bigint");

                    b.Property<long?>("Savings")
                        .HasColumnType("bigint");

                    b.Property<int?>("SpeedCalcAutoIntSpeedpoint")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcFilterClogging")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcHeatRecovery")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcMaxSpeedBoostInternal")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcRecirculationFullLoad")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcRequestedAirFlowFactor")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcRequestedSpeedpointFactor")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedCalcTechnicalSpeedpoint")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueMessageTypeId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueMessageType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("MessageTypeName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasAlternateKey("MessageTypeName", "Id");

                    b.ToTable("device_value_message_type");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            MessageTypeName = "speedpoint"
                        },
                        new
                        {
                            Id = 1,
                            MessageTypeName = "speed_calc_technical_speedpoint"
                        },
                        new
                        {
                            Id = 2,
                            MessageTypeName = "speed_calc_requested_speedpoint_factor"
                        },
                        new
                        {
                            Id = 4,
                            MessageTypeName = "speed_calc_recirculation_full_load"
                        },
                        new
                        {
                            Id = 13,
                            MessageTypeName = "speed_calc_requested_air_flow_factor"
                        },
                        new
                        {
                            Id = 16,
                            MessageTypeName = "speed_calc_heat_recovery"
                        },
                        new
                        {
                            Id = 17,
                            MessageTypeName = "speed_calc_filter_clogging"
                        },
                        new
                        {
                            Id = 18,
                            MessageTypeName = "speed_calc_auto_internal_speedpoint"
                        },
                        new
                        {
                            Id = 19,
                            MessageTypeName = "speed_calc_max_speed_boost_internal"
                        },
                        new
                        {
                            Id = 20,
                            MessageTypeName = "savings"
                        },
                        new
                        {
                            Id = 21,
                            MessageTypeName = "price"
                        },
                        new
                        {
                            Id = 22,
                            MessageTypeName = "autoswitch_active"
                        },
                        new
                        {
                            Id = 23,
                            MessageTypeName = "autoswitch_day_intervall"
                        },
                        new
                        {
                            Id = 24,
                            MessageTypeName = "autoswitch_handover_factor"
                        },
                        new
                        {
                            Id = 25,
                            MessageTypeName = "device_mode"
                        },
                        new
                        {
                            Id = 15,
                            MessageTypeName = "speed_calc_setpoint_limit"
                        },
                        new
                        {
                            Id = 174,
                            MessageTypeName = "speed_calc_active_pressure_sensor_input"
                        },
                        new
                        {
                            Id = 173,
                            MessageTypeName = "speed_calc_click_on_air_sensor_input"
                        },
                        new
                        {
                            Id = 172,
                            MessageTypeName = "speed_calc_anypressure_sensor_all_input"
                        },
                        new
                        {
                            Id = 171,
                            MessageTypeName = "speed_calc_anysignal_sensor_all_input"
                        },
                        new
                        {
                            Id = 144,
                            MessageTypeName = "speed_calc_manual_control_input"
                        },
                        new
                        {
                            Id = 170,
                            MessageTypeName = "speed_calc_anypressure_sensor_one_input"
                        },
                        new
                        {
                            Id = 169,
                            MessageTypeName = "speed_calc_anysignal_sensor_one_input"
                        },
                        new
                        {
                            Id = 168,
                            MessageTypeName = "speed_calc_media_conductor_input"
                        },
                        new
                        {
                            Id = 145,
                            MessageTypeName = "speed_calc_merge_input"
                        },
                        new
                        {
                            Id = 175,
                            MessageTypeName = "speed_calc_minimum_speed_boost"
                        },
                        new
                        {
                            Id = 143,
                            MessageTypeName = "speed_calc_absolute_humidity_1"
                        },
                        new
                        {
                            Id = 136,
                            MessageTypeName = "speed_calc_humidity_controller_1"
                        },
                        new
                        {
                            Id = 152,
                            MessageTypeName = "speed_calc_absolute_humidity_outdoor_1"
                        },
                        new
                        {
                            Id = 139,
                            MessageTypeName = "speed_calc_absolute_humidity_indoor_1"
                        },
                        new
                        {
                            Id = 151,
                            MessageTypeName = "speed_calc_noc_frost_protection"
                        },
                        new
                        {
                            Id = 158,
                            MessageTypeName = "speed_calc_humidity_controller_2"
                        },
                        new
                        {
                            Id = 176,
                            MessageTypeName = "speed_calc_absolute_humidity_outdoor_2"
                        },
                        new
                        {
                            Id = 155,
                            MessageTypeName = "speed_calc_absolute_humidity_indoor_2"
                        },
                        new
                        {
                            Id = 154,
                            MessageTypeName = "speed_calc_active_difference"
                        },
                        new
                        {
                            Id = 137,
                            MessageTypeName = "speed_calc_noc_frost_protection_char"
                        },
                        new
                        {
                            Id = 142,
                            MessageTypeName = "speed_calc_absolute_humidity_1_char"
                        },
                        new
                        {
                            Id = 189,
                            MessageTypeName = "speed_calc_humidity_controller_1_char"
                        },
                        new
                        {
                            Id = 188,
                            MessageTypeName = "speed_calc_absolute_humidity_outdoor_1_char"
                        },
                        new
                        {
                            Id = 187,
                            MessageTypeName = "speed_calc_absolute_humidity_indoor_1_char"
                        },
                        new
                        {
                            Id = 159,
                            MessageTypeName = "speed_calc_noc_frost_protection_char_day"
                        },
                        new
                        {
                            Id = 190,
                            MessageTypeName = "speed_calc_noc_frost_protection_char_night"
                        },
                        new
                        {
                            Id = 186,
                            MessageTypeName = "speed_calc_absolute_humidity_1_char_day"
                        },
                        new
                        {
                            Id = 165,
                            MessageTypeName = "speed_calc_absolute_humidity_1_char_night"
                        },
                        new
                        {
                            Id = 184,
                            MessageTypeName = "speed_calc_humidity_controller_2_char"
                        },
                        new
                        {
                            Id = 132,
                            MessageTypeName = "speed_calc_humidity_controller_2_char_day"
                        },
                        new
                        {
                            Id = 166,
                            MessageTypeName = "speed_calc_humidity_controller_2_char_night"
                        },
                        new
                        {
                            Id = 141,
                            MessageTypeName = "speed_calc_absolute_humidity_2_char"
                        },
                        new
                        {
                            Id = 183,
                            MessageTypeName = "speed_calc_absolute_humidity_2_char_day"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("EndOfInfoLayerNavigationButton")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<bool>("IsResourceDirectory")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SetupConfigurationId")
                        .HasColumnType("int");

                    b.Property<string>("SetupLockedImage")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("SetupLockedName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("SetupUnlockedImage")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("SetupUnlockedName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("icon");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("CultureCode")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("LanguageEnglishName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("LanguageName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("language");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            CultureCode = "de-DE",
                            LanguageEnglishName = "german",
                            LanguageName = "Deutsch"
                        },
                        new
                        {
                            Id = 1,
                            CultureCode = "en-GB",
                            LanguageEnglishName = "english",
                            LanguageName = "English"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Settings", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("CO2LimitValue")
                        .HasColumnType("int");

                    b.Property<string>("WebPassword")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("WebUserLogin")
                        .HasColumnType("int");

                    b.Property<int>("WebUserRole")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("SetupConfigurationName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("setup_configuration");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            SetupConfigurationName = "main_setup"
                        },
                        new
                        {
                            Id = 1,
                            SetupConfigurationName = "manual_setup"
                        },
                        new
                        {
                            Id = 2,
                            SetupConfigurationName = "automatic_setup"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeId")
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("ScanTimestamp")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    b.HasKey("Id", "DeviceValueChangeId");

                    b.HasIndex("DeviceValueChangeId");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CurrentLanguage", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("LanguageId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("LanguageId");

                    b.ToTable("current_language");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CurrentApplicationState", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ApplicationStateId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ApplicationStateId");

                    b.ToTable("current_application_state");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconSetupConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("IconId")
                        .HasColumnType("int");

                    b.Property<int>("SetupConfigurationId")
                        .HasColumnType("int");

                    b.HasKey("Id", "SetupConfigurationId");

                    b.HasAlternateKey("SetupConfigurationId", "Id");

                    b.HasIndex("IconId");

                    b.ToTable("icon_setup_configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CurrentSetupConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("SetupConfigurationId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SetupConfigurationId");

                    b.ToTable("current_setup_configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BacnetNAD352Alarm", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("BacnetNAD352AlarmClassId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("BacnetNAD352AlarmClassId");

                    b.ToTable("bacnet_nad352_alarm");
                });
#pragma warning restore 612, 618
        }
    }
}
