using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
{
    /// <inheritdoc cref="M:Microsoft.EntityFrameworkCore.Migrations.Migration.BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder)" />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        modelBuilder.HasAnnotation("ProductVersion", "7.0.10").HasAnnotation("Relational:MaxIdentifierLength", 64);
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.License", "License").WithMany().HasForeignKey("LicenseID");
            b.HasIndex("LicenseID");
            b.Navigation("License");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationParameterList", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "ListValueDatapoint").WithMany("AutomationParameterLists").HasForeignKey("ListValueDatapointID");
            b.HasOne("YOUVI.Database.DAL.Models.Location", "ListValueLocation").WithMany("AutomationParameterLists").HasForeignKey("ListValueLocationID");
            b.HasOne("YOUVI.Database.DAL.Models.Page", "ListValuePage").WithMany("AutomationParameterLists").HasForeignKey("ListValuePageID");
            b.HasOne("YOUVI.Database.DAL.Models.ScenarioToDatapoint", "ListValueScenarioToDatapoint").WithMany("AutomationParameterLists").HasForeignKey("ListValueScenarioID", "ListValueScenarioToDatapointID");
            b.Navigation("ListValueDatapoint");
            b.Navigation("ListValueLocation");
            b.Navigation("ListValuePage");
            b.Navigation("ListValueScenarioToDatapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduler.CalendarParameters", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.AutomationScheduler.Schedule", null).WithMany("CalendarParametersList").HasForeignKey("ScheduleID");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientKey", b =>
        {
            b.Property<int>("ClientKeyID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<string>("ClientKeyFriendlyName").HasMaxLength(255).HasColumnType("varchar(255)");
            b.Property<string>("MACAddress").HasMaxLength(255).HasColumnType("varchar(255)");
            b.HasKey("ClientKeyID");
            b.ToTable("ClientKey");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
        {
            b.Property<int>("DeviceParameterID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DatapointID").HasColumnType("int");
            b.Property<byte>("ParameterValue").HasColumnType("tinyint unsigned");
            b.HasKey("DeviceParameterID");
            b.HasIndex("DatapointID");
            b.ToTable("DeviceParameter");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterChange", b =>
        {
            b.Property<int>("DeviceParameterChangeID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DatapointID").HasColumnType("int");
            b.Property<DateTime>("DatapointParameterChangeTimestamp").HasColumnType("datetime(6)");
            b.Property<int?>("DatapointPeriodicTelegramRequestID").HasColumnType("int");
            b.Property<string>("Logtypes").HasMaxLength(180).HasColumnType("varchar(180)");
            b.Property<string>("NewValue").HasColumnType("longtext");
            b.Property<int>("ParameterID").HasColumnType("int");
            b.Property<int>("PropertyID").HasColumnType("int");
            b.HasKey("DeviceParameterChangeID");
            b.HasIndex("DatapointPeriodicTelegramRequestID");
            b.ToTable("DeviceParameterChange");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
        {
            b.Property<int>("DeviceStateID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DatapointID").HasColumnType("int");
            b.Property<bool>("HasError").HasColumnType("tinyint(1)");
            b.Property<bool>("IsConnActive").HasColumnType("tinyint(1)");
            b.Property<bool>("IsConnOpen").HasColumnType("tinyint(1)");
            b.HasKey("DeviceStateID");
            b.ToTable("DeviceState");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
        {
            b.Property<int>("DeviceValueChangeID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DatapointID").HasColumnType("int");
            b.Property<DateTime>("DeviceValueChangeTimestamp").HasColumnType("datetime(6)");
            b.Property<int?>("DeviceValueChangeType").HasColumnType("int");
            b.Property<string>("Log").HasMaxLength(255).HasColumnType("varchar(255)");
            b.Property<string>("NewValue").HasColumnType("longtext");
            b.Property<string>("OldValue").HasColumnType("longtext");
            b.Property<string>("Role").HasMaxLength(180).HasColumnType("varchar(180)");
            b.Property<int?>("TelegramRequestID").HasColumnType("int");
            b.HasKey("DeviceValueChangeID");
            b.ToTable("DeviceValueChange");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueState", b =>
        {
            b.Property<int>("DeviceValueStateID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int?>("DatapointID").HasColumnType("int");
            b.Property<int?>("DatapointRole").HasColumnType("int");
            b.Property<string>("Value").HasColumnType("longtext");
            b.HasKey("DeviceValueStateID");
            b.ToTable("DeviceValueState");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Scenario", b =>
        {
            b.Property<int>("ScenarioID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<DateTime?>("DateCreation").HasColumnType("datetime(6)");
            b.Property<DateTime?>("DateLastUpdate").HasColumnType("datetime(6)");
            b.Property<string>("Description").HasMaxLength(255).HasColumnType("varchar(255)");
            b.Property<int?>("EnvironmentId").HasColumnType("int");
            b.Property<int>("ExecutionOperator").HasColumnType("int");
            b.Property<bool>("IsActive").HasColumnType("tinyint(1)");
            b.Property<bool>("IsReferencePoint").HasColumnType("tinyint(1)");
            b.Property<bool>("IsRouter").HasColumnType("tinyint(1)");
            b.Property<bool>("IsScenarioSchedulingActive").HasColumnType("tinyint(1)");
            b.Property<bool>("IsTemplate").HasColumnType("tinyint(1)");
            b.Property<string>("LastLogMessage").HasColumnType("longtext");
            b.Property<int?>("ParentID").HasColumnType("int");
            b.Property<int?>("RandomScenarioDatapointId").HasColumnType("int");
            b.Property<decimal?>("RandomScenarioMaxValue").HasColumnType("decimal(65,30)");
            b.Property<decimal?>("RandomScenarioMinValue").HasColumnType("decimal(65,30)");
            b.Property<string>("Title").IsRequired().HasMaxLength(255).HasColumnType("varchar(255)");
            b.Property<Guid?>("UniqueId").ValueGeneratedOnAdd().HasColumnType("char(36)");
            b.HasKey("ScenarioID");
            b.ToTable("Scenario");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduler.CalendarParameters", b =>
        {
            b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("AutomationMode").HasColumnType("int");
            b.Property<int?>("LocationId").HasColumnType("int");
            b.Property<int?>("PageId").HasColumnType("int");
            b.Property<byte>("ScheduleID").HasColumnType("tinyint unsigned");
            b.Property<bool>("Selected").HasColumnType("tinyint(1)");
            b.Property<int?>("TargetDatapointId").HasColumnType("int");
            b.Property<byte>("Value").HasColumnType("tinyint unsigned");
            b.HasKey("Id");
            b.HasIndex("ScheduleID");
            b.ToTable("CalendarParameters");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointPeriodicTelegramRequests", b =>
        {
            b.Property<int>("DatapointPeriodicTelegramRequestID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<DateTime>("LastRequestTimestamp").HasColumnType("datetime(6)");
            b.Property<byte[]>("LastResponse").IsRequired().HasColumnType("longblob");
            b.Property<int>("PeriodicTelegramRequestsDatapointID").HasColumnType("int");
            b.Property<int>("PeriodicTelegramRequestsID").HasColumnType("int");
            b.HasKey("DatapointPeriodicTelegramRequestID");
            b.HasIndex("PeriodicTelegramRequestsDatapointID");
            b.HasIndex("PeriodicTelegramRequestsID");
            b.ToTable("DatapointPeriodicTelegramRequests", t =>
                {
                    t.HasTrigger("DatapointPeriodicTelegramRequests-trigger-INSERT");
                });
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupAction", b =>
        {
            b.Property<int>("FlattenGroupDatapointID").HasColumnType("int");
            b.Property<int>("FlattenGroupActionID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("FlattenGroupTypeID").HasColumnType("int");
            b.Property<string>("FlattenGroupActionName").HasMaxLength(180).HasColumnType("varchar(180)");
            b.Property<byte[]>("Miniature").HasColumnType("longblob");
            b.Property<int>("MiniatureID").HasColumnType("int");
            b.Property<int>("ShlActionID").HasColumnType("int");
            b.Property<byte>("Value").HasColumnType("tinyint unsigned");
            b.Property<byte[]>("VisualisationImg").HasColumnType("longblob");
            b.HasKey("FlattenGroupDatapointID", "FlattenGroupActionID");
            b.HasIndex("FlattenGroupDatapointID");
            b.ToTable("FlattenGroupAction");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", b =>
        {
            b.Property<int>("FlattenGroupDatapointID").HasColumnType("int");
            b.Property<string>("FlattenGroupDatapointName").HasMaxLength(180).HasColumnType("varchar(180)");
            b.Property<int>("ShlDatapointID").HasColumnType("int");
            b.HasKey("FlattenGroupDatapointID");
            b.ToTable("FlattenGroupDatapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupProperty", b =>
        {
            b.Property<int>("FlattenGroupDatapointID").HasColumnType("int");
            b.Property<int>("FlattenGroupPropertyID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("FlattenGroupTypeID").HasColumnType("int");
            b.Property<string>("FlattenGroupPropertyName").HasMaxLength(180).HasColumnType("varchar(180)");
            b.Property<byte[]>("Miniature").HasColumnType("longblob");
            b.Property<int>("MiniatureID").HasColumnType("int");
            b.Property<byte>("Parameter").HasColumnType("tinyint unsigned");
            b.Property<bool>("Readable").HasColumnType("tinyint(1)");
            b.Property<int>("ShlPropertyID").HasColumnType("int");
            b.Property<bool>("Writable").HasColumnType("tinyint(1)");
            b.HasKey("FlattenGroupDatapointID", "FlattenGroupPropertyID");
            b.HasIndex("FlattenGroupDatapointID");
            b.ToTable("FlattenGroupProperty");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupType", b =>
        {
            b.Property<int>("FlattenGroupTypeID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("FlattenGroupDatapointID").HasColumnType("int");
            b.Property<string>("Bezeichnung").HasMaxLength(100).HasColumnType("varchar(100)");
            b.Property<byte[]>("Miniature").HasColumnType("longblob");
            b.Property<int>("MiniatureID").HasColumnType("int");
            b.Property<string>("Name").HasMaxLength(100).HasColumnType("varchar(100)");
            b.Property<int?>("RoleID").HasColumnType("int");
            b.HasKey("FlattenGroupTypeID");
            b.HasIndex("FlattenGroupDatapointID");
            b.ToTable("FlattenGroupType");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlan", b =>
        {
            b.Property<int>("FloorPlanID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<string>("FloorPlanName").HasMaxLength(255).HasColumnType("varchar(255)");
            b.Property<byte[]>("Image").HasColumnType("longblob");
            b.Property<int>("ImageID").HasColumnType("int");
            b.Property<int>("PageID").HasColumnType("int");
            b.HasKey("FloorPlanID");
            b.HasIndex("PageID");
            b.ToTable("FloorPlan");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlanRoom", b =>
        {
            b.Property<int>("FloorPlanRoomID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("FloorPlanID").HasColumnType("int");
            b.Property<int>("LocationID").HasColumnType("int");
            b.HasKey("FloorPlanRoomID");
            b.ToTable("FloorPlanRoom");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlanRoomMarker", b =>
        {
            b.Property<int>("FloorPlanRoomMarkerID")
                .ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DatapointID").HasColumnType("int");
            b.Property<int>("FloorPlanRoomId").HasColumnType("int");
            b.Property<int>("RoleID").HasColumnType("int");
            b.HasKey("FloorPlanRoomMarkerID");
            b.HasIndex("DatapointID");
            b.HasIndex("FloorPlanRoomId");
            b.ToTable("FloorPlanRoomMarker");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", null).WithMany("Log").HasForeignKey("DeviceID");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.SendMethodModificationType", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.SendMethod", null).WithMany("SendMethodModificationTypes").HasForeignKey("SendMethodID");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.SidebarGroup", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Role", "Role").WithMany().HasForeignKey("RoleID");
            b.HasIndex("RoleID");
            b.Navigation("Role");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Datapoint", b =>
        {
            b.Property<int>("DatapointID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DatapointRoleId").HasColumnType("int");
            b.Property<byte>("DpAddress").HasColumnType("tinyint unsigned");
            b.Property<int>("InsertedRecordsAggregateToDevice").HasColumnType("int");
            b.HasKey("DatapointID");
            b.HasIndex("ProtocolID");
            b.HasIndex("PhysicalInterfaceID");
            b.ToTable("Datapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
        {
            b.Property<int>("DeviceID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<DateTime?>("HasErrorCheckPeriodEnd").HasColumnType("datetime(6)");
            b.Property<DateTime?>("HasErrorCheckPeriodStart").HasColumnType("datetime(6)");
            b.Property<bool>("HasErrorToday").HasColumnType("tinyint(1)");
            b.Property<DateTime?>("HasErrorYesterdayCheckPeriodEnd").HasColumnType("datetime(6)");
            b.Property<DateTime?>("HasErrorYesterdayCheckPeriodStart").HasColumnType("datetime(6)");
            b.Property<bool>("HasErrorYesterdayCommunication").HasColumnType("tinyint(1)");
            b.Property<int?>("HwVersion").HasColumnType("int");
            b.HasKey("DeviceID");
            b.HasIndex("DatapointID");
            b.ToTable("Device");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
        {
            b.Property<int>("RoleID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("DiagnosingProperty").HasColumnType("int");
            b.Property<int>("Icon").HasColumnType("int");
            b.Property<int>("Visualisation").HasColumnType("int");
            b.HasKey("RoleID");
            b.ToTable("Role");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
        {
            b.Property<int>("LocationID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("ParentLocationID").HasColumnType("int");
            b.HasKey("LocationID");
            b.ToTable("Location");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.ScenarioToDatapoint", b =>
        {
            b.Property<int>("ScenarioID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("ScenarioToDatapointID").HasColumnType("int");
            b.Property<int>("EventID").HasColumnType("int");
            b.HasKey("ScenarioID", "ScenarioToDatapointID");
            b.ToTable("ScenarioToDatapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduler.Schedule", b =>
        {
            b.Property<byte>("ScheduleID")
                .ValueGeneratedOnAdd().HasColumnType("tinyint unsigned");
            b.Property<DateTime?>("HolidayCalculationChangedDate").HasColumnType("datetime(6)");
            b.Property<bool>("IsActive").HasColumnType("tinyint(1)");
            b.Property<DateTime?>("LastDayCalculationChangedDate").HasColumnType("datetime(6)");
            b.HasKey("ScheduleID");
            b.ToTable("Schedule");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Page", b =>
        {
            b.Property<int>("PageID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("LocationID").HasColumnType("int");
            b.HasKey("PageID");
            b.ToTable("Page");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.SendMethod", b =>
        {
            b.Property<int>("SendMethodID").ValueGeneratedOnAdd().HasColumnType("int");
            b.HasKey("SendMethodID");
            b.ToTable("SendMethod");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointPeriodicTelegramRequests", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "Datapoint").WithMany("PeriodicRequests").HasForeignKey("PeriodicTelegramRequestsDatapointID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.HasOne("YOUVI.Database.DAL.Models.PeriodicTelegramRequests", "PeriodicTelegramRequests").WithMany("PeriodicRequests").HasForeignKey("PeriodicTelegramRequestsID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation("Datapoint");
            b.Navigation("PeriodicTelegramRequests");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupAction", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", "Datapoint").WithMany("Action").HasForeignKey("FlattenGroupDatapointID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation("Datapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "Datapoint").WithOne("FlattenGroupDatapoints").HasForeignKey("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", "FlattenGroupDatapointID").OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.Navigation("Datapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupProperty", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", "Datapoint").WithMany("Property").HasForeignKey("FlattenGroupDatapointID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation("Datapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupType", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", "FlattenGroupDatapoint").WithMany("Type").HasForeignKey("FlattenGroupDatapointID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation("FlattenGroupDatapoint");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlan", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Page", "Page").WithMany("FloorPlans").HasForeignKey("PageID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation("Page");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlanRoomMarker", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "Datapoint").WithMany().HasForeignKey("DatapointID").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.HasOne("YOUVI.Database.DAL.Models.FloorPlanRoom", "FloorPlanRoom").WithMany("FloorPlanRoomMarkers").HasForeignKey("FloorPlanRoomId").OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation("Datapoint");
            b.Navigation("FloorPlanRoom");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduler.Schedule", b =>
        {
            b.Navigation("CalendarParametersList");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Datapoint", b =>
        {
            b.Navigation("AutomationParameterLists");
            b.Navigation("FlattenGroupDatapoints");
            b.Navigation("PeriodicRequests");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
        {
            b.Navigation("Log");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup.FlattenGroupDatapoint", b =>
        {
            b.Navigation("Action");
            b.Navigation("Property");
            b.Navigation("Type");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.FloorPlanRoom", b =>
        {
            b.Navigation("FloorPlanRoomMarkers");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
        {
            b.Navigation("AutomationParameterLists");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Page", b =>
        {
            b.Navigation("AutomationParameterLists");
            b.Navigation("FloorPlans");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicTelegramRequests", b =>
        {
            b.Navigation("PeriodicRequests");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.ScenarioToDatapoint", b =>
        {
            b.Navigation("AutomationParameterLists");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.SendMethod", b =>
        {
            b.Navigation("SendMethodModificationTypes");
        });
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterChange", b =>
        {
            b.HasOne("YOUVI.Database.DAL.Models.DatapointPeriodicTelegramRequests", null).WithOne("DeviceParameterChange").HasForeignKey("YOUVI.Database.DAL.Models.DeviceParameterChange", "DatapointPeriodicTelegramRequestID");
        });
    }
}
