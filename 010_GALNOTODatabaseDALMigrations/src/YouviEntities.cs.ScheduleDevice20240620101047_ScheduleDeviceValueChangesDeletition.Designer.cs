using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .UseCollation("utf8mb3_general_ci")
                .HasCharSet("utf8mb3");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Area", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("DeleteUserId")
                        .HasColumnType("int");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("bit");

                    b.Property<int?>("ForeignId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsDemo")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Note")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<ulong?>("PermissionUserId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("DeleteUserId");

                    b.HasIndex("ForeignId");

                    b.ToTable("Area", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationRule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("AutomationRule", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationSchedule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    b.Property<int?>("AutomationRuleId")
                        .HasColumnType("int");

                    b.Property<int?>("AutomationScheduleAction")
                        .HasColumnType("int");

                    b.Property<DateTime?>("EndDateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsDemo")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("NextScheduleDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Pin")
                        .HasColumnType("longtext");

                    b.Property<string>("ScheduleValue")
                        .HasColumnType("longtext");

                    b.Property<uint?>("ShlActorChannelId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("StartDateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<byte[]>("Timestamp")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp(6)");

                    b.HasKey("Id");

                    b.HasIndex("AutomationRuleId");

                    b.HasIndex("ShlActorChannelId");

                    b.ToTable("AutomationSchedule", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduleParam", b =>
                {
                    b.Property<int>("Key")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<bool?>("ArrayElement")
                        .HasColumnType("bit");

                    b.Property<bool?>("Editable")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsDemo")
                        .HasColumnType("bit");

                    b.Property<int?>("MaximumCount")
                        .HasColumnType("int");

                    b.Property<double?>("MaximumValue")
                        .HasColumnType("double");

                    b.Property<int?>("MinimumCount")
                        .HasColumnType("int");

                    b.Property<double?>("MinimumValue")
                        .HasColumnType("double");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int?>("NodeId")
                        .HasColumnType("int");

                    b.Property<string>("Regex")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool?>("Required")
                        .HasColumnType("bit");

                    b.Property<int?>("Type")
                        .HasColumnType("int");

                    b.HasKey("Key");

                    b.HasIndex("NodeId");

                    b.ToTable("AutomationScheduleParam", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CurrentTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActorChannelId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreateTime")
                        .HasColumnType("datetime");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.HasIndex("ActorChannelId");

                    b.ToTable("CurrentTelegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MasterId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("State")
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "MasterId");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlActorChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChannelNetwork")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("ChannelShl")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("bit");

                    b.Property<int?>("ForeignId")
                        .HasColumnType("int");

                    b.Property<uint?>("GAChannelNetwork")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("GroupNetwork")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("GroupShl")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<bool?>("IsDemo")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.HasIndex("ForeignId");

                    b.ToTable("ShlActorChannel", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviEntities.ScheduleDevice20240620101047_ScheduleDeviceValueChangesDeletition", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleId")
                        .HasColumnType("int");

                    b.Property<int?>("OriginalState")
                        .HasColumnType("int");

                    b.Property<int?>("State")
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "ScheduleId");

                    b.HasIndex("ScheduleId");

                    b.ToTable("ScheduleDevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviEntities.ScheduleDeviceValueChangesDeletition", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MasterId")
                        .HasColumnType("int");

                    b.Property<int?>("State")
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "MasterId");

                    b.ToTable("ScheduleDeviceValueChanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduleParamRelation", b =>
                {
                    b.Property<int>("AutomationScheduleId")
                        .HasColumnType("int");

                    b.Property<int>("AutomationScheduleParamKey")
                        .HasColumnType("int");

                    b.Property<int?>("ArrayCount")
                        .HasColumnType("int");

                    b.Property<int?>("Position")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("AutomationScheduleId", "AutomationScheduleParamKey");

                    b.HasIndex("AutomationScheduleParamKey");

                    b.ToTable("AutomationScheduleParamRelation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomationScheduleRelation", b =>
                {
                    b.Property<int>("AutomationScheduleId")
                        .HasColumnType("int");

                    b.Property<int>("AutomationScheduleIdRef")
                        .HasColumnType("int");

                    b.HasKey("AutomationScheduleId", "AutomationScheduleIdRef");

                    b.HasIndex("AutomationScheduleIdRef");

                    b.ToTable("AutomationScheduleRelation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CurrentTelegramValueChanges", b =>
                {
                    b.Property<int>("CurrentTelegramId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeMasterId")
                        .HasColumnType("int");

                    b.HasKey("CurrentTelegramId", "DeviceValueChangeDeviceId", "DeviceValueChangeMasterId");

                    b.HasIndex("DeviceValueChangeDeviceId", "DeviceValueChangeMasterId");

                    b.ToTable("CurrentTelegramValueChanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesValueChangesState", b =>
                {
                    b.Property<int>("DeviceValueChangeDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeMasterId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceStateDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceStateMasterId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeDeviceId", "DeviceValueChangeMasterId", "DeviceStateDeviceId", "DeviceStateMasterId");

                    b.HasIndex("DeviceStateDeviceId", "DeviceStateMasterId");

                    b.ToTable("DeviceValueChangeState", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicesValueChangesState", b =>
                {
                    b.Property<int>("DeviceValueChangesId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangesMasterId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceStateDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceStateMasterId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangesId", "DeviceValueChangesMasterId", "DeviceStateDeviceId", "DeviceStateMasterId");

                    b.HasIndex("DeviceStateDeviceId", "DeviceStateMasterId");

                    b.ToTable("DevicesValueChangesState", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleDeviceValueChanges", b =>
                {
                    b.Property<int>("ScheduleDeviceDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleDeviceScheduleId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeMasterId")
                        .HasColumnType("int");

                    b.HasKey("ScheduleDeviceDeviceId", "ScheduleDeviceScheduleId", "DeviceValueChangeDeviceId", "DeviceValueChangeMasterId");

                    b.HasIndex("DeviceValueChangeDeviceId", "DeviceValueChangeMasterId");

                    b.ToTable("ScheduleDeviceValueChangesDeletition", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
