using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    partial class UpdateImageChangesWithNewData
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.DAL.ModelsAPI.ReportAllocation", b =>
                {
                    b.Property<int>("ReportAllocationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ReportAllocationID");

                    b.Property<int>("LegendTypeId")
                        .HasColumnType("int")
                        .HasColumnName("LegendTypID");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.HasKey("ReportAllocationId");

                    b.ToTable("reportallocation", (string)null);

                    b.HasData(
                        new
                        {
                            ReportAllocationId = 4,
                            LegendTypeId = 3,
                            Value = ""
                        },
                        new
                        {
                            ReportAllocationId = 1,
                            LegendTypeId = 0,
                            Value = ""
                        },
                        new
                        {
                            ReportAllocationId = 2,
                            LegendTypeId = 1,
                            Value = ""
                        },
                        new
                        {
                            ReportAllocationId = 3,
                            LegendTypeId = 2,
                            Value = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DeviceValueChangeID");

                    b.Property<string>("DeviceChangeJsonString")
                        .HasColumnType("longtext");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("DeviceID");

                    b.Property<int>("NewState")
                        .HasColumnType("int");

                    b.Property<int>("PreviousState")
                        .HasColumnType("int");

                    b.Property<int>("ProcessResult")
                        .HasColumnType("int");

                    b.Property<int>("ProcessResultRetryCount")
                        .HasColumnType("int");

                    b.Property<ulong>("TimeStampMillisec")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("TimeStampString")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("longtext");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceId");

                    b.ToTable("devicevaluechanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportDevice", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int?>("AllocationId")
                        .HasColumnType("int")
                        .HasColumnName("AllocationID");

                    b.Property<string>("DcAddress")
                        .HasMaxLength(179)
                        .HasColumnType("longtext");

                    b.Property<int>("ParentId")
                        .HasColumnType("int")
                        .HasColumnName("ParentID");

                    b.Property<string>("PollingStatus")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("RefreshInterval")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int?>("X")
                        .HasColumnType("int");

                    b.Property<int?>("Y")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AllocationId");

                    b.ToTable("reportdevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ShlDeviceID");

                    b.Property<string>("Brand")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ConstructionYear")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Country")
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<string>("DataCollectionAddress")
                        .HasMaxLength(179)
                        .HasColumnType("longtext");

                    b.Property<string>("Location")
                        .HasMaxLength(180)
                        .HasColumnType("longtext");

                    b.Property<string>("Type")
                        .HasMaxLength(203)
                        .HasColumnType("varchar(203)");

                    b.Property<DateTime>("WarrantyEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("WarrantyStart")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ShlDeviceId");

                    b.ToTable("shldevices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceImage", b =>
                {
                    b.Property<int>("ShlDeviceImageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ShlDeviceImageID");

                    b.Property<string>("FileLink")
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.Property<string>("FileName")
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.Property<string>("FilePath")
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int")
                        .HasColumnName("ShlDeviceID");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceImageId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("shldeviceimage", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSensor", b =>
                {
                    b.Property<int>("ShlSensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ShlSensorID");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(179)
                        .HasColumnType("longtext");

                    b.Property<int>("ParentId")
                        .HasColumnType("int")
                        .HasColumnName("ParentID");

                    b.Property<int>("ProjectId")
                        .HasColumnType("int");

                    b.Property<string>("ProjectName")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("TableColumnType")
                        .HasMaxLength(178)
                        .HasColumnType("longtext");

                    b.HasKey("ShlSensorId");

                    b.HasIndex("MacAddress");

                    b.ToTable("shlsensors", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsbDevice", b =>
                {
                    b.Property<int>("UsbDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("UsbDeviceID");

                    b.Property<int>("StateFlag")
                        .HasColumnType("int");

                    b.Property<string>("StateText")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("longtext");

                    b.HasKey("UsbDeviceId");

                    b.ToTable("usbdevice", (string)null);

                    b.HasData(
                        new
                        {
                            UsbDeviceId = 1,
                            StateFlag = 100,
                            StateText = "DL.Data.Enum.USBDeviceStates.IN_QUEUE"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsbDeviceImage", b =>
                {
                    b.Property<int>("UsbDeviceImageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("UsbDeviceImageID");

                    b.Property<string>("FileLink")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.Property<string>("FilePath")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("longtext");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.Property<int?>("UsbDeviceId")
                        .HasColumnType("int")
                        .HasColumnName("UsbDeviceID");

                    b.HasKey("UsbDeviceImageId");

                    b.HasIndex("UsbDeviceId");

                    b.ToTable("usbdeviceimage", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StateType", b =>
                {
                    b.Property<int>("StateTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("StateTypeId");

                    b.ToTable("statetype");

                    b.HasData(
                        new
                        {
                            StateTypeId = 0,
                            Name = ""
                        },
                        new
                        {
                            StateTypeId = 1,
                            Name = ""
                        },
                        new
                        {
                            StateTypeId = 2,
                            Name = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueLog", b =>
                {
                    b.Property<int>("ValueLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(21)
                        .HasColumnType("varchar(21)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<ulong>("TimeStampMillisec")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Value")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.HasKey("ValueLogId");

                    b.HasIndex("DeviceId");

                    b.ToTable("valuelog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("DeviceGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Position")
                        .HasColumnType("int");

                    b.HasKey("DeviceGroupId");

                    b.HasIndex("DeviceId");

                    b.ToTable("devicegroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceChannel", b =>
                {
                    b.Property<int>("DeviceChannelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("ChannelNumber")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MaxValue")
                        .HasColumnType("int");

                    b.Property<int>("MinValue")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("RefreshInterval")
                        .HasColumnType("int");

                    b.Property<string>("Type")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Unit")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("DeviceChannelId");

                    b.HasIndex("DeviceId");

                    b.ToTable("devicechannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LegendType", b =>
                {
                    b.Property<int>("LegendTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("LegendTypeId");

                    b.ToTable("legendtype");

                    b.HasData(
                        new
                        {
                            LegendTypeId = 0,
                            Name = ""
                        },
                        new
                        {
                            LegendTypeId = 1,
                            Name = ""
                        },
                        new
                        {
                            LegendTypeId = 2,
                            Name = ""
                        },
                        new
                        {
                            LegendTypeId = 3,
                            Name = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.Property<int>("DevicePropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("DataType")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Position")
                        .HasColumnType("int");

                    b.HasKey("DevicePropertyId");

                    b.HasIndex("DeviceId");

                    b.ToTable("deviceproperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLocation", b =>
                {
                    b.Property<int>("DeviceLocationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("BuildingId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(163)
                        .HasColumnType("varchar(163)");

                    b.Property<string>("Floor")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("Remark")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Type")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Zone")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("DeviceLocationId");

                    b.HasIndex("BuildingId");

                    b.HasIndex("ParentId");

                    b.ToTable("devicelocation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("ValueChanges")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_Device_DeviceValueChanges");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportDevice", b =>
                {
                    b.HasOne("YOUVI.DAL.ModelsAPI.ReportAllocation", "Allocation")
                        .WithMany()
                        .HasForeignKey("AllocationId");

                    b.Navigation("Allocation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceImage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("ShlDeviceImages")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_ShlDevice_ShlDeviceImage");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsbDeviceImage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UsbDevice", "UsbDevice")
                        .WithMany("UsbDeviceImages")
                        .HasForeignKey("UsbDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_UsbDevice_UsbDevrviceImage_1");

                    b.Navigation("UsbDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("ShlDeviceImages");

                    b.Navigation("ValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UsbDevice", b =>
                {
                    b.Navigation("UsbDeviceImages");
                });
#pragma warning restore 612, 618
        }
    }
}
