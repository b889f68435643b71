using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedYouviEventHistory : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.0");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigHelpur", b =>
                {
                    b.Property<Guid>("ConfigHelpurId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<bool?>("HelpurEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsAsync")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SendHelpurEvent_320")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SendHelpurEvent_321")
                        .HasColumnType("varchar(255)");

                    b.HasKey("ConfigHelpurId");

                    b.ToTable("ConfigHelpur");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<Guid?>("FunctionGroupItemId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<long>("InternalEventId")
                        .HasColumnType("bigint");

                    b.Property<string>("NewValue")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("OldValue")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.HasKey("Id");

                    b.HasIndex("FunctionGroupItemId");

                    b.HasIndex("InternalEventId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventM", b =>
                {
                    b.Property<Guid>("EventId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("EventType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<Guid?>("FunctionGroupId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<short?>("VisuChecked")
                        .HasColumnType("smallint")
                        .HasColumnName("VisuChecked");

                    b.HasKey("EventId");

                    b.HasIndex("FunctionGroupId");

                    b.ToTable("EventM");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExcelTabLoaded", b =>
                {
                    b.Property<string>("SheetName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<short?>("HasExcelContent")
                        .HasColumnType("smallint");

                    b.Property<string>("libraryXlsxName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    
                    b.Property<short?>("hasPoolPairEntries")
                        .HasColumnType("smallint");

                    b.HasKey("SheetName");

                    b.HasIndex("libraryXlsxName");

                    b.ToTable("ExcelTabLoaded");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroup", b =>
                {
                    b.Property<Guid>("FunctionGroupId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("Artikelbezeichnung")
                        .HasMaxLength(254)
                        .HasColumnType("varchar(254)");

                    b.Property<string>("FunctionGroupName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Inhalt")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Projektbezeichnung")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Typ")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<Guid?>("deviceID")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.HasKey("FunctionGroupId");

                    b.HasIndex("deviceID");

                    b.HasIndex("FunctionGroupName", "Artikelbezeichnung", "Projektbezeichnung", "Typ", "Inhalt")
                        .IsUnique();

                    b.ToTable("FunctionGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroupItem", b =>
                {
                    b.Property<Guid>("FunctionGroupId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<double?>("Factor")
                        .HasColumnType("double");

                    b.Property<double?>("MaxRaw")
                        .HasColumnType("double");

                    b.Property<double?>("MinRaw")
                        .HasColumnType("double");

                    b.Property<short?>("Precision")
                        .HasColumnType("smallint");

                    b.Property<int?>("SequenceNumber")
                        .HasColumnType("int");

                    b.Property<int?>("ShId")
                        .HasColumnType("int");

                    b.Property<short?>("ShlId")
                        .HasColumnType("smallint");

                    b.HasKey("FunctionGroupId");

                    b.HasIndex("ShId");

                    b.HasIndex("ShlId");

                    b.ToTable("FunctionGroupItem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroupItemAddress", b =>
                {
                    b.Property<Guid>("FunctionGroupItemId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<int>("AddressIndex")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("int");

                    b.Property<int?>("AddressNumber")
                        .HasColumnType("int");

                    b.HasKey("FunctionGroupItemId", "AddressIndex");

                    b.HasIndex("AddressIndex");

                    b.ToTable("FunctionGroupItemAddress");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroupLanguage", b =>
                {
                    b.Property<Guid>("FunctionGroupLanguageId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("Description")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<short?>("LanguageId")
                        .HasColumnType("smallint");

                    b.Property<short?>("NonStandardGroupAddress")
                        .HasColumnType("smallint");

                    b.Property<int?>("SequenceNumber")
                        .HasColumnType("int");

                    b.Property<Guid?>("deviceId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.HasKey("FunctionGroupLanguageId");

                    b.HasIndex("deviceId");

                    b.ToTable("FunctionGroupLanguage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxEventHistory", b =>
                {
                    b.Property<Guid>("EventId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("EventType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<short?>("HasApci")
                        .HasColumnType("smallint");

                    b.Property<int?>("InternalIndex")
                        .HasColumnType("int");

                    b.Property<long?>("LogicalTimestamp")
                        .HasColumnType("bigint");

                    b.Property<long?>("Microseconds")
                        .HasColumnType("bigint");

                    b.Property<short?>("Processed")
                        .HasColumnType("smallint");

                    b.Property<short?>("ProcessingTime")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("EventId");

                    b.HasIndex("InternalIndex");

                    b.ToTable("KnxEventHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxGroupAdressHistory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<int?>("GroupAdress")
                        .HasColumnType("int");

                    b.Property<Guid?>("KnxEventHistoryEventId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.HasKey("Id");

                    b.HasIndex("KnxEventHistoryEventId");

                    b.ToTable("KnxGroupAdressHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxHardware", b =>
                {
                    b.Property<short>("KnxHardwareType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("KnxHardwareType");

                    b.ToTable("KnxHardware");

                    b.HasData(
                        new
                        {
                            KnxHardwareType = (short)1,
                            Description = "KNX-USB"
                        },
                        new
                        {
                            KnxHardwareType = (short)2,
                            Description = "KNX-TCP"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxHardwareMount", b =>
                {
                    b.Property<short>("KnxHardwareMountId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<string>("KnxHardwareMountType")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("KnxHardwareMountId");

                    b.ToTable("KnxHardwareMount");

                    b.HasData(
                        new
                        {
                            KnxHardwareMountId = (short)1,
                            KnxHardwareMountType = "Controlstation automatic mounting"
                        },
                        new
                        {
                            KnxHardwareMountId = (short)2,
                            KnxHardwareMountType = "Controlstation manual mounting"
                        },
                        new
                        {
                            KnxHardwareMountId = (short)3,
                            KnxHardwareMountType = "Controlstation No mounting"
                        },
                        new
                        {
                            KnxHardwareMountId = (short)11,
                            KnxHardwareMountType = "Visu automatic mounting"
                        },
                        new
                        {
                            KnxHardwareMountId = (short)12,
                            KnxHardwareMountType = "Visu manual mounting"
                        },
                        new
                        {
                            KnxHardwareMountId = (short)13,
                            KnxHardwareMountType = "Visu No mounting"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSerial", b =>
                {
                    b.Property<short>("KnxSerialId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<short?>("KnxBusParity")
                        .HasColumnType("smallint");

                    b.HasKey("KnxSerialId");

                    b.ToTable("KnxSerial");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegramHistory", b =>
                {
                    b.Property<Guid>("EventId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<int?>("APCI")
                        .HasColumnType("int");

                    b.Property<int?>("Attributes")
                        .HasColumnType("int");

                    b.Property<string>("BusStreamRaw")
                        .HasColumnType("longtext");

                    b.Property<int?>("DestAddr")
                        .HasColumnType("int");

                    b.Property<short?>("DirFlag")
                        .HasColumnType("smallint");

                    b.Property<int?>("FrameLen")
                        .HasColumnType("int");

                    b.Property<int?>("InternalIndex")
                        .HasColumnType("int");

                    b.Property<int?>("RoutingCount")
                        .HasColumnType("int");

                    b.Property<int?>("SourceAddr")
                        .HasColumnType("int");

                    b.Property<int?>("TPCI")
                        .HasColumnType("int");

                    b.HasKey("EventId");

                    b.HasIndex("InternalIndex");

                    b.ToTable("KnxTelegramHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<short>("LanguageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<string>("Description")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.HasKey("LanguageId");

                    b.ToTable("Language");

                    b.HasData(
                        new
                        {
                            LanguageId = (short)1,
                            Description = "English"
                        },
                        new
                        {
                            LanguageId = (short)2,
                            Description = "German"
                        },
                        new
                        {
                            LanguageId = (short)3,
                            Description = "French"
                        },
                        new
                        {
                            LanguageId = (short)4,
                            Description = "Italian"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LobMetadatum", b =>
                {
                    b.Property<string>("Table")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("DataType")
                        .HasColumnType("int");

                    b.Property<int>("ExpectedDataType")
                        .HasColumnType("int");

                    b.Property<string>("LanguageId")
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("LobDataExpected")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ModuleId")
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)");

                    b.Property<string>("RowKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("RowKey2")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("RowKey3")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("RowKey4")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("RowKeys")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Section")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int>("Size")
                        .HasColumnType("int");

                    b.Property<bool>("Variable")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Table");

                    b.ToTable("LobMetadata");

                    b.HasData(
                        new
                        {
                            Table = "_APP-Bitmaps",
                            DataType = 12,
                            ExpectedDataType = 12,
                            LanguageId = "0",
                            LobDataExpected = false,
                            ModuleId = "9137",
                            RowKey = "3",
                            RowKeys = "1",
                            Section = "Client4C",
                            Size = 2147483647,
                            Variable = false
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterAddressType", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<Guid?>("FunctionGroupItemId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<short?>("IsGroupAddress")
                        .HasColumnType("smallint");

                    b.Property<short?>("IsParameterAddress")
                        .HasColumnType("smallint");

                    b.Property<short?>("IsStatusAddress")
                        .HasColumnType("smallint");

                    b.Property<int?>("TypeIndex")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FunctionGroupItemId");

                    b.HasIndex("TypeIndex");

                    b.ToTable("ParameterAddressType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicTelegram", b =>
                {
                    b.Property<Guid>("FunctionGroupID")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<long?>("PeriodicTimeInMS")
                        .HasColumnType("bigint");

                    b.Property<short>("TeleId")
                        .HasColumnType("smallint");

                    b.HasKey("FunctionGroupID");

                    b.HasIndex("TeleId");

                    b.ToTable("PeriodicTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicType", b =>
                {
                    b.Property<short>("PeriodicTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("PeriodicTypeId");

                    b.ToTable("PeriodicType");

                    b.HasData(
                        new
                        {
                            PeriodicTypeId = (short)1,
                            Name = "DateTime Auto frequency"
                        },
                        new
                        {
                            PeriodicTypeId = (short)2,
                            Name = "Telegram Time frequency (based on Telegram Interval Time in ms (KNX CI))"
                        },
                        new
                        {
                            PeriodicTypeId = (short)4,
                            Name = "DateTime frequency Off (disabled or not existing)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rel", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<Guid?>("FunctionGroupLanguageId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("REL_ColorMap")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("REL_Decimals")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("REL_Formula")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<short?>("REL_HasColorMap")
                        .HasColumnType("smallint");

                    b.Property<short?>("REL_HasFormula")
                        .HasColumnType("smallint");

                    b.Property<string>("REL_Name")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("REL_Slider")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("REL_Unit")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.HasKey("Id");

                    b.HasIndex("FunctionGroupLanguageId");

                    b.ToTable("REL");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReliableTelegramAction", b =>
                {
                    b.Property<Guid>("REL_AKT_Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(36)");

                    b.Property<string>("REL_AKT_Confirmed")
                        .HasColumnType("varchar(50)");

                    b.Property<short?>("REL_AKT_RelId")
                        .HasColumnType("smallint");

                    b.Property<string>("REL_AKT_Source")
                        .HasColumnType("varchar(50)");

                    b.HasKey("REL_AKT_Id");

                    b.ToTable("REL_AKT");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.REL_VAL", b =>
                {
                    b.Property<Guid>("REL_VAL_Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(36)");

                    b.Property<int?>("REL_VAL_DestAdress")
                        .HasColumnType("int");

                    b.Property<string>("REL_VAL_Direction")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("REL_VAL_Message")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<short?>("REL_VAL_RelId")
                        .HasColumnType("smallint");

                    b.Property<int?>("REL_VAL_SourceAddres")
                        .HasColumnType("int");

                    b.Property<double?>("REL_VAL_ValueNew")
                        .HasColumnType("double");

                    b.Property<double?>("REL_VAL_ValueOld")
                        .HasColumnType("double");

                    b.HasKey("REL_VAL_Id");

                    b.ToTable("REL_VAL");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShDevice", b =>
                {
                    b.Property<int>("ShId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Catalog")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Manufacturer")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("ModuleName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("ShId");

                    b.ToTable("ShDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<short>("ShlId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<string>("Hwmodel")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<short>("Hwrevision")
                        .HasColumnType("smallint");

                    b.HasKey("ShlId");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TeleEvent", b =>
                {
                    b.Property<short>("TeleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Value")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("TeleId");

                    b.ToTable("TeleEvent");

                    b.HasData(
                        new
                        {
                            TeleId = (short)1,
                            Name = "DateTimeConfiguration",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)2,
                            Name = "DeviceInformation",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)3,
                            Name = "DeviceStatus",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)4,
                            Name = "ParameterRequest",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)5,
                            Name = "ParameterStatus",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)6,
                            Name = "SensorStatus",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)7,
                            Name = "TimeStatus",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)8,
                            Name = "SensorGroupAddressStatus",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)9,
                            Name = "MeasurementVoltageRMS",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)10,
                            Name = "MeasurementCurrentRMS",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)11,
                            Name = "MeasurementPower",
                            Value = "OK"
                        },
                        new
                        {
                            TeleId = (short)12,
                            Name = "MeasurementSmartmeter",
                            Value = "OK"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<Guid>("TelegramId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<Guid?>("FunctionGroupItemID")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("Message")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("PatternValue")
                        .HasColumnType("int");

                    b.HasKey("TelegramId");

                    b.HasIndex("FunctionGroupItemID");

                    b.ToTable("Telegram");
                });
        }
    }
}
