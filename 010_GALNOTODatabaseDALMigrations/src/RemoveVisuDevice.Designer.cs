using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveVisuDevice : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.0");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ChangeTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceMetricValueMetaInfoId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("TimeOfValueChange")
                        .HasColumnType("datetime");

                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("ChangeTypeId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceMetricValueMetaInfoId");

                    b.HasIndex("UserId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Hardware", b =>
                {
                    b.Property<int>("HardwareId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("FacilityId")
                        .HasColumnType("int(11)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("HardwareId");

                    b.HasIndex("FacilityId");

                    b.ToTable("hardware");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("LastExecution")
                        .HasColumnType("datetime");

                    b.Property<int>("TelegramFormatId")
                        .HasColumnType("int(11)");

                    b.Property<int>("TimeOffsetMinutes")
                        .HasColumnType("int(11)");

                    b.Property<int>("TimeStrategyId")
                        .HasColumnType("int(11)");

                    b.HasKey("PeriodicDateTimeTelegramId");

                    b.ToTable("periodic_date_time_telegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetricChangeType", b =>
                {
                    b.Property<int>("MetricChangeTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ChangeTypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("MetricChangeTypeId");

                    b.HasIndex("ChangeTypeId")
                        .IsUnique();

                    b.ToTable("metric_change_type");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetricCategory", b =>
                {
                    b.Property<int>("MetricCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Group")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.HasKey("MetricCategoryId");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("metric_category");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetricLanguageDescription", b =>
                {
                    b.Property<int>("MetricLanguageDescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<int>("Language")
                        .HasColumnType("int(11)");

                    b.Property<int>("MetricId")
                        .HasColumnType("int(11)");

                    b.HasKey("MetricLanguageDescriptionId");

                    b.HasIndex("MetricId");

                    b.ToTable("metric_language_description");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetricValueMetaInfo", b =>
                {
                    b.Property<int>("MetricValueMetaInfoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("MaxValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MetricRange")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MinValue")
                        .HasColumnType("int(11)");

                    b.HasKey("MetricValueMetaInfoId");

                    b.ToTable("metric_value_meta_info");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SimulationMessage", b =>
                {
                    b.Property<int>("SimulationMessagesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("CompareMode")
                        .HasColumnType("int(11)");

                    b.Property<int>("MetricSection")
                        .HasColumnType("int(11)");

                    b.Property<int>("PeriodicMetricId")
                        .HasColumnType("int(11)");

                    b.Property<string>("PeriodicSendTime")
                        .HasColumnType("longtext");

                    b.Property<int>("PeriodicSendTimeStartOnChangeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PeriodicTelegramFormatId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PeriodicTimeIntervalId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PeriodicTimeIntervalOperator")
                        .HasColumnType("int(11)");

                    b.Property<int>("SimulationId")
                        .HasColumnType("int(11)");

                    b.Property<int>("SimulationStatus")
                        .HasColumnType("int(11)");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("TriggerMetricId")
                        .HasColumnType("int(11)");

                    b.Property<int>("TriggerMetricValue")
                        .HasColumnType("int(11)");

                    b.HasKey("SimulationMessagesId");

                    b.HasIndex("PeriodicMetricId");

                    b.HasIndex("TriggerMetricId");

                    b.ToTable("simulation_message");
                });
#pragma warning restore 612, 618
        }
    }
}
