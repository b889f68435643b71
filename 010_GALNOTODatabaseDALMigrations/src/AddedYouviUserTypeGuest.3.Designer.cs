using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135417_AddedYouviUserTypeGuest")]
    public partial class AddedYouviUserTypeGuest : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BackupAndRestoreMan.BackupMan.BackupMigration", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("NumberID").ValueGeneratedOnAdd().HasColumnType("int");
                b.HasKey(new string[1] { "NumberID" });
                b.Property<string>("Name").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.ToTable("backupmigration");
                b.HasData(new List<object>
                {
                    new { NumberID = 0, Name = "BASE" },
                    new { NumberID = 1, Name = "RAW FILTERS" },
                    new { NumberID = 2, Name = "LAPK REASON FIX-2024-03-22" },
                    new { NumberID = 3, Name = "REMOVE PHYS OP GRPID REMOVED MAJOR LAPK CLIENTID-2024-03-25" },
                    new { NumberID = 4, Name = "BACKUPMAN RENAME BACKUPDEVICEVALUEHISTORY TO DEVICEVALUEHISTORYOUTDATED-2024-03-27" },
                    new { NumberID = 5, Name = "BACKUPMAN RESTORE DEVICEVALUEHISTORY FROM DEVICEVALUEHISTORYOUTDATED-2024-03-27" },
                    new { NumberID = 6, Name = "LAPK SRV - COMMENTS & NAMES ADDED-2024-03-28" },
                    new { NumberID = 7, Name = "LAPK SRV - COMMENTS & NAMES UPDATED-2024-03-29" },
                    new { NumberID = 8, Name = "LAPK SRV - ERROR LOGGING ADDED-2024-04-23" },
                    new { NumberID = 9, Name = "LAPK SRV - ERROR LOGGING - BLACKLIST/VALIDLIST ADDED-2024-04-23" },
                    new { NumberID = 10, Name = "FILTER ERRORLOGGING ADDED-2024-04-24" },
                    new { NumberID = 11, Name = "YOUVI PROTOCOL: ADDED SHORT UUID CODE FOR POINT/PARAM-2024-05-25" },
                    new { NumberID = 12, Name = "HANGFIRE JOBS-2024-07-17" },
                    new { NumberID = 13, Name = "RAW TELEGRAM ADDED-2024-07-30" },
                    new { NumberID = 14, Name = "ANALOG IGNORE-2024-07-31" },
                    new { NumberID = 15, Name = "RENAME IGNOREMASTER TO IGNORE IN ANALOGDEVICEVALUE" },
                    new { NumberID = 16, Name = "TIMELINE DEVICEVALUE-2024-08-23" },
                    new { NumberID = 17, Name = "LAPK GROUP-ADDR UPDATE GROUP-VALUE-TYPE-ADDR" },
                    new { NumberID = 18, Name = "YOUVI COMMENTARY, TEMPLATE AND USER-2024-09-11" },
                    new { NumberID = 19, Name = "YOUVI HOMEPAGE-2024-09-12" },
                    new { NumberID = 20, Name = "CREATED 1 DEFAULT GROUP AND 1 DEFAULT COMMENTARY-2024-09-12" },
                    new { NumberID = 21, Name = "YOUVI-LITE + YOUVILITE USER HOMEPAGES-2024-09-13" },
                    new { NumberID = 22, Name = "PERIODIC VALUE TELEGRAM ADDED-2024-09-27" },
                    new { NumberID = 23, Name = "SHL SRV/YOUVI SRV SEPARATION-2024-09-27" },
                    new { NumberID = 24, Name = "PERIODIC VALUE TELEGRAM YOUVI END SCHEME-2024-10-03" }
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BackupAndRestoreMan.BackupMan.BackUpTable", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("BackUpTableId").HasColumnType("int");
                b.Property<string>("BackupTablename").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey(new string[1] { "BackUpTableId" });
                b.ToTable("backuptable");
                b.HasData(new List<object>
                {
                    new { BackUpTableId = 0, BackupTablename = "_backupmigration" },
                    new { BackUpTableId = 1, BackupTablename = "_backuptable" },
                    new { BackUpTableId = 2, BackupTablename = "devicetype" },
                    new { BackUpTableId = 3, BackupTablename = "devicesubtype" },
                    new { BackUpTableId = 4, BackupTablename = "hardwareid" },
                    new { BackUpTableId = 5, BackupTablename = "shclient" },
                    new { BackUpTableId = 6, BackupTablename = "shlserver" },
                    new { BackUpTableId = 7, BackupTablename = "serversetting" }
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BackupAndRestoreMan.RestoreMan.RestoreMigration", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("NumberID").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<DateTime>("Time").HasColumnType("datetime");
                b.HasKey(new string[1] { "NumberID" });
                b.ToTable("restoremigration");
                b.HasData(new { NumberID = 1, Time = new DateTime(1968, 2, 25, 0, 0, 0, 0, DateTimeKind.Unspecified) });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BackupAndRestoreMan.RestoreMan.RestoreTable", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("RestoreTableId").HasColumnType("int");
                b.Property<string>("RestoreTablename").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey(new string[1] { "RestoreTableId" });
                b.ToTable("restoretable");
                b.HasData(new List<object>
                {
                    new { RestoreTableId = 11, RestoreTablename = "shlserver" },
                    new { RestoreTableId = 12, RestoreTablename = "backuphistorychanges" },
                    new { RestoreTableId = 13, RestoreTablename = "deviceerrorstate" },
                    new { RestoreTableId = 14, RestoreTablename = "devicevalue" }
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.Analog.AnalogDeviceValue", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AnalogDeviceValueId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<decimal>("DataValue").HasColumnType("decimal(25,5)");
                b.Property<bool>("DayAverage").HasColumnType("bit");
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<bool>("Ignore").HasColumnType("bit");
                b.Property<decimal>("SensorValue").HasColumnType("decimal(18,8)");
                b.HasKey(new string[1] { "AnalogDeviceValueId" });
                b.ToTable("analogdevicevalue");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.Coil.CoilDeviceValueHistory", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<bool>("BinaryOn").HasColumnType("bit");
                b.Property<bool>("CalcHistory").HasColumnType("bit");
                b.HasKey(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("coildevicevaluehistory");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.Coil.CoilDeviceValueHistoryOutdated", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<bool>("BinaryOn").HasColumnType("bit");
                b.Property<bool>("CalcHistory").HasColumnType("bit");
                b.HasKey(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("coildevicevaluehistoryoutdated");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.DeviceErrorState", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceErrorStateId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("DeviceIdList").HasColumnType("varchar(1000)");
                b.Property<bool>("Ignore").HasColumnType("bit");
                b.HasKey(new string[1] { "DeviceErrorStateId" });
                b.ToTable("deviceerrorstate");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.DeviceValueHistory", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueHistoryId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<DateTime>("Time").HasColumnType("datetime");
                b.Property<int>("UseTypeId").HasColumnType("int");
                b.HasKey(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("devicevaluehistory");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.DeviceValueHistoryOutdated", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<DateTime>("Time").HasColumnType("datetime");
                b.Property<int>("UseTypeId").HasColumnType("int");
                b.HasKey(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("devicevaluehistoryoutdated");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.StringMan.StringDeviceValueHistory", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<string>("StringValue").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("stringdevicevaluehistory");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.StringMan.StringDeviceValueHistoryOutdated", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<string>("StringValue").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("stringdevicevaluehistoryoutdated");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.TimelineDeviceValueHistory", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("TimelineDeviceValueHistoryId").HasColumnType("int");
                b.Property<int>("DeviceValueHistoryId").HasColumnType("int");
                b.Property<int>("PeriodId").HasColumnType("int");
                b.Property<int>("UseTypeId").HasColumnType("int");
                b.HasKey(new string[1] { "TimelineDeviceValueHistoryId" });
                b.HasIndex(new string[1] { "DeviceValueHistoryId" });
                b.ToTable("timelinedevicevaluehistory");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesMan.UiValueChange", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UiValueChangeId").HasColumnType("int");
                b.Property<int>("DeviceErrorStateChange").HasColumnType("int");
                b.Property<int>("DigitalValueChangeOn").HasColumnType("int");
                b.Property<int>("DoorOpen").HasColumnType("int");
                b.Property<int>("Major").HasColumnType("int");
                b.Property<int>("Minor").HasColumnType("int");
                b.Property<int>("Refresh").HasColumnType("int");
                b.Property<int>("ReloadNeeded").HasColumnType("int");
                b.Property<int>("UseTypeChange").HasColumnType("int");
                b.HasKey(new string[1] { "UiValueChangeId" });
                b.ToTable("uivaluechange");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Peak.Key.PeakKey", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("RowKey").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<DateTime>("Date").HasColumnType("datetime");
                b.Property<bool>("Deleted").HasColumnType("bit");
                b.Property<DateTime>("InvalidateTime").HasColumnType("datetime");
                b.Property<string>("LicenseType").IsRequired().HasMaxLength(48)
                    .HasColumnType("varchar(48)");
                b.Property<int>("MaxClients").HasColumnType("int");
                b.Property<int>("MaxDevices").HasColumnType("int");
                b.Property<int>("MaxLealConnections").HasColumnType("int");
                b.Property<int>("MaxModbusSrvConnections").HasColumnType("int");
                b.Property<int>("MaxOpcSrvConnections").HasColumnType("int");
                b.Property<int>("MaxProfiConnections").HasColumnType("int");
                b.Property<int>("MaxPropnetConnections").HasColumnType("int");
                b.Property<int>("MaxScsConnections").HasColumnType("int");
                b.Property<int>("MaxServers").HasColumnType("int");
                b.Property<int>("MaxShlBinOutputAddrLimit").HasColumnType("int");
                b.Property<int>("MaxShlOutputAddrLimit").HasColumnType("int");
                b.Property<int>("MaxShos").HasColumnType("int");
                b.Property<int>("MaxViz").HasColumnType("int");
                b.Property<string>("ShlSrvKeyString").HasColumnType("text");
                b.Property<string>("ShlSrvUniqueCode").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<string>("SignData").HasColumnType("text");
                b.Property<string>("Token").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<ulong>("ValidityDays").HasColumnType("bigint unsigned");
                b.HasKey(new string[1] { "RowKey" });
                b.ToTable("peakkey");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Client.ClientDescription", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("ClientId").HasColumnType("int");
                b.Property<string>("ClientDescriptionString").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey(new string[1] { "ClientId" });
                b.ToTable("clientdescription");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Client.ClientId", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("InternalId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<byte[]>("ClientUniqueId").IsRequired().HasColumnType("varbinary(16)");
                b.HasKey(new string[1] { "InternalId" });
                b.ToTable("clientid");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Client.ClientId", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("CurrentShlServerId")
                    .HasColumnType("int")
                    .HasAnnotation("Relational:JsonPropertyName", "currentshlserverid");
                b.Property<int>("ServerId")
                    .HasColumnType("int")
                    .HasAnnotation("Relational:JsonPropertyName", "serverid");
                b.HasKey(new string[1] { "CurrentShlServerId" });
                b.ToTable("shlserver");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Client.ClientLicenseFeatures", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("ClientId").HasColumnType("int");
                b.Property<byte>("LealSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxLealConnections").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxModbusSrvConnections").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxOpcSrvConnections").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxProfiConnections").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxPropnetConnections").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxScsConnections").HasColumnType("tinyint unsigned");
                b.Property<byte>("MaxViz").HasColumnType("tinyint unsigned");
                b.Property<byte>("ModbusSrvSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("OpcSrvSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("ProfiSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("PropnetSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("ScsSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("ShosSubscribed").HasColumnType("tinyint unsigned");
                b.Property<byte>("VizSubscribed").HasColumnType("tinyint unsigned");
                b.HasKey(new string[1] { "ClientId" });
                b.ToTable("clientlicensefeatures");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Client.ClientSubscribedDevicesCount", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("ClientId").HasColumnType("int");
                b.Property<byte>("SubscribedDevicesCount").HasColumnType("tinyint unsigned");
                b.HasKey(new string[1] { "ClientId" });
                b.ToTable("clientsubscribeddevicescount");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Device.DeviceAddr", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceIdA").HasColumnType("int");
                b.Property<string>("RequestType").IsRequired().HasMaxLength(48)
                    .HasColumnType("varchar(48)");
                b.Property<string>("Value").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey(new string[1] { "DeviceIdA" });
                b.ToTable("deviceaddr");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Device.DeviceIdExtended", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<string>("PeakVersion").IsRequired().HasMaxLength(20)
                    .HasColumnType("varchar(20)");
                b.Property<bool>("Redundant").HasColumnType("bit");
                b.HasKey(new string[1] { "DeviceId" });
                b.ToTable("deviceidextended");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Device.HardwareId", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("HardwareIdEx").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Engine").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<int>("FunctionalUnitNr").HasColumnType("int");
                b.Property<string>("Hardware").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<string>("Manufacturer").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<int>("SerialNr").HasColumnType("int");
                b.HasKey(new string[1] { "HardwareIdEx" });
                b.ToTable("hardwareid");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHL.Device.SubDeviceIndex", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("HardwareIdEx").HasColumnType("int");
                b.Property<int>("SubDeviceIdex").HasColumnType("int");
                b.Property<int>("SubDeviceNr").HasColumnType("int");
                b.HasKey(new string[2] { "HardwareIdEx", "SubDeviceIdex" });
                b.ToTable("subdeviceindex");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVI.Commentary.CommentaryType", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("CommentaryTTypeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.HasKey(new string[1] { "CommentaryTTypeId" });
                b.Property<string>("Description").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.ToTable("commentarytype");
                b.Property<ulong>("Color").HasColumnType("bigint unsigned");
                b.HasIndex(new string[1] { "UserId" });
                b.Property<int>("UserId").HasColumnType("int");
                b.HasData(new { CommentaryTTypeId = 1, Color = 1uL, Description = "Device", UserId = 0 }, new { CommentaryTTypeId = 2, Color = 1uL, Description = "Technical", UserId = 0 }, new { CommentaryTTypeId = 3, Color = 1uL, Description = "Point", UserId = 0 });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVI.Device.YouviClientType", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<int>("YouviClientTypeId").HasColumnType("int");
                b.HasKey(new string[1] { "DeviceId" });
                b.ToTable("youviclienttype");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVI.Group.LinkedGroupPoint", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("RowKey").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<uint>("Identifier").HasColumnType("int unsigned");
                b.Property<int>("ViewGroupId").HasColumnType("int");
                b.HasKey(new string[1] { "RowKey" });
                b.ToTable("linkedgrouppoint");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVI.Template.DeviceTypeTemplate", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceTemplateId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("CategoryId").HasColumnType("int");
                b.Property<bool>("Enabled").HasColumnType("bit");
                b.Property<bool>("Main").HasColumnType("bit");
                b.Property<string>("Name").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<int>("ReferenceDeviceId").HasColumnType("int");
                b.Property<int>("ViewTypeId").HasColumnType("int");
                b.HasKey(new string[1] { "DeviceTemplateId" });
                b.ToTable("devicetypetemplate");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVI.User.UserType", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UserTypeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<bool>("CloudUser").HasColumnType("bit");
                b.Property<string>("Name").IsRequired().HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<int>("Priority").HasColumnType("int");
                b.HasKey(new string[1] { "UserTypeId" });
                b.ToTable("usertype");
                b.HasData(new { UserTypeId = 1, Name = "Viewer", Priority = 0, CloudUser = false }, new { UserTypeId = 2, Name = "Controller", Priority = 0, CloudUser = false }, new { UserTypeId = 3, Name = "Administrator", Priority = 0, CloudUser = false }, new { UserTypeId = 4, Name = "PeekVisu", Priority = 0, CloudUser = false }, new { UserTypeId = 5, Name = "Intern", Priority = 0, CloudUser = false }, new { UserTypeId = 6, Name = "Technician", Priority = 0, CloudUser = false }, new { UserTypeId = 7, Name = "Engineering", Priority = 0, CloudUser = false }, new { UserTypeId = 8, Name = "YOUVI LITE CLOUD", Priority = 0, CloudUser = true });
            });
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
