using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210127135148_UpdateNetatmoConfigurationRequests")]
    public partial class UpdateNetatmoConfigurationRequests : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.11");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApiPortActuatorValues", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ApiKey")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<int?>("ApiPortId")
                        .HasColumnType("int");

                    b.Property<string>("DisplayName")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<int?>("ParentActuatorValuesRecId")
                        .HasColumnType("int");

                    b.Property<double>("RangeFreq")
                        .HasColumnType("double");

                    b.Property<short>("SideType");

                    b.HasKey("RecId");

                    b.HasIndex("ApiPortId");

                    b.HasIndex("ParentActuatorValuesRecId");

                    b.ToTable("ApiPortActuatorValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CompanyDp2_1", b =>
                {
                    b.Property<string>("CompanyName")
                        .HasColumnType("nvarchar(40) CHARACTER SET utf8mb4")
                        .HasMaxLength(40);

                    b.Property<string>("Dp2_1_hash")
                        .HasColumnType("nvarchar(600) CHARACTER SET utf8mb4");

                    b.Property<string>("HashId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.HasKey("CompanyName", "HashId");

                    b.ToTable("CompanyDp2_1");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationRequests", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataSink")
                        .IsRequired()
                        .HasColumnType("nvarchar(70) CHARACTER SET utf8mb4")
                        .HasMaxLength(70);

                    b.Property<bool?>("FlattenDecoratedTelegrams")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasColumnType("nvarchar(30) CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.Property<int?>("GroupRecid")
                        .HasColumnType("int");

                    b.Property<string>("MessageType")
                        .IsRequired()
                        .HasColumnType("nvarchar(30) CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.Property<int?>("RequestRecid")
                        .HasColumnType("int");

                    b.Property<int?>("RetentionPeriod")
                        .HasColumnType("int");

                    b.Property<string>("SendPublish")
                        .IsRequired()
                        .HasColumnType("nvarchar(30) CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.HasKey("Recid");

                    b.HasIndex("GroupRecid");

                    b.HasIndex("RequestRecid");

                    b.ToTable("ConfigurationRequests");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationRequestsGroups", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("ConfigurationGroupId")
                        .HasColumnType("int");

                    b.Property<bool?>("FlattenDecoratedTelegrams")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("FlattenPrefix")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<bool>("IsPublish")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsRecord")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("RetentionPeriod")
                        .HasColumnType("int");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasColumnType("varchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.HasKey("Recid");

                    b.ToTable("ConfigurationRequestsGroups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDataChannel", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<short?>("IsActive")
                        .HasColumnType("smallint");

                    b.Property<bool?>("RecordData")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("RetentionPeriod")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDataChannelAccessRecid")
                        .HasColumnType("int");

                    b.Property<double>("SimulationFactor")
                        .HasColumnType("double");

                    b.Property<string>("SimulationLastRunTime")
                        .HasColumnType("nvarchar(30) CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.Property<string>("SimulationSwitchOn")
                        .HasColumnType("nchar(10)")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<double>("SimulationTimeout")
                        .HasColumnType("double");

                    b.Property<string>("SimulationType")
                        .HasColumnType("nvarchar(30) CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.HasKey("Recid");

                    b.HasIndex("ShlDataChannelAccessRecid");

                    b.ToTable("DeviceDataChannel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recID")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataTypeShort")
                        .IsRequired()
                        .HasColumnName("dataTypeShort")
                        .HasColumnType("nvarchar(6) CHARACTER SET utf8mb4")
                        .HasMaxLength(6);

                    b.Property<int?>("DataValueListRecId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataListId")
                        .HasColumnType("int");

                    b.Property<string>("DisplayFormat")
                        .HasColumnName("displayFormat")
                        .HasColumnType("nvarchar(20) CHARACTER SET utf8mb4")
                        .HasMaxLength(20);

                    b.Property<bool>("EventTriggerActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("MaxChangeRate")
                        .HasColumnName("maxChangeRate")
                        .HasColumnType("double");

                    b.Property<TimeSpan?>("MaxCollectionInterval")
                        .HasColumnType("time(6)");

                    b.Property<double?>("MaxDouble")
                        .HasColumnName("MaxDouble")
                        .HasColumnType("double");

                    b.Property<int?>("MaxInteger")
                        .HasColumnName("MaxInteger")
                        .HasColumnType("int");

                    b.Property<double?>("MinChangeRate")
                        .HasColumnName("minChangeRate")
                        .HasColumnType("double");

                    b.Property<TimeSpan?>("MinCollectionInterval")
                        .HasColumnType("time(6)");

                    b.Property<double?>("MinDouble")
                        .HasColumnName("MinDouble")
                        .HasColumnType("double");

                    b.Property<int?>("MinInteger")
                        .HasColumnType("int");

                    b.Property<bool>("Persistent")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ValueString")
                        .IsRequired()
                        .HasColumnName("valueString")
                        .HasColumnType("nvarchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("RecId");

                    b.HasIndex("DataValueListRecId");

                    b.HasIndex("DeviceDataListId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChangeHistory", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DeviceValueChangeRecId")
                        .HasColumnType("int");

                    b.Property<double>("MaxChangeRate")
                        .HasColumnType("double");

                    b.Property<double>("MinChangeRate")
                        .HasColumnType("double");

                    b.Property<TimeSpan>("OccuranceRangeFrom")
                        .HasColumnType("time(6)");

                    b.HasKey("RecId");

                    b.HasIndex("DeviceValueChangeRecId");

                    b.ToTable("DeviceValueChangeHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DirectUeidPost", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DefaultGroupId")
                        .HasColumnType("int");

                    b.Property<string>("Dp2_1_hash")
                        .IsRequired()
                        .HasColumnName("dp2_1_hash")
                        .HasColumnType("nvarchar(600) CHARACTER SET utf8mb4")
                        .HasMaxLength(600);

                    b.Property<string>("HashNr")
                        .HasColumnName("hashNr")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<string>("MainTopicString")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("NewTopicString")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("TopicUeid")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Recid");

                    b.ToTable("DirectUeidPosts");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DirectUeidPostConfigurationRequests", b =>
                {
                    b.Property<int>("ConfigurationRecid")
                        .HasColumnType("int");

                    b.Property<int>("DirectUeidPostsRecid")
                        .HasColumnType("int");

                    b.Property<bool>("Join")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ConfigurationRecid", "DirectUeidPostsRecid");

                    b.HasIndex("DirectUeidPostsRecid");

                    b.ToTable("DirectUeidPostConfigurationRequests");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DistanceThreshold", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("CompareSense")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(2) CHARACTER SET utf8mb4")
                        .HasMaxLength(2)
                        .HasDefaultValue("<");

                    b.Property<float>("DistanceTrehashold")
                        .HasColumnType("float");

                    b.Property<string>("DistanceTrehashold_distanceSignClass");

                    b.Property<double>("Hysterese")
                        .HasColumnType("double");

                    b.Property<int?>("ShlSpokeRecid")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("ShlSpokeRecid");

                    b.ToTable("DistanceThreshold");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ESP32RoomSettings", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid");

                    b.Property<short?>("BleRssiCorrection")
                        .HasColumnType("smallint");

                    b.Property<bool?>("BleScanEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ConversionType")
                        .HasColumnType("int");

                    b.Property<int?>("Count")
                        .HasColumnType("int");

                    b.Property<int?>("CountMin")
                        .HasColumnType("int");

                    b.Property<double?>("DevCorrection")
                        .HasColumnType("double");

                    b.Property<double?>("Direction")
                        .HasColumnType("double");

                    b.Property<double?>("DistCorrection")
                        .HasColumnType("double");

                    b.Property<bool?>("DynModeEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("DynMovCalcFactor")
                        .HasColumnType("double");

                    b.Property<double?>("DynMovUpperLimit")
                        .HasColumnType("double");

                    b.Property<double?>("EvalPeriode")
                        .HasColumnType("double");

                    b.Property<bool?>("FftEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<short?>("FtmCalibrationValue")
                        .HasColumnType("smallint");

                    b.Property<double?>("FtmScanPeriode")
                        .HasColumnType("double");

                    b.Property<double?>("FtmScanPeriodeLimitFar")
                        .HasColumnType("double");

                    b.Property<double?>("FtmStrengthLimit")
                        .HasColumnType("double");

                    b.Property<bool?>("FtmTxEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Gain")
                        .HasColumnType("int");

                    b.Property<int?>("GainMin")
                        .HasColumnType("int");

                    b.Property<double?>("HardwareDistCorr")
                        .HasColumnType("double");

                    b.Property<double?>("HardwareGainLimit")
                        .HasColumnType("double");

                    b.Property<double?>("KalmanParamDevErrEst")
                        .HasColumnType("double");

                    b.Property<double?>("KalmanParamDevErr")
                        .HasColumnType("double");

                    b.Property<int?>("MeasCount")
                        .HasColumnType("int");

                    b.Property<double?>("MeasPeriod")
                        .HasColumnType("double");

                    b.Property<double?>("MeasPeriodShort")
                        .HasColumnType("double");

                    b.Property<double?>("MeasPeriodUpperLimit")
                        .HasColumnType("double");

                    b.Property<double?>("MeasureMaxRange")
                        .HasColumnType("double");

                    b.Property<double?>("MeasureMinRange")
                        .HasColumnType("double");

                    b.Property<double?>("MeasureTimeout")
                        .HasColumnType("double");

                    b.Property<double?>("MedianFilterLength")
                        .HasColumnType("double");

                    b.Property<int?>("NegLimit")
                        .HasColumnType("int");

                    b.Property<double?>("Overload")
                        .HasColumnType("double");

                    b.Property<int?>("RangePer")
                        .HasColumnType("int");

                    b.Property<int?>("RangeSteps")
                        .HasColumnType("int");

                    b.Property<double?>("RoomTemperature")
                        .HasColumnType("double");

                    b.Property<bool?>("ScanButtonStateEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ScanNfc")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("TestMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("TrigGpio")
                        .HasColumnType("double");

                    b.Property<bool?>("UltrasonicTx")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Recid");

                    b.ToTable("ESP32RoomSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventActivity", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("ConfigurationRecid")
                        .HasColumnType("int");

                    b.Property<short>("EventAction")
                        .HasColumnType("smallint");

                    b.Property<string>("EventName")
                        .IsRequired()
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<short>("EventState")
                        .HasColumnType("smallint");

                    b.Property<short>("EventType")
                        .HasColumnType("smallint");

                    b.Property<double>("MaxChangeRate")
                        .HasColumnType("double");

                    b.Property<double>("MinChangeRate")
                        .HasColumnType("double");

                    b.Property<DateTime>("OccuranceRangeFrom")
                        .HasColumnType("datetime(6)");

                    b.Property<TimeSpan>("OccuranceRangeTo")
                        .HasColumnType("time(6)");

                    b.Property<int?>("ShlDeviceDataListRecid")
                        .HasColumnType("int");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasColumnType("nvarchar(30) CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.HasKey("Recid");

                    b.HasIndex("ConfigurationRecid");

                    b.HasIndex("ShlDeviceDataListRecid");

                    b.ToTable("EventActivity");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventConfigurationRequests", b =>
                {
                    b.Property<int>("ConfigurationRecid")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("EventActivityRecid")
                        .HasColumnType("int");

                    b.Property<bool>("Join")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ConfigurationRecid", "EventActivityRecid");

                    b.HasIndex("EventActivityRecid");

                    b.ToTable("EventConfigurationRequests");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ExteralDataSinkSettings", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataSink")
                        .IsRequired()
                        .HasColumnType("nvarchar(70) CHARACTER SET utf8mb4")
                        .HasMaxLength(70);

                    b.Property<float>("DistanceFirstReference_x")
                        .HasColumnType("float");

                    b.Property<float>("DistanceFirstReference_y")
                        .HasColumnType("float");

                    b.Property<float>("DistanceSecondReference_x")
                        .HasColumnType("float");

                    b.Property<float>("DistanceSecondReference_y")
                        .HasColumnType("float");

                    b.Property<int>("DistanceSignClass")
                        .HasColumnType("int");

                    b.Property<int?>("FirstReference_roomConfigurationRecid")
                        .HasColumnType("int");

                    b.Property<int?>("SecondReference_roomConfigurationRecid")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDataChannelRecid")
                        .HasColumnType("int");

                    b.Property<int?>("TriangleSettingsRecId")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("FirstReference_roomConfigurationRecid");

                    b.HasIndex("SecondReference_roomConfigurationRecid");

                    b.HasIndex("ShlDataChannelRecid");

                    b.HasIndex("TriangleSettingsRecId");

                    b.ToTable("ExteralDataSinkSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("OperationType")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("Value")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("ValueAdaptionMode")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("ValueMap")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<double?>("ValueQuantisationLowerLimit")
                        .HasColumnType("double");

                    b.Property<double?>("ValueQuantisationUpmarginLimit")
                        .HasColumnType("double");

                    b.Property<double?>("ValueQuantisationUpperLimit")
                        .HasColumnType("double");

                    b.Property<string>("ValueType")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("Variable")
                        .IsRequired()
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<int?>("flattenSettingsRecid")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("flattenSettingsRecid");

                    b.ToTable("FlattenGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GlobalConfiguration", b =>
                {
                    b.Property<int>("ConfigurationRecid")
                        .HasColumnType("int");

                    b.Property<double?>("BaseMovingMarkerFrequency")
                        .HasColumnType("double");

                    b.Property<double?>("GarbageAccumulationInterval")
                        .HasColumnType("double");

                    b.HasKey("ConfigurationRecid");

                    b.ToTable("GlobalConfiguration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessegeBusSettings", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("GatewayURI")
                        .IsRequired()
                        .HasColumnType("nvarchar(70) CHARACTER SET utf8mb4")
                        .HasMaxLength(70);

                    b.Property<string>("PrefferdDpName")
                        .IsRequired()
                        .HasColumnType("nvarchar(40) CHARACTER SET utf8mb4")
                        .HasMaxLength(40);

                    b.HasKey("Recid");

                    b.ToTable("MessegeBusSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MonitorDeviceValueChange", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<double?>("MaxChangeRate")
                        .HasColumnName("maxChangeRate")
                        .HasColumnType("double");

                    b.Property<double?>("MinChangeRate")
                        .HasColumnName("minChangeRate")
                        .HasColumnType("double");

                    b.Property<int?>("ShlDeviceDataListRecid")
                        .HasColumnName("shlDeviceDataListRecid")
                        .HasColumnType("int");

                    b.Property<double?>("ValueFloat")
                        .HasColumnName("valueFloat")
                        .HasColumnType("double");

                    b.Property<int?>("ValueInteger")
                        .HasColumnName("valueInteger")
                        .HasColumnType("int");

                    b.Property<int?>("ValueJson")
                        .HasColumnName("valueJson")
                        .HasColumnType("int");

                    b.Property<string>("ValueString")
                        .HasColumnName("valueString")
                        .HasColumnType("nvarchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("Recid");

                    b.HasIndex("ShlDeviceDataListRecid");

                    b.ToTable("MonitorDeviceValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PortActuatorConfigurationRequest", b =>
                {
                    b.Property<int>("ConfigurationRecid")
                        .HasColumnType("int");

                    b.Property<int>("PortActuatorRecid")
                        .HasColumnType("int");

                    b.Property<bool>("Join")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ConfigurationRecid", "PortActuatorRecid");

                    b.HasIndex("PortActuatorRecid");

                    b.ToTable("PortActuatorConfigurationRequests");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PortActuatorValues", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ActuatorName")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<int?>("FlattenGroupRecid")
                        .HasColumnType("int");

                    b.Property<double>("RangeFreq")
                        .HasColumnName("rangeFreq")
                        .HasColumnType("double");

                    b.Property<short>("SideType")
                        .HasColumnName("side_type")
                        .HasColumnType("smallint");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasColumnName("topic")
                        .HasColumnType("nvarchar(50) CHARACTER SET utf8mb4")
                        .HasMaxLength(50);

                    b.HasKey("RecId");

                    b.HasIndex("FlattenGroupRecid");

                    b.ToTable("PortActuatorValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProfileConfigurations", b =>
                {
                    b.Property<int>("ProfileRecid")
                        .HasColumnType("int");

                    b.Property<int>("ConfigurationRecid")
                        .HasColumnType("int");

                    b.HasKey("ProfileRecid", "ConfigurationRecid");

                    b.HasIndex("ConfigurationRecid");

                    b.ToTable("ProfileConfigurations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.QuantisationSettings", b =>
                {
                    b.Property<int>("TelType")
                        .HasColumnType("int");

                    b.Property<string>("TelName")
                        .HasColumnType("nvarchar(67) CHARACTER SET utf8mb4")
                        .HasMaxLength(67);

                    b.Property<double>("INTB_Message_Range_Upper_Limit_Factor")
                        .HasColumnType("double");

                    b.Property<double>("INTB_Message_Factor")
                        .HasColumnType("double");

                    b.HasKey("TelType", "TelName");

                    b.ToTable("QuantisationSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomPosition", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("DataSinkSettingsRecid")
                        .HasColumnType("int");

                    b.Property<int?>("ESP32RoomSettingsRecid")
                        .HasColumnType("int");

                    b.Property<int?>("MovableMacAddressRecid")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("DataSinkSettingsRecid");

                    b.HasIndex("ESP32RoomSettingsRecid");

                    b.HasIndex("MovableMacAddressRecid");

                    b.ToTable("ReferencePositionContainer");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomRequest", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("CLC_RecID")
                        .HasColumnType("int")
                        .HasColumnName("CLC_RecID")
                        .HasMaxLength(10);

                    b.Property<float>("Height")
                        .HasColumnType("float");

                    b.Property<float>("HysteresisForCeiling")
                        .HasColumnType("float");

                    b.Property<float>("HysteresisForCenter")
                        .HasColumnType("float");

                    b.Property<float>("HysteresisForEst")
                        .HasColumnType("float");

                    b.Property<float>("HysteresisForNorth")
                        .HasColumnType("float");

                    b.Property<float>("HysteresisForSouth")
                        .HasColumnType("float");

                    b.Property<float>("HysteresisForWest")
                        .HasColumnType("float");

                    b.Property<float>("Length")
                        .HasColumnType("float");

                    b.Property<string>("MouquntingDirection")
                        .IsRequired()
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<float>("Width")
                        .HasColumnType("float");

                    b.Property<float>("XPosition")
                        .HasColumnType("float");

                    b.Property<float>("YPosition")
                        .HasColumnType("float");

                    b.HasKey("RecId");

                    b.ToTable("RoomRequest");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensitivitySettings", b =>
                {
                    b.Property<int>("TelType")
                        .HasColumnType("int");

                    b.Property<string>("TelName")
                        .HasColumnType("nvarchar(67) CHARACTER SET utf8mb4")
                        .HasMaxLength(67);

                    b.Property<double>("CircleRadius")
                        .HasColumnType("double");

                    b.Property<double>("MaxSensivity")
                        .HasColumnType("double");

                    b.Property<double>("MinSensivity")
                        .HasColumnType("double");

                    b.HasKey("TelType", "TelName");

                    b.ToTable("SensitivitySettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBarcodeValues", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("DataValueListRecId")
                        .HasColumnName("dataValueListRecId")
                        .HasColumnType("int");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasColumnName("displayName")
                        .HasColumnType("nvarchar(50) CHARACTER SET utf8mb4")
                        .HasMaxLength(50);

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasColumnName("topic")
                        .HasColumnType("nvarchar(50) CHARACTER SET utf8mb4")
                        .HasMaxLength(50);

                    b.HasKey("Recid");

                    b.HasIndex("DataValueListRecId");

                    b.ToTable("ShlBarcodeValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlConfigurationInfo", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("BackendUrl")
                        .IsRequired()
                        .HasColumnName("backendURL")
                        .HasColumnType("nvarchar(70) CHARACTER SET utf8mb4")
                        .HasMaxLength(70);

                    b.Property<string>("ConfigurationVersion")
                        .IsRequired()
                        .HasColumnType("nvarchar(16) CHARACTER SET utf8mb4")
                        .HasMaxLength(16);

                    b.Property<DateTime>("ConfigureationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Recid");

                    b.ToTable("ShlConfigurationInfo");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelAccess", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("NetatmoConnectUserEmail")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<string>("NetatmoTokenForceInLocalEN")
                        .HasColumnType("nvarchar(5000) CHARACTER SET utf8mb4")
                        .HasMaxLength(5000);

                    b.Property<bool?>("Netatmo_ForceTokenUpdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("Netatmo_LastRequestTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("Netatmo_LastTokenUpdateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Netatmo_Request_Response")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<string>("Netatmo_Request_Result")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<string>("Netatmo_Request_ResultDetails")
                        .HasColumnType("nvarchar(500) CHARACTER SET utf8mb4")
                        .HasMaxLength(500);

                    b.Property<DateTime?>("Netatmo_Request_ResultExpiryTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Netatmo_SystemAccessActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("Netatmo_SystemLoginTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Netatmo_TokenUpdateRequestPosted")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("NetatmoaccessToken")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("NetatmorefreshToken")
                        .HasColumnType("nvarchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<DateTime?>("ValidUntil")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Recid");

                    b.ToTable("ShlDataChannelAccess");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelEspAccessPort", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<double>("CollectionInterval")
                        .HasColumnType("double");

                    b.Property<string>("ConfigBackendUrl")
                        .IsRequired()
                        .HasColumnType("nvarchar(70) CHARACTER SET utf8mb4")
                        .HasMaxLength(70);

                    b.Property<string>("MacAddressesOfSensors")
                        .IsRequired()
                        .HasColumnType("nvarchar(600) CHARACTER SET utf8mb4")
                        .HasMaxLength(600);

                    b.Property<int>("ShlESP32RoomSettingsRecid")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("ShlESP32RoomSettingsRecid");

                    b.ToTable("ShlDataChannelEspAccessPort");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelNetatmoAccessPort", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataLocationNA")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("DataLocationNAMain")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("DataLocationNAModule")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<double?>("Gain")
                        .HasColumnType("double");

                    b.Property<double?>("Offset")
                        .HasColumnType("double");

                    b.Property<int?>("ShlDataChannelAccessRecid")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("ShlDataChannelAccessRecid");

                    b.ToTable("ShlDataChannelNetatmoAccessPort");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelNetatmoModuleAccessPort", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataLocationNA")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("DataLocationNAMain")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<string>("DataLocationNAModule")
                        .HasColumnType("nvarchar(200) CHARACTER SET utf8mb4")
                        .HasMaxLength(200);

                    b.Property<double?>("Gain")
                        .HasColumnName("gain")
                        .HasColumnType("double");

                    b.Property<double?>("Offset")
                        .HasColumnName("offset")
                        .HasColumnType("double");

                    b.Property<int?>("ShlDataChannelAccessRecid")
                        .HasColumnType("int");

                    b.HasKey("Recid");

                    b.HasIndex("ShlDataChannelAccessRecid");

                    b.ToTable("ShlDataChannelNetatmoModuleAccessPort");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelTelegramCollect", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<double?>("FirstCycleTimeout")
                        .HasColumnType("double");

                    b.Property<string>("SendingTopic")
                        .HasColumnType("nvarchar(34) CHARACTER SET utf8mb4")
                        .HasMaxLength(34);

                    b.Property<string>("ShlDataChannelName")
                        .HasColumnType("nvarchar(67) CHARACTER SET utf8mb4")
                        .HasMaxLength(67);

                    b.HasKey("Recid");

                    b.HasIndex("ShlDataChannelName");

                    b.ToTable("ShlDataChannelTelegramCollect");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramMessages", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("FlattenGroupsRecid")
                        .HasColumnType("int");

                    b.Property<bool>("IsFlatt")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("TopicPath")
                        .IsRequired()
                        .HasColumnType("nvarchar(24) CHARACTER SET utf8mb4")
                        .HasMaxLength(24);

                    b.Property<int>("TypeId")
                        .HasColumnType("int");

                    b.Property<string>("TypeName")
                        .IsRequired()
                        .HasColumnType("nvarchar(24) CHARACTER SET utf8mb4")
                        .HasMaxLength(24);

                    b.HasKey("Recid");

                    b.HasIndex("FlattenGroupsRecid");

                    b.ToTable("TelegramMessages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TriangleSettings", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recId")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<double>("AngularDeviation")
                        .HasColumnName("angularDeviation")
                        .HasColumnType("double");

                    b.Property<int>("AnalogOutPort")
                        .HasColumnName("analogOutPort")
                        .HasColumnType("int");

                    b.Property<double>("Distance")
                        .HasColumnType("double");

                    b.Property<double>("Distance1_0")
                        .HasColumnName("distance1_0")
                        .HasColumnType("double");

                    b.Property<double>("Distance1_1")
                        .HasColumnName("distance1_1")
                        .HasColumnType("double");

                    b.Property<double>("Distance2_0")
                        .HasColumnName("distance2_0")
                        .HasColumnType("double");

                    b.Property<double>("Distance2_1")
                        .HasColumnName("distance2_1")
                        .HasColumnType("double");

                    b.Property<double>("OutputChange")
                        .HasColumnName("outputChange")
                        .HasColumnType("double");

                    b.HasKey("RecId");

                    b.ToTable("TriangleSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UIPointViewSettings", b =>
                {
                    b.Property<int>("Recid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("recid")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ForegroundImagePath")
                        .IsRequired()
                        .HasColumnType("nvarchar(260) CHARACTER SET utf8mb4")
                        .HasMaxLength(260);

                    b.Property<int?>("ReferencePositionContainerRecid")
                        .HasColumnType("int");

                    b.Property<int?>("ShlESP32RoomSettingsRecid")
                        .HasColumnType("int");

                    b.Property<double>("XPosition")
                        .HasColumnType("double");

                    b.Property<double>("YPosition")
                        .HasColumnType("double");

                    b.Property<bool>("justToView")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("sensorColor")
                        .IsRequired()
                        .HasColumnType("nvarchar(40) CHARACTER SET utf8mb4")
                        .HasMaxLength(40);

                    b.HasKey("Recid");

                    b.HasIndex("ReferencePositionContainerRecid");

                    b.HasIndex("ShlESP32RoomSettingsRecid");

                    b.ToTable("UIPointViewSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApiPortActuatorValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelAccess", "ApiPort")
                        .WithMany("ActuatorValues")
                        .HasForeignKey("ApiPortId");

                    b.HasOne("GALNOTO.Database.DAL.Models.ApiPortActuatorValues", "ParentActuatorValues")
                        .WithMany("ChildrenActuatorValues")
                        .HasForeignKey("ParentActuatorValuesRecId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationRequests", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequestsGroups", "Group")
                        .WithMany("ConfigurationRequests")
                        .HasForeignKey("GroupRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "Request")
                        .WithMany("RequestGroups")
                        .HasForeignKey("RequestRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDataChannel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelAccess", "ShlDataChannelAccess")
                        .WithMany("DataChannels")
                        .HasForeignKey("ShlDataChannelAccessRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChangeParameters", "DataValueList")
                        .WithMany("DataValues")
                        .HasForeignKey("DataValueListRecId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceDataChannel", "DeviceDataList")
                        .WithMany()
                        .HasForeignKey("DeviceDataListId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChangeHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany()
                        .HasForeignKey("DeviceValueChangeRecId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DirectUeidPostConfigurationRequests", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "Configuration")
                        .WithMany("DirectUeidPost")
                        .HasForeignKey("ConfigurationRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DirectUeidPost", "DirectUeidPosts")
                        .WithMany("Configurations")
                        .HasForeignKey("DirectUeidPostsRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DistanceThreshold", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelTelegramCollect", "ShlSpoke")
                        .WithMany("DistanceTrehashold")
                        .HasForeignKey("ShlSpokeRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventActivity", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "Configuration")
                        .WithMany("Events")
                        .HasForeignKey("ConfigurationRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelTelegramCollect", "ShlDeviceDataList")
                        .WithMany()
                        .HasForeignKey("ShlDeviceDataListRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventConfigurationRequests", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "Configuration")
                        .WithMany("EventConfigurationRequests")
                        .HasForeignKey("ConfigurationRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.EventActivity", "EventActivity")
                        .WithMany("EventConfigurationRequests")
                        .HasForeignKey("EventActivityRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ExteralDataSinkSettings", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ESP32RoomSettings", "FirstReference_roomConfiguration")
                        .WithMany()
                        .HasForeignKey("FirstReference_roomConfigurationRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ESP32RoomSettings", "SecondReference_roomConfiguration")
                        .WithMany()
                        .HasForeignKey("SecondReference_roomConfigurationRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelEspAccessPort", "ShlDataChannel")
                        .WithMany("ExteralDataSinkSettings")
                        .HasForeignKey("ShlDataChannelRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.TriangleSettings", "TriangleSettings")
                        .WithMany()
                        .HasForeignKey("TriangleSettingsRecId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequestsGroups", "flattenSettings")
                        .WithMany("FlattenGroup")
                        .HasForeignKey("flattenSettingsRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GlobalConfiguration", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "Configuration")
                        .WithOne("GlobalConfiguration")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.GlobalConfiguration", "ConfigurationRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MonitorDeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelTelegramCollect", "ShlDeviceDataList")
                        .WithMany()
                        .HasForeignKey("ShlDeviceDataListRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PortActuatorConfigurationRequest", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "ConfigurationRequests")
                        .WithMany("PortActuatorRequests")
                        .HasForeignKey("ConfigurationRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelNetatmoAccessPort", "PortActuatorRequests")
                        .WithMany("PortActuatorConfigurationRequests")
                        .HasForeignKey("PortActuatorRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PortActuatorValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroup", "flattenGroup")
                        .WithMany("PortActuatorValues")
                        .HasForeignKey("FlattenGroupRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProfileConfigurations", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationRequests", "Configuration")
                        .WithMany("ProfileConfigurations")
                        .HasForeignKey("ConfigurationRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.CompanyDp2_1", "Profile")
                        .WithMany("ProfileConfigurations")
                        .HasForeignKey("ProfileRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomPosition", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ExteralDataSinkSettings", "DataSinkSettings")
                        .WithMany("ReferencePosition")
                        .HasForeignKey("DataSinkSettingsRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ESP32RoomSettings", "ESP32RoomSettings")
                        .WithMany("ReferencePosition")
                        .HasForeignKey("ESP32RoomSettingsRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelEspAccessPort", "MovableMacAddress")
                        .WithMany("MovableMacAddress")
                        .HasForeignKey("MovableMacAddressRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBarcodeValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChangeParameters", "DataValueList")
                        .WithMany("BarcodeValues")
                        .HasForeignKey("DataValueListRecId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelEspAccessPort", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ESP32RoomSettings", "ESP32RoomSettings")
                        .WithMany("ESP32account")
                        .HasForeignKey("ShlESP32RoomSettingsRecid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelNetatmoAccessPort", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelAccess", "ShlDataChannelAccess")
                        .WithMany("GroupedActuatorValues")
                        .HasForeignKey("ShlDataChannelAccessRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelNetatmoModuleAccessPort", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDataChannelAccess", "ShlDataChannelAccess")
                        .WithMany("ChildrenActuatorValues")
                        .HasForeignKey("ShlDataChannelAccessRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDataChannelTelegramCollect", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceDataChannel", "DeviceDataChannel")
                        .WithMany("ShlSpoke")
                        .HasForeignKey("ShlDataChannelName")
                        .HasPrincipalKey("SimulationType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramMessages", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroup", "FlattenGroups")
                        .WithMany("Telegrams")
                        .HasForeignKey("FlattenGroupsRecid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UIPointViewSettings", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.RoomPosition", "ReferencePositionContainer")
                        .WithMany("UIPointViewSettings")
                        .HasForeignKey("ReferencePositionContainerRecid");

                    b.HasOne("GALNOTO.Database.DAL.Models.ESP32RoomSettings", "ShlESP32RoomSettings")
                        .WithMany("UIPointViewSettings")
                        .HasForeignKey("ShlESP32RoomSettingsRecid");
                });
#pragma warning restore 612, 618
        }
    }
}
