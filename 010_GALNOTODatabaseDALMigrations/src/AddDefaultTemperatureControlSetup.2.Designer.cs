using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20200811085210_AddDefaultTemperatureControlSetup")]
partial class AddDefaultTemperatureControlSetup
{
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        modelBuilder
            .HasAnnotation("ProductVersion", "3.1.6")
            .HasAnnotation("Relational:MaxIdentifierLength", 64);

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.ButtonConfig", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                    .HasMaxLength(80);

                b.HasKey("Id");

                b.ToTable("ButtonConfig");
            });

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("AddressNumber")
                    .HasColumnType("int");

                b.Property<short>("ChildPluginVersion")
                    .HasColumnType("smallint");

                b.Property<int>("DeviceConfigId")
                    .HasColumnType("int");

                b.Property<string>("Guid")
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                    .HasMaxLength(50);

                b.Property<bool>("HasError")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("IaDeviceId")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                    .HasMaxLength(100);

                b.Property<bool>("IsCommissioned")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("IsMemoryReachable")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("Name")
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                    .HasMaxLength(100);

                b.HasKey("Id");

                b.HasIndex("AddressNumber")
                    .HasDatabaseName("DeviceId_UNIQUE")
                    .IsUnique();

                b.HasIndex("DeviceConfigId");

                b.ToTable("Device");
            });

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceConfig", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DeviceTypeId")
                    .HasColumnType("int");

                b.Property<string>("GitHash")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("Name")
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                    .HasMaxLength(100);

                b.Property<int>("PluginId")
                    .HasColumnType("int");

                b.Property<short>("ProgramVersion")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.HasIndex("DeviceTypeId");

                b.HasIndex("PluginId");

                b.ToTable("DeviceConfig");
            });

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                    .HasMaxLength(100);

                b.Property<int?>("ParentId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("DeviceType");

                b.HasData(
                    new
                    {
                        Id = 1,
                        Name = "PushButton4F_AP"
                    },
                    new
                    {
                        Id = 2,
                        Name = "KNX_Sensor"
                    },
                    new
                    {
                        Id = 4,
                        Name = "PressRelease_LSControl_AQ_030_0"
                    },
                    new
                    {
                        Id = 13,
                        Name = "KNXnet/IP Router_2201"
                    },
                    new
                    {
                        Id = 16,
                        Name = "LogicMachine"
                    },
                    new
                    {
                        Id = 17,
                        Name = "TemperatureControl"
                    },
                    new
                    {
                        Id = 18,
                        Name = "CpuTempMonitor"
                    },
                    new
                    {
                        Id = 19,
                        Name = "CopyHash"
                    },
                    new
                    {
                        Id = 20,
                        Name = "UiQuery"
                    },
                    new
                    {
                        Id = 21,
                        Name = "DevSetup"
                    },
                    new
                    {
                        Id = 22,
                        Name = "ElectricityMeter"
                    },
                    new
                    {
                        Id = 23,
                        Name = "LogTrigger"
                    },
                    new
                    {
                        Id = 24,
                        Name = "KSRetainReset"
                    },
                    new
                    {
                        Id = 25,
                        Name = "DevSetup_WD"
                    },
                    new
                    {
                        Id = 15,
                        Name = "Shl_Module"
                    },
                    new
                    {
                        Id = 168,
                        Name = "FancoilControl"
                    },
                    new
                    {
                        Id = 169,
                        Name = "ConstantPressureControl"
                    },
                    new
                    {
                        Id = 170,
                        Name = "PressurePair"
                    },
                    new
                    {
                        Id = 171,
                        Name = "PowerControl"
                    },
                    new
                    {
                        Id = 144,
                        Name = "DewPoint"
                    },
                    new
                    {
                        Id = 172,
                        Name = "CastStepControl"
                    },
                    new
                    {
                        Id = 173,
                        Name = "CastIntValue"
                    },
                    new
                    {
                        Id = 174,
                        Name = "ForAll"
                    });
            });

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DatapointId")
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<int>("Type")
                    .HasColumnType("int");

                b.Property<string>("Value")
                    .HasColumnType("varchar(22) CHARACTER SET utf8mb4")
                    .HasMaxLength(22);

                b.Property<int>("nextId")
                    .HasColumnType("int");

                b.Property<int>("previousId")
                    .HasColumnType("int");

                b.Property<short>("status")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.HasIndex("DatapointId")
                    .HasDatabaseName("DatapointId_idx");

                b.HasIndex("DeviceId")
                    .HasDatabaseName("Device_idx");

                b.HasIndex("nextId")
                    .HasDatabaseName("DeviceValueChange_next_idx");

                b.HasIndex("previousId")
                    .HasDatabaseName("DeviceValueChange_previous_idx");

                b.ToTable("DeviceValueChange");
            });

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                    .HasMaxLength(80);

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.ToTable("Settings");

                b.HasData(
                    new
                    {
                        Id = 1,
                        Name = "DBLogLevel",
                        Value = "3"
                    },
                    new
                    {
                        Id = 2,
                        Name = "IALoggingModeEnum",
                        Value = "0"
                    },
                    new
                    {
                        Id = 4,
                        Name = "MqttHost",
                        Value = "127.0.0.1"
                    },
                    new
                    {
                        Id = 13,
                        Name = "PlaybackPollermSec",
                        Value = "1000"
                    },
                    new
                    {
                        Id = 16,
                        Name = "MqttPort",
                        Value = "1883"
                    },
                    new
                    {
                        Id = 17,
                        Name = "PartitionAllMonthsForDays",
                        Value = "180"
                    },
                    new
                    {
                        Id = 18,
                        Name = "ffufMinPT",
                        Value = "5000"
                    },
                    new
                    {
                        Id = 19,
                        Name = "ffufMin",
                        Value = "5"
                    },
                    new
                    {
                        Id = 20,
                        Name = "ReadTrigger",
                        Value = "2"
                    },
                    new
                    {
                        Id = 21,
                        Name = "KsStartStop",
                        Value = "not running"
                    },
                    new
                    {
                        Id = 22,
                        Name = "KsServiceState",
                        Value = "Stopped"
                    },
                    new
                    {
                        Id = 23,
                        Name = "KsServiceReady",
                        Value = "1"
                    },
                    new
                    {
                        Id = 24,
                        Name = "LogTrigger",
                        Value = "FALSE"
                    },
                    new
                    {
                        Id = 25,
                        Name = "KsTimeInS",
                        Value = "239"
                    },
                    new
                    {
                        Id = 15,
                        Name = "SHL_ModuleEnabled",
                        Value = "TRUE"
                    },
                    new
                    {
                        Id = 168,
                        Name = "KNX_Address",
                        Value = "1.1.2"
                    },
                    new
                    {
                        Id = 169,
                        Name = "TC_Interval",
                        Value = "5000"
                    },
                    new
                    {
                        Id = 170,
                        Name = "TC_Param",
                        Value = "Tn=3000,Fi=100"
                    },
                    new
                    {
                        Id = 144,
                        Name = "CPU_Debug",
                        Value = "False"
                    },
                    new
                    {
                        Id = 171,
                        Name = "TC_WD",
                        Value = "True"
                    },
                    new
                    {
                        Id = 172,
                        Name = "TC_ActValue",
                        Value = "0"
                    },
                    new
                    {
                        Id = 173,
                        Name = "TC_Ctrl",
                        Value = "ON"
                    },
                    new
                    {
                        Id = 174,
                        Name = "TC_FlowTemp",
                        Value = "40"
                    },
                    new
                    {
                        Id = 136,
                        Name = "WP_IO_5",
                        Value = "False"
                    },
                    new
                    {
                        Id = 152,
                        Name = "TC_Slave",
                        Value = "0"
                    },
                    new
                    {
                        Id = 139,
                        Name = "WP_IO_7",
                        Value = "False"
                    },
                    new
                    {
                        Id = 151,
                        Name = "SLV_ModuleData",
                        Value = "910001006400"
                    },
                    new
                    {
                        Id = 158,
                        Name = "TC_Stage",
                        Value = "1"
                    },
                    new
                    {
                        Id = 153,
                        Name = "SLV_ModuleEnabled",
                        Value = "False"
                    },
                    new
                    {
                        Id = 176,
                        Name = "TC_Setting",
                        Value = "{ \"name\":\"Heizkreis1\",\"slave\":\"0\", \"actVal\":\"0\",\"setVal\":\"0.0\",\"Ctrl\":\"OFF\", \"OpMode\":\"0,255\",\"sens_Out\":\"8.1\", \"sens_Out\":\"8.2\", \"sens_Out\":\"8.3\"}"
                    },
                    new
                    {
                        Id = 155,
                        Name = "SLV_Adress",
                        Value = "11"
                    },
                    new
                    {
                        Id = 154,
                        Name = "SLV_Config",
                        Value = "-2"
                    },
                    new
                    {
                        Id = 137,
                        Name = "WP_IO_6",
                        Value = "False"
                    },
                    new
                    {
                        Id = 142,
                        Name = "CPU_HTurn",
                        Value = "0"
                    },
                    new
                    {
                        Id = 191,
                        Name = "KNX_Interface",
                        Value = "{ \"eibAddress\" : \"1.1.14\", \"connectionString\" : \"192.168.1.112:3671\"}"
                    },
                    new
                    {
                        Id = 190,
                        Name = "GLB_SystemId",
                        Value = "YYYYYY-YYYY-YYYY"
                    },
                    new
                    {
                        Id = 159,
                        Name = "TC_Log",
                        Value = "False"
                    },
                    new
                    {
                        Id = 186,
                        Name = "KS_KS_VERSION",
                        Value = "0.1.0"
                    },
                    new
                    {
                        Id = 187,
                        Name = "Net_DNS",
                        Value = "8.8.8.8 ,1.1.1.1"
                    },
                    new
                    {
                        Id = 188,
                        Name = "Net_DHCP",
                        Value = "True"
                    },
                    new
                    {
                        Id = 189,
                        Name = "Net_DN",
                        Value = "TaldaLor"
                    },
                    new
                    {
                        Id = 140,
                        Name = "HostOS",
                        Value = "HEiker x86_64"
                    },
                    new
                    {
                        Id = 183,
                        Name = "DevSetup_Type",
                        Value = "TSB_SM200"
                    },
                    new
                    {
                        Id = 157,
                        Name = "KSRESET",
                        Value = "False"
                    },
                    new
                    {
                        Id = 178,
                        Name = "DevSetup_Module",
                        Value = "[{ \"module\":\"Plugin\",\"active\":\"True\"},{ \"module\":\"LM1\",\"active\":\"True\"}]"
                    },
                    new
                    {
                        Id = 185,
                        Name = "KS_License_Type",
                        Value = "Basic"
                    });
            });

        modelBuilder.Entity("GALNOTO.Database.DAL.Models.StateQuery", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DatapointId")
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<string>("Topic")
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4")
                    .HasMaxLength(200);

                b.HasKey("Id");

                b.HasIndex("DatapointId");

                b.HasIndex("DeviceId")
                    .HasDatabaseName("FK_StateQuery_Device");
            });
#pragma warning restore 612, 618
    }
}
