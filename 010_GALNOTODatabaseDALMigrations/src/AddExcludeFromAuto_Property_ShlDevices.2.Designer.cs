using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    partial class AddExcludeFromAuto_Property_ShlDevices
    {
        /// <summary>
        /// Builds the target model for the database schema
        /// </summary>
        /// <param name="modelBuilder">Model builder</param>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("utf8mb4_general_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHistory", b =>
                {
                    b.Property<int>("AlarmId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("ArriveTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceUnit")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsRunning")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("AlarmId");

                    b.ToTable("AlarmHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AzureHubSettingsData", b =>
                {
                    b.Property<int>("AzureHubSettingsId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("AzureHubSettingsValue")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("AzureHubSettingsId");

                    b.ToTable("AzureHubSettings");

                    b.HasData(
                        new
                        {
                            AzureHubSettingsId = 1,
                            AzureHubSettingsValue = "1"
                        },
                        new
                        {
                            AzureHubSettingsId = 2,
                            AzureHubSettingsValue = "0"
                        },
                        new
                        {
                            AzureHubSettingsId = 3,
                            AzureHubSettingsValue = "0"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasurePoint", b =>
                {
                    b.Property<int>("MeasurePointId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MeasurePointConfigValue")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MeasurePointDefaultState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MeasurePointDeviceObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MeasurePointName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<double>("MeasurePointTransferValue")
                        .HasColumnType("double");

                    b.Property<double>("MeasurePointValue")
                        .HasColumnType("double");

                    b.HasKey("MeasurePointId");

                    b.HasIndex("MeasurePointName");

                    b.ToTable("MeasurePoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("AssetType")
                        .HasColumnType("int unsigned");

                    b.Property<string>("CurrentState")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceManufacturer")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceSerialNumber")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("DeviceUnit")
                        .HasColumnType("int");

                    b.Property<bool>("ExecuteAutomatic")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ExecutePollRequest")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsCommunicationActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsRunning")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MainDeviceTypeObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MeasurePointId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("PollDataCount")
                        .HasColumnType("int");

                    b.Property<int>("PollGroupDataCount")
                        .HasColumnType("int");

                    b.Property<int>("ReadInterval")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ReadIntervalCounter")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SendIntervalCounter")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SendOnlyChangedValueCounter")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceConfigValue")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceCurrentAction")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceDefaultState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceDefaultSubState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceSubObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SlaveAddress")
                        .HasColumnType("int unsigned");

                    b.HasKey("ShlDeviceId");

                    b.HasIndex("MeasurePointId");

                    b.HasIndex("ShlDeviceObjectId", "ShlDeviceSubObjectId")
                        .IsUnique();

                    b.ToTable("ShlDevice");

                    b.HasData(
                        new
                        {
                            ShlDeviceId = 1,
                            AssetType = 1,
                            CurrentState = "TypeChange",
                            DeviceManufacturer = "SampleManufacturer",
                            DeviceSerialNumber = "SN001",
                            DeviceUnit = 2,
                            ExecuteAutomatic = false,
                            ExecutePollRequest = false,
                            HasError = false,
                            IsCommunicationActive = false,
                            IsRunning = false,
                            MainDeviceTypeObjectId = 20,
                            MeasurePointId = 10,
                            PollDataCount = 0,
                            PollGroupDataCount = 0,
                            ReadInterval = 1000,
                            ReadIntervalCounter = 0u,
                            SendIntervalCounter = 0u,
                            SendOnlyChangedValueCounter = 0,
                            ShlDeviceConfigValue = 0,
                            ShlDeviceCurrentAction = 1,
                            ShlDeviceDefaultState = 0,
                            ShlDeviceDefaultSubState = 13,
                            ShlDeviceObjectId = 31,
                            ShlDeviceSubObjectId = 1048576,
                            SlaveAddress = 26u
                        },
                        new
                        {
                            ShlDeviceId = 2,
                            AssetType = 2,
                            CurrentState = "TypeChange",
                            DeviceManufacturer = "SampleManufacturer",
                            DeviceSerialNumber = "SN002",
                            DeviceUnit = 1,
                            ExecuteAutomatic = false,
                            ExecutePollRequest = false,
                            HasError = false,
                            IsCommunicationActive = false,
                            IsRunning = false,
                            MainDeviceTypeObjectId = 27,
                            MeasurePointId = 0,
                            PollDataCount = 0,
                            PollGroupDataCount = 0,
                            ReadInterval = 1000,
                            ReadIntervalCounter = 0u,
                            SendIntervalCounter = 0u,
                            SendOnlyChangedValueCounter = 0,
                            ShlDeviceConfigValue = 0,
                            ShlDeviceCurrentAction = 1,
                            ShlDeviceDefaultState = 2,
                            ShlDeviceDefaultSubState = 9,
                            ShlDeviceObjectId = 44,
                            ShlDeviceSubObjectId = 1048576,
                            SlaveAddress = 26u
                        },
                        new
                        {
                            ShlDeviceId = 3,
                            AssetType = 2,
                            CurrentState = "TypeChange",
                            DeviceManufacturer = "SampleManufacturer",
                            DeviceSerialNumber = "SN001",
                            DeviceUnit = 1,
                            ExecuteAutomatic = false,
                            ExecutePollRequest = false,
                            HasError = false,
                            IsCommunicationActive = false,
                            IsRunning = false,
                            MainDeviceTypeObjectId = 5001,
                            MeasurePointId = 0,
                            PollDataCount = 0,
                            PollGroupDataCount = 0,
                            ReadInterval = 1000,
                            ReadIntervalCounter = 0u,
                            SendIntervalCounter = 0u,
                            SendOnlyChangedValueCounter = 0,
                            ShlDeviceConfigValue = 0,
                            ShlDeviceCurrentAction = 1,
                            ShlDeviceDefaultState = 0,
                            ShlDeviceDefaultSubState = 12,
                            ShlDeviceObjectId = 5060,
                            ShlDeviceSubObjectId = 1048586,
                            SlaveAddress = 26u
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceCom", b =>
                {
                    b.Property<int>("ShlDeviceComId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceComCurrentAction")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceComDefaultState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceComDefaultSubState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceComObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceComSubObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlDeviceSubObjectId")
                        .HasColumnType("int unsigned");

                    b.HasKey("ShlDeviceComId");

                    b.ToTable("ShlDeviceCom");

                    b.HasData(
                        new
                        {
                            ShlDeviceComId = 1,
                            ShlDeviceComCurrentAction = 8,
                            ShlDeviceComDefaultState = 0,
                            ShlDeviceComDefaultSubState = 17,
                            ShlDeviceComObjectId = 15090,
                            ShlDeviceComSubObjectId = 1048578,
                            ShlDeviceObjectId = 15090,
                            ShlDeviceSubObjectId = 1048577
                        },
                        new
                        {
                            ShlDeviceComId = 2,
                            ShlDeviceComCurrentAction = 1,
                            ShlDeviceComDefaultState = 0,
                            ShlDeviceComDefaultSubState = 1,
                            ShlDeviceComObjectId = 15090,
                            ShlDeviceComSubObjectId = 1048581,
                            ShlDeviceObjectId = 15090,
                            ShlDeviceSubObjectId = 1048577
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignalCategory", b =>
                {
                    b.Property<int>("SignalCategoryId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCategoryConfigValue")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCategoryDefaultState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCategoryDeviceObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SignalCategoryName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("ValueType")
                        .HasColumnType("int unsigned");

                    b.HasKey("SignalCategoryId");

                    b.HasIndex("SignalCategoryName");

                    b.ToTable("SignalCategory");

                    b.HasData(
                        new
                        {
                            SignalCategoryId = 1,
                            SignalCategoryConfigValue = 537788416,
                            SignalCategoryDefaultState = 327680,
                            SignalCategoryDeviceObjectId = 0,
                            SignalCategoryName = "ShlDevice:1048577",
                            ValueType = 0
                        },
                        new
                        {
                            SignalCategoryId = 2,
                            SignalCategoryConfigValue = 537788416,
                            SignalCategoryDefaultState = 327680,
                            SignalCategoryDeviceObjectId = 0,
                            SignalCategoryName = "ShlDevice:1048578",
                            ValueType = 0
                        },
                        new
                        {
                            SignalCategoryId = 3,
                            SignalCategoryConfigValue = 537788418,
                            SignalCategoryDefaultState = 327680,
                            SignalCategoryDeviceObjectId = 0,
                            SignalCategoryName = "ShlDevice:1048581",
                            ValueType = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignalCategoryValue", b =>
                {
                    b.Property<int>("SignalCategoryValueId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCategoryValueConfigValue")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCategoryValueDefaultState")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCategoryValueObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SignalCategoryValueText")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("SignalCategoryValueId");

                    b.ToTable("SignalCategoryValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignalCustomProperty", b =>
                {
                    b.Property<int>("SignalCustomPropertyId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SignalCustomPropertyBoolStatusValue")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("SignalCustomPropertyCategory")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("SignalCustomPropertyDeviceObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCustomPropertyDoubleDecimalPlaces")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCustomPropertyDoubleMinValue")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCustomPropertyDoubleOffset")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCustomPropertyDoubleScale")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SignalCustomPropertyEnumCategoryId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SignalCustomPropertyPlcName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("SignalCustomPropertyType")
                        .HasColumnType("int unsigned");

                    b.HasKey("SignalCustomPropertyId");

                    b.ToTable("SignalCustomProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemStatus", b =>
                {
                    b.Property<int>("SystemStatusId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SystemStatusMemoryUsage")
                        .HasColumnType("int");

                    b.Property<int>("SystemStatusService1")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("SystemStatusId");

                    b.ToTable("SystemStatus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WtPollCommand", b =>
                {
                    b.Property<int>("WtPollCommandId")
                        .HasColumnType("int unsigned");

                    b.Property<byte>("WtPollCommmand")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("WtPollCommandId");

                    b.ToTable("WtPollCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WtPollDefinitionHeader", b =>
                {
                    b.Property<int>("WtPollDefId")
                        .HasColumnType("int unsigned");

                    b.Property<short>("WtPollDataCount")
                        .HasColumnType("smallint");

                    b.Property<int>("WtPollDefReadInterval")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("WtPollRequestWithData")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("WtPollDefId");

                    b.ToTable("WtPollDefinitionHeader");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WtPollGroup", b =>
                {
                    b.Property<int>("WtPollGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("WtPollDefId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("WtPollGroupDataCount")
                        .HasColumnType("int unsigned");

                    b.Property<int>("WtPollGroupDefId")
                        .HasColumnType("int unsigned");

                    b.HasKey("WtPollGroupId");

                    b.HasIndex("WtPollDefId");

                    b.ToTable("WtPollDefDataGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WtPollPlcData", b =>
                {
                    b.Property<int>("WtPollPlcDataId")
                        .HasColumnType("int unsigned");

                    b.Property<double>("WtPollPlcDataActValue")
                        .HasColumnType("double");

                    b.Property<int>("WtPollPlcDataDefId")
                        .HasColumnType("int unsigned");

                    b.Property<double>("WtPollPlcDataExpValue")
                        .HasColumnType("double");

                    b.Property<double>("WtPollPlcDataOrgValue")
                        .HasColumnType("double");

                    b.Property<int>("WtPollPlcDataSen")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("WtPollPlcDataWrtAllwd")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("WtPollPlcDataId");

                    b.ToTable("WtPollPlcData");
                });
#pragma warning restore 612, 618
        }
    }
}
