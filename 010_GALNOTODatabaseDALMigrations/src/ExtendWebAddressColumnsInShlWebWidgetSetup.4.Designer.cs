using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    partial class ExtendWebAddressColumnsInShlWebWidgetSetup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAlert", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("IndexGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("IsOffMessage")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<byte[]>("IsOnMessage")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<uint>("ShlWidgetGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("ShlWidgetGroupId");

                    b.ToTable("shl_alert", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSingleRelay", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("IoDescription")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<byte[]>("IoIsControl")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<byte[]>("IoIsDisplay")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<byte[]>("IoIsFeedback")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<byte[]>("IoIsSend")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<uint?>("IoKnxAddressId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("IoKnxAddressValue")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<bool?>("IoKnxValue")
                        .HasColumnType("bit(1)");

                    b.Property<string>("IoLabel")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<uint?>("IoValueGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("shl_single_relay", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("AllowedAddresses")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<sbyte>("HttpsOnly")
                        .HasColumnType("tinyint");

                    b.Property<string>("Password")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("Reserved1")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Reserved2")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<uint>("ShlWidgetGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Url")
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.Property<sbyte>("WspActive")
                        .HasColumnType("tinyint");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("ShlWidgetGroupId");

                    b.ToTable("shl_web_widget_setup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidget", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("DeviceId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<sbyte?>("FloorId")
                        .HasColumnType("tinyint");

                    b.Property<string>("FloorLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("LegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<uint?>("ProjectsId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("RepresentationModeId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RepresentationModeLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<uint?>("RoomId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RoomLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<uint?>("RoomblockId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RoomblockLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("shl_widget", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetDataSetting", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("CameraNewPackageIndicator")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("ClosedLoopControl")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<byte>("DefaultSituation1Ch1Light")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation1Ch2Shadow")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation1Ch3RollerBlind")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation2Ch1Light")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation2Ch2Shadow")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation2Ch3RollerBlind")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation3Ch1Light")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation3Ch2Shadow")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation3Ch3RollerBlind")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation4Ch1Light")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation4Ch2Shadow")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DefaultSituation4Ch3RollerBlind")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DelayLightAutomatic")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("DimmingSpeedLightAutomatic")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("DownLightButtonValueGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DownLightLampAddressGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DownLightLampFeedbackGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackAirConditioningActiveGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackAnalogInput1GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackAnalogInput2GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackBinaryInput1GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackBinaryInput2GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackClimbingShunt1GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackClimbingShunt2GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackClimbingShunt3GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackClimbingShunt4GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackDawnGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackDownUpLightGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackEnergyManagementGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackHeatingActiveGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackLightSensorSunBriLeftGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackLightSensorSunBriRearGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackLightSensorSunBriRightGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackPresence1GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackPresence2GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackPresenceCleaningGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackPresenceSignalHornGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackScenes1to8GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackScene1to63GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackTemperatureSensorWeatherStationGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("FeedbackWeatherAlarmAstro")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("FeedbackWeatherAlarmSensorStatus")
                        .HasColumnType("bit(1)");

                    b.Property<uint?>("FeedbackWeatherAlarmWindSpeedLevelGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackWindSensorTrailing1MinuteGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("FeedbackWindSensorWeatherStationGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<byte?>("KnxProtocolId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("LightAutomaticGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<byte?>("MaxLightsChannels")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("MaxLightsWidget")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("MaxRollerbindsWidget")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("NightModeAddressGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("NightModeOnOrAutomatic")
                        .IsRequired()
                        .HasColumnType("bit(1)")
                        .IsFixedLength();

                    b.Property<byte>("NumberOfSituations")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte[]>("ParameterOn")
                        .HasColumnType("bit(1)");

                    b.Property<uint?>("ParameterSetId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceSituation0GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceSituation1GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceSituation2GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceSituation3GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceSituation4GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PresenceSituationNextGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PriorityCentralRollerblindFeedbackPositionGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PriorityCentralRollerblindMoveGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PriorityCentralRollerblindStepGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PriorityCentralRollerblindStopGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PriorityCentralRollerblindUpDownStopGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<sbyte>("RenumberRollerblindChannel")
                        .HasColumnType("tinyint");

                    b.Property<byte[]>("SceneSettingOn")
                        .HasColumnType("bit(1)");

                    b.Property<uint?>("ScenesSetId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("SetLight")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("Setshadow")
                        .HasColumnType("bit(1)");

                    b.Property<uint?>("Setting1WidgetId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("SettingOnStatus")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("SettingOptimiseLifetimeSwitching")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("SettingOptimiseLifetimeSwitchingCh1Light")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("SettingOptimiseLifetimeSwitchingCh2Shadow")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("SettingOptimiseLifetimeSwitchingCh3RollerBlind")
                        .HasColumnType("bit(1)");

                    b.Property<uint?>("Settings0to31GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("Settings32to63GroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ShlWidgetGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ShlWidgetId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SituationId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<uint?>("UpLightButtonValueGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("UpLightLampAddressGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("UpLightLampFeedbackGroupId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("ShlWidgetGroupId");

                    b.ToTable("shl_widget_data_settings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetGroup", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("DeviceId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<sbyte?>("FloorId")
                        .HasColumnType("tinyint");

                    b.Property<string>("FloorLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("LegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<uint?>("ProjectsId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("RepresentationModeId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RepresentationModeLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<uint?>("RoomId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RoomLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<uint?>("RoomblockId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RoomblockLegacyId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<uint>("ShlWidgetId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ShlWidgetViewId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("ShlWidgetId");

                    b.ToTable("shl_widget_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetKnxAddress", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("AdditionalGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ShlWidgetGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("StatusGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ValueGroupId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("ShlWidgetGroupId");

                    b.HasIndex("StatusGroupId");

                    b.HasIndex("ValueGroupId");

                    b.ToTable("shl_widget_knx_address", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetLogAttribute", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("IgnoreAttributes")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxAmount")
                        .HasColumnType("int");

                    b.Property<int>("Offset")
                        .HasColumnType("int");

                    b.Property<DateTime>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("shl_widget_log_attribute", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetLogValue", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Attribute1Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint?>("Attribute1Val")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Attribute2Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint?>("Attribute2Val")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Attribute3Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint?>("Attribute3Val")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("IsEmpty")
                        .HasColumnType("bit(1)");

                    b.Property<uint?>("ShlLogValueDefinitionId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("shl_widget_log_value", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetUi", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Text1Field1")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Text1Field2")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Text2Field1")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Text2Field2")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Text3Field1")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Text3Field2")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("shl_widget_ui", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetView", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("IconName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("IconName2")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Text")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ViewName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("shl_widget_view", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAlert", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidgetGroup", "ShlWidgetGroup")
                        .WithMany("ShlAlerts")
                        .HasForeignKey("ShlWidgetGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_shl_alert_shl_widget_group1");

                    b.Navigation("ShlWidgetGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidgetGroup", "ShlWidgetGroup")
                        .WithMany("ShlWebWidgetSetups")
                        .HasForeignKey("ShlWidgetGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlWidgetGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetDataSetting", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidgetGroup", "ShlWidgetGroup")
                        .WithMany("ShlWidgetDataSettings")
                        .HasForeignKey("ShlWidgetGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_shl_widget_data_settings_shl_widget_group");

                    b.Navigation("ShlWidgetGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidget", "ShlWidget")
                        .WithMany("ShlWidgetGroups")
                        .HasForeignKey("ShlWidgetId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlWidget");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetKnxAddress", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidgetGroup", "ShlWidgetGroup")
                        .WithMany("ShlWidgetKnxAddressShlWidgetGroups")
                        .HasForeignKey("ShlWidgetGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidgetGroup", "StatusGroup")
                        .WithMany("ShlWidgetKnxAddressStatusGroups")
                        .HasForeignKey("StatusGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlWidgetGroup", "ValueGroup")
                        .WithMany("ShlWidgetKnxAddressValueGroups")
                        .HasForeignKey("ValueGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ShlWidgetGroup");

                    b.Navigation("StatusGroup");

                    b.Navigation("ValueGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidgetGroup", b =>
                {
                    b.Navigation("ShlAlerts");

                    b.Navigation("ShlWebWidgetSetups");

                    b.Navigation("ShlWidgetDataSettings");

                    b.Navigation("ShlWidgetKnxAddressShlWidgetGroups");

                    b.Navigation("ShlWidgetKnxAddressStatusGroups");

                    b.Navigation("ShlWidgetKnxAddressValueGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWidget", b =>
                {
                    b.Navigation("ShlWidgetGroups");
                });
#pragma warning restore 612, 618
        }
    }
}
