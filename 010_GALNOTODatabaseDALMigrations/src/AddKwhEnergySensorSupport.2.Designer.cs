using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210610082238_AddKwhEnergySensorSupport")]
    partial class AddKwhEnergySensorSupport
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("Relational:Collation", "utf8_general_ci");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BackupConfig", b =>
                {
                    b.Property<int>("ConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("InProcess")
                        .HasColumnType("int(11)");

                    b.Property<int>("LastBackupResult")
                        .HasColumnType("int(11)");

                    b.Property<int>("LastBackupTime")
                        .HasColumnType("int(11)");

                    b.HasKey("ConfigId");

                    b.ToTable("BackupConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BmsShlAoxBridge", b =>
                {
                    b.Property<int>("BmsShlAoxId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("BmsDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("BmsVariableId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("Enddate")
                        .HasColumnType("datetime");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Status")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("BmsShlAoxId");

                    b.ToTable("bms_shl_aox_bridge");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientAppConfig", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    b.Property<string>("AppConfigJson")
                        .HasColumnType("longtext");

                    b.Property<byte>("AppParseResult")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<int>("ClientUid")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("CreateTimestamp")
                        .HasColumnType("datetime");

                    b.Property<byte>("ProcessingState")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<DateTime?>("ReceivedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<byte[]>("RenderedTemplateFile")
                        .HasColumnType("longblob");

                    b.Property<byte[]>("ResultCode")
                        .HasColumnType("varbinary(2048)");

                    b.HasKey("Id");

                    b.ToTable("client_app_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientAppConfigChecksum", b =>
                {
                    b.Property<int>("ChecksumUid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ClientChecksum")
                        .HasColumnType("varchar(512)");

                    b.Property<int>("ClientUid")
                        .HasColumnType("int(11)");

                    b.HasKey("ChecksumUid");

                    b.ToTable("client_app_config_checksum");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientPluginConfig", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    b.Property<string>("ClientUid")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<byte[]>("PluginConfig")
                        .HasColumnType("longblob");

                    b.Property<DateTime?>("PluginConfigDate")
                        .HasColumnType("datetime");

                    b.Property<byte>("PluginConfigHeader")
                        .HasColumnType("tinyint(3) unsigned");

                    b.HasKey("Id");

                    b.ToTable("client_plugin_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientSoftware", b =>
                {
                    b.Property<int>("ClientSoftwareUid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ClientSoftwareVersion")
                        .IsRequired()
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ClientUid")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ConfigurationVersion")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("LastModifiedAt")
                        .HasColumnType("datetime");

                    b.HasKey("ClientSoftwareUid");

                    b.HasIndex("ClientSoftwareVersion");

                    b.ToTable("client_software");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Alias")
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    b.Property<string>("ApplicationName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("BmsServer")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("DeviceType")
                        .HasMaxLength(120)
                        .HasColumnType("varchar(120)");

                    b.Property<DateTime?>("EnterKeyTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("Error")
                        .HasColumnType("int(11)");

                    b.Property<string>("NodeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("OldValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("OldValue2")
                        .HasColumnType("int(11)");

                    b.Property<int>("OperationMode")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ReceivedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("SetPoint")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("SetPointChangedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("SetPointKwhSum")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointRange")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointRepeatCount")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointRepetitions")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointSpan")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointSpan2")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointState")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointTimestampSince2000")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointUnit")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("State")
                        .HasColumnType("int(11)");

                    b.Property<int?>("State2")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Status")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Status2")
                        .HasColumnType("int(11)");

                    b.Property<int>("TelegramCounter")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("Value")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Value2")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueId");

                    b.HasIndex("ClientId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueHistory", b =>
                {
                    b.Property<long>("DeviceHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    b.Property<string>("Alias")
                        .IsRequired()
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    b.Property<string>("Application")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("BmsServer")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("DeviceType")
                        .HasMaxLength(120)
                        .HasColumnType("varchar(120)");

                    b.Property<DateTime?>("EnterKeyTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("Error")
                        .HasColumnType("int(11)");

                    b.Property<string>("NodeName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("OldValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("OldValue2")
                        .HasColumnType("int(11)");

                    b.Property<int>("OperationMode")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ReceivedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("SetPoint")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("SetPointChangedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("SetPointKwhSum")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointRange")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointRepeatCount")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointRepetitions")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointSpan")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointSpan2")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointState")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointTimestampSince2000")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointUnit")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SetPointValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("State")
                        .HasColumnType("int(11)");

                    b.Property<int?>("State2")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Status")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Status2")
                        .HasColumnType("int(11)");

                    b.Property<int>("TelegramCounter")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("Value")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Value2")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceHistoryId");

                    b.HasIndex("ClientId");

                    b.ToTable("device_value_history");
                });
#pragma warning restore 612, 618
        }
    }
}
