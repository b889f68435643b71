using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230621082214_AddedShlDeviceGuidToHistoryDataTables")]
    public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.4");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AppType", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AggStateToShl")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AggStateToShu")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("apptype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CurrentIndicationState", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CurrentAggState")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("currentindicationstate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Datapoint", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ShlIndicationStateGuid")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ShlIndicationZoneGuid")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ShlType")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ShuIndicationZoneGuid")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("datapoints", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CurrentIndicationStateGuid")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime");

                    b.Property<uint>("DatapointGuid")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("EnocoGuid")
                        .HasColumnType("int unsigned");

                    b.Property<string>("GroupNumber")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<uint>("IndicationCommandType")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("IndicationStateGuid")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("IndicationZoneGuid")
                        .HasColumnType("int unsigned");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Message")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("RawTelegram")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("ShlDeviceGuid")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("ShlDeviceGuidSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("ShlIndicationStateGuid")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("devicevaluechanges", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Enco", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("enco", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HubConnectedClient", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("char(128)");

                    b.Property<uint>("EnocoGuid")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("hubconnectedclient", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HubConnectedEnco", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ConnectedClientsGuid")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ConnectionId")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("EnocoGuid")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.HasIndex("ConnectedClientsGuid");

                    b.ToTable("hubconnectedenco", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IndicationCommandType", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("indicationcommandtype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IndicationState", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AggType")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("ValueToShu")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ValueToShu2")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("indicationstate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IndicationZone", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Channel")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("DeviceGuid")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("GroupNumber")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("tinyblob");

                    b.Property<uint?>("LedGroupDeviceGuid")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.HasIndex("LedGroupDeviceGuid");

                    b.ToTable("indicationzone", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Location", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("location", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LocationType", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("HierarchyCode")
                        .HasMaxLength(1)
                        .HasColumnType("char(1)");

                    b.Property<uint?>("ParentGuid")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SystemId")
                        .HasMaxLength(1)
                        .HasColumnType("char(1)");

                    b.HasKey("Guid");

                    b.ToTable("locationtype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CurrentAggState")
                        .HasColumnType("int unsigned");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("shldevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SystemSetting", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AppTypeGuid")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("AppTypeToUse")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CurrentClockValue")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("CurrentDate")
                        .HasColumnType("datetime");

                    b.Property<bool>("CurrentDateCheckSignalReceived")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CurrentDateCheckSignalReceivedSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("CurrentDateValue")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("HeartbeatOffForCheck")
                        .HasColumnType("int");

                    b.Property<int>("HeartbeatOnForCheck")
                        .HasColumnType("int");

                    b.Property<bool>("ShlDateAndClockCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlDateAndClockCheckSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlHeartbeatCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlHeartbeatCheckSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlHeartbeatIsOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlHeartbeatIsOnSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlMalfunction")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlMalfunctionSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("ShuSessionPort")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("StartupTest")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("StartupTestSpecified")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("StartupTest20Sec")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("StartupTest20SecSpecified")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Guid");

                    b.ToTable("systemsettings", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UniversalDevice", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CurrentAggState")
                        .HasColumnType("int unsigned");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("universaldevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("EnocoGuid")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("users", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Version", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ApiVersion")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("MQTTVersion")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime>("ReadTime")
                        .HasColumnType("datetime");

                    b.Property<string>("SqlVersion")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Guid");

                    b.ToTable("version", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Datapoint", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IndicationState", "ShlIndicationState")
                        .WithMany()
                        .HasForeignKey("ShlIndicationStateGuid");

                    b.HasOne("GALNOTO.Database.DAL.Models.IndicationZone", "ShlIndicationZone")
                        .WithMany("Datapoints")
                        .HasForeignKey("ShlIndicationZoneGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.IndicationZone", "ShuIndicationZone")
                        .WithMany()
                        .HasForeignKey("ShuIndicationZoneGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlIndicationState");

                    b.Navigation("ShlIndicationZone");

                    b.Navigation("ShuIndicationZone");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HubConnectedEnco", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HubConnectedClient", "ConnectedClientsVM")
                        .WithMany("Encos")
                        .HasForeignKey("ConnectedClientsGuid");

                    b.Navigation("ConnectedClientsVM");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IndicationZone", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "LedGroupDevice")
                        .WithMany()
                        .HasForeignKey("LedGroupDeviceGuid");

                    b.Navigation("LedGroupDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SystemSetting", b =>
                {
                    b.OwnsOne("GALNOTO.Entities.SHL.ScheduledTidy", "ScheduledTidySettings", b1 =>
                        {
                            b1.Property<uint>("Guid")
                                .HasColumnType("int unsigned");

                            b1.Property<bool>("Active")
                                .HasColumnType("tinyint(1)");

                            b1.Property<DateTime>("Date")
                                .HasColumnType("datetime");

                            b1.Property<string>("DayOfWeek")
                                .IsRequired()
                                .HasMaxLength(16)
                                .HasColumnType("text");

                            b1.Property<uint>("DeviceBackupHistoryDays")
                                .HasColumnType("int unsigned");

                            b1.Property<uint>("DeviceHistoryDays")
                                .HasColumnType("int unsigned");

                            b1.Property<uint>("DeviceStatusHistoryDays")
                                .HasColumnType("int unsigned");

                            b1.Property<uint>("ScheduleType")
                                .HasColumnType("int unsigned");

                            b1.Property<uint>("SystemSettingsId")
                                .HasColumnType("int unsigned");

                            b1.Property<string>("Time")
                                .IsRequired()
                                .HasMaxLength(16)
                                .HasColumnType("text");

                            b1.Property<uint>("TotalCallTime")
                                .HasColumnType("int unsigned");

                            b1.HasKey("Guid");

                            b1.HasIndex("SystemSettingsId");

                            b1.ToTable("systemsettings");

                            b1.WithOwner()
                                .HasForeignKey("SystemSettingsId");
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UniversalDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ParentDevice")
                        .WithMany("ShuDevices")
                        .HasForeignKey("ParentDeviceGuid");

                    b.Navigation("ParentDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Version", b =>
                {
                    b.OwnsOne("GALNOTO.Entities.SHL.ShlVersion", "Shl", b1 =>
                        {
                            b1.Property<uint>("Guid")
                                .HasColumnType("int unsigned");

                            b1.Property<string>("AppVersion")
                                .IsRequired()
                                .HasMaxLength(64)
                                .HasColumnType("varchar(64)");

                            b1.Property<uint>("VersionGuid")
                                .HasColumnType("int unsigned");

                            b1.HasKey("Guid");

                            b1.HasIndex("VersionGuid")
                                .IsUnique();

                            b1.ToTable("shlversion");

                            b1.WithOwner()
                                .HasForeignKey("VersionGuid");
                        });

                    b.OwnsOne("GALNOTO.Entities.SHL.ShuVersion", "Shu", b1 =>
                        {
                            b1.Property<uint>("Guid")
                                .HasColumnType("int unsigned");

                            b1.Property<string>("AppVersion")
                                .IsRequired()
                                .HasMaxLength(64)
                                .HasColumnType("varchar(64)");

                            b1.Property<uint>("VersionGuid")
                                .HasColumnType("int unsigned");

                            b1.HasKey("Guid");

                            b1.HasIndex("VersionGuid")
                                .IsUnique();

                            b1.ToTable("universalversion");

                            b1.WithOwner()
                                .HasForeignKey("VersionGuid");
                        });

                    b.Navigation("Shl");

                    b.Navigation("Shu");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HubConnectedClient", b =>
                {
                    b.Navigation("Encos");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IndicationZone", b =>
                {
                    b.Navigation("Datapoints");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SystemSetting", b =>
                {
                    b.Navigation("ScheduledTidySettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Version", b =>
                {
                    b.Navigation("Shl");

                    b.Navigation("Shu");
                });
#pragma warning restore 612, 618
        }
    }
}
