using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUnitForNoiseSensor : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevel", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<decimal?>("AVGValue")
                    .HasPrecision(18, 6);

                b.Property<int>("AlertLevelType");

                b.Property<int>("AppliedValueHistoryId");

                b.Property<decimal?>("MaxValue")
                    .HasPrecision(18, 6);

                b.Property<bool>("MaxValueInRange");

                b.Property<decimal?>("MedianValue")
                    .HasPrecision(18, 6);

                b.Property<decimal?>("MinValue")
                    .HasPrecision(18, 6);

                b.Property<bool>("MinValueInRange");

                b.Property<decimal>("ThresholdHigh")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdLow")
                    .HasPrecision(18, 6);

                b.Property<bool>("TriggerAlert");

                b.HasKey("Id");

                b.ToTable("DeviceAlertLevel");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevelColumn", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AlertLevelType");

                b.Property<decimal?>("AvgValue")
                    .HasPrecision(18, 6);

                b.Property<int>("ColumnNr");

                b.Property<int>("DeviceAlertLevelId");

                b.Property<decimal?>("MaxValue")
                    .HasPrecision(18, 6);

                b.Property<decimal?>("MedianValue")
                    .HasPrecision(18, 6);

                b.Property<decimal?>("MinValue")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdHigh")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdLow")
                    .HasPrecision(18, 6);

                b.Property<bool>("TriggerAlert");

                b.HasKey("Id");

                b.ToTable("DeviceAlertLevelColumn");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevelColumnHistory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AlertLevelType");

                b.Property<decimal?>("AvgValue")
                    .HasPrecision(18, 6);

                b.Property<int>("ColumnNr");

                b.Property<int>("DeviceAlertLevelId");

                b.Property<decimal?>("MaxValue")
                    .HasPrecision(18, 6);

                b.Property<decimal?>("MedianValue")
                    .HasPrecision(18, 6);

                b.Property<decimal?>("MinValue")
                    .HasPrecision(18, 6);

                b.Property<int>("RunningNr");

                b.Property<decimal>("ThresholdHigh")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdLow")
                    .HasPrecision(18, 6);

                b.Property<bool>("TriggerAlert");

                b.HasKey("Id");

                b.HasIndex("ColumnNr");

                b.ToTable("DeviceAlertLevelColumnHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevelHistory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<decimal?>("AVGValue")
                    .HasPrecision(18, 6);

                b.Property<int>("AlertLevelType");

                b.Property<int>("AppliedValueHistoryId");

                b.Property<decimal?>("MaxValue")
                    .HasPrecision(18, 6);

                b.Property<bool>("MaxValueInRange");

                b.Property<decimal?>("MedianValue")
                    .HasPrecision(18, 6);

                b.Property<decimal?>("MinValue")
                    .HasPrecision(18, 6);

                b.Property<bool>("MinValueInRange");

                b.Property<decimal>("ThresholdHigh")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdLow")
                    .HasPrecision(18, 6);

                b.Property<bool>("TriggerAlert");

                b.HasKey("Id");

                b.ToTable("DeviceAlertLevelHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<long>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AlertLevelType");

                b.Property<int>("AppliedValueHistoryId");

                b.Property<int>("ColumnNr");

                b.Property<decimal?>("CurrentValue")
                    .HasPrecision(18, 6);

                b.Property<long>("DeviceId");

                b.Property<decimal?>("PreviousValue")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdHigh")
                    .HasPrecision(18, 6);

                b.Property<decimal>("ThresholdLow")
                    .HasPrecision(18, 6);

                b.HasKey("Id");

                b.HasIndex("ColumnNr");

                b.HasIndex("DeviceId");

                b.ToTable("DeviceValueChange");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupDevice", b =>
            {
                b.Property<long>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<long>("DeviceId");

                b.Property<long>("GroupId");

                b.Property<int>("GroupModuleId");

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.Property<long>("VisualizationBatteryStateId");

                b.Property<long>("VisualizationConnectionStateId");

                b.Property<long>("VisualizationHistoryStateId");

                b.Property<long>("VisualizationShowNameId");

                b.Property<long>("VisualizationStateId");

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.HasIndex("GroupId");

                b.HasIndex("GroupModuleId");

                b.HasIndex("VisualizationBatteryStateId");

                b.HasIndex("VisualizationConnectionStateId");

                b.HasIndex("VisualizationHistoryStateId");

                b.HasIndex("VisualizationShowNameId");

                b.HasIndex("VisualizationStateId");

                b.ToTable("GroupDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupExternalDevice", b =>
            {
                b.Property<long>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<long>("ExternalDeviceId");

                b.Property<long>("GroupId");

                b.Property<int>("GroupModuleId");

                b.Property<string>("Name");

                b.Property<long>("VisualizationBatteryStateId");

                b.Property<long>("VisualizationConnectionStateId");

                b.Property<long>("VisualizationHistoryStateId");

                b.Property<long>("VisualizationShowNameId");

                b.Property<long>("VisualizationStateId");

                b.HasKey("Id");

                b.HasIndex("ExternalDeviceId");

                b.HasIndex("GroupId");

                b.HasIndex("GroupModuleId");

                b.HasIndex("VisualizationBatteryStateId");

                b.HasIndex("VisualizationConnectionStateId");

                b.HasIndex("VisualizationHistoryStateId");

                b.HasIndex("VisualizationShowNameId");

                b.HasIndex("VisualizationStateId");

                b.ToTable("GroupExternalDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupModule", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("Index");

                b.Property<int?>("SourceModuleId");

                b.Property<string>("Title")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.HasIndex("Index");

                b.ToTable("GroupModule");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupModuleOutputDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("GroupModuleOutputDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupModuleOutputDeviceHistory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("GroupModuleOutputDeviceHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupModuleTemplate", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("Index");

                b.Property<string>("Title");

                b.HasKey("Id");

                b.HasIndex("Index");

                b.ToTable("GroupModuleTemplate");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupModuleTemplateOutputDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("GroupModuleTemplateOutputDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AlertLevelType");

                b.Property<int?>("AttachmentApplyToAllDevicesId");

                b.Property<int>("AttachmentCount");

                b.Property<int>("ColumnNr");

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<decimal?>("DeviceValueDifference")
                    .HasPrecision(18, 6);

                b.Property<long?>("DevicesId");

                b.Property<DateTime?>("ExpiresAt");

                b.Property<string>("HtmlLink")
                    .HasMaxLength(255);

                b.Property<int>("InformationType");

                b.Property<DateTime?>("LatestUpdateFromIOT");

                b.Property<string>("LicenseGuid")
                    .HasMaxLength(36);

                b.Property<bool>("LicenseIsMaster");

                b.Property<string>("LicenseName")
                    .HasMaxLength(511);

                b.Property<schedule_info>("LicenseScheduleInfo");

                b.Property<string>("ModelL10N");

                b.Property<int>("ModelState");

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.Property<int>("SensorType");

                b.Property<int>("SourceType");

                b.Property<int>("SourceVirtualizationType");

                b.Property<string>("StatisticsInterval");

                b.Property<string>("StatisticsQuery");

                b.Property<string>("StatisticsTable");

                b.Property<int>("Version");

                b.Property<int>("VisualizationBatteryStateId");

                b.Property<int>("VisualizationConnectionStateId");

                b.Property<int>("VisualizationHistoryStateId");

                b.Property<int>("VisualizationScenarioTypeId");

                b.Property<int>("VisualizationScenarioVirtualizationId");

                b.Property<int>("VisualizationShowNameId");

                b.Property<int>("VisualizationStateId");

                b.HasKey("Id");

                b.HasIndex("AttachmentApplyToAllDevicesId");

                b.HasIndex("DevicesId");

                b.ToTable("SourceDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceAttachmentApplyToAllDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceDeviceAttachmentApplyToAllDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceAttachmentFile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceDeviceAttachmentFile");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceHistory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AlertLevelType");

                b.Property<int?>("AttachmentApplyToAllDevicesId");

                b.Property<int>("AttachmentCount");

                b.Property<int>("ColumnNr");

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<decimal?>("DeviceValueDifference")
                    .HasPrecision(18, 6);

                b.Property<long?>("DevicesId");

                b.Property<DateTime?>("ExpiresAt");

                b.Property<string>("HtmlLink")
                    .HasMaxLength(255);

                b.Property<int>("InformationType");

                b.Property<DateTime?>("LatestUpdateFromIOT");

                b.Property<string>("LicenseGuid")
                    .HasMaxLength(36);

                b.Property<bool>("LicenseIsMaster");

                b.Property<string>("LicenseName")
                    .HasMaxLength(511);

                b.Property<schedule_info>("LicenseScheduleInfo");

                b.Property<string>("ModelL10N");

                b.Property<int>("ModelState");

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.Property<int>("SensorType");

                b.Property<int>("SourceType");

                b.Property<int>("SourceVirtualizationType");

                b.Property<string>("StatisticsInterval");

                b.Property<string>("StatisticsQuery");

                b.Property<string>("StatisticsTable");

                b.Property<int>("Version");

                b.Property<int>("VisualizationBatteryStateId");

                b.Property<int>("VisualizationConnectionStateId");

                b.Property<int>("VisualizationHistoryStateId");

                b.Property<int>("VisualizationScenarioTypeId");

                b.Property<int>("VisualizationScenarioVirtualizationId");

                b.Property<int>("VisualizationShowNameId");

                b.Property<int>("VisualizationStateId");

                b.HasKey("Id");

                b.ToTable("SourceDeviceHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceIOTDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("Index");

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceDeviceIOTDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceSensorType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceDeviceSensorType");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceSourceType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceDeviceSourceType");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDeviceSourceVirtualizationType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceDeviceSourceVirtualizationType");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenario", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<int?>("DownloadCountDay");

                b.Property<int?>("DownloadCountWeek");

                b.Property<DateTime?>("ExpiresAt");

                b.Property<string>("HtmlLink")
                    .HasMaxLength(255);

                b.Property<long?>("LicenseExpireDays");

                b.Property<bool>("LicenseIsMaster");

                b.Property<string>("LicenseName");

                b.Property<int>("ModelState");

                b.Property<int>("Revision");

                b.Property<string>("Title")
                    .HasMaxLength(255);

                b.Property<int>("Version");

                b.Property<int>("VisualizationScenarioTypeId");

                b.Property<int>("VisualizationScenarioVirtualizationId");

                b.HasKey("Id");

                b.HasIndex("LicenseExpireDays");

                b.ToTable("SourceScenario");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenarioHistory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<int?>("DownloadCountDay");

                b.Property<int?>("DownloadCountWeek");

                b.Property<DateTime?>("ExpiresAt");

                b.Property<string>("HtmlLink")
                    .HasMaxLength(255);

                b.Property<long?>("LicenseExpireDays");

                b.Property<bool>("LicenseIsMaster");

                b.Property<string>("LicenseName");

                b.Property<int>("ModelState");

                b.Property<int>("Revision");

                b.Property<string>("Title")
                    .HasMaxLength(255);

                b.Property<int>("Version");

                b.Property<int>("VisualizationScenarioTypeId");

                b.Property<int>("VisualizationScenarioVirtualizationId");

                b.HasKey("Id");

                b.ToTable("SourceScenarioHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenarioPreview", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<byte[]>("ImageBytes");

                b.Property<string>("MimeType")
                    .HasMaxLength(255);

                b.Property<string>("Name");

                b.Property<int?>("SourceScenarioHistoryId");

                b.Property<int?>("SourceScenarioId");

                b.HasKey("Id");

                b.HasIndex("SourceScenarioHistoryId");

                b.HasIndex("SourceScenarioId");

                b.ToTable("SourceScenarioPreview");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenarioScenarioType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceScenarioScenarioType");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenarioVirtualization", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("SourceScenarioVirtualization");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationBatteryState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("VisualizationBatteryState");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationConnectionState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("VisualizationConnectionState");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationHistoryState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("VisualizationHistoryState");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationShowName", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("VisualizationShowName");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("VisualizationState");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevel", b =>
            {
                b.Navigation("DeviceAlertLevelColumn")
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevelColumn", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceAlertLevel", "DeviceAlertLevel")
                    .WithOne("DeviceAlertLevelColumn")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceAlertLevelColumn", "DeviceAlertLevelId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("DeviceAlertLevel");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlertLevelColumnHistory", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany("DeviceAlertLevelColumnHistory")
                    .HasForeignKey("ColumnNr")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("DeviceValueChange");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Devices", "Device")
                    .WithMany()
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Device");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupDevice", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Devices", null)
                    .WithMany("GroupDevice")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group")
                    .WithMany("ModuleDevice")
                    .HasForeignKey("GroupId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.GroupModule", "GroupModule")
                    .WithMany()
                    .HasForeignKey("GroupModuleId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationBatteryState", "VisualizationBatteryState")
                    .WithMany()
                    .HasForeignKey("VisualizationBatteryStateId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationConnectionState", "VisualizationConnectionState")
                    .WithMany()
                    .HasForeignKey("VisualizationConnectionStateId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationHistoryState", "VisualizationHistoryState")
                    .WithMany()
                    .HasForeignKey("VisualizationHistoryStateId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationShowName", "VisualizationShowName")
                    .WithMany()
                    .HasForeignKey("VisualizationShowNameId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationState", "VisualizationState")
                    .WithMany()
                    .HasForeignKey("VisualizationStateId")
                    .IsRequired();

                b.Navigation("Group");

                b.Navigation("GroupModule");

                b.Navigation("VisualizationBatteryState");

                b.Navigation("VisualizationConnectionState");

                b.Navigation("VisualizationHistoryState");

                b.Navigation("VisualizationShowName");

                b.Navigation("VisualizationState");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupExternalDevice", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.SourceDevice", "ExternalDevice")
                    .WithMany()
                    .HasForeignKey("ExternalDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group")
                    .WithMany("ModuleDevice")
                    .HasForeignKey("GroupId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.GroupModule", "GroupModule")
                    .WithMany()
                    .HasForeignKey("GroupModuleId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationBatteryState", "VisualizationBatteryState")
                    .WithMany()
                    .HasForeignKey("VisualizationBatteryStateId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationConnectionState", "VisualizationConnectionState")
                    .WithMany()
                    .HasForeignKey("VisualizationConnectionStateId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationHistoryState", "VisualizationHistoryState")
                    .WithMany()
                    .HasForeignKey("VisualizationHistoryStateId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationShowName", "VisualizationShowName")
                    .WithMany()
                    .HasForeignKey("VisualizationShowNameId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.VisualizationState", "VisualizationState")
                    .WithMany()
                    .HasForeignKey("VisualizationStateId")
                    .IsRequired();

                b.Navigation("ExternalDevice");

                b.Navigation("Group");

                b.Navigation("GroupModule");

                b.Navigation("VisualizationBatteryState");

                b.Navigation("VisualizationConnectionState");

                b.Navigation("VisualizationHistoryState");

                b.Navigation("VisualizationShowName");

                b.Navigation("VisualizationState");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceDevice", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.SourceDeviceAttachmentApplyToAllDevice", "SourceDeviceAttachmentApplyToAllDevice")
                    .WithMany()
                    .HasForeignKey("AttachmentApplyToAllDevicesId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.Devices", null)
                    .WithMany("ExternalDevices")
                    .HasForeignKey("DevicesId");

                b.Navigation("SourceDeviceAttachmentApplyToAllDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenario", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.License", "LicenseExpire")
                    .WithMany()
                    .HasForeignKey("LicenseExpireDays");

                b.Navigation("LicenseExpire");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceScenarioPreview", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.SourceScenarioHistory", null)
                    .WithMany("SourceScenarioPreview")
                    .HasForeignKey("SourceScenarioHistoryId")
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.SourceScenario", null)
                    .WithMany("Preview")
                    .HasForeignKey("SourceScenarioId");
            });
#pragma warning restore 612, 618
        }
    }
}
