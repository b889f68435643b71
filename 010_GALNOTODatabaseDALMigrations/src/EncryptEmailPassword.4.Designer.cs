using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230707090544_EncryptEmailPassword")]
    partial class EncryptEmailPassword
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasCharSet("utf8mb4");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommType", b =>
                {
                    b.Property<int>("CommType1")
                        .HasColumnType("int(11)")
                        .HasColumnName("CommType");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.HasKey("CommType1");

                    b.ToTable("CommType");

                    b.HasData(
                        new
                        {
                            CommType1 = 1,
                            Comment = "GalnotoP2000"
                        },
                        new
                        {
                            CommType1 = 2,
                            Comment = "GALNOTO_MRF_V3"
                        },
                        new
                        {
                            CommType1 = 4,
                            Comment = "GALNOTO_MRF_V4"
                        },
                        new
                        {
                            CommType1 = 8,
                            Comment = "GALNOTO_MRF_V8"
                        },
                        new
                        {
                            CommType1 = 16,
                            Comment = "GALNOTO_USBPORT"
                        },
                        new
                        {
                            CommType1 = 32,
                            Comment = "GALNOTO_MRF_V32"
                        },
                        new
                        {
                            CommType1 = 128,
                            Comment = "GALNOTO_MRF_V128"
                        },
                        new
                        {
                            CommType1 = 256,
                            Comment = "GALNOTO_DALI"
                        },
                        new
                        {
                            CommType1 = 512,
                            Comment = "GALNOTO_JMB"
                        },
                        new
                        {
                            CommType1 = 1024,
                            Comment = "GALNOTO_MOCK"
                        },
                        new
                        {
                            CommType1 = 2048,
                            Comment = "GALNOTO_DALI2"
                        },
                        new
                        {
                            CommType1 = 4096,
                            Comment = "GALNOTO_KNX"
                        },
                        new
                        {
                            CommType1 = 8192,
                            Comment = "GALNOTO_BACnet"
                        },
                        new
                        {
                            CommType1 = 16384,
                            Comment = "GALNOTO_BLE"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Dummy")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LocalizationStaticDescription")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<int>("SilenceTime")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("StateValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("id", "StateType", "StateValue");

                    b.ToTable("DeviceState");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceStateType", b =>
                {
                    b.Property<int>("DeviceStateType1")
                        .HasColumnType("int(11)")
                        .HasColumnName("DeviceStateType");

                    b.Property<string>("LocalizationStaticDescription")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.HasKey("DeviceStateType1");

                    b.ToTable("DeviceStateType");

                    b.HasData(
                        new
                        {
                            DeviceStateType1 = 1,
                            LocalizationStaticDescription = "DEVICESTATETYPE_STATE_ERROR"
                        },
                        new
                        {
                            DeviceStateType1 = 2,
                            LocalizationStaticDescription = "DEVICESTATETYPE_LIGHT_LEVEL"
                        },
                        new
                        {
                            DeviceStateType1 = 4,
                            LocalizationStaticDescription = "DEVICESTATETYPE_DEVICE_STATE"
                        },
                        new
                        {
                            DeviceStateType1 = 8,
                            LocalizationStaticDescription = "DEVICESTATETYPE_LAMP_STATE"
                        },
                        new
                        {
                            DeviceStateType1 = 16,
                            LocalizationStaticDescription = "DEVICESTATETYPE_BATTERY_STATE"
                        },
                        new
                        {
                            DeviceStateType1 = 32,
                            LocalizationStaticDescription = "DEVICESTATETYPE_LEVEL_ERROR"
                        },
                        new
                        {
                            DeviceStateType1 = 64,
                            LocalizationStaticDescription = "DEVICESTATETYPE_CONTROL_GEAR_STATE"
                        },
                        new
                        {
                            DeviceStateType1 = 128,
                            LocalizationStaticDescription = "DEVICESTATETYPE_COMM_ERROR"
                        },
                        new
                        {
                            DeviceStateType1 = 256,
                            LocalizationStaticDescription = "DEVICESTATETYPE_SILENCE_TIMEUP"
                        },
                        new
                        {
                            DeviceStateType1 = 512,
                            LocalizationStaticDescription = "DEVICESTATETYPE_SW_ERROR"
                        },
                        new
                        {
                            DeviceStateType1 = 1024,
                            LocalizationStaticDescription = "DEVICESTATETYPE_NOTLIGHTED"
                        },
                        new
                        {
                            DeviceStateType1 = 2048,
                            LocalizationStaticDescription = "DEVICESTATETYPE_BATTERY_ASSESMENT"
                        },
                        new
                        {
                            DeviceStateType1 = 4096,
                            LocalizationStaticDescription = "DEVICESTATETYPE_BATTERY_ERROR"
                        },
                        new
                        {
                            DeviceStateType1 = 8192,
                            LocalizationStaticDescription = "DEVICESTATETYPE_BATTERY_CHARGE_QUIT"
                        },
                        new
                        {
                            DeviceStateType1 = 16384,
                            LocalizationStaticDescription = "DEVICESTATETYPE_DIRECT_LEVEL_COUNTER"
                        },
                        new
                        {
                            DeviceStateType1 = 32768,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_STOP"
                        },
                        new
                        {
                            DeviceStateType1 = 65536,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_PROGRESS"
                        },
                        new
                        {
                            DeviceStateType1 = 131072,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_RESULT"
                        },
                        new
                        {
                            DeviceStateType1 = 262144,
                            LocalizationStaticDescription = "DEVICESTATETYPE_SWITCH_LEVEL"
                        },
                        new
                        {
                            DeviceStateType1 = 524288,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_PROGRESS_INACTIVE"
                        },
                        new
                        {
                            DeviceStateType1 = 1048576,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_PROGRESS_RESTART"
                        },
                        new
                        {
                            DeviceStateType1 = 2097152,
                            LocalizationStaticDescription = "DEVICESTATETYPE_SW_VERSION"
                        },
                        new
                        {
                            DeviceStateType1 = 4194304,
                            LocalizationStaticDescription = "DEVICESTATETYPE_MANUAL_MODE"
                        },
                        new
                        {
                            DeviceStateType1 = 8388608,
                            LocalizationStaticDescription = "DEVICESTATETYPE_RESET_FLAGS"
                        },
                        new
                        {
                            DeviceStateType1 = 16777216,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_ERROR"
                        },
                        new
                        {
                            DeviceStateType1 = 33554432,
                            LocalizationStaticDescription = "DEVICESTATETYPE_TEST_DURATION_STATUS"
                        },
                        new
                        {
                            DeviceStateType1 = 67108864,
                            LocalizationStaticDescription = "DEVICESTATETYPE_ACTUAL_TIME_INFO"
                        },
                        new
                        {
                            DeviceStateType1 = 134217728,
                            LocalizationStaticDescription = "DEVICESTATETYPE_ERROR_DETECTED"
                        },
                        new
                        {
                            DeviceStateType1 = 268435456,
                            LocalizationStaticDescription = "DEVICESTATETYPE_ERROR_CLEARED"
                        },
                        new
                        {
                            DeviceStateType1 = 536870912,
                            LocalizationStaticDescription = "DEVICESTATETYPE_COMPOSITE_DALI_LIGHT_STATUS"
                        },
                        new
                        {
                            DeviceStateType1 = 1073741824,
                            LocalizationStaticDescription = "DEVICESTATETYPE_BATTERY_VOLTAGE"
                        },
                        new
                        {
                            DeviceStateType1 = 2147483647,
                            LocalizationStaticDescription = "DEVICESTATETYPE_MEMORY_BANK_REPL_ERR_INFO"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceStateValue", b =>
                {
                    b.Property<int>("DeviceStateValue1")
                        .HasColumnType("int(11)")
                        .HasColumnName("DeviceStateValue");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<int>("DeviceStateValueType")
                        .HasColumnType("int(11)");

                    b.Property<string>("LocalizationStaticDescription")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.HasKey("DeviceStateValue1");

                    b.ToTable("DeviceStateValue");

                    b.HasData(
                        new
                        {
                            DeviceStateValue1 = 0,
                            Comment = "No state information",
                            DeviceStateValueType = 0
                        },
                        new
                        {
                            DeviceStateValue1 = 1,
                            Comment = "Shortcut",
                            DeviceStateValueType = 1
                        },
                        new
                        {
                            DeviceStateValue1 = 2,
                            Comment = "Open",
                            DeviceStateValueType = 1
                        },
                        new
                        {
                            DeviceStateValue1 = 4,
                            Comment = "Light value not permitted",
                            DeviceStateValueType = 1
                        },
                        new
                        {
                            DeviceStateValue1 = 8,
                            Comment = "Light value lower than 0%",
                            DeviceStateValueType = 1
                        },
                        new
                        {
                            DeviceStateValue1 = 16,
                            Comment = "Light value greater than nominal light",
                            DeviceStateValueType = 1
                        },
                        new
                        {
                            DeviceStateValue1 = 32,
                            Comment = "defines this if it is a battery light in the mode DC disconnected",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 64,
                            Comment = "defines this if it is a DALI light and no DALI short address has been configured for the light.",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 128,
                            Comment = "number of bits in value",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 256,
                            Comment = "defines that the light source is defect. The result of the LES test is error, or if declared in the device description file, the manual test result from the daylight factor determination was negative",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 1024,
                            Comment = "indicates that the \"light is not switched on\"; this means that during the LES test the lamp could not be switched on despite two attempts. The cause for this may be a lamp fault.",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 2048,
                            Comment = "indicates that the \"battery state \"assessment\"\" behavior in the DALI gear is defined as \"7-value\" (see DSI control gear extension byte DE06).",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 4096,
                            Comment = "indicates that the \"battery state \"assessment\"\" behavior in the DALI gear is defined as \"8-value\" (see DSI control gear extension byte DE06).",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 8192,
                            Comment = "indicates that back-to-normal operation was explicitly triggered by a \"battery charge back to normal operation\" command via DALI.",
                            DeviceStateValueType = 2
                        },
                        new
                        {
                            DeviceStateValue1 = 64,
                            Comment = "defines this if it is a DALI light and no DALI short address has been configured for the light.",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 128,
                            Comment = "defines this if it is a battery light in hardware switch off mode (C3 mA current for PMCD). (optional)",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 256,
                            Comment = "defines this if it is a battery light and power mode system failure",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 512,
                            Comment = "defines this if it is a battery light and power mode emergency mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 1024,
                            Comment = "defines this if it is a battery light and power mode sleep mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 2048,
                            Comment = "defines this if it is a battery light and power mode emergency inhibit mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 4096,
                            Comment = "defines this if it is a battery light and power mode start mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 8192,
                            Comment = "defines this if it is a battery light and power mode in emergency operation",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 16384,
                            Comment = "defines this if it is a battery (AC) light and the batteries are fully charged",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 32768,
                            Comment = "defines this if it is a battery light and the fluorescent lamp function test is running",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 65536,
                            Comment = "defines this if it is a battery light and the batteries must be changed",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 131072,
                            Comment = "defines that lamp is operated in hardware switched off mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 262144,
                            Comment = "defines that a DALI light is in physical selection mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 524288,
                            Comment = "defines that a DALI light supports resting mode",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 1048576,
                            Comment = "defines this if it is a battery light and on low battery",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 2097152,
                            Comment = "defined that the DALI light supports the shedding device function",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 4194304,
                            Comment = "defines this if it is a battery light and emergency lighting conditions are achieved",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 8388608,
                            Comment = "defines this if it is a battery light and host system failure",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 16777216,
                            Comment = "defines this if it is a battery light and an error has occurred during battery monitoring or battery charging; such an error can be caused, for example, by the following operating states:\nThe battery monitoring identifies an bad battery state as a possibility, i.e., the battery must be replaced. (optional)\nThe battery monitoring has identified a \"battery not charging\" state as a possibility. (optional) Automatic return into normal operation is no longer possible in this operating state.\nThe battery monitoring has identified a \"battery short-circuit\" state as a possibility; Automatic return into normal operation is no longer possible in this operating state. (optional)\nThe charging process is not working in the solar mode (optional, defined in description file)\nState \"Bad battery\" detected (optional)",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 33554432,
                            Comment = "defines this if it is a battery light and the maximum number of battery tests is reached to be run",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 67108864,
                            Comment = "defines this if it is a battery light and the battery is empty",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 134217728,
                            Comment = "defines this if it is a white and colour light and which track mode is defined",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 268435456,
                            Comment = "defines this if it is a white and colour light and which track mode is defined",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 536870912,
                            Comment = "defines this if it is a input device and which input state is defined",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 1073741824,
                            Comment = "defines this if state information is not available",
                            DeviceStateValueType = 3
                        },
                        new
                        {
                            DeviceStateValue1 = 2,
                            Comment = "Light value lower than expected",
                            DeviceStateValueType = 4
                        },
                        new
                        {
                            DeviceStateValue1 = 4,
                            Comment = "possibility of substantial deviation of the relationship between the DALI ballasts, this means that a single DALI ballast has a significantly lower light level than the others.",
                            DeviceStateValueType = 4
                        },
                        new
                        {
                            DeviceStateValue1 = 8,
                            Comment = "test result of the light or control gear is \"fail for other reason\" - or more than one individual LEDs are defective and there is no topical reason known",
                            DeviceStateValueType = 4
                        },
                        new
                        {
                            DeviceStateValue1 = 16,
                            Comment = "no response to test command",
                            DeviceStateValueType = 4
                        },
                        new
                        {
                            DeviceStateValue1 = 32,
                            Comment = "state of mechanical or electrical system if present and/or a substantial number of audio-visual showing failures (LEDs)",
                            DeviceStateValueType = 4
                        },
                        new
                        {
                            DeviceStateValue1 = 2,
                            Comment = "defines that a DALI light supports shedding device function",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 4,
                            Comment = "defines that a DALI light in DSI mode with mains power reset support",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 8,
                            Comment = "defines that a DALI light is in DSI mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 16,
                            Comment = "defines that a DALI light is in emergency mode and DALI mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 32,
                            Comment = "defines that a DALI light is in emergency sleep mode and DALI mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 64,
                            Comment = "defines that a DALI light is in extern inhibit mode and DALI mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 128,
                            Comment = "defines that a DALI light is in read battery mode and DALI mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 256,
                            Comment = "defines that a DALI light is in read persistPewNoslecp mode and DALI mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 512,
                            Comment = "defines that a DALI light is burn in than 100 hours",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 1024,
                            Comment = "defines that a DALI light is burn in than 1000 hours",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 2048,
                            Comment = "defines that a DALI light is burn in than 10000 hours",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 4096,
                            Comment = "defines that a DALI light is in counting switch cycles mode",
                            DeviceStateValueType = 5
                        },
                        new
                        {
                            DeviceStateValue1 = 2,
                            Comment = "defines that a DALI light the battery emergency charge is idle",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 4,
                            Comment = "defines that a DALI light is charging in increased mode",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 8,
                            Comment = "defines that a DALI light is charging in full mode",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 16,
                            Comment = "defines that a DALI light is charging in solar mode",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 32,
                            Comment = "defines that a DALI light charging power mode is extra low",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 64,
                            Comment = "defines that a DALI light charging power mode is low",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 128,
                            Comment = "defines that a DALI light charging power mode is normal",
                            DeviceStateValueType = 7
                        },
                        new
                        {
                            DeviceStateValue1 = 256,
                            Comment = "defines that a DALI light charging power mode is high",
                            DeviceStateValueType = 7
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceState", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceStateType", "DeviceStateTypeNavigation")
                        .WithMany("DeviceState")
                        .HasForeignKey("StateType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceStateValue", "DeviceStateValueNavigation")
                        .WithMany("DeviceState")
                        .HasForeignKey("StateValue")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceStateTypeNavigation");

                    b.Navigation("DeviceStateValueNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceStateType", b =>
                {
                    b.Navigation("DeviceState");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceStateValue", b =>
                {
                    b.Navigation("DeviceState");
                });
#pragma warning restore 612, 618
        }
    }
}
