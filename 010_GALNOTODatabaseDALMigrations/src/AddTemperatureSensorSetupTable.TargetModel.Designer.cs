using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    partial class AddTemperatureSensorSetupTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.A2lVariable", b =>
                {
                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<string>("IsReadonly")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("ENUM('true','false')");

                    b.Property<int>("ShlDeviceCid")
                        .HasColumnType("int");

                    b.Property<string>("VariableName")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("VARCHAR(180)");

                    b.HasKey("Cid");

                    b.HasIndex("ShlDeviceCid");

                    b.ToTable("_a2lvariable");

                    b.HasData(
                        new
                        {
                            Cid = 1,
                            IsReadonly = "false",
                            ShlDeviceCid = 1,
                            VariableName = "Variable_1"
                        },
                        new
                        {
                            Cid = 2,
                            IsReadonly = "false",
                            ShlDeviceCid = 1,
                            VariableName = "Variable_2"
                        },
                        new
                        {
                            Cid = 5,
                            IsReadonly = "false",
                            ShlDeviceCid = 1,
                            VariableName = "Variable_3"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("VARCHAR(180)");

                    b.Property<int>("VariableCid")
                        .HasColumnType("int");

                    b.HasKey("Cid");

                    b.HasIndex("VariableCid");

                    b.ToTable("_devicevaluechange");

                    b.HasData(
                        new
                        {
                            Cid = 1,
                            Timestamp = new DateTime(2021, 8, 5, 0, 12, 13, 0, DateTimeKind.Local),
                            Value = "Test_Value_1",
                            VariableCid = 1
                        },
                        new
                        {
                            Cid = 2,
                            Timestamp = new DateTime(2021, 8, 5, 0, 12, 14, 0, DateTimeKind.Local),
                            Value = "Test_Value_2",
                            VariableCid = 2
                        },
                        new
                        {
                            Cid = 3,
                            Timestamp = new DateTime(2021, 8, 5, 0, 12, 15, 0, DateTimeKind.Local),
                            Value = "Test_Value_3",
                            VariableCid = 5
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Protocole", b =>
                {
                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("VARCHAR(20)");

                    b.HasKey("Cid");

                    b.ToTable("_protocole");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Scenario", b =>
                {
                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<bool>("DinInput1")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput10")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput11")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput12")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput3")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput4")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput5")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput6")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput7")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput8")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DinInput9")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Cid");

                    b.ToTable("_scenario");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDay", b =>
                {
                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<string>("EndTime")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("VARCHAR(5)");

                    b.Property<int>("ShlDeviceCid")
                        .HasColumnType("int");

                    b.Property<string>("StartTime")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("VARCHAR(5)");

                    b.Property<string>("Weekday")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("ENUM('Monday','Tuesday','Wednesday','Thursday','Friday','Saturday','Sunday')");

                    b.HasKey("Cid");

                    b.HasIndex("ShlDeviceCid");

                    b.ToTable("_shldeviceday");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<int>("AreaNumber")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<string>("CycleTime")
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType("VARCHAR(10)");

                    b.Property<int>("DataBit")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("GroupDevice")
                        .HasColumnType("int");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(18)
                        .HasColumnType("VARCHAR(18)");

                    b.Property<int>("LogMessages")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(110)
                        .HasColumnType("VARCHAR(110)");

                    b.Property<int>("ObjectAddress")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<string>("ObjectServer")
                        .IsRequired()
                        .HasMaxLength(110)
                        .HasColumnType("VARCHAR(110)");

                    b.Property<int>("PortNumber")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<bool>("ShortCycleTime")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SubArea")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("TcpConnectionState")
                        .HasColumnType("int");

                    b.Property<int>("TcpConnectionTimeout")
                        .HasColumnType("int");

                    b.HasKey("Cid");

                    b.HasIndex("AreaNumber");

                    b.ToTable("_shldevice");

                    b.HasData(
                        new
                        {
                            Cid = 1,
                            AreaNumber = 1,
                            CycleTime = "30",
                            DataBit = 1,
                            GroupDevice = 0,
                            IpAddress = "192.168.47.48",
                            LogMessages = 0,
                            Name = "DeviceAreaName",
                            ObjectAddress = 3,
                            ObjectServer = "Server.Simulation.KC1",
                            PortNumber = 4712,
                            ShortCycleTime = false,
                            SubArea = 0,
                            TcpConnectionState = 100,
                            TcpConnectionTimeout = 3
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlString", b =>
                {
                    b.Property<int>("CidDevice")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("Cid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(
                        b.Property<int>("Cid"));

                    b.Property<string>("VarName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.HasKey("CidDevice");

                    b.HasIndex("Cid");

                    b.ToTable("_shlstring");

                    b.HasData(
                        new
                        {
                            CidDevice = 1,
                            Cid = 1,
                            VarName = "StringVariable"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.A2lVariable", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("A2lVariable")
                        .HasForeignKey("ShlDeviceCid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.A2lVariable", "A2lVariable")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("VariableCid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("A2lVariable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDay", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDeviceDay")
                        .HasForeignKey("ShlDeviceCid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlString", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlStrings")
                        .HasForeignKey("Cid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.A2lVariable", b =>
                {
                    b.Navigation("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("A2lVariable");

                    b.Navigation("ShlDeviceDay");

                    b.Navigation("ShlStrings");
                });
#pragma warning restore 612, 618
        }
    }
}
