using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210421114214_CableIconIncreasedLineWidth")]
    partial class CableIconIncreasedLineWidth
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.0");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("Format")
                        .HasColumnType("int");

                    b.Property<int>("GroupAddress0")
                        .HasColumnType("int");

                    b.Property<int>("SyncState")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GroupAddress0");

                    b.ToTable("AddressType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AllowedConverter", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ConverterType")
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("AllowedConverter");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            ConverterType = 0,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 1,
                            ConverterType = 0,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 4,
                            ConverterType = 1,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 13,
                            ConverterType = 1,
                            DeviceType = 1
                        },
                        new
                        {
                            Id = 16,
                            ConverterType = 1,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 17,
                            ConverterType = 1,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 18,
                            ConverterType = 2,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 19,
                            ConverterType = 2,
                            DeviceType = 1
                        },
                        new
                        {
                            Id = 20,
                            ConverterType = 2,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 21,
                            ConverterType = 2,
                            DeviceType = 3
                        },
                        new
                        {
                            Id = 22,
                            ConverterType = 2,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 23,
                            ConverterType = 3,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 24,
                            ConverterType = 3,
                            DeviceType = 1
                        },
                        new
                        {
                            Id = 25,
                            ConverterType = 3,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 15,
                            ConverterType = 1,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 174,
                            ConverterType = 187,
                            DeviceType = 15
                        },
                        new
                        {
                            Id = 173,
                            ConverterType = 187,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 172,
                            ConverterType = 187,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 171,
                            ConverterType = 186,
                            DeviceType = 15
                        },
                        new
                        {
                            Id = 144,
                            ConverterType = 186,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 170,
                            ConverterType = 186,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 169,
                            ConverterType = 184,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 168,
                            ConverterType = 184,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 145,
                            ConverterType = 186,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 175,
                            ConverterType = 0,
                            DeviceType = 15
                        },
                        new
                        {
                            Id = 143,
                            ConverterType = 1,
                            DeviceType = 19
                        },
                        new
                        {
                            Id = 136,
                            ConverterType = 2,
                            DeviceType = 18
                        },
                        new
                        {
                            Id = 152,
                            ConverterType = 3,
                            DeviceType = 21
                        },
                        new
                        {
                            Id = 139,
                            ConverterType = 9,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 151,
                            ConverterType = 9,
                            DeviceType = 22
                        },
                        new
                        {
                            Id = 158,
                            ConverterType = 10,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 153,
                            ConverterType = 10,
                            DeviceType = 23
                        },
                        new
                        {
                            Id = 176,
                            ConverterType = 11,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 155,
                            ConverterType = 11,
                            DeviceType = 23
                        },
                        new
                        {
                            Id = 154,
                            ConverterType = 11,
                            DeviceType = 31
                        },
                        new
                        {
                            Id = 137,
                            ConverterType = 11,
                            DeviceType = 30
                        },
                        new
                        {
                            Id = 142,
                            ConverterType = 0,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 189,
                            ConverterType = 117,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 188,
                            ConverterType = 117,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 187,
                            ConverterType = 117,
                            DeviceType = 15
                        },
                        new
                        {
                            Id = 159,
                            ConverterType = 14,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 190,
                            ConverterType = 121,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 186,
                            ConverterType = 121,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 165,
                            ConverterType = 5,
                            DeviceType = 23
                        },
                        new
                        {
                            Id = 184,
                            ConverterType = 118,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 132,
                            ConverterType = 5,
                            DeviceType = 21
                        },
                        new
                        {
                            Id = 166,
                            ConverterType = 5,
                            DeviceType = 30
                        },
                        new
                        {
                            Id = 141,
                            ConverterType = 112,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 183,
                            ConverterType = 112,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 157,
                            ConverterType = 113,
                            DeviceType = 0
                        },
                        new
                        {
                            Id = 178,
                            ConverterType = 115,
                            DeviceType = 2
                        },
                        new
                        {
                            Id = 140,
                            ConverterType = 115,
                            DeviceType = 7
                        },
                        new
                        {
                            Id = 185,
                            ConverterType = 115,
                            DeviceType = 19
                        },
                        new
                        {
                            Id = 191,
                            ConverterType = 14,
                            DeviceType = 7
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AllowedDataPoint", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataPointType")
                        .HasColumnType("int");

                    b.Property<int>("DeviceType")
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("AllowedDataPoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Converter")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.HasKey("Id");

                    b.ToTable("BaseType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<short>("ConversionFactor")
                        .HasColumnType("smallint");

                    b.Property<short>("Decimals")
                        .HasColumnType("smallint");

                    b.Property<bool>("IsBit")
                        .HasColumnType("bit");

                    b.Property<bool>("IsText")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("Orderposition")
                        .HasColumnType("int");

                    b.Property<string>("Postfix")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.HasKey("Id");

                    b.ToTable("DatapointType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("GeneralInformation")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("Layout")
                        .HasColumnType("int");

                    b.Property<string>("Message")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.HasKey("Id");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ConverterId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ValueState")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConverterId");

                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<int>("ValueId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ValueId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.File", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("CreatedAt")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Data")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("FileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("FileSize")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("FileType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("UpdatedAt")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("File");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ImageSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("DeleteOldFile")
                        .HasColumnType("bit");

                    b.Property<string>("DefaultImageFileName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("ImageSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClickMapArea", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("BackgroundImageId")
                        .HasColumnType("int");

                    b.Property<bool>("IsNavigationButton")
                        .HasColumnType("bit");

                    b.Property<int>("NavigationButtonImageId")
                        .HasColumnType("int");

                    b.Property<int>("ShowBackgroundImageId")
                        .HasColumnType("int");

                    b.Property<int>("ShowNavigationButtonImage")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("BackgroundImageId");

                    b.HasIndex("NavigationButtonImageId");

                    b.HasIndex("ShowBackgroundImageId");

                    b.ToTable("ClickMapArea");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalConverter", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("AddressTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DatapointTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Kind")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<short>("MaxValue")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex("AddressTypeId");

                    b.HasIndex("DatapointTypeId");

                    b.HasIndex("DeviceId");

                    b.ToTable("GlobalConverter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("GeneralInformation")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("IsoCode0")
                        .IsRequired()
                        .HasMaxLength(140)
                        .HasColumnType("varchar(140) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<string>("IsoCode1")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<string>("IsoCode2")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<string>("IsoCode3")
                        .IsRequired()
                        .HasMaxLength(143)
                        .HasColumnType("varchar(143) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<bool>("ReadWrite")
                        .HasColumnType("bit");

                    b.Property<bool>("ReadWriteMaster")
                        .HasColumnType("bit");

                    b.Property<int>("SyncState")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Language");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPage", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("GroupAddress0")
                        .HasColumnType("int");

                    b.Property<int>("ImageId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(136)
                        .HasColumnType("varchar(136) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("ParentPanelPageGroupAddress0")
                        .HasColumnType("int");

                    b.Property<int>("SopSlotNumber")
                        .HasColumnType("int");

                    b.Property<int>("SyncState")
                        .HasColumnType("int");

                    b.Property<string>("UniqueIdViesu")
                        .IsRequired()
                        .HasMaxLength(137)
                        .HasColumnType("varchar(137) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("GroupAddress0");

                    b.HasIndex("ImageId");

                    b.ToTable("PanelPage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ConverterId")
                        .HasColumnType("int");

                    b.Property<int>("ShlInterfaceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConverterId");

                    b.HasIndex("ShlInterfaceId");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlInterface", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Converter")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("Role")
                        .HasColumnType("int");

                    b.Property<bool>("SkipBtReset")
                        .HasColumnType("bit");

                    b.Property<int>("SkipHandshake")
                        .HasColumnType("int");

                    b.Property<string>("TakesOverControl")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("ShlInterface");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Converter = "0",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 1,
                            Converter = "0",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 4,
                            Converter = "0",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 4
                        },
                        new
                        {
                            Id = 13,
                            Converter = "0",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 1
                        },
                        new
                        {
                            Id = 16,
                            Converter = "0",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 1
                        },
                        new
                        {
                            Id = 17,
                            Converter = "1",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 18,
                            Converter = "1",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 19,
                            Converter = "1",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 4
                        },
                        new
                        {
                            Id = 20,
                            Converter = "1",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 1
                        },
                        new
                        {
                            Id = 21,
                            Converter = "1",
                            Role = 2,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 1
                        },
                        new
                        {
                            Id = 22,
                            Converter = "1",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 1
                        },
                        new
                        {
                            Id = 23,
                            Converter = "2",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 24,
                            Converter = "2",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 25,
                            Converter = "2",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 4
                        },
                        new
                        {
                            Id = 15,
                            Converter = "0",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 2
                        },
                        new
                        {
                            Id = 174,
                            Converter = "187",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "187",
                            Type = 2
                        },
                        new
                        {
                            Id = 173,
                            Converter = "187",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "187",
                            Type = 0
                        },
                        new
                        {
                            Id = 172,
                            Converter = "187",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "187",
                            Type = 0
                        },
                        new
                        {
                            Id = 171,
                            Converter = "186",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "186",
                            Type = 2
                        },
                        new
                        {
                            Id = 144,
                            Converter = "186",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "186",
                            Type = 0
                        },
                        new
                        {
                            Id = 170,
                            Converter = "186",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "186",
                            Type = 0
                        },
                        new
                        {
                            Id = 169,
                            Converter = "184",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "184",
                            Type = 0
                        },
                        new
                        {
                            Id = 168,
                            Converter = "184",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "184",
                            Type = 2
                        },
                        new
                        {
                            Id = 145,
                            Converter = "186",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "186",
                            Type = 2
                        },
                        new
                        {
                            Id = 175,
                            Converter = "0",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 0
                        },
                        new
                        {
                            Id = 143,
                            Converter = "1",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "1",
                            Type = 4
                        },
                        new
                        {
                            Id = 136,
                            Converter = "2",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "2",
                            Type = 2
                        },
                        new
                        {
                            Id = 152,
                            Converter = "3",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "3",
                            Type = 1
                        },
                        new
                        {
                            Id = 139,
                            Converter = "9",
                            Role = 2,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "9",
                            Type = 0
                        },
                        new
                        {
                            Id = 151,
                            Converter = "9",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "9",
                            Type = 4
                        },
                        new
                        {
                            Id = 158,
                            Converter = "10",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "10",
                            Type = 0
                        },
                        new
                        {
                            Id = 153,
                            Converter = "10",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "10",
                            Type = 1
                        },
                        new
                        {
                            Id = 176,
                            Converter = "11",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "11",
                            Type = 0
                        },
                        new
                        {
                            Id = 155,
                            Converter = "11",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "11",
                            Type = 1
                        },
                        new
                        {
                            Id = 154,
                            Converter = "11",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "11",
                            Type = 2
                        },
                        new
                        {
                            Id = 137,
                            Converter = "11",
                            Role = 2,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "11",
                            Type = 2
                        },
                        new
                        {
                            Id = 142,
                            Converter = "0",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "0",
                            Type = 4
                        },
                        new
                        {
                            Id = 189,
                            Converter = "117",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "117",
                            Type = 2
                        },
                        new
                        {
                            Id = 188,
                            Converter = "117",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "117",
                            Type = 2
                        },
                        new
                        {
                            Id = 187,
                            Converter = "117",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "117",
                            Type = 2
                        },
                        new
                        {
                            Id = 159,
                            Converter = "14",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "14",
                            Type = 0
                        },
                        new
                        {
                            Id = 190,
                            Converter = "121",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "121",
                            Type = 2
                        },
                        new
                        {
                            Id = 186,
                            Converter = "121",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "121",
                            Type = 2
                        },
                        new
                        {
                            Id = 165,
                            Converter = "5",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "5",
                            Type = 1
                        },
                        new
                        {
                            Id = 184,
                            Converter = "118",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "118",
                            Type = 2
                        },
                        new
                        {
                            Id = 132,
                            Converter = "5",
                            Role = 2,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "5",
                            Type = 0
                        },
                        new
                        {
                            Id = 166,
                            Converter = "5",
                            Role = 2,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "5",
                            Type = 1
                        },
                        new
                        {
                            Id = 141,
                            Converter = "112",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "112",
                            Type = 2
                        },
                        new
                        {
                            Id = 183,
                            Converter = "112",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "112",
                            Type = 2
                        },
                        new
                        {
                            Id = 157,
                            Converter = "113",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "113",
                            Type = 0
                        },
                        new
                        {
                            Id = 178,
                            Converter = "115",
                            Role = 0,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "115",
                            Type = 2
                        },
                        new
                        {
                            Id = 140,
                            Converter = "115",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "115",
                            Type = 2
                        },
                        new
                        {
                            Id = 185,
                            Converter = "115",
                            Role = 4,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "115",
                            Type = 2
                        },
                        new
                        {
                            Id = 191,
                            Converter = "14",
                            Role = 1,
                            SkipBtReset = false,
                            SkipHandshake = 0,
                            TakesOverControl = "14",
                            Type = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSetting", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ConverterId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConverterId");

                    b.HasIndex("DeviceId");

                    b.ToTable("SHLSetting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Snapin", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("GeneralInformation")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.HasKey("Id");

                    b.ToTable("Snapin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SpectIntIdentifier", b =>
                {
                    b.Property<int>("Key")
                        .HasColumnType("int");

                    b.Property<int>("NextId")
                        .HasColumnType("int");

                    b.HasKey("Key");

                    b.ToTable("SpectIntIdentifier");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SpectStringIdentifier", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("NextId")
                        .HasColumnType("int");

                    b.HasKey("Key");

                    b.ToTable("SpectStringIdentifier");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalConverterGroup", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ConverterId")
                        .HasColumnType("int");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:Collation", "ascii_general_ci");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConverterId");

                    b.ToTable("GlobalConverterGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelCoupler", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ConverterId")
                        .HasColumnType("int");

                    b.Property<int>("PanelId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ConverterId");

                    b.HasIndex("PanelId");

                    b.ToTable("PanelCoupler");
                });
#pragma warning restore 612, 618
        }
    }
}
