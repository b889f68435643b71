using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    partial class AddTemperatureSensorSetupTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("RecordId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("ChangeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Data")
                        .HasColumnType("longtext");

                    b.Property<string>("ValueType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("RecordId");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<long>(b.Property<long>("RecordId"));

                    b.HasIndex("ValueType");

                    b.ToTable("device_value_changes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FlattenType")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<decimal?>("Inclination")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("IntervalEnd")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("IntervalStart")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("StartConstant")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.HasIndex("GroupName");

                    b.ToTable("flatten_groups");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            FlattenType = 0,
                            GroupName = "Measure-1",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 2,
                            FlattenType = 0,
                            GroupName = "Measure-2",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 3,
                            FlattenType = 0,
                            GroupName = "Measure-3",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 4,
                            FlattenType = 0,
                            GroupName = "Measure-4",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 5,
                            FlattenType = 0,
                            GroupName = "Measure-5",
                            Inclination = 2.7m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 6,
                            FlattenType = 2,
                            GroupName = "Sequence-1",
                            Inclination = 9.4m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 7,
                            FlattenType = 2,
                            GroupName = "Status-1",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 17,
                            FlattenType = 2,
                            GroupName = "D1",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 18,
                            FlattenType = 2,
                            GroupName = "D2",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 19,
                            FlattenType = 2,
                            GroupName = "D3",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 20,
                            FlattenType = 2,
                            GroupName = "D4",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 21,
                            FlattenType = 2,
                            GroupName = "D5",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 22,
                            FlattenType = 2,
                            GroupName = "D6",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MobileTenantVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("AppUpdated")
                        .HasColumnType("bigint unsigned");

                    b.Property<decimal>("Version")
                        .HasColumnType("decimal(10,2)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.ToTable("mobile_tenant_versions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PermanentPushMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Icon")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Message")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Params")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PermanentPushMessageGroup")
                        .HasColumnType("longtext");

                    b.Property<string>("RouteName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("Size")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle1")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle2")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle3")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle4")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<int?>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.ToTable("permanent_push_message");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ActiveBehaviors")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("EventExecutor")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("JsonData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("MaxCycleTime")
                        .HasColumnType("int");

                    b.Property<int?>("MaxDelayBetweenCycleFinishedAndAck")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<bool>("Paused")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("PowerMin")
                        .HasColumnType("int");

                    b.Property<int?>("SessionTimeOut")
                        .HasColumnType("int");

                    b.Property<int?>("SuperVisorPauseDelay")
                        .HasColumnType("int");

                    b.Property<int?>("SuperVisorSlowDownDelay")
                        .HasColumnType("int");

                    b.Property<bool>("Updating")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.HasAlternateKey("Name");

                    b.ToTable("shl_devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("ThresholdShlStateAddressId")
                        .HasColumnType("int");

                    b.Property<double?>("ThresholdValue")
                        .HasColumnType("double");

                    b.Property<double?>("ToleranceValue")
                        .HasColumnType("double");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ValidFrom")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("temperature_sensor_setups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });
#pragma warning restore 612, 618
        }
    }
}
