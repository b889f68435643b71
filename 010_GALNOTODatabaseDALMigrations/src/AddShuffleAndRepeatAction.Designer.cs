using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShuffleAndRepeatAction : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                b.Property<int?>("FlattenGroupFunctionLayerNumber")
                    .HasColumnType("int");

                b.Property<int?>("FunctionId")
                    .HasColumnType("int");

                b.Property<int?>("FunctionIndex")
                    .HasColumnType("int");

                b.Property<int>("GroupingId")
                    .HasColumnType("int");

                b.Property<int?>("MediaId")
                    .HasColumnType("int");

                b.Property<int?>("NextFunctionLayerNumber")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("FlattenGroupFunctionLayerNumber");

                b.HasIndex("FunctionId");

                b.HasIndex("GroupingId");

                b.HasIndex("MediaId");

                b.ToTable("Action");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionAttribute", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("ActionId")
                    .HasColumnType("int");

                b.Property<int>("Key")
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.HasIndex("ActionId");

                b.ToTable("ActionAttribute");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseSynchronisationRequest", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("ActionType")
                    .HasColumnType("int");

                b.Property<string>("Data")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<DateTime>("TimeStamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("Id");

                b.ToTable("BaseSynchronisationRequest");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Connector", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("MappingList")
                    .IsRequired()
                    .HasColumnType("varchar(260) CHARACTER SET utf8mb4");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                b.Property<string>("SystemId")
                    .IsRequired()
                    .HasColumnType("varchar(10) CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.ToTable("Connector");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConverterConfigurations", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("ConfigKey")
                    .IsRequired()
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("Configuration")
                    .IsRequired()
                    .HasColumnType("JSON");

                b.HasKey("Id");

                b.HasIndex("ConfigKey");

                b.ToTable("ConverterConfigurations");

                b.HasData(
                    new
                    {
                        Id = 1,
                        ConfigKey = "ColorConverter",
                        Configuration = "{\"LightConverterType\":\"\",\"LightConverterMode\":\"\",\"LightConverterXa\":0.0,\"LightConverterXb\":0.0,\"LightConverterYa\":0.0,\"LightConverterYb\":0.0,\"LightConverterX1\":0.0,\"LightConverterX2\":0.0,\"LightConverterX3\":0.0,\"LightConverterY1\":0.0,\"LightConverterY2\":0.0,\"LightConverterY3\":0.0}"
                    },
                    new
                    {
                        Id = 2,
                        ConfigKey = "DaliGearType",
                        Configuration = "{\"DaliGearType6ColorModel\":1,\"DaliGearType8ColorModel\":2}"
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Datapoint", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<DateTime>("CreationDate")
                    .HasColumnType("datetime(6)");

                b.Property<int>("DatapointId")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<DateTime>("UpdatedDate")
                    .HasColumnType("datetime(6)");

                b.HasKey("Id");

                b.ToTable("Datapoint");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DateTimeData", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<DateTime>("Value")
                    .HasColumnType("datetime(6)");

                b.HasKey("Id");

                b.ToTable("DateTimeData");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Address")
                    .HasColumnType("int");

                b.Property<int>("ConnectorId")
                    .HasColumnType("int");

                b.Property<int?>("DeviceValueChangeId")
                    .HasColumnType("int");

                b.Property<int>("GroupId")
                    .HasColumnType("int");

                b.Property<int>("GroupingId")
                    .HasColumnType("int");

                b.Property<int?>("MediaId")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                b.Property<int>("ParentDeviceId")
                    .HasColumnType("int");

                b.Property<string>("Type")
                    .IsRequired()
                    .HasColumnType("varchar(5) CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.HasIndex("ConnectorId");

                b.HasIndex("DeviceValueChangeId");

                b.ToTable("Device");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAttribute", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<int>("Key")
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.ToTable("DeviceAttribute");

                b.HasData(
                    new
                    {
                        Id = 1,
                        DeviceId = 8,
                        Key = 0,
                        Value = "Weather station"
                    },
                    new
                    {
                        Id = 2,
                        DeviceId = 7,
                        Key = 0,
                        Value = "Input device"
                    },
                    new
                    {
                        Id = 3,
                        DeviceId = 5,
                        Key = 0,
                        Value = "Relay output device"
                    },
                    new
                    {
                        Id = 4,
                        DeviceId = 18,
                        Key = 0,
                        Value = "Virtual control device"
                    },
                    new
                    {
                        Id = 5,
                        DeviceId = 53,
                        Key = 0,
                        Value = "Gateway"
                    },
                    new
                    {
                        Id = 6,
                        DeviceId = 54,
                        Key = 0,
                        Value = "Light sensor"
                    },
                    new
                    {
                        Id = 7,
                        DeviceId = 5,
                        Key = 1,
                        Value = "Ceiling"
                    },
                    new
                    {
                        Id = 8,
                        DeviceId = 7,
                        Key = 1,
                        Value = "Ceiling"
                    },
                    new
                    {
                        Id = 9,
                        DeviceId = 108,
                        Key = 1,
                        Value = "Ceiling"
                    },
                    new
                    {
                        Id = 10,
                        DeviceId = 111,
                        Key = 1,
                        Value = "Ceiling"
                    },
                    new
                    {
                        Id = 11,
                        DeviceId = 112,
                        Key = 1,
                        Value = "Ceiling"
                    },
                    new
                    {
                        Id = 12,
                        DeviceId = 5,
                        Key = 2,
                        Value = "22.04.2024"
                    },
                    new
                    {
                        Id = 13,
                        DeviceId = 7,
                        Key = 2,
                        Value = "22.04.2024"
                    },
                    new
                    {
                        Id = 14,
                        DeviceId = 108,
                        Key = 2,
                        Value = "22.04.2024"
                    },
                    new
                    {
                        Id = 15,
                        DeviceId = 111,
                        Key = 2,
                        Value = "22.04.2024"
                    },
                    new
                    {
                        Id = 16,
                        DeviceId = 112,
                        Key = 2,
                        Value = "22.04.2024"
                    },
                    new
                    {
                        Id = 17,
                        DeviceId = 5,
                        Key = 3,
                        Value = "Software example"
                    },
                    new
                    {
                        Id = 18,
                        DeviceId = 7,
                        Key = 3,
                        Value = "Software example"
                    },
                    new
                    {
                        Id = 19,
                        DeviceId = 108,
                        Key = 3,
                        Value = "Software example"
                    },
                    new
                    {
                        Id = 20,
                        DeviceId = 111,
                        Key = 3,
                        Value = "Software example"
                    },
                    new
                    {
                        Id = 21,
                        DeviceId = 112,
                        Key = 3,
                        Value = "Software example"
                    },
                    new
                    {
                        Id = 22,
                        DeviceId = 5,
                        Key = 4,
                        Value = "ETA 1.42"
                    },
                    new
                    {
                        Id = 23,
                        DeviceId = 7,
                        Key = 4,
                        Value = "ETA 1.42"
                    },
                    new
                    {
                        Id = 24,
                        DeviceId = 108,
                        Key = 4,
                        Value = "ETA 1.42"
                    },
                    new
                    {
                        Id = 25,
                        DeviceId = 111,
                        Key = 4,
                        Value = "ETA 1.42"
                    },
                    new
                    {
                        Id = 26,
                        DeviceId = 112,
                        Key = 4,
                        Value = "ETA 1.42"
                    },
                    new
                    {
                        Id = 27,
                        DeviceId = 5,
                        Key = 5,
                        Value = "HCA"
                    },
                    new
                    {
                        Id = 28,
                        DeviceId = 7,
                        Key = 5,
                        Value = "HCA"
                    },
                    new
                    {
                        Id = 29,
                        DeviceId = 108,
                        Key = 5,
                        Value = "HCA"
                    },
                    new
                    {
                        Id = 30,
                        DeviceId = 111,
                        Key = 5,
                        Value = "HCA"
                    },
                    new
                    {
                        Id = 31,
                        DeviceId = 112,
                        Key = 5,
                        Value = "HCA"
                    },
                    new
                    {
                        Id = 32,
                        DeviceId = 5,
                        Key = 6,
                        Value = "1"
                    },
                    new
                    {
                        Id = 33,
                        DeviceId = 7,
                        Key = 6,
                        Value = "50"
                    },
                    new
                    {
                        Id = 34,
                        DeviceId = 108,
                        Key = 6,
                        Value = "1"
                    },
                    new
                    {
                        Id = 35,
                        DeviceId = 111,
                        Key = 6,
                        Value = "50"
                    },
                    new
                    {
                        Id = 36,
                        DeviceId = 112,
                        Key = 6,
                        Value = "50"
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<DateTime?>("TimeStampBrightness")
                    .HasColumnType("datetime(6)");

                b.Property<DateTime?>("TimeStampColor")
                    .HasColumnType("datetime(6)");

                b.Property<int>("VersionBrightness")
                    .HasColumnType("int");

                b.Property<int>("VersionColor")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("DeviceValueChange");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Function", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int?>("FunctionFlattenGroupLayerNumber")
                    .HasColumnType("int");

                b.Property<int>("Type")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("FunctionFlattenGroupLayerNumber");

                b.ToTable("Function");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionAttribute", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("FunctionId")
                    .HasColumnType("int");

                b.Property<int>("Key")
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.HasIndex("FunctionId");

                b.ToTable("FunctionAttribute");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GraphicalUserInterfaceObject", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CenterLocationX")
                    .HasColumnType("int");

                b.Property<int>("CenterLocationY")
                    .HasColumnType("int");

                b.Property<int>("LineCoordinateX1")
                    .HasColumnType("int");

                b.Property<int>("LineCoordinateX2")
                    .HasColumnType("int");

                b.Property<int>("LineCoordinateY1")
                    .HasColumnType("int");

                b.Property<int>("LineCoordinateY2")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(40) CHARACTER SET utf8mb4");

                b.Property<int>("VisualisationElementID")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("GraphicalUserInterfaceObject");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Grouping", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Address")
                    .HasColumnType("int");

                b.Property<int>("ConnectorId")
                    .HasColumnType("int");

                b.Property<int>("DeviceType")
                    .HasColumnType("int");

                b.Property<int>("Key")
                    .HasColumnType("int");

                b.Property<int?>("Priority")
                    .HasColumnType("int");

                b.Property<int>("RequestedValue")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ConnectorId");

                b.ToTable("Grouping");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IntegerData", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Value")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("IntegerData");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Media", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("MediaActionType")
                    .HasColumnType("int");

                b.Property<int>("MediaType")
                    .HasColumnType("int");

                b.Property<int>("Version")
                    .HasColumnType("int");

                b.Property<string>("VisualizationState")
                    .IsRequired()
                    .HasColumnType("varchar(1000) CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.ToTable("Media");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaAttribute", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Key")
                    .HasColumnType("int");

                b.Property<int>("MediaId")
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.HasIndex("MediaId");

                b.ToTable("MediaAttribute");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChange", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DataType")
                    .HasColumnType("int");

                b.Property<int>("MediaId")
                    .HasColumnType("int");

                b.Property<DateTime>("TimeStamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("Id");

                b.HasIndex("MediaId");

                b.ToTable("MediaDataChange");

                b.HasData(
                    new
                    {
                        Id = 1,
                        DataType = 0,
                        MediaId = 1,
                        TimeStamp = new DateTime(2021, 6, 1, 0, 0, 0, 0, DateTimeKind.Unspecified)
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChangeDateTime", b =>
            {
                b.Property<int>("MediaDataChangeId")
                    .HasColumnType("int");

                b.Property<DateTime>("DateTimeData")
                    .HasColumnType("datetime(6)");

                b.HasKey("MediaDataChangeId");

                b.ToTable("MediaDataChangeDateTime");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChangeInteger", b =>
            {
                b.Property<int>("MediaDataChangeId")
                    .HasColumnType("int");

                b.Property<int>("IntData")
                    .HasColumnType("int");

                b.HasKey("MediaDataChangeId");

                b.ToTable("MediaDataChangeInteger");

                b.HasData(
                    new
                    {
                        MediaDataChangeId = 1,
                        IntData = 0
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChangeString", b =>
            {
                b.Property<int>("MediaDataChangeId")
                    .HasColumnType("int");

                b.Property<string>("StringData")
                    .IsRequired()
                    .HasColumnType("varchar(1000) CHARACTER SET utf8mb4");

                b.HasKey("MediaDataChangeId");

                b.ToTable("MediaDataChangeString");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaHistory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("MediaId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("MediaId");

                b.ToTable("MediaHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageBusFunctionAttribute", b =>
            {
                b.Property<int>("AttributeKey")
                    .HasColumnType("int");

                b.Property<int?>("DataPointId")
                    .HasColumnType("int");

                b.Property<int>("FunctionId")
                    .HasColumnType("int");

                b.HasKey("AttributeKey", "FunctionId");

                b.HasIndex("DataPointId");

                b.HasIndex("FunctionId");

                b.ToTable("MessageBusFunctionAttribute");

                b.HasData(
                    new
                    {
                        AttributeKey = 1,
                        FunctionId = 6,
                        DataPointId = 1
                    },
                    new
                    {
                        AttributeKey = 2,
                        FunctionId = 7,
                        DataPointId = 2
                    },
                    new
                    {
                        AttributeKey = 3,
                        FunctionId = 8,
                        DataPointId = 3
                    },
                    new
                    {
                        AttributeKey = 4,
                        FunctionId = 9,
                        DataPointId = 4
                    },
                    new
                    {
                        AttributeKey = 5,
                        FunctionId = 10,
                        DataPointId = 5
                    },
                    new
                    {
                        AttributeKey = 6,
                        FunctionId = 11,
                        DataPointId = 6
                    },
                    new
                    {
                        AttributeKey = 7,
                        FunctionId = 12,
                        DataPointId = 7
                    },
                    new
                    {
                        AttributeKey = 8,
                        FunctionId = 13,
                        DataPointId = 8
                    },
                    new
                    {
                        AttributeKey = 9,
                        FunctionId = 14,
                        DataPointId = 9
                    },
                    new
                    {
                        AttributeKey = 10,
                        FunctionId = 15,
                        DataPointId = 10
                    },
                    new
                    {
                        AttributeKey = 11,
                        FunctionId = 16,
                        DataPointId = 11
                    },
                    new
                    {
                        AttributeKey = 12,
                        FunctionId = 17,
                        DataPointId = 12
                    },
                    new
                    {
                        AttributeKey = 13,
                        FunctionId = 19,
                        DataPointId = 13
                    },
                    new
                    {
                        AttributeKey = 14,
                        FunctionId = 21,
                        DataPointId = 14
                    },
                    new
                    {
                        AttributeKey = 15,
                        FunctionId = 22,
                        DataPointId = 15
                    },
                    new
                    {
                        AttributeKey = 16,
                        FunctionId = 23,
                        DataPointId = 16
                    },
                    new
                    {
                        AttributeKey = 17,
                        FunctionId = 24,
                        DataPointId = 17
                    },
                    new
                    {
                        AttributeKey = 18,
                        FunctionId = 25,
                        DataPointId = 18
                    },
                    new
                    {
                        AttributeKey = 19,
                        FunctionId = 26,
                        DataPointId = 19
                    },
                    new
                    {
                        AttributeKey = 20,
                        FunctionId = 27,
                        DataPointId = 20
                    },
                    new
                    {
                        AttributeKey = 21,
                        FunctionId = 28,
                        DataPointId = 21
                    },
                    new
                    {
                        AttributeKey = 22,
                        FunctionId = 29,
                        DataPointId = 22
                    },
                    new
                    {
                        AttributeKey = 23,
                        FunctionId = 30,
                        DataPointId = 23
                    },
                    new
                    {
                        AttributeKey = 24,
                        FunctionId = 31,
                        DataPointId = 24
                    },
                    new
                    {
                        AttributeKey = 25,
                        FunctionId = 32,
                        DataPointId = 25
                    },
                    new
                    {
                        AttributeKey = 26,
                        FunctionId = 33,
                        DataPointId = 26
                    },
                    new
                    {
                        AttributeKey = 27,
                        FunctionId = 34,
                        DataPointId = 27
                    },
                    new
                    {
                        AttributeKey = 28,
                        FunctionId = 35,
                        DataPointId = 28
                    },
                    new
                    {
                        AttributeKey = 29,
                        FunctionId = 36,
                        DataPointId = 29
                    },
                    new
                    {
                        AttributeKey = 30,
                        FunctionId = 37,
                        DataPointId = 30
                    },
                    new
                    {
                        AttributeKey = 31,
                        FunctionId = 38,
                        DataPointId = 31
                    },
                    new
                    {
                        AttributeKey = 32,
                        FunctionId = 39,
                        DataPointId = 32
                    },
                    new
                    {
                        AttributeKey = 33,
                        FunctionId = 40,
                        DataPointId = 33
                    },
                    new
                    {
                        AttributeKey = 34,
                        FunctionId = 41,
                        DataPointId = 34
                    },
                    new
                    {
                        AttributeKey = 35,
                        FunctionId = 42,
                        DataPointId = 35
                    },
                    new
                    {
                        AttributeKey = 36,
                        FunctionId = 43,
                        DataPointId = 36
                    },
                    new
                    {
                        AttributeKey = 37,
                        FunctionId = 44,
                        DataPointId = 37
                    },
                    new
                    {
                        AttributeKey = 38,
                        FunctionId = 45,
                        DataPointId = 38
                    },
                    new
                    {
                        AttributeKey = 39,
                        FunctionId = 46,
                        DataPointId = 39
                    },
                    new
                    {
                        AttributeKey = 40,
                        FunctionId = 47,
                        DataPointId = 40
                    },
                    new
                    {
                        AttributeKey = 41,
                        FunctionId = 49,
                        DataPointId = 41
                    },
                    new
                    {
                        AttributeKey = 42,
                        FunctionId = 50,
                        DataPointId = 42
                    },
                    new
                    {
                        AttributeKey = 43,
                        FunctionId = 51,
                        DataPointId = 43
                    },
                    new
                    {
                        AttributeKey = 44,
                        FunctionId = 52,
                        DataPointId = 44
                    },
                    new
                    {
                        AttributeKey = 45,
                        FunctionId = 53,
                        DataPointId = 45
                    },
                    new
                    {
                        AttributeKey = 46,
                        FunctionId = 54,
                        DataPointId = 46
                    },
                    new
                    {
                        AttributeKey = 47,
                        FunctionId = 55,
                        DataPointId = 47
                    },
                    new
                    {
                        AttributeKey = 48,
                        FunctionId = 56,
                        DataPointId = 48
                    },
                    new
                    {
                        AttributeKey = 49,
                        FunctionId = 57,
                        DataPointId = 49
                    },
                    new
                    {
                        AttributeKey = 50,
                        FunctionId = 58,
                        DataPointId = 50
                    },
                    new
                    {
                        AttributeKey = 51,
                        FunctionId = 59,
                        DataPointId = 51
                    },
                    new
                    {
                        AttributeKey = 52,
                        FunctionId = 60,
                        DataPointId = 52
                    },
                    new
                    {
                        AttributeKey = 53,
                        FunctionId = 61,
                        DataPointId = 53
                    },
                    new
                    {
                        AttributeKey = 54,
                        FunctionId = 62,
                        DataPointId = 54
                    },
                    new
                    {
                        AttributeKey = 55,
                        FunctionId = 63,
                        DataPointId = 55
                    },
                    new
                    {
                        AttributeKey = 56,
                        FunctionId = 64,
                        DataPointId = 56
                    },
                    new
                    {
                        AttributeKey = 57,
                        FunctionId = 65,
                        DataPointId = 57
                    },
                    new
                    {
                        AttributeKey = 58,
                        FunctionId = 66,
                        DataPointId = 58
                    },
                    new
                    {
                        AttributeKey = 59,
                        FunctionId = 67,
                        DataPointId = 59
                    },
                    new
                    {
                        AttributeKey = 60,
                        FunctionId = 68,
                        DataPointId = 60
                    },
                    new
                    {
                        AttributeKey = 61,
                        FunctionId = 69,
                        DataPointId = 61
                    },
                    new
                    {
                        AttributeKey = 62,
                        FunctionId = 70,
                        DataPointId = 62
                    },
                    new
                    {
                        AttributeKey = 63,
                        FunctionId = 71,
                        DataPointId = 63
                    },
                    new
                    {
                        AttributeKey = 64,
                        FunctionId = 72,
                        DataPointId = 64
                    },
                    new
                    {
                        AttributeKey = 65,
                        FunctionId = 73,
                        DataPointId = 65
                    },
                    new
                    {
                        AttributeKey = 66,
                        FunctionId = 74,
                        DataPointId = 66
                    },
                    new
                    {
                        AttributeKey = 67,
                        FunctionId = 75,
                        DataPointId = 67
                    },
                    new
                    {
                        AttributeKey = 68,
                        FunctionId = 76,
                        DataPointId = 68
                    },
                    new
                    {
                        AttributeKey = 69,
                        FunctionId = 77,
                        DataPointId = 69
                    },
                    new
                    {
                        AttributeKey = 70,
                        FunctionId = 78,
                        DataPointId = 70
                    },
                    new
                    {
                        AttributeKey = 71,
                        FunctionId = 79,
                        DataPointId = 71
                    },
                    new
                    {
                        AttributeKey = 72,
                        FunctionId = 80,
                        DataPointId = 72
                    },
                    new
                    {
                        AttributeKey = 73,
                        FunctionId = 81,
                        DataPointId = 73
                    },
                    new
                    {
                        AttributeKey = 74,
                        FunctionId = 82,
                        DataPointId = 74
                    },
                    new
                    {
                        AttributeKey = 75,
                        FunctionId = 83,
                        DataPointId = 75
                    },
                    new
                    {
                        AttributeKey = 76,
                        FunctionId = 84,
                        DataPointId = 76
                    },
                    new
                    {
                        AttributeKey = 77,
                        FunctionId = 85,
                        DataPointId = 77
                    },
                    new
                    {
                        AttributeKey = 78,
                        FunctionId = 86,
                        DataPointId = 78
                    },
                    new
                    {
                        AttributeKey = 79,
                        FunctionId = 87,
                        DataPointId = 79
                    },
                    new
                    {
                        AttributeKey = 80,
                        FunctionId = 88,
                        DataPointId = 80
                    },
                    new
                    {
                        AttributeKey = 81,
                        FunctionId = 89,
                        DataPointId = 81
                    },
                    new
                    {
                        AttributeKey = 82,
                        FunctionId = 90,
                        DataPointId = 82
                    },
                    new
                    {
                        AttributeKey = 83,
                        FunctionId = 91,
                        DataPointId = 83
                    },
                    new
                    {
                        AttributeKey = 84,
                        FunctionId = 92,
                        DataPointId = 84
                    },
                    new
                    {
                        AttributeKey = 85,
                        FunctionId = 93,
                        DataPointId = 85
                    },
                    new
                    {
                        AttributeKey = 86,
                        FunctionId = 94,
                        DataPointId = 86
                    },
                    new
                    {
                        AttributeKey = 87,
                        FunctionId = 95,
                        DataPointId = 87
                    },
                    new
                    {
                        AttributeKey = 88,
                        FunctionId = 96,
                        DataPointId = 88
                    },
                    new
                    {
                        AttributeKey = 89,
                        FunctionId = 97,
                        DataPointId = 89
                    },
                    new
                    {
                        AttributeKey = 90,
                        FunctionId = 98,
                        DataPointId = 90
                    },
                    new
                    {
                        AttributeKey = 91,
                        FunctionId = 99,
                        DataPointId = 91
                    },
                    new
                    {
                        AttributeKey = 92,
                        FunctionId = 100,
                        DataPointId = 92
                    },
                    new
                    {
                        AttributeKey = 93,
                        FunctionId = 101,
                        DataPointId = 93
                    },
                    new
                    {
                        AttributeKey = 94,
                        FunctionId = 102,
                        DataPointId = 94
                    },
                    new
                    {
                        AttributeKey = 95,
                        FunctionId = 103,
                        DataPointId = 95
                    },
                    new
                    {
                        AttributeKey = 96,
                        FunctionId = 104,
                        DataPointId = 96
                    },
                    new
                    {
                        AttributeKey = 97,
                        FunctionId = 105,
                        DataPointId = 97
                    },
                    new
                    {
                        AttributeKey = 98,
                        FunctionId = 106,
                        DataPointId = 98
                    },
                    new
                    {
                        AttributeKey = 99,
                        FunctionId = 107,
                        DataPointId = 99
                    },
                    new
                    {
                        AttributeKey = 100,
                        FunctionId = 109,
                        DataPointId = 100
                    },
                    new
                    {
                        AttributeKey = 101,
                        FunctionId = 110,
                        DataPointId = 101
                    },
                    new
                    {
                        AttributeKey = 102,
                        FunctionId = 113,
                        DataPointId = 102
                    },
                    new
                    {
                        AttributeKey = 103,
                        FunctionId = 114,
                        DataPointId = 103
                    },
                    new
                    {
                        AttributeKey = 104,
                        FunctionId = 115,
                        DataPointId = 104
                    },
                    new
                    {
                        AttributeKey = 105,
                        FunctionId = 116,
                        DataPointId = 105
                    },
                    new
                    {
                        AttributeKey = 106,
                        FunctionId = 117,
                        DataPointId = 106
                    },
                    new
                    {
                        AttributeKey = 107,
                        FunctionId = 118,
                        DataPointId = 107
                    },
                    new
                    {
                        AttributeKey = 108,
                        FunctionId = 119,
                        DataPointId = 108
                    },
                    new
                    {
                        AttributeKey = 109,
                        FunctionId = 120,
                        DataPointId = 109
                    },
                    new
                    {
                        AttributeKey = 110,
                        FunctionId = 121,
                        DataPointId = 110
                    },
                    new
                    {
                        AttributeKey = 111,
                        FunctionId = 122,
                        DataPointId = 111
                    },
                    new
                    {
                        AttributeKey = 112,
                        FunctionId = 123,
                        DataPointId = 112
                    },
                    new
                    {
                        AttributeKey = 113,
                        FunctionId = 125,
                        DataPointId = 113
                    },
                    new
                    {
                        AttributeKey = 114,
                        FunctionId = 126,
                        DataPointId = 114
                    },
                    new
                    {
                        AttributeKey = 115,
                        FunctionId = 127,
                        DataPointId = 115
                    },
                    new
                    {
                        AttributeKey = 116,
                        FunctionId = 128,
                        DataPointId = 116
                    },
                    new
                    {
                        AttributeKey = 117,
                        FunctionId = 129,
                        DataPointId = 117
                    },
                    new
                    {
                        AttributeKey = 118,
                        FunctionId = 130,
                        DataPointId = 118
                    },
                    new
                    {
                        AttributeKey = 119,
                        FunctionId = 131,
                        DataPointId = 119
                    },
                    new
                    {
                        AttributeKey = 120,
                        FunctionId = 132,
                        DataPointId = 120
                    },
                    new
                    {
                        AttributeKey = 121,
                        FunctionId = 133,
                        DataPointId = 121
                    },
                    new
                    {
                        AttributeKey = 122,
                        FunctionId = 134,
                        DataPointId = 122
                    },
                    new
                    {
                        AttributeKey = 123,
                        FunctionId = 136,
                        DataPointId = 123
                    },
                    new
                    {
                        AttributeKey = 124,
                        FunctionId = 137,
                        DataPointId = 124
                    },
                    new
                    {
                        AttributeKey = 125,
                        FunctionId = 138,
                        DataPointId = 125
                    },
                    new
                    {
                        AttributeKey = 126,
                        FunctionId = 139,
                        DataPointId = 126
                    },
                    new
                    {
                        AttributeKey = 127,
                        FunctionId = 140,
                        DataPointId = 127
                    },
                    new
                    {
                        AttributeKey = 128,
                        FunctionId = 141,
                        DataPointId = 128
                    },
                    new
                    {
                        AttributeKey = 129,
                        FunctionId = 142,
                        DataPointId = 129
                    },
                    new
                    {
                        AttributeKey = 130,
                        FunctionId = 143,
                        DataPointId = 130
                    },
                    new
                    {
                        AttributeKey = 131,
                        FunctionId = 144,
                        DataPointId = 131
                    },
                    new
                    {
                        AttributeKey = 132,
                        FunctionId = 145,
                        DataPointId = 132
                    },
                    new
                    {
                        AttributeKey = 133,
                        FunctionId = 146,
                        DataPointId = 133
                    },
                    new
                    {
                        AttributeKey = 134,
                        FunctionId = 147,
                        DataPointId = 134
                    },
                    new
                    {
                        AttributeKey = 135,
                        FunctionId = 148,
                        DataPointId = 135
                    },
                    new
                    {
                        AttributeKey = 136,
                        FunctionId = 149,
                        DataPointId = 136
                    },
                    new
                    {
                        AttributeKey = 137,
                        FunctionId = 150,
                        DataPointId = 137
                    },
                    new
                    {
                        AttributeKey = 138,
                        FunctionId = 152,
                        DataPointId = 138
                    },
                    new
                    {
                        AttributeKey = 139,
                        FunctionId = 153,
                        DataPointId = 139
                    },
                    new
                    {
                        AttributeKey = 140,
                        FunctionId = 154,
                        DataPointId = 140
                    },
                    new
                    {
                        AttributeKey = 141,
                        FunctionId = 155,
                        DataPointId = 141
                    },
                    new
                    {
                        AttributeKey = 142,
                        FunctionId = 156,
                        DataPointId = 142
                    },
                    new
                    {
                        AttributeKey = 143,
                        FunctionId = 157,
                        DataPointId = 143
                    },
                    new
                    {
                        AttributeKey = 144,
                        FunctionId = 158,
                        DataPointId = 144
                    },
                    new
                    {
                        AttributeKey = 145,
                        FunctionId = 159,
                        DataPointId = 145
                    },
                    new
                    {
                        AttributeKey = 146,
                        FunctionId = 160,
                        DataPointId = 146
                    },
                    new
                    {
                        AttributeKey = 147,
                        FunctionId = 161,
                        DataPointId = 147
                    },
                    new
                    {
                        AttributeKey = 148,
                        FunctionId = 162,
                        DataPointId = 148
                    },
                    new
                    {
                        AttributeKey = 149,
                        FunctionId = 163,
                        DataPointId = 149
                    },
                    new
                    {
                        AttributeKey = 150,
                        FunctionId = 164,
                        DataPointId = 150
                    },
                    new
                    {
                        AttributeKey = 151,
                        FunctionId = 165,
                        DataPointId = 151
                    },
                    new
                    {
                        AttributeKey = 152,
                        FunctionId = 166,
                        DataPointId = 152
                    },
                    new
                    {
                        AttributeKey = 153,
                        FunctionId = 167,
                        DataPointId = 153
                    },
                    new
                    {
                        AttributeKey = 154,
                        FunctionId = 168,
                        DataPointId = 154
                    },
                    new
                    {
                        AttributeKey = 155,
                        FunctionId = 169,
                        DataPointId = 155
                    },
                    new
                    {
                        AttributeKey = 156,
                        FunctionId = 171,
                        DataPointId = 156
                    },
                    new
                    {
                        AttributeKey = 157,
                        FunctionId = 173,
                        DataPointId = 157
                    },
                    new
                    {
                        AttributeKey = 158,
                        FunctionId = 174,
                        DataPointId = 158
                    },
                    new
                    {
                        AttributeKey = 159,
                        FunctionId = 175,
                        DataPointId = 159
                    },
                    new
                    {
                        AttributeKey = 160,
                        FunctionId = 176,
                        DataPointId = 160
                    },
                    new
                    {
                        AttributeKey = 161,
                        FunctionId = 177,
                        DataPointId = 161
                    },
                    new
                    {
                        AttributeKey = 162,
                        FunctionId = 178,
                        DataPointId = 162
                    },
                    new
                    {
                        AttributeKey = 163,
                        FunctionId = 179,
                        DataPointId = 163
                    },
                    new
                    {
                        AttributeKey = 164,
                        FunctionId = 180,
                        DataPointId = 164
                    },
                    new
                    {
                        AttributeKey = 165,
                        FunctionId = 181,
                        DataPointId = 165
                    },
                    new
                    {
                        AttributeKey = 166,
                        FunctionId = 182,
                        DataPointId = 166
                    },
                    new
                    {
                        AttributeKey = 167,
                        FunctionId = 183,
                        DataPointId = 167
                    },
                    new
                    {
                        AttributeKey = 168,
                        FunctionId = 184,
                        DataPointId = 168
                    },
                    new
                    {
                        AttributeKey = 169,
                        FunctionId = 185,
                        DataPointId = 169
                    },
                    new
                    {
                        AttributeKey = 170,
                        FunctionId = 186,
                        DataPointId = 170
                    },
                    new
                    {
                        AttributeKey = 171,
                        FunctionId = 187,
                        DataPointId = 171
                    },
                    new
                    {
                        AttributeKey = 172,
                        FunctionId = 188,
                        DataPointId = 172
                    },
                    new
                    {
                        AttributeKey = 173,
                        FunctionId = 189,
                        DataPointId = 173
                    },
                    new
                    {
                        AttributeKey = 174,
                        FunctionId = 190,
                        DataPointId = 174
                    },
                    new
                    {
                        AttributeKey = 175,
                        FunctionId = 191,
                        DataPointId = 175
                    },
                    new
                    {
                        AttributeKey = 176,
                        FunctionId = 192,
                        DataPointId = 176
                    },
                    new
                    {
                        AttributeKey = 177,
                        FunctionId = 193,
                        DataPointId = 177
                    },
                    new
                    {
                        AttributeKey = 178,
                        FunctionId = 194,
                        DataPointId = 178
                    },
                    new
                    {
                        AttributeKey = 179,
                        FunctionId = 195,
                        DataPointId = 179
                    },
                    new
                    {
                        AttributeKey = 180,
                        FunctionId = 196,
                        DataPointId = 180
                    },
                    new
                    {
                        AttributeKey = 181,
                        FunctionId = 197,
                        DataPointId = 181
                    },
                    new
                    {
                        AttributeKey = 182,
                        FunctionId = 198,
                        DataPointId = 182
                    },
                    new
                    {
                        AttributeKey = 183,
                        FunctionId = 199,
                        DataPointId = 183
                    },
                    new
                    {
                        AttributeKey = 184,
                        FunctionId = 200,
                        DataPointId = 184
                    },
                    new
                    {
                        AttributeKey = 185,
                        FunctionId = 201,
                        DataPointId = 185
                    },
                    new
                    {
                        AttributeKey = 186,
                        FunctionId = 202,
                        DataPointId = 186
                    },
                    new
                    {
                        AttributeKey = 187,
                        FunctionId = 203,
                        DataPointId = 187
                    },
                    new
                    {
                        AttributeKey = 188,
                        FunctionId = 205,
                        DataPointId = 188
                    },
                    new
                    {
                        AttributeKey = 189,
                        FunctionId = 206,
                        DataPointId = 189
                    },
                    new
                    {
                        AttributeKey = 190,
                        FunctionId = 207,
                        DataPointId = 190
                    },
                    new
                    {
                        AttributeKey = 191,
                        FunctionId = 208,
                        DataPointId = 191
                    },
                    new
                    {
                        AttributeKey = 192,
                        FunctionId = 209,
                        DataPointId = 192
                    },
                    new
                    {
                        AttributeKey = 193,
                        FunctionId = 210,
                        DataPointId = 193
                    },
                    new
                    {
                        AttributeKey = 194,
                        FunctionId = 211,
                        DataPointId = 194
                    },
                    new
                    {
                        AttributeKey = 195,
                        FunctionId = 212,
                        DataPointId = 195
                    },
                    new
                    {
                        AttributeKey = 196,
                        FunctionId = 213,
                        DataPointId = 196
                    },
                    new
                    {
                        AttributeKey = 197,
                        FunctionId = 214,
                        DataPointId = 197
                    },
                    new
                    {
                        AttributeKey = 198,
                        FunctionId = 215,
                        DataPointId = 198
                    },
                    new
                    {
                        AttributeKey = 199,
                        FunctionId = 217,
                        DataPointId = 199
                    },
                    new
                    {
                        AttributeKey = 200,
                        FunctionId = 218,
                        DataPointId = 200
                    },
                    new
                    {
                        AttributeKey = 201,
                        FunctionId = 219,
                        DataPointId = 201
                    },
                    new
                    {
                        AttributeKey = 202,
                        FunctionId = 220,
                        DataPointId = 202
                    },
                    new
                    {
                        AttributeKey = 203,
                        FunctionId = 224,
                        DataPointId = 203
                    },
                    new
                    {
                        AttributeKey = 204,
                        FunctionId = 225,
                        DataPointId = 204
                    },
                    new
                    {
                        AttributeKey = 205,
                        FunctionId = 226,
                        DataPointId = 205
                    },
                    new
                    {
                        AttributeKey = 206,
                        FunctionId = 227,
                        DataPointId = 206
                    },
                    new
                    {
                        AttributeKey = 207,
                        FunctionId = 228,
                        DataPointId = 207
                    },
                    new
                    {
                        AttributeKey = 208,
                        FunctionId = 229,
                        DataPointId = 208
                    },
                    new
                    {
                        AttributeKey = 209,
                        FunctionId = 230,
                        DataPointId = 209
                    },
                    new
                    {
                        AttributeKey = 210,
                        FunctionId = 231,
                        DataPointId = 210
                    },
                    new
                    {
                        AttributeKey = 211,
                        FunctionId = 232,
                        DataPointId = 211
                    },
                    new
                    {
                        AttributeKey = 212,
                        FunctionId = 233,
                        DataPointId = 212
                    },
                    new
                    {
                        AttributeKey = 213,
                        FunctionId = 234,
                        DataPointId = 213
                    },
                    new
                    {
                        AttributeKey = 214,
                        FunctionId = 235,
                        DataPointId = 214
                    },
                    new
                    {
                        AttributeKey = 215,
                        FunctionId = 236,
                        DataPointId = 215
                    },
                    new
                    {
                        AttributeKey = 216,
                        FunctionId = 237,
                        DataPointId = 216
                    },
                    new
                    {
                        AttributeKey = 217,
                        FunctionId = 238,
                        DataPointId = 217
                    },
                    new
                    {
                        AttributeKey = 218,
                        FunctionId = 239,
                        DataPointId = 218
                    },
                    new
                    {
                        AttributeKey = 219,
                        FunctionId = 240,
                        DataPointId = 219
                    },
                    new
                    {
                        AttributeKey = 220,
                        FunctionId = 241,
                        DataPointId = 220
                    },
                    new
                    {
                        AttributeKey = 221,
                        FunctionId = 242,
                        DataPointId = 221
                    },
                    new
                    {
                        AttributeKey = 222,
                        FunctionId = 243,
                        DataPointId = 222
                    },
                    new
                    {
                        AttributeKey = 223,
                        FunctionId = 244,
                        DataPointId = 223
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
            {
                b.Property<int>("ActionId")
                    .HasColumnType("int");

                b.Property<sbyte>("Operator")
                    .HasColumnType("tinyint");

                b.Property<TimeSpan>("Time")
                    .HasColumnType("time(6)");

                b.Property<int>("Value")
                    .HasColumnType("int");

                b.HasKey("ActionId");

                b.ToTable("PeriodicDateTimeTelegram");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Settings", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("ServerPort")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("Settings");

                b.HasData(
                    new
                    {
                        Id = 1,
                        ServerPort = 20500
                    },
                    new
                    {
                        Id = 2,
                        ServerPort = 20501
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SingleStepFadeTelegram", b =>
            {
                b.Property<int>("ActionId")
                    .HasColumnType("int");

                b.Property<int>("TargetValue")
                    .HasColumnType("int");

                b.HasKey("ActionId");

                b.ToTable("SingleStepFadeTelegram");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SoftkeyTelegram", b =>
            {
                b.Property<int>("ActionId")
                    .HasColumnType("int");

                b.Property<int>("ButtonNumber")
                    .HasColumnType("int");

                b.HasKey("ActionId");

                b.ToTable("SoftkeyTelegram");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StringData", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("varchar(1000) CHARACTER SET utf8mb4");

                b.HasKey("Id");

                b.ToTable("StringData");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Value", b =>
            {
                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<DateTime>("TimeStampOffsetHueDecrement")
                    .HasColumnType("datetime(6)");

                b.Property<DateTime>("TimeStampOffsetHueIncrement")
                    .HasColumnType("datetime(6)");

                b.Property<DateTime>("TimeStampOffsetSaturationDecrement")
                    .HasColumnType("datetime(6)");

                b.Property<DateTime>("TimeStampOffsetSaturationIncrement")
                    .HasColumnType("datetime(6)");

                b.HasKey("Id");

                b.ToTable("Value");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Visualisation", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("HeightPx")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                b.Property<string>("XmlName")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                b.Property<string>("XmlPath")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                b.Property<int>("XmlType")
                    .HasColumnType("int");

                b.Property<int>("XmlVersion")
                    .HasColumnType("int");

                b.Property<int>("WidthPx")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("Visualisation");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Function", "FlattenGroupFunctionLayerNumberFunction")
                    .WithMany()
                    .HasForeignKey("FlattenGroupFunctionLayerNumber");

                b.HasOne("YOUVI.Database.DAL.Models.Function", "Function")
                    .WithMany("ActionList")
                    .HasForeignKey("FunctionId");

                b.HasOne("YOUVI.Database.DAL.Models.Grouping", "Grouping")
                    .WithMany("ActionList")
                    .HasForeignKey("GroupingId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.Media", "Media")
                    .WithMany()
                    .HasForeignKey("MediaId");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionAttribute", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Action", "Action")
                    .WithMany("ActionAttributes")
                    .HasForeignKey("ActionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConverterConfigurations", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Connector", "ConverterForConnector")
                    .WithOne("ConverterConfigurations")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ConverterConfigurations", "ConfigKey")
                    .HasConstraintName("FK_ConverterConfigurations_Connector_ConfigKey")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Connector", "Connector")
                    .WithMany("DeviceList")
                    .HasForeignKey("ConnectorId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany()
                    .HasForeignKey("DeviceValueChangeId");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAttribute", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("attributes")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Function", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Function", "FunctionFlattenGroup")
                    .WithMany("FunctionList")
                    .HasForeignKey("FunctionFlattenGroupLayerNumber");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionAttribute", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Function", "Function")
                    .WithMany("FunctionAttributes")
                    .HasForeignKey("FunctionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Grouping", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Connector", "Connector")
                    .WithMany("GroupingList")
                    .HasForeignKey("ConnectorId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaAttribute", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Media", "Media")
                    .WithMany()
                    .HasForeignKey("MediaId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChange", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Media", "Media")
                    .WithMany("MediaDataChanges")
                    .HasForeignKey("MediaId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChangeDateTime", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.MediaDataChange", "MediaDataChange")
                    .WithOne("MediaDataChangeDateTime")
                    .HasForeignKey("YOUVI.Database.DAL.Models.MediaDataChangeDateTime", "MediaDataChangeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChangeInteger", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.MediaDataChange", "MediaDataChange")
                    .WithOne("MediaDataChangeInteger")
                    .HasForeignKey("YOUVI.Database.DAL.Models.MediaDataChangeInteger", "MediaDataChangeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaDataChangeString", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.MediaDataChange", "MediaDataChange")
                    .WithOne("MediaDataChangeString")
                    .HasForeignKey("YOUVI.Database.DAL.Models.MediaDataChangeString", "MediaDataChangeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MediaHistory", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Media", "Media")
                    .WithMany("MediaHistories")
                    .HasForeignKey("MediaId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageBusFunctionAttribute", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "DataPoint")
                    .WithMany("MessageBusFunctionAttribute")
                    .HasForeignKey("DataPointId");

                b.HasOne("YOUVI.Database.DAL.Models.Function", "Function")
                    .WithMany("MessageBusFunctionAttributeList")
                    .HasForeignKey("FunctionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Action", "Action")
                    .WithOne("PeriodicDateTimeTelegram")
                    .HasForeignKey("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", "ActionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SingleStepFadeTelegram", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Action", "Action")
                    .WithOne("SingleStepFadeTelegram")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SingleStepFadeTelegram", "ActionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SoftkeyTelegram", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Action", "Action")
                    .WithOne("SoftkeyTelegram")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SoftkeyTelegram", "ActionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
#pragma warning restore 612, 618
        }
    }
}
