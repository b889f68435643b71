using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231220095414_RGBLightIconChanged")]
    public partial class RGBLightIconChanged : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.14")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AllBroker", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("BrokerId")
                        .HasColumnType("int");

                    b.Property<string>("Channel")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("ChannelType")
                        .HasMaxLength(37)
                        .HasColumnType("nvarchar(37)");

                    b.Property<string>("Device")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("DeviceType")
                        .HasMaxLength(37)
                        .HasColumnType("nvarchar(37)");

                    b.Property<string>("LogicalDevice")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int?>("LogicalDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("LogicalDeviceName")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("BrokerId");

                    b.ToTable("all_brokers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Broker", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BrokerTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("Icon")
                        .HasMaxLength(21)
                        .HasColumnType("nvarchar(21)");

                    b.Property<ulong>("IsHidden")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.HasKey("Id");

                    b.HasIndex("BrokerTypeId");

                    b.ToTable("brokers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BrokerEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("PrimeBrokerId")
                        .HasColumnType("int");

                    b.Property<int>("SecondBrokerId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PrimeBrokerId");

                    b.HasIndex("SecondBrokerId");

                    b.ToTable("broker_entries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BrokerType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("ValueDataType")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("broker_types");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            Description = "Binary Value of 0 and 1 (Open/Close)",
                            Name = "Binary (DID)",
                            ValueDataType = "byte(8 bit)"
                        },
                        new
                        {
                            Id = 11,
                            Description = "Indirect Binary Value (Move/Stop)",
                            Name = "Binary Indirect (IND)",
                            ValueDataType = "byte(8 bit)"
                        },
                        new
                        {
                            Id = 20,
                            Description = "Analog value give in byte",
                            Name = "Analog (AN)",
                            ValueDataType = "int(32 bit)"
                        },
                        new
                        {
                            Id = 30,
                            Description = "Direction Value open/close/stop (Up/Down)",
                            Name = "Binary Step (BSTP)",
                            ValueDataType = "2 bit (00 = idle, 01 = inactive, 10 = active, 11 = error)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("IsHidden")
                        .HasColumnType("bit(1)");

                    b.Property<int>("IsStatus")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("buttons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ChannelTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int?>("Port")
                        .HasColumnType("int");

                    b.Property<string>("PortName")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("channels");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            ChannelTypeId = 10,
                            DeviceId = 10,
                            IpAddress = "127.0.0.1",
                            Name = "Serial Channel 1",
                            Port = 10003,
                            PortName = "COM1"
                        },
                        new
                        {
                            Id = 11,
                            ChannelTypeId = 10,
                            DeviceId = 11,
                            IpAddress = "127.0.0.1",
                            Name = "Serial Channel 2",
                            Port = 10004,
                            PortName = "COM2"
                        },
                        new
                        {
                            Id = 20,
                            ChannelTypeId = 11,
                            DeviceId = 20,
                            IpAddress = "127.0.0.1",
                            Name = "DEV IP 1",
                            Port = 100005,
                            PortName = "COM5"
                        },
                        new
                        {
                            Id = 21,
                            ChannelTypeId = 11,
                            DeviceId = 21,
                            IpAddress = "127.0.0.1",
                            Name = "DEV IP 2",
                            Port = 100006,
                            PortName = "COM6"
                        },
                        new
                        {
                            Id = 30,
                            ChannelTypeId = 10,
                            DeviceId = 30,
                            IpAddress = "127.0.0.1",
                            Name = "Chanel Serial 30",
                            Port = 10003,
                            PortName = "COM3"
                        },
                        new
                        {
                            Id = 33,
                            ChannelTypeId = 10,
                            DeviceId = 33,
                            IpAddress = "127.0.0.1",
                            Name = "Chanel Serial 33",
                            Port = 10006,
                            PortName = "COM6"
                        },
                        new
                        {
                            Id = 35,
                            ChannelTypeId = 10,
                            DeviceId = 35,
                            IpAddress = "127.0.0.1",
                            Name = "Chanel Serial 35",
                            Port = 10008,
                            PortName = "COM8"
                        },
                        new
                        {
                            Id = 36,
                            ChannelTypeId = 10,
                            DeviceId = 36,
                            IpAddress = "127.0.0.1",
                            Name = "Chanel Serial 36",
                            Port = 10009,
                            PortName = "COM9"
                        },
                        new
                        {
                            Id = 40,
                            ChannelTypeId = 10,
                            DeviceId = 40,
                            IpAddress = "127.0.0.1",
                            Name = "Chanel Serial 40",
                            Port = 10001,
                            PortName = "COM1"
                        },
                        new
                        {
                            Id = 44,
                            ChannelTypeId = 11,
                            DeviceId = 44,
                            IpAddress = "192.168.100.253",
                            Name = "Chanel IP 44",
                            Port = 12346,
                            PortName = "COM16"
                        },
                        new
                        {
                            Id = 45,
                            ChannelTypeId = 11,
                            DeviceId = 45,
                            IpAddress = "192.168.100.253",
                            Name = "Chanel IP 45",
                            Port = 12345,
                            PortName = "COM15"
                        },
                        new
                        {
                            Id = 46,
                            ChannelTypeId = 10,
                            DeviceId = 46,
                            IpAddress = "192.168.100.253",
                            Name = "Channel Serial 42",
                            Port = 10002,
                            PortName = "COM42"
                        },
                        new
                        {
                            Id = 47,
                            ChannelTypeId = 10,
                            DeviceId = 47,
                            IpAddress = "192.168.100.253",
                            Name = "Channel Serial 47",
                            Port = 10006,
                            PortName = "COM47"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("Id");

                    b.ToTable("channel_types");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            Description = "Serial Client over Serial Port",
                            Name = "Serial"
                        },
                        new
                        {
                            Id = 11,
                            Description = "TCP Server over IP",
                            Name = "IP"
                        },
                        new
                        {
                            Id = 12,
                            Description = "Client over IP",
                            Name = "Carrierless"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClosedLoop", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ClosedLoopTypeId")
                        .HasColumnType("int");

                    b.Property<string>("CronExpression")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<long>("DestinationBrokerId")
                        .HasColumnType("bigint");

                    b.Property<string>("DestinationBrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<long>("ExpectedBrokerId")
                        .HasColumnType("bigint");

                    b.Property<string>("ExpectedBrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<long>("IfTrueBrokerId")
                        .HasColumnType("bigint");

                    b.Property<string>("IfTrueBrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<long>("IfTrueMoveToBrokerId")
                        .HasColumnType("bigint");

                    b.Property<string>("IfTrueMoveToBrokerName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<long>("SourceBrokerId")
                        .HasColumnType("bigint");

                    b.Property<string>("SourceBrokerName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<ulong>("Status")
                        .HasColumnType("bit(1)");

                    b.HasKey("Id");

                    b.ToTable("closed_loop");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBroker", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("IsHidden")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("OutputValueBuildRuleId")
                        .HasColumnType("int");

                    b.Property<int>("TagName")
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<int?>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("OutputValueBuildRuleId");

                    b.HasIndex("TypeId");

                    b.ToTable("datadev_brokers");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            IsHidden = false,
                            Name = "DevB1",
                            OutputValueBuildRuleId = 10,
                            TagName = 1,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 15,
                            IsHidden = false,
                            Name = "DevB2",
                            OutputValueBuildRuleId = 10,
                            TagName = 2,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 20,
                            IsHidden = false,
                            Name = "DevB3",
                            OutputValueBuildRuleId = 11,
                            TagName = 3,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 25,
                            IsHidden = false,
                            Name = "DevB4",
                            OutputValueBuildRuleId = 11,
                            TagName = 4,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 32,
                            IsHidden = false,
                            Name = "DevB7",
                            OutputValueBuildRuleId = 10,
                            TagName = 5,
                            TypeId = 11
                        },
                        new
                        {
                            Id = 35,
                            IsHidden = false,
                            Name = "DevB8",
                            OutputValueBuildRuleId = 10,
                            TagName = 6,
                            TypeId = 11
                        },
                        new
                        {
                            Id = 33,
                            IsHidden = false,
                            Name = "DevB9",
                            OutputValueBuildRuleId = 10,
                            TagName = 7,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 34,
                            IsHidden = false,
                            Name = "DevB10",
                            OutputValueBuildRuleId = 10,
                            TagName = 8,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 44,
                            IsHidden = false,
                            Name = "DevB12",
                            OutputValueBuildRuleId = 10,
                            TagName = 9,
                            TypeId = 10
                        },
                        new
                        {
                            Id = 55,
                            IsHidden = false,
                            Name = "DevB14",
                            OutputValueBuildRuleId = 10,
                            TagName = 10,
                            TypeId = 10
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerBRDevIp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevBrokerId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceType")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("IpDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DevBrokerId");

                    b.HasIndex("IpDeviceId");

                    b.ToTable("datadevbrokerbrdevip");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            DevBrokerId = 10,
                            DeviceType = "RTU",
                            IpDeviceId = 20
                        },
                        new
                        {
                            Id = 15,
                            DevBrokerId = 15,
                            DeviceType = "RTU",
                            IpDeviceId = 20
                        },
                        new
                        {
                            Id = 20,
                            DevBrokerId = 20,
                            DeviceType = "RTU",
                            IpDeviceId = 21
                        },
                        new
                        {
                            Id = 25,
                            DevBrokerId = 25,
                            DeviceType = "RTU",
                            IpDeviceId = 21
                        },
                        new
                        {
                            Id = 32,
                            DevBrokerId = 32,
                            DeviceType = "ESP",
                            IpDeviceId = 21
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerBrLogical", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevBrokerId")
                        .HasColumnType("int");

                    b.Property<int>("LogicalDeviceBrokerId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DevBrokerId");

                    b.HasIndex("LogicalDeviceBrokerId");

                    b.ToTable("datadevbrokerbrlogical");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("databrokertypes");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            Name = "PhysicalDataCopy"
                        },
                        new
                        {
                            Id = 11,
                            Name = "ExpectationAndAction"
                        },
                        new
                        {
                            Id = 12,
                            Name = "ReadingVia2Way"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ConfigDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DevBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceCollectionId")
                        .HasColumnType("int");

                    b.Property<int>("MessageBusRefIDDevice")
                        .HasColumnType("int");

                    b.Property<int>("MessageBusRefIDDeviceStatus")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int>("PrimeStoreRefId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConfigDeviceId");

                    b.HasIndex("MessageBusRefIDDeviceStatus");

                    b.ToTable("devices");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            ConfigDeviceId = 10,
                            DevBrokerId = 43,
                            DeviceCollectionId = 10,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Relay Door3",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 11,
                            ConfigDeviceId = 11,
                            DevBrokerId = 45,
                            DeviceCollectionId = 10,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Relay03",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 20,
                            ConfigDeviceId = 20,
                            DevBrokerId = 43,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL XYZ",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 21,
                            ConfigDeviceId = 21,
                            DevBrokerId = 43,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Ohms",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 30,
                            ConfigDeviceId = 30,
                            DevBrokerId = 43,
                            DeviceCollectionId = 30,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Itron30",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 33,
                            ConfigDeviceId = 33,
                            DevBrokerId = 43,
                            DeviceCollectionId = 30,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Itron33",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 35,
                            ConfigDeviceId = 35,
                            DevBrokerId = 45,
                            DeviceCollectionId = 35,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 35",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 36,
                            ConfigDeviceId = 36,
                            DevBrokerId = 45,
                            DeviceCollectionId = 36,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 36",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 40,
                            ConfigDeviceId = 40,
                            DevBrokerId = 45,
                            DeviceCollectionId = 40,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 40",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 44,
                            ConfigDeviceId = 44,
                            DevBrokerId = 30,
                            DeviceCollectionId = 44,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "RGB 44",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 45,
                            ConfigDeviceId = 45,
                            DevBrokerId = 30,
                            DeviceCollectionId = 45,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "RGB 45",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 46,
                            ConfigDeviceId = 46,
                            DevBrokerId = 45,
                            DeviceCollectionId = 46,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 42",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 47,
                            ConfigDeviceId = 47,
                            DevBrokerId = 45,
                            DeviceCollectionId = 47,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 47",
                            PrimeStoreRefId = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceoldDb", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ConfigDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DevBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceCollectionId")
                        .HasColumnType("int");

                    b.Property<int>("MessageBusRefIDDevice")
                        .HasColumnType("int");

                    b.Property<int>("MessageBusRefIDDeviceStatus")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int>("PrimeStoreRefId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConfigDeviceId");

                    b.HasIndex("DevBrokerId");

                    b.HasIndex("DeviceCollectionId");

                    b.HasIndex("MessageBusRefIDDeviceStatus");

                    b.ToTable("devices_old_db");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            ConfigDeviceId = 10,
                            DevBrokerId = 10,
                            DeviceCollectionId = 10,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Relay Door1",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 11,
                            ConfigDeviceId = 11,
                            DevBrokerId = 20,
                            DeviceCollectionId = 10,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Relay01",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 20,
                            ConfigDeviceId = 20,
                            DevBrokerId = 32,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL XYZ",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 21,
                            ConfigDeviceId = 21,
                            DevBrokerId = 35,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Ohms",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 30,
                            ConfigDeviceId = 30,
                            DevBrokerId = 55,
                            DeviceCollectionId = 30,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Itron30",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 33,
                            ConfigDeviceId = 33,
                            DevBrokerId = 55,
                            DeviceCollectionId = 30,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "Itron33",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 35,
                            ConfigDeviceId = 35,
                            DevBrokerId = 30,
                            DeviceCollectionId = 30,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 35",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 36,
                            ConfigDeviceId = 36,
                            DevBrokerId = 25,
                            DeviceCollectionId = 30,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 36",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 40,
                            ConfigDeviceId = 40,
                            DevBrokerId = 32,
                            DeviceCollectionId = 40,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 40",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 44,
                            ConfigDeviceId = 44,
                            DevBrokerId = 44,
                            DeviceCollectionId = 10,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "RGB 44",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 45,
                            ConfigDeviceId = 45,
                            DevBrokerId = 34,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "RGB 45",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 46,
                            ConfigDeviceId = 46,
                            DevBrokerId = 33,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 42",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 47,
                            ConfigDeviceId = 47,
                            DevBrokerId = 25,
                            DeviceCollectionId = 20,
                            MessageBusRefIDDevice = 0,
                            MessageBusRefIDDeviceStatus = 0,
                            Name = "SHL 47",
                            PrimeStoreRefId = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCollection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BridgeId")
                        .HasColumnType("int");

                    b.Property<ulong>("IsHidden")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("BridgeId");

                    b.ToTable("device_collections");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            BridgeId = 10,
                            IsHidden = 0UL,
                            Name = "Door1"
                        },
                        new
                        {
                            Id = 20,
                            BridgeId = 20,
                            IsHidden = 0UL,
                            Name = "Relay Houses"
                        },
                        new
                        {
                            Id = 30,
                            BridgeId = 30,
                            IsHidden = 0UL,
                            Name = "Relay Houses"
                        },
                        new
                        {
                            Id = 40,
                            BridgeId = 40,
                            IsHidden = 0UL,
                            Name = "Appliances"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceoldDeviceCollection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BridgeId")
                        .HasColumnType("int");

                    b.Property<ulong>("IsHidden")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("BridgeId");

                    b.ToTable("devices_old_device_collection");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            BridgeId = 30,
                            IsHidden = 0UL,
                            Name = "Door1"
                        },
                        new
                        {
                            Id = 20,
                            BridgeId = 40,
                            IsHidden = 0UL,
                            Name = "Relay Houses"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("LastDevBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("LastStateDataHex")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("LastStateDate")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("device_states");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatesCopy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("LastDevBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("LastStateDataHex")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("LastStateDate")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("device_states_copy");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.Property<int>("IconChangedstatus")
                        .HasColumnType("int");

                    b.Property<string>("NewValue")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("OldIcon")
                        .HasColumnType("int");

                    b.Property<int>("OldIconStatus")
                        .HasColumnType("int");

                    b.Property<string>("OldValue")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int?>("OldhasError")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoubleValueData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("Values")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("double_values");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            Description = "1= active , 0 = inactive",
                            Name = "onetowo",
                            Values = "1:0"
                        },
                        new
                        {
                            Id = 20,
                            Description = "0 = inactive, 1 =active",
                            Name = "zerotoone",
                            Values = "0:1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupFunctionId")
                        .HasColumnType("int");

                    b.Property<int?>("FlattenOverviewGroupFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("bit");

                    b.Property<int?>("IfInvalidOutputValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IfValidOutputValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("LoopName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("LoopNumber")
                        .HasColumnType("int");

                    b.Property<int>("OutputBrokerId")
                        .HasColumnType("int");

                    b.Property<string>("OutputBrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("OutputFieldName")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("OutputFlagBrokerId")
                        .HasColumnType("int");

                    b.Property<string>("OutputFlagBrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int?>("StartDelay")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("groupfunctions");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            FlattenGroupFunctionId = -1,
                            HasError = true,
                            IfInvalidOutputValue = 0,
                            IfValidOutputValue = 1,
                            LoopName = "New Group",
                            LoopNumber = 0,
                            OutputBrokerId = -1,
                            OutputBrokerName = "None",
                            OutputFieldName = "",
                            OutputFlagBrokerId = -1,
                            OutputFlagBrokerName = "None",
                            StartDelay = 0
                        },
                        new
                        {
                            Id = 11,
                            FlattenGroupFunctionId = -2,
                            HasError = true,
                            IfInvalidOutputValue = 0,
                            IfValidOutputValue = 1,
                            LoopName = "New Group",
                            LoopNumber = 0,
                            OutputBrokerId = -1,
                            OutputBrokerName = "None",
                            OutputFieldName = "",
                            OutputFlagBrokerId = -1,
                            OutputFlagBrokerName = "None",
                            StartDelay = 0
                        },
                        new
                        {
                            Id = 12,
                            FlattenGroupFunctionId = -3,
                            HasError = true,
                            IfInvalidOutputValue = 0,
                            IfValidOutputValue = 1,
                            LoopName = "New Group",
                            LoopNumber = 0,
                            OutputBrokerId = -1,
                            OutputBrokerName = "None",
                            OutputFieldName = "",
                            OutputFlagBrokerId = -1,
                            OutputFlagBrokerName = "None",
                            StartDelay = 0
                        },
                        new
                        {
                            Id = 13,
                            FlattenGroupFunctionId = -4,
                            HasError = true,
                            IfInvalidOutputValue = 0,
                            IfValidOutputValue = 1,
                            LoopName = "New Group",
                            LoopNumber = 0,
                            OutputBrokerId = -1,
                            OutputBrokerName = "None",
                            OutputFieldName = "",
                            OutputFlagBrokerId = -1,
                            OutputFlagBrokerName = "None",
                            StartDelay = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InputDeviceBroker", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevBrokerId")
                        .HasColumnType("int");

                    b.Property<int?>("DevIpBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("InputDevice1WireBrokerId")
                        .HasColumnType("int");

                    b.Property<int>("InputDeviceBrokerId")
                        .HasColumnType("int");

                    b.Property<int?>("LogicalDeviceBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("inputdevicebrokers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IpBrokerDevBrokerBrokerBrLogical", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DevBrokerBrLogicalId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DevBrokerbrDevipId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DevBrokerbrDevipId");

                    b.ToTable("ipbrokerdevbrokerbrloogical");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicalDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ConfigDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DevBrokerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("PrimeStoreRefId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("logical_devices");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            ConfigDeviceId = 10,
                            DevBrokerId = 10,
                            Name = "Shelve 1",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 20,
                            ConfigDeviceId = 20,
                            DevBrokerId = 10,
                            Name = "Shelve 2",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 30,
                            ConfigDeviceId = 30,
                            DevBrokerId = 10,
                            Name = "Shelve 3",
                            PrimeStoreRefId = 0
                        },
                        new
                        {
                            Id = 40,
                            ConfigDeviceId = 40,
                            DevBrokerId = 15,
                            Name = "Shelve 10",
                            PrimeStoreRefId = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PrimeBalanceBroker", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("primebalancebroker");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SignBrokers", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<int>("BrokerId")
                        .HasColumnType("int");

                    b.Property<string>("BrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("BrokerType")
                        .HasMaxLength(35)
                        .HasColumnType("nvarchar(35)");

                    b.Property<int>("CurValue")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int>("InitValue")
                        .HasColumnType("int");

                    b.Property<int>("IsBinaryStep")
                        .HasColumnType("int");

                    b.Property<string>("ValueDataType")
                        .HasMaxLength(179)
                        .HasColumnType("nvarchar(179)");

                    b.HasKey("Id");

                    b.ToTable("signBrokers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SingleValueData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("Values")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.HasKey("Id");

                    b.ToTable("single_values");

                    b.HasData(
                        new
                        {
                            Id = 10,
                            Description = "Single Value of 1",
                            Name = "one",
                            Values = "1"
                        },
                        new
                        {
                            Id = 15,
                            Description = "Single Value of 0",
                            Name = "zero",
                            Values = "0"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeTrigger", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long>("BrokerId")
                        .HasColumnType("bigint");

                    b.Property<string>("BrokerName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<string>("CronExpression")
                        .HasMaxLength(177)
                        .HasColumnType("nvarchar(177)");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int>("Hour")
                        .HasColumnType("int");

                    b.Property<long?>("KioskZeitId")
                        .HasColumnType("bigint");

                    b.Property<string>("KioskZeitName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("nvarchar(178)");

                    b.Property<int>("Minute")
                        .HasColumnType("int");

                    b.Property<ulong>("daysOfTheWeek")
                        .HasColumnType("bit(7)");

                    b.HasKey("Id");

                    b.ToTable("time_triggers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AllBroker", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Broker", "Broker")
                        .WithMany("AllBrokerCollection")
                        .HasForeignKey("BrokerId");

                    b.Navigation("Broker");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Broker", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BrokerType", "BrokerType")
                        .WithMany("BrokerCollection")
                        .HasForeignKey("BrokerTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BrokerType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BrokerEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Broker", "PrimeBroker")
                        .WithMany("BrokerEntriesPrim")
                        .HasForeignKey("PrimeBrokerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Broker", "SecondBroker")
                        .WithMany("BrokerEntriesSec")
                        .HasForeignKey("SecondBrokerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PrimeBroker");

                    b.Navigation("SecondBroker");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ChannelCollection")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Channel", null)
                        .WithMany("ChannelTypes")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBroker", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputValueBuildRule", "OutputValueBuildRule")
                        .WithMany("DevBrokers")
                        .HasForeignKey("OutputValueBuildRuleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DevBrokerType", "Type")
                        .WithMany("DevBrokers")
                        .HasForeignKey("TypeId");

                    b.Navigation("OutputValueBuildRule");

                    b.Navigation("Type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerBRDevIp", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevBroker", "DevBroker")
                        .WithMany("DevBrokerbrDevips")
                        .HasForeignKey("DevBrokerId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.IpDevice", "IpDevice")
                        .WithMany("Devbrokerdevips")
                        .HasForeignKey("IpDeviceId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("DevBroker");

                    b.Navigation("IpDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerBrLogical", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevBroker", "DevBroker")
                        .WithMany("DevbrokerLogicalDevs")
                        .HasForeignKey("DevBrokerId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicalDeviceBroker", "LogicalDeviceBroker")
                        .WithMany("DevBrokerLogicalDevs")
                        .HasForeignKey("LogicalDeviceBrokerId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("DevBroker");

                    b.Navigation("LogicalDeviceBroker");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevBroker", null)
                        .WithMany("DevBrokerTypes")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ConfigDevice", "ConfigDevice")
                        .WithMany("DeviceCollection")
                        .HasForeignKey("ConfigDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceState", "DeviceState")
                        .WithMany("DeviceCollection")
                        .HasForeignKey("MessageBusRefIDDeviceStatus")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ConfigDevice");

                    b.Navigation("DeviceState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceoldDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ConfigDevice", "ConfigDevice")
                        .WithMany("DevicesOldCollection")
                        .HasForeignKey("ConfigDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Brokerold", null)
                        .WithMany("DevicesOld")
                        .HasForeignKey("DevBrokerId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceoldDeviceCollection", "DeviceDeviceCollection")
                        .WithMany("DevicesOldDb")
                        .HasForeignKey("DeviceCollectionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceState", "DeviceState")
                        .WithMany("DevicesOld")
                        .HasForeignKey("MessageBusRefIDDeviceStatus")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ConfigDevice");

                    b.Navigation("DeviceDeviceCollection");

                    b.Navigation("DeviceState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCollection", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bridge", "Bridge")
                        .WithMany("DeviceCollections")
                        .HasForeignKey("BridgeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Bridge");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceoldDeviceCollection", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bridgeold", "Bridge")
                        .WithMany("DeviceCollections")
                        .HasForeignKey("BridgeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Bridge");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Broker", "Broker")
                        .WithMany()
                        .HasForeignKey("LastDevBrokerId");

                    b.Navigation("Broker");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InputDeviceBroker", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevBroker", "DevBroker")
                        .WithMany("DevBrokerInputs")
                        .HasForeignKey("DevBrokerId");

                    b.Navigation("DevBroker");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IpBrokerDevBrokerBrokerBrLogical", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevBrokerBrLogical", "DevBrokerBrLogical")
                        .WithMany("Ipbrokerdevbrokerbrloogicals")
                        .HasForeignKey("DevBrokerbrDevipId");

                    b.Navigation("DevBrokerBrLogical");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.Navigation("ChannelTypes")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBroker", b =>
                {
                    b.Navigation("DevBrokerbrDevips");

                    b.Navigation("DevBrokerInputs");

                    b.Navigation("DevBrokerTypes")
                        .IsRequired();

                    b.Navigation("DevbrokerLogicalDevs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevBrokerBrLogical", b =>
                {
                    b.Navigation("Ipbrokerdevbrokerbrloogicals");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Navigation("DeviceCollection");

                    b.Navigation("DevicesOld");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Broker", b =>
                {
                    b.Navigation("AllBrokerCollection");

                    b.Navigation("BrokerEntriesPrim");

                    b.Navigation("BrokerEntriesSec");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BrokerType", b =>
                {
                    b.Navigation("BrokerCollection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("ChannelCollection");
                });
#pragma warning restore 612, 618
        }
    }
}
