using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InsertDataInNoiseSensorSetupTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "5.0.17");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionSetting", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CollectionType")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    b.Property<int>("ValueOff")
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<int>("ValueOn")
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("DeviceId");

                    b.ToTable("action_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Billing", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BillingMonth")
                        .HasColumnType("int");

                    b.Property<int>("BillingPeriod")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("timestamp");

                    b.Property<int>("Devices")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<string>("DevicesData")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(16777215)
                        .HasColumnType("longtext");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<int>("Lines")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<string>("LinesData")
                        .HasMaxLength(16777215)
                        .HasColumnType("longtext");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("timestamp");

                    b.Property<string>("Payload")
                        .HasMaxLength(16777215)
                        .HasColumnType("longtext");

                    b.Property<uint>("PayloadVersion")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("int unsigned");

                    b.Property<string>("Remarks")
                        .HasMaxLength(777)
                        .HasColumnType("varchar(777) CHARACTER SET utf8mb4");

                    b.HasKey("ObjektId");

                    b.HasIndex("InstanceId");

                    b.ToTable("billing");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BillingTask", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BillingMonth")
                        .HasColumnType("int");

                    b.Property<int>("BillingPeriod")
                        .HasColumnType("int");

                    b.Property<DateTime>("BillingPeriodBeginn")
                        .HasColumnType("timestamp");

                    b.Property<DateTime>("BillingPeriodEnd")
                        .HasColumnType("timestamp");

                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<bool>("IsOriginal")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("timestamp");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.ToTable("billing_task");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ErrorNotificationTimeout")
                        .HasColumnType("int");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<short>("IsInError")
                        .HasColumnType("smallint");

                    b.Property<int?>("ItemId")
                        .HasColumnType("int");

                    b.Property<string>("ItemType")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("LineId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<short>("NotifyOnDeviceError")
                        .HasMaxLength(177)
                        .HasColumnType("smallint");

                    b.Property<short>("NotifyOnValueChange")
                        .HasMaxLength(177)
                        .HasColumnType("smallint");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<DateTime>("ObjektModified")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<short>("OnlyMaximum")
                        .HasColumnType("smallint");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("SettingsId")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<short>("StatusPublished")
                        .HasColumnType("smallint");

                    b.Property<string>("UID")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("ObjektId");

                    b.HasIndex("InstanceId");

                    b.HasIndex("ItemId");

                    b.HasIndex("LineId");

                    b.HasIndex("SettingsId");

                    b.HasIndex("UID");

                    b.ToTable("devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataExchange", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Direction")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<short>("IsInError")
                        .HasColumnType("smallint");

                    b.Property<string>("ModbusRegister")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("ModbusTcpDeviceId")
                        .HasColumnName("ModbusTcpDeviceID")
                        .HasColumnType("int");

                    b.Property<int?>("ModbusTimeOut")
                        .HasColumnType("int");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<DateTime>("ObjektModified")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<string>("Path")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("TagValue")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("InstanceId");

                    b.HasIndex("ModbusTcpDeviceId");

                    b.HasIndex("Path");

                    b.ToTable("device_data_exchange_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceStatus_Data")
                        .HasMaxLength(65535)
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<DateTime>("DeviceStatus_ObjektModified")
                        .HasColumnType("timestamp");

                    b.Property<string>("DeviceStatus_UID")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("DeviceStatus_ValueDateTime")
                        .HasColumnType("timestamp");

                    b.Property<short>("IsInError")
                        .HasColumnType("smallint");

                    b.Property<short>("UserDefinedInactivity")
                        .HasColumnType("smallint");

                    b.HasKey("ObjektId");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_status");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Analyzed")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DataPoints")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<string>("DataPointsAnalyzed")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceType")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<DateTime?>("Sent")
                        .HasColumnType("timestamp");

                    b.Property<int>("WriteType")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("InstanceId");

                    b.ToTable("device_value_changes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueSetting", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<decimal?>("Multiplier")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("Offset")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("OrderByValueType")
                        .HasColumnType("int");

                    b.Property<int>("ValueType")
                        .HasColumnType("int");

                    b.Property<int?>("VirtualValueType")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("InstanceId");

                    b.ToTable("device_value_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailNotification", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(2147483647)
                        .HasColumnType("longtext");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<int>("Recipients")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<int>("RecipientsErrorHandling")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<DateTime>("Sent")
                        .HasColumnType("timestamp");

                    b.Property<string>("SubscriptionTopic")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<short>("isSuccess")
                        .HasColumnType("smallint");

                    b.HasKey("ObjektId");

                    b.HasIndex("InstanceId");

                    b.ToTable("email_notification");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<short>("IsInError")
                        .HasColumnType("smallint");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Notes")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<DateTime>("ObjektModified")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("ObjektId");

                    b.HasIndex("InstanceId");

                    b.HasIndex("MacAddress");

                    b.HasIndex("SerialNumber");

                    b.ToTable("gateway");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayStatus", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("GatewayId")
                        .HasColumnType("int");

                    b.Property<short>("IsInError")
                        .HasColumnType("smallint");

                    b.Property<DateTime>("ObjektModified")
                        .HasColumnType("timestamp");

                    b.Property<string>("ObjektUID")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("ObjektValueDateTime")
                        .HasColumnType("timestamp");

                    b.Property<string>("UID")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("ObjektId");

                    b.HasIndex("GatewayId");

                    b.HasIndex("ObjektUID");

                    b.ToTable("gateway_status");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryCurrentValue", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal?>("Calculated")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<decimal?>("Measured")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<int>("ValueType")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("DeviceId");

                    b.ToTable("hist_current_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryValueRegular", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal?>("Calculated")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("InstanceId")
                        .HasColumnType("int");

                    b.Property<decimal?>("Measured")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<int>("PeriodicityInSeconds")
                        .HasColumnType("int");

                    b.Property<int>("ValueType")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("InstanceId", "Created");

                    b.ToTable("hist_value_regular");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Instance", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<short>("Archived")
                        .HasColumnType("smallint");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    b.Property<int>("InstanceTemplateID")
                        .HasColumnName("InstanceTemplateID")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("timestamp");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<DateTime>("StatusChangeDate")
                        .HasColumnType("timestamp");

                    b.HasKey("ObjektId");

                    b.ToTable("instance");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InstanceBillingFile", b =>
                {
                    b.Property<DateTime>("BillingFileCreated_at")
                        .HasColumnType("timestamp");

                    b.Property<DateTime>("BillingFileCreated_to")
                        .HasColumnType("timestamp");

                    b.Property<int>("FileID")
                        .HasColumnType("int");

                    b.Property<int>("InstanceBillingFileCreatedID")
                        .HasColumnType("int");

                    b.HasKey("BillingFileCreated_at", "BillingFileCreated_to", "FileID", "InstanceBillingFileCreatedID");

                    b.HasIndex("FileID");

                    b.HasIndex("InstanceBillingFileCreatedID");

                    b.ToTable("instance_billing_file");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InstanceTemplate", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<short>("Archived")
                        .HasColumnType("smallint");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime>("DevicesModified")
                        .HasColumnType("timestamp");

                    b.Property<DateTime>("InstanceModified")
                        .HasColumnType("timestamp");

                    b.Property<int?>("ItemId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("SyncDate")
                        .HasColumnType("timestamp");

                    b.Property<int?>("SyncUserId")
                        .HasColumnType("int");

                    b.Property<bool>("SystemTemplate")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ObjektId");

                    b.ToTable("instance_template");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InstanceTemplateDeviceValueMapping", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<int>("InstanceTemplateID")
                        .HasColumnName("InstanceTemplateID")
                        .HasColumnType("int");

                    b.Property<int>("ItemID2")
                        .HasColumnName("ItemID2")
                        .HasColumnType("int");

                    b.Property<string>("ItemType1")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("LineID1")
                        .HasColumnName("LineID1")
                        .HasColumnType("int");

                    b.Property<DateTime>("Modified")
                        .HasColumnType("timestamp");

                    b.Property<string>("ModifiedPlus")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("Sorting")
                        .HasColumnName("Sorting")
                        .HasColumnType("int");

                    b.Property<int>("ValueType")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.ToTable("instance_template_device_value_mapping");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastAppliedModbusRegister", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastAppliedModbusRegisters")
                        .HasColumnType("timestamp");

                    b.HasKey("DeviceId");

                    b.ToTable("LastAppliedModbusRegisters");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicalDevice", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AdminUser")
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<decimal>("LogicalDeviceOrder")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int?>("LogicalDeviceParentId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("ObjektId");

                    b.HasIndex("AdminUser");

                    b.HasIndex("LogicalDeviceParentId");

                    b.ToTable("logical_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicalDeviceSetting", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("timestamp");

                    b.Property<int>("SettingsGroup")
                        .HasColumnType("int");

                    b.Property<string>("SettingsGroupValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("ObjektId");

                    b.ToTable("logical_device_setting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicalDeviceSettingMapping", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LDSettingId")
                        .HasColumnType("int");

                    b.Property<int>("LogicalDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("timestamp");

                    b.HasKey("ObjektId");

                    b.HasIndex("LDSettingId");

                    b.HasIndex("LogicalDeviceId");

                    b.ToTable("log_device_setting_mapping");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusTcpDevice", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ItemId")
                        .HasColumnType("int");

                    b.Property<string>("ItemType")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("LastModbusReadError")
                        .HasColumnType("timestamp");

                    b.Property<string>("LastModbusReadErrorDescription")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("LastModbusWriteError")
                        .HasColumnType("timestamp");

                    b.Property<string>("LastModbusWriteErrorDescription")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<byte>("MaxPollTime")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("MinPollTime")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<DateTime>("ObjektModified")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.HasKey("ObjektId");

                    b.HasIndex("ItemId");

                    b.ToTable("modbus_tcp_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusTcpDeviceParameter", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("IpAddress")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("ModbusTcpGatewayDeviceId")
                        .HasColumnName("ModbusTcpGatewayDeviceID")
                        .HasColumnType("int");

                    b.Property<int?>("Port")
                        .HasColumnType("int");

                    b.Property<int>("RemoteDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("SubnetId")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("ModbusTcpGatewayDeviceId");

                    b.ToTable("modbus_tcp_device_parameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusTcpGatewayDevice", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ItemId")
                        .HasColumnType("int");

                    b.Property<string>("ItemType")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("LocalIpAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("LocalPort")
                        .HasColumnType("int");

                    b.Property<DateTime>("ObjektCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<DateTime>("ObjektModified")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValue(new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc));

                    b.Property<string>("RemoteIpAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("RemotePort")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.HasIndex("ItemId");

                    b.ToTable("modbus_tcp_gateway_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NoiseSensorSetup", b =>
                {
                    b.Property<int>("ObjektId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long>("Interval")
                        .HasColumnType("bigint");

                    b.Property<int>("ItemId")
                        .HasColumnType("int");

                    b.HasKey("ObjektId");

                    b.ToTable("noise_sensor_setups");

                    b.HasData(
                        new
                        {
                            ObjektId = 1,
                            Interval = 60L,
                            ItemId = -1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NoiseSensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.NoiseSensorSetup", "ObjektId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
            #pragma warning restore 612, 618
        }
    }
}
