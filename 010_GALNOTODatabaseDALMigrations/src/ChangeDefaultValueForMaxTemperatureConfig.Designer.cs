using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200603131824_ChangeDefaultValueForMaxTemperatureConfig")]
    public partial class ChangeDefaultValueForMaxTemperatureConfig : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.3");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventHistory", b =>
                {
                    b.Property<int>("EventHistoryID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("EventFilter")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("EventLevel")
                        .HasColumnType("int");

                    b.Property<int>("EventType")
                        .HasColumnType("int");

                    b.Property<int>("FloorHeating")
                        .HasColumnType("int");

                    b.Property<int>("PBC_EE0D_PBV_HK_CIR1")
                        .HasColumnType("int");

                    b.Property<int>("PBC_EE0D_PBV_HK_CIR4")
                        .HasColumnType("int");

                    b.Property<int>("PBC_EE0D_PBV_STATE_CIR1")
                        .HasColumnType("int");

                    b.Property<int>("PBC_EE0D_PBV_STATE_CIR4")
                        .HasColumnType("int");

                    b.Property<int>("PBC_MAXTEMPERATURE")
                        .HasColumnType("int");

                    b.Property<int>("RadiatorHeating")
                        .HasColumnType("int");

                    b.Property<int>("TSO_BACKWATERTEMPERATURE")
                        .HasColumnType("int");

                    b.Property<int>("TSO_DIFFERENTIALTEMPERATURE")
                        .HasColumnType("int");

                    b.Property<int>("TSO_FLAME")
                        .HasColumnType("int");

                    b.Property<int>("TSO_FLOWTEMPERATURE")
                        .HasColumnType("int");

                    b.Property<int>("TSO_OPERATINGHOURS")
                        .HasColumnType("int");

                    b.Property<int>("TSO_OUTDOORTEMPERATURE")
                        .HasColumnType("int");

                    b.Property<int>("TSO_POSITION")
                        .HasColumnType("int");

                    b.Property<int>("TSO_PUMP")
                        .HasColumnType("int");

                    b.Property<int>("TSO_PUMPHOURS")
                        .HasColumnType("int");

                    b.Property<int>("TSO_STATE")
                        .HasColumnType("int");

                    b.HasKey("EventHistoryID");

                    b.ToTable("event_history");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Manuals", b =>
                {
                    b.Property<int>("ManualID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypeID")
                        .HasColumnType("int");

                    b.Property<int?>("HotWaterMode")
                        .HasColumnType("int");

                    b.Property<int?>("HydraulicBalanceCircuit")
                        .HasColumnType("int");

                    b.Property<int?>("HydraulicBalanceRoom")
                        .HasColumnType("int");

                    b.Property<int?>("HydraulicBalanceState")
                        .HasColumnType("int");

                    b.Property<int?>("HydraulicBalanceZone")
                        .HasColumnType("int");

                    b.Property<int>("Name")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ManualID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("DeviceTypeID");

                    b.ToTable("manuals");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveAssign", b =>
                {
                    b.Property<int>("PassiveAssignID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("HardwareID")
                        .HasColumnType("int");

                    b.Property<int>("PassiveDeviceID")
                        .HasColumnType("int");

                    b.Property<DateTime?>("TimeStamp")
                        .HasColumnType("datetime");

                    b.HasKey("PassiveAssignID");

                    b.HasIndex("HardwareID");

                    b.ToTable("passive_assign");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveConfig", b =>
                {
                    b.Property<int>("PassiveConfigID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Name")
                        .HasColumnType("int");

                    b.Property<int>("PassiveID")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("PassiveConfigID");

                    b.HasIndex("Name")
                        .HasName("PassiveConfigId_UNIQUE");

                    b.HasIndex("PassiveID");

                    b.ToTable("passive_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveData", b =>
                {
                    b.Property<int>("PassiveDataID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("PassiveAssignID")
                        .HasColumnType("int");

                    b.Property<int>("PassiveSensorType")
                        .HasColumnType("int");

                    b.Property<float>("SensorValue")
                        .HasColumnType("float");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("PassiveDataID");

                    b.HasIndex("PassiveAssignID");

                    b.ToTable("passive_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveDevice", b =>
                {
                    b.Property<int>("PassiveDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BatteryStrength")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Count")
                        .HasColumnType("int");

                    b.Property<string>("LastContact")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ManufacturerData")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("NetworkId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("PassiveType")
                        .HasColumnType("int");

                    b.Property<int?>("Rssi")
                        .HasColumnType("int");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("TransceiverId")
                        .HasColumnType("int");

                    b.Property<int?>("TransceiverType")
                        .HasColumnType("int");

                    b.HasKey("PassiveDeviceID");

                    b.HasAlternateKey(new[] { "MacAddress", "PassiveDeviceID" });

                    b.HasIndex("MacAddress");

                    b.ToTable("passive_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Reminders", b =>
                {
                    b.Property<int>("ReminderID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("LastTime")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("NextTime")
                        .HasColumnType("datetime");

                    b.Property<int>("ReminderType")
                        .HasColumnType("int");

                    b.HasKey("ReminderID");

                    b.HasIndex("DeviceId");

                    b.ToTable("reminders");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlConfig", b =>
                {
                    b.Property<int>("ShlConfigID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Name")
                        .HasColumnType("int");

                    b.Property<int>("ShlID")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ShlConfigID");

                    b.HasIndex("Name")
                        .HasName("ShlConfigId_UNIQUE");

                    b.HasIndex("ShlID");

                    b.ToTable("shl_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlData", b =>
                {
                    b.Property<int>("ShlDataID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Begin")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("End")
                        .HasColumnType("datetime");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ShlId")
                        .HasColumnType("int");

                    b.HasKey("ShlDataID");

                    b.HasIndex("ShlDeviceId");

                    b.HasIndex("ShlId");

                    b.ToTable("shl_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Activation")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("Command")
                        .HasColumnType("int");

                    b.Property<int>("DevicePosition")
                        .HasColumnType("int");

                    b.Property<string>("DevicePowerMode")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DevicePowerState")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int?>("HasError")
                        .HasColumnType("int");

                    b.Property<string>("LastContactAvailable")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactCharging")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactControl")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactMessage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactOperating")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactPosition")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactPower")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactPowerMode")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactPowerState")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactUsage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Manufacture")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MeshStatus")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Place")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("Priority")
                        .HasColumnType("int");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Status")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Values")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ShlDeviceID");

                    b.HasAlternateKey(new[] { "ShlDeviceID", "SerialNumber" });

                    b.HasKey(new[] { "SerialNumber", "ShlDeviceID" });

                    b.HasIndex("ShlDeviceID");

                    b.HasIndex("SerialNumber");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceConfig", b =>
                {
                    b.Property<int>("ShlDeviceConfigID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Name")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceID")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ShlDeviceConfigID");

                    b.HasIndex("ShlDeviceID");

                    b.ToTable("shl_device_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlHardware", b =>
                {
                    b.Property<int>("ShlHardwareID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Activation")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("BaseSerialNumbers")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("BatteryStrength")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("BluetoothVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FirmwareVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactActivation")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactFirmwareVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactFreeSlots")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactHardwareVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactLeadingDevice")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactState")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactTheme")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LastContactUsage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Manufacture")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Place")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("Priority")
                        .HasColumnType("int");

                    b.Property<string>("Production")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ProtocolVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Purpose")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("State")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ShlHardwareID");

                    b.HasIndex("SerialNumber");

                    b.ToTable("shl_hardware");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlLog", b =>
                {
                    b.Property<int>("ShlLogID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlLogLevel")
                        .HasColumnType("int");

                    b.Property<string>("ShlLogMessage")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("ShlLogSource")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ShlLogType")
                        .HasColumnType("int");

                    b.Property<DateTime>("ShlLogWhen")
                        .HasColumnType("datetime");

                    b.HasKey("ShlLogID");

                    b.ToTable("shl_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSerialNumber", b =>
                {
                    b.Property<int>("ShlSerialNumberID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("NextHash")
                        .HasColumnType("datetime");

                    b.Property<string>("OBU")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("ReadServerType")
                        .HasColumnType("int");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("WriteServerType")
                        .HasColumnType("int");

                    b.HasKey("ShlSerialNumberID");

                    b.HasIndex("SerialNumber")
                        .IsUnique();

                    b.ToTable("shl_serial_number");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTask", b =>
                {
                    b.Property<int>("ShlTaskID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Command")
                        .HasColumnType("int");

                    b.Property<string>("DestinationSerialNumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("LastTime")
                        .HasColumnType("datetime");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("NextTime")
                        .HasColumnType("datetime");

                    b.Property<int>("Repeat")
                        .HasColumnType("int");

                    b.Property<int>("ShlId")
                        .HasColumnType("int");

                    b.Property<int>("Sleep")
                        .HasColumnType("int");

                    b.Property<int>("TaskState")
                        .HasColumnType("int");

                    b.Property<int>("TaskType")
                        .HasColumnType("int");

                    b.HasKey("ShlTaskID");

                    b.HasIndex("ShlId");

                    b.ToTable("shl_task");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlZigbeeNetwork", b =>
                {
                    b.Property<int>("ShlZigbeeNetworkID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("PanID")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("ShortAddress")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ShortPanID")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ShlZigbeeNetworkID");

                    b.HasIndex("ShlDeviceId")
                        .IsUnique();

                    b.ToTable("shl_zigbee_network");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechAssign", b =>
                {
                    b.Property<int>("TechAssignID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ShlID")
                        .HasColumnType("int");

                    b.Property<int>("ShlServerType")
                        .HasColumnType("int");

                    b.Property<int>("TechnologyType")
                        .HasColumnType("int");

                    b.HasKey("TechAssignID");

                    b.HasIndex("ShlID");

                    b.HasAlternateKey(new[] { "MacAddress", "TechnologyType", "ShlServerType" });

                    b.ToTable("tech_assign");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechConfig", b =>
                {
                    b.Property<int>("TechConfigID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Name")
                        .HasColumnType("int");

                    b.Property<int>("Scope")
                        .HasColumnType("int");

                    b.Property<int>("TechID")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("TechConfigID");

                    b.HasIndex("Name")
                        .HasName("TechConfigId_UNIQUE");

                    b.HasIndex("TechID");

                    b.ToTable("tech_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramEmergency", b =>
                {
                    b.Property<int>("TelegramEmergencyID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("NextTime")
                        .HasColumnType("datetime");

                    b.Property<string>("TelegramEmergencyDestination")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("TelegramEmergencyMessageId")
                        .HasColumnType("int");

                    b.Property<string>("TelegramEmergencyMetadata")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("TelegramEmergencyPayload")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime?>("TelegramEmergencyTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("TelegramEmergencyID");

                    b.ToTable("telegram_emergency");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramEmergencyBlocklist", b =>
                {
                    b.Property<int>("TelegramEmergencyBlocklistID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("TelegramEmergencyBlocklistService")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("TelegramEmergencyBlocklistSource")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("TelegramEmergencyBlocklistID");

                    b.ToTable("telegram_emergency_blocklist");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramQueue", b =>
                {
                    b.Property<int>("TelegramQueueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApiCallId")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("NextTime")
                        .HasColumnType("datetime");

                    b.Property<int>("ServiceTypeId")
                        .HasColumnType("int");

                    b.Property<int>("ShlID")
                        .HasColumnType("int");

                    b.Property<int>("TelegramId")
                        .HasColumnType("int");

                    b.Property<int>("TelegramQueueType")
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("TelegramQueueID");

                    b.HasIndex("ShlID");

                    b.ToTable("telegram_queue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSchedule", b =>
                {
                    b.Property<int>("TelegramScheduleID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("NextTime")
                        .HasColumnType("datetime");

                    b.Property<int>("TelegramScheduleInterval")
                        .HasColumnType("int");

                    b.Property<DateTime>("TelegramScheduleLast")
                        .HasColumnType("datetime");

                    b.Property<int>("TelegramScheduleMetadata")
                        .HasColumnType("int");

                    b.Property<int>("TelegramScheduleMsgId")
                        .HasColumnType("int");

                    b.Property<string>("TelegramSchedulePayload")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("TelegramScheduleID");

                    b.ToTable("telegram_schedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviMessage", b =>
                {
                    b.Property<int>("YouviMessageID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("YouviMessagePayload")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<int>("YouviMessageState")
                        .HasColumnType("int");

                    b.Property<string>("YouviMessageTopic")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("YouviMessageType")
                        .HasColumnType("int");

                    b.Property<int>("YouviModuleID")
                        .HasColumnType("int");

                    b.HasKey("YouviMessageID");

                    b.ToTable("youvi_message");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviMetadata", b =>
                {
                    b.Property<int>("YouviMetadataID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Metadata")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<sbyte>("YouviMetadataActive")
                        .HasColumnType("tinyint");

                    b.Property<DateTime>("YouviMetadataExpires")
                        .HasColumnType("datetime");

                    b.Property<int>("YouviMetadataMaxRetries")
                        .HasColumnType("int");

                    b.Property<string>("YouviMetadataName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("YouviMetadataType")
                        .HasColumnType("int");

                    b.HasKey("YouviMetadataID");

                    b.ToTable("youvi_metadata");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviServer", b =>
                {
                    b.Property<int>("YouviServerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("YouviServerAddress")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("YouviServerCredentials")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("YouviServerExpires")
                        .HasColumnType("datetime");

                    b.Property<string>("YouviServerToken")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("YouviServerType")
                        .HasColumnType("int");

                    b.HasKey("YouviServerID");

                    b.HasIndex("YouviServerAddress")
                        .IsUnique();

                    b.ToTable("youvi_server");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviSystem", b =>
                {
                    b.Property<int>("YouviSystemID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("YouviSystemExtitem")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("YouviSystemLabel")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("YouviSystemName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("YouviSystemValue")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("YouviSystemID");

                    b.ToTable("youvi_system");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Manuals", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Device")
                        .WithMany("Manual")
                        .HasForeignKey("DeviceID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ManualHardware");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "DeviceType")
                        .WithMany("Manual")
                        .HasForeignKey("DeviceTypeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ManualDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveAssign", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Hardware")
                        .WithMany("PassiveAssign")
                        .HasForeignKey("HardwareID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PassiveDevice", "Passive")
                        .WithMany("PassiveConfig")
                        .HasForeignKey("PassiveID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_PassiveConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PassiveData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PassiveAssign", "PassiveAssign")
                        .WithMany("PassiveData")
                        .HasForeignKey("PassiveAssignID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_DataPassiveAssign");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Shl")
                        .WithMany("ShlConfig")
                        .HasForeignKey("ShlID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ShlConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlData")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_Data_ShlDevice");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Shl")
                        .WithMany("ShlData")
                        .HasForeignKey("ShlId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_Data_Shl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "ShlHardware")
                        .WithMany("ShlDevice")
                        .HasForeignKey("SerialNumber")
                        .HasPrincipalKey("SerialNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDeviceConfig")
                        .HasForeignKey("ShlDeviceID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlHardware", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSerialNumber", "SerialNumberNavigation")
                        .WithMany("ShlHardware")
                        .HasForeignKey("SerialNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ShlHardware");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTask", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Shl")
                        .WithMany("ShlTask")
                        .HasForeignKey("ShlId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ShlTask");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlZigbeeNetwork", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithOne("ShlZigbeeNetwork")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlZigbeeNetwork", "ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ZnwShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechAssign", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Shl")
                        .WithMany("TechAssign")
                        .HasForeignKey("ShlID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ShlTechTAssign");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TechConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Tech")
                        .WithMany("TechConfig")
                        .HasForeignKey("TechID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_ShlTechConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramQueue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlHardware", "Shl")
                        .WithMany("TelegramQueue")
                        .HasForeignKey("ShlID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_QueueShlHardware");
                });
#pragma warning restore 612, 618
        }
    }
}
