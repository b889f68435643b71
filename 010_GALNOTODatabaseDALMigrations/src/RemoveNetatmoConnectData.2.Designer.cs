using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220826092357_RemoveNetatmoConnectData")]
    partial class RemoveNetatmoConnectData
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {

#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "7.0.0-rc.1.22421.4");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlindsConnectConfig", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("JsonSettings")
                    .IsRequired()
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("BLINDSCONNECT_CONFIG");

                b.HasData(
                    new
                    {
                        Id = 0,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 1,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 2,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 3,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 4,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 5,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 6,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 7,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 8,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 9,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 10,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 11,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 12,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 13,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 14,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 15,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 16,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 17,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 18,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 19,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 20,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 21,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 22,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 23,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 24,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 25,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 26,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 27,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 28,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 29,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 30,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 31,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 32,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 33,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 34,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 35,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 36,
                        JsonSettings = "{}"
                    },
                    new
                    {
                        Id = 37,
                        JsonSettings = "{}"
                    });
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlindsConnectDevice", b =>
            {
                b.Property<int>("ShlDeviceId");

                b.Property<int>("IdConfig");

                b.HasKey("ShlDeviceId", "IdConfig");

                b.HasIndex("IdConfig");

                b.ToTable("BLINDSCONNECT_DEVICE");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlindsConnectDeviceValueChange", b =>
            {
                b.Property<int>("Id");

                b.Property<short?>("Direction")
                    .HasColumnType("smallint");

                b.Property<int>("ShlDeviceId");

                b.HasKey("Id");

                b.ToTable("BLINDSCONNECT_DEVICE_VALUE_CHANGE");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceLink", b =>
            {
                b.Property<int>("Id");

                b.Property<int>("LinkedId");

                b.HasKey("Id");

                b.ToTable("DEVICE_LINK");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeConnectActivity", b =>
            {
                b.Property<int>("Pk")
                    .ValueGeneratedOnAdd();

                b.Property<int>("IdDevice");

                b.Property<string>("Key")
                    .HasMaxLength(10);

                b.Property<short>("Priority")
                    .HasColumnType("smallint");

                b.Property<int>("ShlConnectionVirtualDevicesIddevices");

                b.Property<int>("ShlDeviceId");

                b.Property<short>("Status")
                    .HasColumnType("smallint");

                b.HasKey("Pk");

                b.HasIndex("IdDevice");

                b.HasIndex("ShlConnectionVirtualDevicesIddevices");

                b.HasIndex("ShlDeviceId");

                b.ToTable("HOME_CONNECT_ACTIVITY");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeConnectConfig", b =>
            {
                b.Property<int>("Id");

                b.Property<int>("HomeConnectConfigDataId");

                b.Property<short>("PollingEvents")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.ToTable("HOME_CONNECT_CONFIG");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeConnectDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("IdDevice");

                b.Property<int>("IdHomeConnectConfig");

                b.Property<string>("JsonExtId");

                b.Property<int?>("ShlConnectionVirtualDevicesIddevices");

                b.Property<int>("ShlDeviceId");

                b.Property<string>("Type")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.HasIndex("IdHomeConnectConfig");

                b.HasIndex("ShlDeviceId");

                b.ToTable("HOME_CONNECT_DEVICE");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Timer", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("BmpId");

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.Property<string>("Pk")
                    .HasMaxLength(36);

                b.HasKey("Id");

                b.HasIndex("BmpId");

                b.ToTable("TIMER");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TimerScheduleEntry", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("PresenceDetectorModeTimerAdapterIdConfig");

                b.Property<int>("TimerId");

                b.HasKey("Id");

                b.HasIndex("PresenceDetectorModeTimerAdapterIdConfig");

                b.HasIndex("TimerId")
                    .IsUnique();

                b.ToTable("TIMER_SCHEDULE_ENTRY");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlindsConnectDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.BlindsConnectConfig", "Config")
                    .WithMany("Devices")
                    .HasForeignKey("IdConfig")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithMany("BlindsConnectDevice")
                    .HasForeignKey("ShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Config");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeConnectActivity", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ShlConnectionVirtualDeviceEntity", null)
                    .WithMany("HomeConnectActivity")
                    .HasForeignKey("ShlConnectionVirtualDevicesIddevices");

                b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                    .WithMany("HomeConnectActivity")
                    .HasForeignKey("ShlDeviceId");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeConnectDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.HomeConnectConfig", "Config")
                    .WithMany("Devices")
                    .HasForeignKey("IdHomeConnectConfig")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("GALNOTO.Database.DAL.Models.ShlConnectionVirtualDeviceEntity", null)
                    .WithMany("HomeConnectDevice")
                    .HasForeignKey("ShlConnectionVirtualDevicesIddevices");

                b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                    .WithMany("HomeConnectDevice")
                    .HasForeignKey("ShlDeviceId");

                b.Navigation("Config");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Timer", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Bmp", "Bmp")
                    .WithMany("Timer")
                    .HasForeignKey("BmpId");

                b.Navigation("Bmp");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TimerScheduleEntry", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.PresenceDetectorModeTimerAdapterConfig", "ModeConfig")
                    .WithMany("TimerScheduleEntries")
                    .HasForeignKey("PresenceDetectorModeTimerAdapterIdConfig");

                b.HasOne("GALNOTO.Database.DAL.Models.Timer", "Timer")
                    .WithMany("TimerScheduleEntry")
                    .HasForeignKey("TimerId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ModeConfig");

                b.Navigation("Timer");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BlindsConnectConfig", b =>
            {
                b.Navigation("Devices");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeConnectConfig", b =>
            {
                b.Navigation("Devices");
            });
#pragma warning restore 612, 618
        }
    }
}
