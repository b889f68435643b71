using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.12").HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActiveTelegramRoute", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AddAppTimestamp")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AddConcentratorTimestamp")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("AssignedBu")
                        .HasColumnType("int");

                    b.Property<int?>("AssignedRu")
                        .HasColumnType("int");

                    b.Property<int>("CalculationSimulationType")
                        .HasColumnType("int");

                    b.Property<string>("ChannelsAddress")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ControlNr")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ErpContactPoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ErpEvuC1point")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal>("ErpIn")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("ErpInSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("ErpOut")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("ErpOutSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("HasHardware")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasReducedMetering")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasSimulation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasTelegramInvoice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasWasteError")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("IncomingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("IsSimulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("MinutesRoutingTime")
                        .HasColumnType("tinyint unsigned");

                    b.Property<decimal?>("OutgoingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("ProcedureType")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<string>("RequesterContactPoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ResponsibleAgent")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("TelegramID")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<uint>("TelegramIdForeign")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("AssignedBu");

                    b.HasIndex("AssignedRu");

                    b.ToTable("ActiveTelegramRoutes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AppTypes", b =>
                {
                    b.Property<ushort>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("ApplicationId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ApplicationIdHex")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.HasKey("Id");

                    b.ToTable("AppTypes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BusinessUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ContactPerson")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ContactPointB2B")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ContactPointB2C")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Id");

                    b.ToTable("BusinessUnit");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChannelValues", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("AuditDeviation")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("EivePisIn")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("EivePisInStatus")
                        .HasColumnType("int unsigned");

                    b.Property<decimal>("EivePisOut")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("EivePisOutStatus")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("EivePisManipulated")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("IncomingDeviation")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("LastCorrection")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<long>("LastCorrectionTimestamp")
                        .HasColumnType("bigint");

                    b.Property<decimal>("MaxCorrectionValue")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("MaxPercentCorrection")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("Meter")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("MeterStatus")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Name")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<decimal?>("OutgoingDeviation")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("Size")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.HasKey("Id");

                    b.ToTable("ChannelValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Channel", b =>
                {
                    b.Property<uint>("_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("_deviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<int>("BusinessUnit_Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("HardwareId")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("Ki")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("Ks")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("VirtualDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.HasKey("_id");

                    b.HasIndex("BusinessUnit_Id");

                    b.HasIndex("_deviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("Channel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChannelHardware", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ApplicationVersion")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("AutomaticMeasurementSystemTest")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("CalibrationValidityPeriodMonths")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ConstructionYear")
                        .HasColumnType("int unsigned");

                    b.Property<int>("Decimals")
                        .HasColumnType("int");

                    b.Property<decimal>("DifferenceSignificanceRate")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("EichGultigBis")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<DateTime>("EichungDatum")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("EichungGultigkeit")
                        .HasColumnType("int unsigned");

                    b.Property<ushort>("EivePis")
                        .HasColumnType("smallint unsigned");

                    b.Property<uint?>("FirstCalibrationYear")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("HardwareUpdateWarnignPerCent")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("HardwareVersion")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("Interval")
                        .HasColumnType("int unsigned");

                    b.Property<ushort>("IntervalUnit")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("IntervalUnitStr")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<decimal?>("IsCableResitance")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("IsSensorResistance")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("LastUpdate")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LogInterval")
                        .HasColumnType("int unsigned");

                    b.Property<decimal>("MaxDeviationPerCent")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("MaxFlow")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("MeasuringFrequency")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("MeasuringFrequencyPerHour")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("MinCableResistance")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("MinFlow")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("MinPercentage")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("MinSensorResistance")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("NextEichJahr")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("NextEichMonat")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("PlBaud")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("PlContinuousCurrent")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("PlGrowthRate")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("PlOrderResistance")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("PlStandardResistance")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("PortPath")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("PulseDivider")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("PulseRatio")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("PulseValue")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("RMultiplier")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("SecondaryCurrentNominal")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("SerialBaudrate")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("SerialInterface")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("Size")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SizeStr")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.HasKey("Id");

                    b.ToTable("ChannelHardware");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concentrator", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AppType")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AssignedChannelCount")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("CertificateExpired")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("DailyFlashUsePercentage")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DailyHeapUsePercentage")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DataKeeperDays")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceServerConfig")
                        .IsRequired()
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<uint>("DirtyShutdownCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationBlinkMode")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationDirectDataDays")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationDirectDataHours")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationHourData")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationPeriodicReset")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationRegularBlinkModeInactive")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DurationSimulatedMagnitudes")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("EthernetIsConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("EthernetSpeed")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("ExternalStorageCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("GeneralSoftwareNumber")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("GlobalFlags")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("HeapUiStressLevelXMax")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("HeapUiStressLevelXMin")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("HeapUiStressLevelYMax")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("HeapUiStressLevelYMin")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("InternalStorageCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("InternalStorageMask")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("InvertedPolarityCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("IpAddress")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsUsingDhcp")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("LastUnassignedChannelCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LastWorkingDayMetering")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LastWorkingDayShl")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LastWorkingDayStr")
                        .IsRequired()
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<uint>("LastWorkingDayTimeStamp")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MaxDirtyShutdownCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MinimumVersion")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MinimumVersionHex")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<uint>("MinimumVersionPlain")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ModeFlags")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("NumberOfPortEntries")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("NumberOfShlDevices")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("PendingRequestCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("Port0DeviceType")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("Port0Status")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("Port1DeviceType")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("Port1Status")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("PosW5500MTU_Size")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("PrimaryPort")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ProductionDateTime")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("RingCycleCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("RingCycleErrorCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("RingCycleOkCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("RingCycleResetCount")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("ScanList")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("SecondaryPort")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("ShlSerialNumber")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StackPointer")
                        .HasColumnType("int unsigned");

                    b.Property<ulong?>("StorageChipId")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("StorageKey")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StorageOperationMode")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StorageUsedPageCount")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("StorageValue")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StorageVersion")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StorageWearLeveling")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SubnetMask")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SwitchGeneralStatus")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SwitchPort0Status")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SwitchPort1Status")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SystemMemoryUsageMax")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SystemMemoryUsageMin")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SystemMemoryUsagePeak")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SystemMemoryUsageSum")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SystemTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("TrackingSignatureId")
                        .HasColumnType("int unsigned");

                    b.Property<ulong?>("TrackingSignatureUser")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("VersionProject")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("VersionGeneral")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("VersionProtocol")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("VersionProcessor")
                        .HasColumnType("int unsigned");
                    
                    b.Property<uint>("VersionHardware")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.ToTable("Concentrator");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Connection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("AssignedBuid")
                        .HasColumnType("int");

                    b.Property<string>("ErpEvuC1point")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("IncomingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("IsSimulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("OutgoingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.HasKey("Id");

                    b.HasIndex("AssignedBuid");

                    b.ToTable("Connections");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DailyHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal>("ErpIn")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("ErpOut")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("DailyHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("BusinessClientId")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<decimal?>("BusinessClientVolume")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<DateTime?>("BusinessClientVolumeDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("BusinessClientVolumeUnit")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<DateTime?>("CalibrationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal?>("CapacityPercent")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<Guid?>("ChannelSerialIdentifier")
                        .HasColumnType("char(36)");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<bool>("CommunicationIntervalTimeOverflow")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("CommunicationIntervalTimeSec")
                        .HasColumnType("int");

                    b.Property<int>("CommunicationIntervalTimeSecMax")
                        .HasColumnType("int");

                    b.Property<string>("CompleteAddress")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("ConsumptionAllowedPerDay")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ContactPerson")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ContactPersonPhone")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ContactPlace")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<float>("Cost")
                        .HasColumnType("float");

                    b.Property<string>("CreationDate")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("CsqData")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint?>("Dae")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DaeProfil")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<uint>("DailyHistoryLength")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceIdHex")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceSerialIdentifier")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("EichungDatum")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Emergencymanager")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Emergencymanagerpoint")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("ErpDdAddress")
                        .HasColumnType("int");

                    b.Property<uint>("ErpEvuC1point")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FirstVerifyDate")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("Floor")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("HasHardware")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("HasSdCard")
                        .HasColumnType("int");

                    b.Property<decimal>("HeatingValue")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("HousingEstate")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Id_CalculationSimulationType")
                        .HasColumnType("int");

                    b.Property<int>("Id_CommunicationInterval")
                        .HasColumnType("int")
                        .HasColumnName("Id_CommucationInterval");

                    b.Property<string>("IotAccessPoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<ushort>("IotAddress")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("IotDeviceId")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("IotDeviceKey")
                        .IsRequired()
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<string>("IotLocation")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal>("Ks")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("Latitude")
                        .HasColumnType("float");

                    b.Property<byte?>("LifetimeKeyBase")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("LifetimeKeyMantisse")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Location")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("Longitude")
                        .HasColumnType("float");

                    b.Property<decimal?>("LoRaWanDataRate")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("LoRaWanDevAddr")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("LoRaWanNetId")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("LoRaWanRssi")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("LoRaWanSnr")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("MaxMeteringValuesOfCurMonth")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MaxMeteringValuesOfCurYear")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MaxMonthlyHistory")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MaxMonthlyHistoryYears")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MaxWeeklyHistory")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("MeterReadingBatteryVoltage")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<double>("MeterReadingInRealTime")
                        .HasColumnType("float");

                    b.Property<decimal?>("MeterReadingInRealTimeUnit")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<DateTime?>("MeterReadingInRealTimeUnitTimeStamp")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal?>("MeterReadingToday")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("MinBatteryCapacity")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("MinColdMonthlyData")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MinCommunicationInterval")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("MinCommunicationIntervalStd")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ModelVersion")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("MonthlyHistoryLength")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("NbiotHemisphere")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("NbiotLocation")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("NbiotNcell")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("NbiotOperator")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("Operator")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Owner")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("PhysicalMeteringUnit")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<bool>("PowerConnection")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("PrePayValue")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("ProductionDateTime")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<bool?>("ProfileChangeForbidden")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("QrCodeData")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<decimal?>("RadiatorValue")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("Radioprotocol")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("Rcs")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("RN2483_AppEUI")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("RN2483_AppKey")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RN2483_AppSKey")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("RN2483_AvgRecvQuality")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("RN2483_DevAddr")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RN2483_DevAddrHex")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<uint>("RN2483_LastDataRate")
                        .HasColumnType("int unsigned");

                    b.Property<decimal>("RN2483_LastRecvQuality")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("RN2483_NwkSKey")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal>("RN2483_RSSI")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint?>("RN2483_ShortAddr")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RN2483_ShortAddrHex")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<decimal>("RN2483_SNR")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("RN2483_TXRegulation")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<decimal?>("RN2483_UplinkAvgLoss")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("RN2483_UplinkLinkCnt")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("RN2483_UplinkMaxLoss")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("RN2483_WorkingMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Room")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Service")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("SignalNoise")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("SiVersion")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SoftwareVersion")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Street")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime?>("TariffChangeDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Telegramproviderpoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("TemperatureActual")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("TemperatureHistory")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("TemperatureMax")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("TemperatureMin")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint?>("TemperatureSu")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("TimerWakeup")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Uptime")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Version")
                        .HasColumnType("longtext");

                    b.Property<uint?>("WakeupBase")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("WakeupMantissa")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("WakeupReason")
                        .HasColumnType("int unsigned");

                    b.Property<string>("WakeupReasonStr")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<decimal?>("XmlFileVersion")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.HasKey("Id");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceError", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Severity")
                        .HasColumnType("int");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.ToTable("DeviceError");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<uint>("Id")
                        .HasColumnType("int unsigned");

                    b.Property<string>("BinOperand")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<bool>("CorrectedValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("CreationDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("DeviceErrorMask")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("Dyn")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint?>("Erc")
                        .HasColumnType("int unsigned");

                    b.Property<float>("FillLevel")
                        .HasColumnType("float");

                    b.Property<double?>("FillQuantity")
                        .HasColumnType("double unsigned");

                    b.Property<float>("FillTime")
                        .HasColumnType("float");

                    b.Property<decimal?>("FillTimeDeviation")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<DateTime>("IncomingDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal?>("IncomingValue")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("Kfactor")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<DateTime?>("KfactorDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal>("Ks")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<int>("MeasuredMagnitude")
                        .HasColumnType("int");

                    b.Property<decimal>("MeasuredValue")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("MeasuredValueStr")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("MeasuringUnit")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("Milliampere")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("OperationTime")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("OutOfDimensions")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PG")
                        .HasColumnType("int");

                    b.Property<double>("PulseValue")
                        .HasColumnType("double");

                    b.Property<bool>("PulsValueExceeded")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ResertDue")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ResertExpired")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("Sitm")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("TfTs")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("UntValue")
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("Upt")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("ValueGap")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("Volume")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Ekt", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Answer")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("RequestPersonnel")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Id");

                    b.ToTable("EKT");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ErrorReceivers", b =>
                {
                    b.Property<uint>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ErrorId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ModelId")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint>("TypeId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Guid");

                    b.ToTable("ErrorReceivers");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GenericSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Category")
                        .HasColumnType("int");

                    b.Property<DateTime>("LastModified")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("SerializedDataString")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Category");

                    b.ToTable("GenericSetting");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HardwareType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ProtocolNickname")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Id");

                    b.ToTable("HardwareType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogMessageSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Designation")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Priority")
                        .HasColumnType("int");

                    b.Property<bool>("Whitelisted")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("Designation")
                        .IsUnique();

                    b.ToTable("LogMessageSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Module", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<decimal?>("IncomingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("IsSimulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("OutgoingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<uint>("ParentDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("ParentDeviceId");

                    b.ToTable("Module");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SubEvu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("BusinessUnitId")
                        .HasColumnType("int");

                    b.Property<int>("ConnectionId")
                        .HasColumnType("int");

                    b.Property<string>("ContactPoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("ErpEvuC1point")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal?>("IncomingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("IsSimulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("OutgoingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.HasKey("Id");

                    b.HasIndex("BusinessUnitId");

                    b.ToTable("SubEvu");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramRoute", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AddAppTimestamp")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AddConcentratorTimestamp")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("AssignedBu")
                        .HasColumnType("int");

                    b.Property<int?>("AssignedRu")
                        .HasColumnType("int");

                    b.Property<int>("CalculationSimulationType")
                        .HasColumnType("int");

                    b.Property<string>("ChannelsAddress")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<uint?>("ControlNr")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ErpContactPoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ErpEvuC1point")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<decimal>("ErpIn")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("ErpInSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal>("ErpOut")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<decimal?>("ErpOutSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("HasHardware")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasReducedMetering")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasSimulation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasTelegramInvoice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasWasteError")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("IncomingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<bool>("IsSimulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("MinutesRoutingTime")
                        .HasColumnType("tinyint unsigned");

                    b.Property<decimal?>("OutgoingSimulated")
                        .HasColumnType("DECIMAL(18, 2)");

                    b.Property<string>("ProcedureType")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<string>("RequesterContactPoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ResponsibleAgent")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("TelegramID")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<uint>("TelegramIdForeign")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("AssignedBu");

                    b.HasIndex("AssignedRu");

                    b.ToTable("TelegramRoute");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActiveTelegramRoute", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "AssignedBuNavigation")
                        .WithMany("ActiveTelegramRouteAssignedBuNavigation")
                        .HasForeignKey("AssignedBu");

                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "AssignedRuNavigation")
                        .WithMany("ActiveTelegramRouteAssignedRuNavigation")
                        .HasForeignKey("AssignedRu");

                    b.Navigation("AssignedBuNavigation");

                    b.Navigation("AssignedRuNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Channel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "BusinessUnit")
                        .WithMany("Channels")
                        .HasForeignKey("BusinessUnit_Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Concentrator", "Device")
                        .WithMany("Channels")
                        .HasForeignKey("_deviceId")
                        .HasPrincipalKey("DeviceId")
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ChannelValues", "Values")
                        .WithOne("Channel")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Channel", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BusinessUnit");

                    b.Navigation("Device");

                    b.Navigation("Values");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Connection", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "BusinessUnit")
                        .WithMany("Connections")
                        .HasForeignKey("AssignedBuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BusinessUnit");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Module", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DeviceNav")
                        .WithMany("MbusModules")
                        .HasForeignKey("DeviceId")
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ParentDeviceNav")
                        .WithMany()
                        .HasForeignKey("ParentDeviceId")
                        .IsRequired();

                    b.Navigation("DeviceNav");

                    b.Navigation("ParentDeviceNav");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SubEvu", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "BusinessUnit")
                        .WithMany("SubEvu")
                        .HasForeignKey("BusinessUnitId");

                    b.Navigation("BusinessUnit");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramRoute", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "AssignedBuNavigation")
                        .WithMany("TelegramRouteAssignedBuNavigation")
                        .HasForeignKey("AssignedBu");

                    b.HasOne("GALNOTO.Database.DAL.Models.BusinessUnit", "AssignedRuNavigation")
                        .WithMany("TelegramRouteAssignedRuNavigation")
                        .HasForeignKey("AssignedRu");

                    b.Navigation("AssignedBuNavigation");

                    b.Navigation("AssignedRuNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BusinessUnit", b =>
                {
                    b.Navigation("ActiveTelegramRouteAssignedBuNavigation");

                    b.Navigation("ActiveTelegramRouteAssignedRuNavigation");

                    b.Navigation("Channels");

                    b.Navigation("Connections");

                    b.Navigation("SubEvu");

                    b.Navigation("TelegramRouteAssignedBuNavigation");

                    b.Navigation("TelegramRouteAssignedRuNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChannelValues", b =>
                {
                    b.Navigation("Channel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concentrator", b =>
                {
                    b.Navigation("Channels");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("MbusModules");
                });
#pragma warning restore 612, 618
        }
    }
}
