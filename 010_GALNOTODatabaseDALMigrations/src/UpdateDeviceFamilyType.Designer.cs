using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201007082148_UpdateDeviceFamilyType")]
    partial class UpdateDeviceFamilyType
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "7.0.8");
            // entity type [DeviceValueChange]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
            { b.Property<long>("Id").ValueGeneratedOnAdd(); b.Property<int>("AnalogValue"); b.Property<DateTime>("EventDateTime"); b.Property<int>("KnxItemId"); b.Property<byte>("LogicalValue"); b.HasKey("Id"); b.HasIndex("EventDateTime"); b.ToTable("device_value_change"); });

            // entity type [EventSourceType]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventSourceType", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("Name").IsRequired().HasMaxLength(171); b.HasKey("Id"); b.ToTable("event_source_type"); });

            // entity type [FunctionChangeHistory]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionChangeHistory", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<byte>("Action"); b.Property<DateTime>("EventDateTime"); b.Property<int>("FunctionChangeHistoryEventId"); b.Property<int>("FunctionId"); b.Property<byte[]>("NewData").IsRequired().HasColumnType("text"); b.Property<int>("UserId"); b.HasKey("Id"); b.ToTable("function_change_history"); });

            // entity type [FunctionChangeHistoryEvent]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionChangeHistoryEvent", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("EventName").HasMaxLength(170); b.HasKey("Id"); b.ToTable("function_change_history_event"); });

            // entity type [FunctionTestHistory]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionTestHistory", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<DateTime>("EventDateTime"); b.Property<int>("FunctionId"); b.Property<string>("FunctionName").HasMaxLength(181); b.Property<bool?>("IsSuccessfullyExecuted"); b.Property<int>("TestTypeId"); b.Property<int>("UserId"); b.HasKey("Id"); b.HasIndex("FunctionId"); b.HasIndex("TestTypeId"); b.ToTable("function_test_history"); });

            // entity type [FunctionTestHistoryTestType]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionTestHistoryTestType", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("Type").HasMaxLength(171); b.HasKey("Id"); b.ToTable("function_test_history_test_type"); });

            // entity type [KnxDevice]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDevice", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<int>("ShlgatewayId"); b.Property<sbyte?>("IsChannel"); b.Property<sbyte?>("IsFiltered"); b.Property<sbyte?>("IsJoinable"); b.Property<sbyte?>("IsMasterSwitch"); b.Property<sbyte?>("IsMultiControl"); b.Property<sbyte?>("IsSwitchGroup"); b.Property<int?>("KnxSlaveAdressing"); b.Property<short?>("MasterSwitchId"); b.Property<string>("Name"); b.Property<int>("Nodegroupaddress").HasColumnType("int(8)"); b.Property<int?>("ParentId"); b.Property<sbyte?>("PowerSensor"); b.Property<short?>("Radiusincurve"); b.Property<byte?>("SceneGroupIndex"); b.Property<decimal?>("SceneTimeSeconds"); b.Property<short?>("StandardCurveId"); b.Property<sbyte?>("UiPreferencesVisible"); b.HasKey("Id"); b.HasIndex("Nodegroupaddress"); b.ToTable("knx_device"); });

            // entity type [KnxDeviceFlag]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDeviceFlag", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<int>("KnxDeviceId"); b.Property<int>("KnxDeviceInterfaceTypeId"); b.Property<int>("KnxFlagId"); b.Property<short>("KnxObjectType").HasColumnType("mediumint(5)"); b.HasKey("Id"); b.HasIndex("KnxDeviceId"); b.HasIndex("KnxDeviceInterfaceTypeId"); b.HasIndex("KnxFlagId"); b.ToTable("knx_device_flag"); });

            // entity type [KnxDeviceInterfaceType]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDeviceInterfaceType", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("Name").IsRequired().HasMaxLength(176); b.HasKey("Id"); b.ToTable("knx_device_interface_type"); });

            // entity type [KnxDeviceSceneData]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDeviceSceneData", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<int>("KnxDeviceId"); b.Property<int>("SceneIndex"); b.Property<byte>("Slotindex"); b.Property<sbyte?>("UsageIndex"); b.HasKey("Id"); b.HasIndex("KnxDeviceId"); b.ToTable("knx_device_scene_data"); });

            // entity type [KnxDeviceScene]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxDeviceScene", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<int>("KnxDeviceSceneDataId"); b.Property<int?>("KnxDeviceSceneValueId"); b.Property<int>("SceneParameterId"); b.HasKey("Id"); b.HasIndex("KnxDeviceSceneDataId"); b.HasIndex("KnxDeviceSceneValueId"); b.HasIndex("SceneParameterId"); b.ToTable("knx_device_scene"); });

            // entity type [KnxFlag]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxFlag", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<bool>("IsCommunication"); b.Property<bool>("IsEvent"); b.Property<bool>("IsRead"); b.Property<bool>("IsTransmit"); b.Property<bool>("IsUpdate"); b.Property<bool>("IsWrite"); b.Property<string>("Name").IsRequired().HasMaxLength(177); b.HasKey("Id"); b.ToTable("knx_flag"); });

            // entity type [KnxSceneParameter]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxSceneParameter", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<int>("BtnValue")
                    .HasColumnType("tinyint(4)")
                    .HasComment("0: recall/undo\n1: store");
            b.Property<int?>("KnxApplicationDataIndex").HasColumnType("tinyint(4)");
            b.Property<int?>("KnxColor")
                .HasColumnType("tinyint(4)")
                .HasComment("1:warm, 2:neutral, 3:cool");
            b.Property<int?>("KnxCovDownPercentage")
                .HasColumnType("tinyint(4)")
                .HasComment("0-100 Percent");
            b.Property<int?>("KnxCovDownTime")
                .HasColumnType("smallint(6)")
                .HasComment("Range: 0 – 65535 seconds");
            b.Property<int?>("KnxCovStopTime")
                .HasColumnType("smallint(6)")
                .HasComment("Range: 0 – 65535 seconds");
            b.Property<int?>("KnxCovUpPercentage")
                .HasColumnType("tinyint(4)")
                .HasComment("0-100 Percent");
            b.Property<int>("KnxDimSpeed")
                .HasColumnType("tinyint(4)")
                .HasAnnotation("MySql:ValueGeneratedOnAdd", true)
                .HasComment("Dim speed 1-4");
            b.Property<int?>("KnxDimSpeedMillisec")
                .HasColumnType("smallint(6)")
                .HasComment("Dim speed 1-4");
            b.Property<sbyte?>("KnxDimmDirection")
                .HasColumnType("tinyint(4)")
                .HasComment("1: Dim down, 0:Stop, 1: Dim up");
            b.Property<int?>("KnxDimmValue")
                .HasColumnType("tinyint(4)")
                .HasComment("0-100");
            b.Property<int?>("KnxHeatingMode")
                .HasColumnType("tinyint(4)")
                .HasComment("1: Comfort, 2: Standby, 3: Economy, 4: Building Protect");
            b.Property<short?>("KnxLedLight")
                .HasColumnType("smallint(6)")
                .HasComment("0: LED off, 1: LED on");
            b.Property<int?>("KnxLedLightLevel")
                .HasColumnType("tinyint(4)")
                .HasComment("0-100 Percent");
            b.Property<sbyte?>("KnxRecalRepeat")
                .HasColumnType("tinyint(4)")
                .HasComment("0: no repeat, 1: repeat");
            b.Property<sbyte?>("KnxSceneControl")
                .HasColumnType("tinyint(4)")
                .HasComment("0: recall, 1: store");
            b.Property<int?>("KnxWindowTimeSeconds")
                .HasColumnType("tinyint(4)")
                .HasComment("0-25 Seconds");
            b.Property<TimeSpan?>("TimeToReact");
            b.Property<int?>("TriggerMethod")
                .HasColumnType("tinyint(4)")
                .HasComment("0: trigger by falling edge\n1: rising edge\n2: rising and falling edge");
            b.Property<int?>("TriggerMethodValue")
                .HasColumnType("tinyint(4)")
                .HasComment("0: value OFF\n1 1: value ON");
            b.HasKey("Id"); b.ToTable("knx_scene_parameter"); });

            // entity type [KnxSceneType]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxSceneType", b =>
            { b.Property<int>("Id"); b.Property<string>("Name").IsRequired().HasMaxLength(178); b.HasKey("Id"); b.HasIndex("Name"); b.ToTable("knx_scene_type"); b.HasData(new { Id = 0, Name = "PhsikalbasedDevice" }, new { Id = 1, Name = "DirectAction" }, new { Id = 4, Name = "Schedule" }, new { Id = 13, Name = "LightSensor" }, new { Id = 16, Name = "OnOff" }, new { Id = 17, Name = "MomentaryOnOff" }); });

            // entity type [KnxSgtrftDevice]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxSgtrftDevice", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("Name").IsRequired().HasMaxLength(170); b.Property<int>("Pluginid"); b.HasKey("Id"); b.ToTable("knx_sgtrft_device"); });

            // entity type [KnxTelegramUsage]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxTelegramUsage", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("Name").HasMaxLength(179); b.HasKey("Id"); b.ToTable("knx_telegram_usage"); b.HasData(new { Id = 0, Name = "Standard" }, new { Id = 1, Name = "Scene" }, new { Id = 2, Name = "Light" }, new { Id = 3, Name = "TimeOfDay" }, new { Id = 4, Name = "Heating/Cooling" }, new { Id = 5, Name = "Shutter" }); });

            // entity type [KnxWorkGroupDevice]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxWorkGroupDevice", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<int>("KnxDeviceInterfaceTypeId"); b.Property<string>("Name").HasMaxLength(183); b.Property<int>("Nodegroupaddress"); b.Property<int?>("SourceAddrArea"); b.Property<int?>("SourceAddrLine"); b.Property<int?>("SourceAddrNode"); b.Property<int>("UsageBitField")
                    .HasColumnType("mediumint(5)")
                    .HasComment("Bit 1: Do not use scene or absolut flags (not an switchgroup device)\nBit 2: Has absolut flags\nBit 3: Has used flags\nBit 4: Control On StateRequest directly to KNX network");
            b.HasKey("Id"); b.HasIndex("KnxDeviceInterfaceTypeId"); b.HasIndex("Nodegroupaddress"); b.HasIndex("Name"); b.ToTable("knx_work_group_device"); });

            // entity type [SceneChangeHistory]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SceneChangeHistory", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<byte>("Action"); b.Property<DateTime>("EventDateTime"); b.Property<int>("SceneChangeHistoryEventId"); b.Property<int>("SceneId"); b.Property<byte[]>("SceneNewData").IsRequired().HasColumnType("text"); b.Property<int>("UserId"); b.HasKey("Id"); b.ToTable("scene_change_history"); });

            // entity type [SceneChangeHistoryEvent]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SceneChangeHistoryEvent", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<string>("EventName").HasMaxLength(175); b.HasKey("Id"); b.ToTable("scene_change_history_event"); b.HasData(new { Id = 0, EventName = "Create scene function" }, new { Id = 1, EventName = "Modify scene function" }, new { Id = 2, EventName = "Delete scene function" }); });

            // entity type [SceneTestHistory]
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SceneTestHistory", b =>
            { b.Property<int>("Id").ValueGeneratedOnAdd(); b.Property<DateTime>("EventDateTime"); b.Property<int>("IsSuccessfullyExecuted"); b.Property<string>("SceneName").HasMaxLength(175); b.Property<int>("SceneTestHistoryId"); b.Property<int>("TestSceneId")
                    .HasAnnotation("MySql:ValueGeneratedOnAddOrUpdate", true); b.Property<int>("UserId"); b.HasKey("Id"); b.HasIndex("TestSceneId"); b.ToTable("scene_test_history"); });
#pragma warning restore 612, 618
        }
    }
}
