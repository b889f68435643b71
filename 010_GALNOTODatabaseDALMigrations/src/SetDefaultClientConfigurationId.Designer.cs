using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class SetDefaultClientConfigurationId
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.1");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppPublish", b =>
                {
                    b.Property<int>("AppPublishID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("ForceUpdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("OperatingSystem")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasColumnName("Operating_System");

                    b.Property<string>("Path")
                        .HasMaxLength(2048)
                        .HasColumnType("varchar(2048) CHARACTER SET utf8mb4")
                        .HasColumnName("Path");

                    b.Property<string>("Version")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasColumnName("Version");

                    b.HasKey("AppPublishID");

                    b.ToTable("APP_PUBLISH");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConfiguration", b =>
                {
                    b.Property<int>("ClientID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("CLIENT_ID");

                    b.Property<int?>("ClientConfigurationId")
                        .HasColumnType("int(11)")
                        .HasColumnName("CLIENT_CONFIGURATION_ID");

                    b.Property<string>("Packet")
                        .HasColumnType("text")
                        .HasColumnName("PACKET");

                    b.Property<DateTime?>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("datetime")
                        .HasColumnName("TIME_STAMP")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("Token")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasColumnName("TOKEN");

                    b.HasKey("ClientID");

                    b.HasIndex("ClientConfigurationId");

                    b.HasIndex("Token")
                        .IsUnique();

                    b.ToTable("CLIENT_CONFIGURATION");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudToDeviceMessage", b =>
                {
                    b.Property<int>("CloudToDeviceMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("CloudToDeviceMessage_ID");

                    b.Property<int>("DeviceConfigurationId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_CONFIGURATION_ID");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("KEY")
                        .UseCollation("utf8mb4_bin");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("VALUE")
                        .UseCollation("utf8mb4_bin");

                    b.HasKey("CloudToDeviceMessageId");

                    b.HasIndex("DeviceConfigurationId");

                    b.HasIndex("DeviceId");

                    b.ToTable("CLOUD_TO_DEVICE_MESSAGES");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<int?>("DeviceConfigurationId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_CONFIGURATION_ID");

                    b.Property<string>("IotdeviceId")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasColumnName("IOTDEVICE_ID");

                    b.HasKey("DeviceId");

                    b.HasIndex("DeviceConfigurationId");

                    b.ToTable("DEVICE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfiguration", b =>
                {
                    b.Property<int>("DeviceConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_CONFIGURATION_ID");

                    b.Property<string>("Packet")
                        .HasColumnType("longtext")
                        .HasColumnName("PACKET");

                    b.HasKey("DeviceConfigurationId");

                    b.ToTable("DEVICE_CONFIGURATION");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.Property<int>("DevicePropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_PROPERTY_ID");

                    b.Property<int>("NetworkId")
                        .HasColumnType("int(11)")
                        .HasColumnName("NETWORK_ID");

                    b.Property<string>("NetworkSegment")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasColumnName("NETWORK_SEGMENT");

                    b.HasKey("DevicePropertyId");

                    b.HasIndex("NetworkSegment", "NetworkId");

                    b.ToTable("DEVICE_PROPERTY");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<long>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)")
                        .HasColumnName("DEVICE_VALUE_ID");

                    b.Property<sbyte>("Status")
                        .HasColumnType("tinyint(4)")
                        .HasColumnName("STATUS");

                    b.Property<int?>("UsageTypeId")
                        .HasColumnType("int(11)")
                        .HasColumnName("USAGE_TYPE_ID");

                    b.Property<string>("Value")
                        .HasColumnType("longtext")
                        .HasColumnName("VALUE");

                    b.HasKey("DeviceValueId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("UsageTypeId");

                    b.ToTable("DEVICE_VALUES");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_VALUE_CHANGE_ID");

                    b.Property<DateTime?>("CreationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CREATION_DATE");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<string>("NewValue")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasColumnName("NEW_VALUE");

                    b.Property<string>("OldValue")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasColumnName("OLD_VALUE");

                    b.Property<long?>("UsageTypeId")
                        .HasColumnType("bigint(20)");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("UsageTypeId");

                    b.ToTable("DEVICE_VALUE_CHANGE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeTransaction", b =>
                {
                    b.Property<int>("TransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("TRANSACTION_ID");

                    b.Property<int>("DeviceValueChangeId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_VALUE_CHANGE_ID");

                    b.Property<int>("TransactionStatusId")
                        .HasColumnType("int(11)")
                        .HasColumnName("TRANSACTION_STATUS_ID");

                    b.HasKey("TransactionId");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("TransactionStatusId");

                    b.ToTable("DEVICE_VALUE_CHANGE_TRANSACTION");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Machine", b =>
                {
                    b.Property<int>("MachineId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceConfigurationId")
                        .HasColumnType("int(11)");

                    b.Property<string>("MachineName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("Options")
                        .HasColumnType("text");

                    b.Property<string>("OptionsHash")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<double?>("Position")
                        .HasColumnType("double");

                    b.HasKey("MachineId");

                    b.HasIndex("DeviceConfigurationId");

                    b.ToTable("MACHINE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageLog", b =>
                {
                    b.Property<int>("MessageLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("MESSAGE_LOG_ID");

                    b.Property<string>("ClientAppType")
                        .HasColumnType("longtext")
                        .HasColumnName("CLIENT_APP_TYPE");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<sbyte>("IncomingOutgoing")
                        .HasColumnType("tinyint(4)")
                        .HasColumnName("INCOMING_OUTGOING");

                    b.Property<string>("IpAddress")
                        .HasColumnType("longtext")
                        .HasColumnName("IP_ADDRESS");

                    b.Property<string>("Message")
                        .HasColumnType("longtext")
                        .HasColumnName("MESSAGE");

                    b.Property<long>("MessageTimestamp")
                        .HasColumnType("bigint(20)")
                        .HasColumnName("MESSAGE_TIMESTAMP");

                    b.HasKey("MessageLogId");

                    b.HasIndex("DeviceId");

                    b.ToTable("MESSAGE_LOG");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkMaster", b =>
                {
                    b.Property<int>("NetworkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("NETWORK_ID");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasColumnName("DESCRIPTION");

                    b.HasKey("NetworkId");

                    b.ToTable("NETWORK_MASTER");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeSynchronizationTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceConfigurationId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("LastSynchronization")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("DeviceConfigurationId");

                    b.ToTable("PERIODIC_DATE_TIME_SYNCHRONIZATION_TELEGRAM");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.QosThreshold", b =>
                {
                    b.Property<short>("QosThresholdId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint(5) unsigned")
                        .HasColumnName("QOS_THRESHOLD_ID");

                    b.Property<byte>("HomeMax")
                        .HasColumnType("tinyint(3) unsigned")
                        .HasColumnName("HOME_MAX");

                    b.Property<byte>("HomeMin")
                        .HasColumnType("tinyint(3) unsigned")
                        .HasColumnName("HOME_MIN");

                    b.Property<byte>("RepeaterMax")
                        .HasColumnType("tinyint(3) unsigned")
                        .HasColumnName("REPEATER_MAX");

                    b.Property<byte>("RepeaterMin")
                        .HasColumnType("tinyint(3) unsigned")
                        .HasColumnName("REPEATER_MIN");

                    b.Property<byte>("RouterMax")
                        .HasColumnType("tinyint(3) unsigned")
                        .HasColumnName("ROUTER_MAX");

                    b.Property<byte>("RouterMin")
                        .HasColumnType("tinyint(3) unsigned")
                        .HasColumnName("ROUTER_MIN");

                    b.HasKey("QosThresholdId");

                    b.ToTable("QOS_THRESHOLD");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedule", b =>
                {
                    b.Property<int>("ScheduleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("SCHEDULE_ID");

                    b.Property<short?>("Day")
                        .HasColumnType("smallint(6)")
                        .HasColumnName("DAY");

                    b.Property<int?>("DeviceConfigurationId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_CONFIGURATION_ID");

                    b.Property<int?>("DevicePropertyId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_PROPERTY_ID");

                    b.Property<string>("DeviceValueChanges")
                        .HasColumnType("text")
                        .HasColumnName("DEVICE_VALUE_CHANGES");

                    b.Property<int>("ExecutionTime")
                        .HasColumnType("int(11)")
                        .HasColumnName("EXECUTION_TIME");

                    b.Property<bool?>("IsEnabled")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IS_ENABLED");

                    b.Property<int>("ValueType")
                        .HasColumnType("int(11)")
                        .HasColumnName("VALUE_TYPE");

                    b.HasKey("ScheduleId");

                    b.HasIndex("DeviceConfigurationId");

                    b.HasIndex("DevicePropertyId");

                    b.ToTable("SCHEDULE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServiceConfiguration", b =>
                {
                    b.Property<int>("ServiceConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("SERVICE_CONFIGURATION_ID");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ENABLED");

                    b.Property<string>("Packet")
                        .HasColumnType("text")
                        .HasColumnName("PACKET");

                    b.HasKey("ServiceConfigurationId");

                    b.HasIndex("DeviceId");

                    b.ToTable("SERVICE_CONFIGURATION");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServiceLatency", b =>
                {
                    b.Property<int>("ServiceLatencyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("SERVICE_LATENCY_ID");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<string>("Packet")
                        .HasColumnType("text")
                        .HasColumnName("PACKET");

                    b.HasKey("ServiceLatencyId");

                    b.HasIndex("DeviceId");

                    b.ToTable("SERVICE_LATENCY");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shl10minEnergyCounter", b =>
                {
                    b.Property<long>("Shl10minEnergyCounterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)")
                        .HasColumnName("SHL_10MIN_ENERGY_COUNTER_ID");

                    b.Property<long>("DeviceId")
                        .HasColumnType("bigint(20)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<double?>("EnergyAbsoluteKwh")
                        .HasColumnType("double")
                        .HasColumnName("ENERGY_ABSOLUTE_KWH");

                    b.Property<double?>("EnergyCurrentKw")
                        .HasColumnType("double")
                        .HasColumnName("ENERGY_CURRENT_KW");

                    b.Property<int>("Sequence")
                        .HasColumnType("int(11)")
                        .HasColumnName("SEQUENCE");

                    b.Property<DateTime>("TimestampUtc")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("TIMESTAMP_UTC");

                    b.HasKey("Shl10minEnergyCounterId");

                    b.ToTable("shl_10min_energy_counter", null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlBackup", b =>
                {
                    b.Property<long>("ShlBackupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)")
                        .HasColumnName("SHL_BACKUP_ID");

                    b.Property<int>("DeviceConfigurationId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_CONFIGURATION_ID");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<string>("Packet")
                        .HasColumnType("text")
                        .HasColumnName("PACKET");

                    b.HasKey("ShlBackupId");

                    b.HasIndex("DeviceConfigurationId");

                    b.HasIndex("DeviceId");

                    b.ToTable("SHL_BACKUP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TariffTable", b =>
                {
                    b.Property<int>("TariffId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("TARIFF_ID");

                    b.Property<float>("CashPrice")
                        .HasColumnType("float")
                        .HasColumnName("CASH_PRICE");

                    b.Property<DateTime>("ConnectDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CONNECT_DATE");

                    b.Property<DateTime>("DeleteDate")
                        .HasColumnType("datetime")
                        .HasColumnName("DELETE_DATE");

                    b.Property<string>("GroupIdentifier")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasColumnName("GROUP_IDENTIFIER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasColumnName("NAME");

                    b.HasKey("TariffId");

                    b.ToTable("TARIFF_TABLE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TransactionStatus", b =>
                {
                    b.Property<int>("TransactionStatusId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("TRANSACTION_STATUS_ID");

                    b.Property<string>("Message")
                        .HasColumnType("text")
                        .HasColumnName("MESSAGE");

                    b.Property<string>("OriginalMessage")
                        .HasColumnType("text")
                        .HasColumnName("ORIGINAL_MESSAGE");

                    b.Property<DateTime?>("TimeStamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("datetime")
                        .HasColumnName("TIMESTAMP")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<int?>("TransactionState")
                        .HasColumnType("int(11)")
                        .HasColumnName("TRANSACTION_STATE");

                    b.Property<int?>("TransactionType")
                        .HasColumnType("int(11)")
                        .HasColumnName("TRANSACTION_TYPE");

                    b.HasKey("TransactionStatusId");

                    b.ToTable("TRANSACTION_STATUS");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsageType", b =>
                {
                    b.Property<long>("UsageTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)")
                        .HasColumnName("USAGE_TYPE_ID");

                    b.Property<sbyte?>("ExclusiveRW")
                        .HasColumnType("tinyint(4)")
                        .HasColumnName("EXCLUSIVE_R_W");

                    b.Property<int?>("ExternalNameId")
                        .HasColumnType("int(11)")
                        .HasColumnName("EXTERNAL_NAME_ID");

                    b.Property<bool?>("IsTriggeredByDevice")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IS_TRIGGERED_BY_DEVICE");

                    b.Property<int>("Mode")
                        .HasColumnType("int(11)")
                        .HasColumnName("MODE");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasColumnName("NAME");

                    b.Property<int?>("QosThresholdId")
                        .HasColumnType("int(11)")
                        .HasColumnName("QOS_THRESHOLD_ID");

                    b.Property<sbyte?>("Rw")
                        .HasColumnType("tinyint(4)")
                        .HasColumnName("R_W");

                    b.Property<string>("Specifications")
                        .HasColumnType("longtext")
                        .HasColumnName("SPECIFICATIONS");

                    b.Property<int>("Unit")
                        .HasColumnType("int(11)")
                        .HasColumnName("UNIT");

                    b.Property<string>("ValueRange")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("VALUE_RANGE");

                    b.HasKey("UsageTypeId");

                    b.HasIndex("ExternalNameId");

                    b.HasIndex("QosThresholdId");

                    b.ToTable("USAGE_TYPE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsageTypeMessages", b =>
                {
                    b.Property<long>("UsageTypeId")
                        .HasColumnType("bigint(20)")
                        .HasColumnName("USAGE_TYPE_ID");

                    b.Property<long>("MessageId")
                        .HasColumnType("bigint(20)")
                        .HasColumnName("MESSAGE_ID");

                    b.HasKey("UsageTypeId", "MessageId");

                    b.HasIndex("MessageId");

                    b.ToTable("USAGE_TYPE_MESSAGES");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowScheduleStorage", b =>
                {
                    b.Property<int>("WindowScheduleStorageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("WINDOW_SCHEDULE_STORAGE_ID");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)")
                        .HasColumnName("DEVICE_ID");

                    b.Property<DateTime?>("LastSync")
                        .HasColumnType("datetime");

                    b.Property<string>("Packet")
                        .HasColumnType("text")
                        .HasColumnName("PACKET");

                    b.HasKey("WindowScheduleStorageId");

                    b.HasIndex("DeviceId")
                        .IsUnique();

                    b.ToTable("WINDOW_SCHEDULE_STORAGE");
                });
#pragma warning restore 612, 618
        }
    }
}
