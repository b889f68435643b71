using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class YouviAppsRegistation : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.9");

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.AlarmLogEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AlarmText11")
                        .HasMaxLength(200);

                    b.Property<int>("Code");

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("InstallTime");

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProjectName")
                        .HasMaxLength(50);

                    b.Property<string>("Status")
                        .HasMaxLength(50);

                    b.Property<string>("Unit")
                        .HasMaxLength(20);

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("alarmlogs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.AlarmLogSerialEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AlarmLogId");

                    b.Property<string>("DeviceMac")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<DateTime>("InstalledTime");

                    b.Property<string>("ProtocolEntityId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProtocolEntityName")
                        .HasMaxLength(50);

                    b.Property<short>("ProtocolType");

                    b.HasKey("Id");

                    b.HasIndex("AlarmLogId")
                        .IsUnique();

                    b.ToTable("alarmlogserials");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ConfigEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int>("Profile");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.HasIndex("Key", "Profile")
                        .IsUnique();

                    b.ToTable("configs");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Key = "IsConnected",
                            Profile = 1,
                            Value = "True"
                        },
                        new
                        {
                            Id = 2,
                            Key = "ConnectionType",
                            Profile = 1,
                            Value = "http"
                        },
                        new
                        {
                            Id = 3,
                            Key = "HttpConnectionUrl",
                            Profile = 1,
                            Value = "http://localhost:5000/"
                        },
                        new
                        {
                            Id = 4,
                            Key = "HttpUserName",
                            Profile = 1,
                            Value = "<username>"
                        },
                        new
                        {
                            Id = 5,
                            Key = "HttpPassword",
                            Profile = 1,
                            Value = "<password>"
                        },
                        new
                        {
                            Id = 6,
                            Key = "CustomerName",
                            Profile = 1,
                            Value = "Sample Customer"
                        },
                        new
                        {
                            Id = 7,
                            Key = "ReceiveDebugMonitor",
                            Profile = 1,
                            Value = "False"
                        },
                        new
                        {
                            Id = 8,
                            Key = "DeviceProfileTimeout",
                            Profile = 1,
                            Value = "5"
                        },
                        new
                        {
                            Id = 9,
                            Key = "NoData",
                            Profile = 1,
                            Value = "--"
                        },
                        new
                        {
                            Id = 10,
                            Key = "ClientId",
                            Profile = 1,
                            Value = ""
                        },
                        new
                        {
                            Id = 13,
                            Key = "PhysicalUnit",
                            Profile = 2,
                            Value = "mmHg"
                        },
                        new
                        {
                            Id = 14,
                            Key = "PhysicalValue",
                            Profile = 2,
                            Value = "mmHg=0bar,0.77Kpa,1psi;bar=1.01325bar,760.01sKpa,10.98psi;Kpa=0.13kpa,1Kpa,0.01psi;psi=51.71psi,529.33Kpa,1psi"
                        },
                        new
                        {
                            Id = 15,
                            Key = "Gen3Source",
                            Profile = 1,
                            Value = "local"
                        },
                        new
                        {
                            Id = 16,
                            Key = "Gen3SourceReplication",
                            Profile = 1,
                            Value = "1,3"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ConnectionHistoryEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ConnectionType")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int>("Created");

                    b.Property<string>("CustomerName")
                        .HasMaxLength(200);

                    b.Property<string>("GatewayFriendlyName")
                        .HasMaxLength(500);

                    b.Property<string>("GatewayId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("GatewayType")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProjectName")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("connection_histories");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DebugMonitorEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>("Content")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("DeviceMac")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<DateTime>("Received");

                    b.Property<string>("ReceivedDate")
                        .HasMaxLength(50);

                    b.Property<string>("ReceivedTime")
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.ToTable("debugmonitors");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DeviceLoggingEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AlarmHigh2");

                    b.Property<string>("AlarmText11")
                        .HasMaxLength(50);

                    b.Property<string>("AlarmText12")
                        .HasMaxLength(50);

                    b.Property<int?>("AlarmValue1");

                    b.Property<int?>("AlarmValue2");

                    b.Property<int?>("AlarmValue3");

                    b.Property<int?>("AlarmValue4");

                    b.Property<string>("CommunicationState")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Created");

                    b.Property<string>("CurrentConsumption")
                        .HasMaxLength(50);

                    b.Property<int?>("DelayPeriod");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int>("DeviceLoggingTableId");

                    b.Property<int?>("DeviceOpMode");

                    b.Property<int?>("DigitalMeasurementOutput1");

                    b.Property<int?>("DigitalMeasurementOutput2");

                    b.Property<string>("DynamicPressureValue")
                        .HasMaxLength(50);

                    b.Property<string>("DynamicTemperatureValue")
                        .HasMaxLength(50);

                    b.Property<string>("Error")
                        .HasMaxLength(50);

                    b.Property<int?>("Identifier");

                    b.Property<string>("NSet")
                        .HasMaxLength(50);

                    b.Property<int?>("OpMode2");

                    b.Property<int?>("OutputConfigurationAlarm1");

                    b.Property<int?>("OutputConfigurationAlarm2");

                    b.Property<int?>("OutputConfigurationAlarm3");

                    b.Property<int?>("OutputConfigurationAlarm4");

                    b.Property<int?>("OutputConfigurationBinInput1");

                    b.Property<int?>("OutputConfigurationBinInput2");

                    b.Property<int?>("OutputConfigurationBinInput3");

                    b.Property<int?>("OutputConfigurationBinInput4");

                    b.Property<int?>("OutputConfigurationCommunicationFailed1");

                    b.Property<int?>("OutputConfigurationCommunicationFailed2");

                    b.Property<int?>("OutputConfigurationCommunicationFailed3");

                    b.Property<int?>("OutputConfigurationCommunicationFailed4");

                    b.Property<int?>("OutputConfigurationConsumption1");

                    b.Property<int?>("OutputConfigurationConsumption2");

                    b.Property<int?>("OutputConfigurationConsumption3");

                    b.Property<int?>("OutputConfigurationConsumption4");

                    b.Property<int?>("OutputConfigurationDeviceError1");

                    b.Property<int?>("OutputConfigurationDeviceError2");

                    b.Property<int?>("OutputConfigurationDeviceError3");

                    b.Property<int?>("OutputConfigurationDeviceError4");

                    b.Property<int?>("OutputConfigurationExternalAlarm1");

                    b.Property<int?>("OutputConfigurationExternalAlarm2");

                    b.Property<int?>("OutputConfigurationExternalAlarm3");

                    b.Property<int?>("OutputConfigurationExternalAlarm4");

                    b.Property<int?>("OutputConfigurationPulseN1");

                    b.Property<int?>("OutputConfigurationPulseN2");

                    b.Property<int?>("OutputConfigurationPulseN3");

                    b.Property<int?>("OutputConfigurationPulseN4");

                    b.Property<int?>("OutputConfigurationSensorError1");

                    b.Property<int?>("OutputConfigurationSensorError2");

                    b.Property<int?>("OutputConfigurationSensorError3");

                    b.Property<int?>("OutputConfigurationSensorError4");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter1");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter2");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter3");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter4");

                    b.Property<int?>("OutputConfigurationZEC1");

                    b.Property<int?>("OutputConfigurationZEC2");

                    b.Property<int?>("OutputConfigurationZEC3");

                    b.Property<int?>("OutputConfigurationZEC4");

                    b.Property<string>("PV")
                        .HasMaxLength(50);

                    b.Property<string>("ResidualLifetime")
                        .HasMaxLength(50);

                    b.Property<int?>("SerialNumber");

                    b.Property<string>("Setpoint")
                        .HasMaxLength(50);

                    b.Property<string>("SV1")
                        .HasMaxLength(50);

                    b.Property<string>("SV2")
                        .HasMaxLength(50);

                    b.Property<string>("SensorStatus")
                        .HasMaxLength(50);

                    b.Property<int?>("StandardOpMode1");

                    b.Property<int?>("StandardOpMode2");

                    b.Property<string>("TotalConsumption")
                        .HasMaxLength(50);

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceLoggingTableId");

                    b.HasIndex("UserId");

                    b.ToTable("devicelogging");

                    b.HasData(
                        new
                        {
                            Id = 49,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7787),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 0,
                            Error = "&dur=36, &devm, &dq+, der04,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 51,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7901),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 1,
                            Error = "&dur=36, &devm, &dq+, der05,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 52,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7903),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 2,
                            Error = "&dur=36, &devm, &dq+, der06,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 53,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7904),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 3,
                            Error = "&dur=36, &devm, &dq+, der07,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 54,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7905),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 4,
                            Error = "&dur=36, &devm, &dq+, der08,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 55,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7906),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 5,
                            Error = "&dur=36, &devm, &dq+, der09,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 56,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7907),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 6,
                            Error = "&dur=36, &devm, &dq+, der10,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 57,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7908),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 7,
                            Error = "&dur=36, &devm, &dq+, der11,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 58,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7909),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 8,
                            Error = "&dur=36, &devm, &dq+, der12,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 59,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7910),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 9,
                            Error = "&dur=36, &devm, &dq+, der13,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 60,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7911),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 10,
                            Error = "&dur=36, &devm, &dq+, der14,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 61,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7912),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 11,
                            Error = "&dur=36, &devm, &dq+, der15,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 62,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7913),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 12,
                            Error = "&dur=36, &devm, &dq+, der16,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 63,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7914),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 13,
                            Error = "&dur=36, &devm, &dq+, der17,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 64,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7915),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 14,
                            Error = "&dur=36, &devm, &dq+, der18,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 65,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7916),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 15,
                            Error = "&dur=36, &devm, &dq+, der19,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 66,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7917),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 16,
                            Error = "&dur=36, &devm, &dq+, der20,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 67,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7918),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 17,
                            Error = "&dur=36, &devm, &dq+, der21,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 68,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7919),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 18,
                            Error = "&dur=36, &devm, &dq+, der22,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 69,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7920),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 19,
                            Error = "&dur=36, &devm, &dq+, der23,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 70,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7921),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 20,
                            Error = "&dur=36, &devm, &dq+, der24,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 71,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7922),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 21,
                            Error = "&dur=36, &devm, &dq+, der25,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 72,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7923),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 22,
                            Error = "&dur=36, &devm, &dq+, der26,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 73,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7924),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 23,
                            Error = "&dur=36, &devm, &dq+, der27,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 74,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7925),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 24,
                            Error = "&dur=36, &devm, &dq+, der28,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 75,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7926),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 25,
                            Error = "&dur=36, &devm, &dq+, der29,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 76,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7927),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 26,
                            Error = "&dur=36, &devm, &dq+, der30,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 77,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7928),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 27,
                            Error = "&dur=36, &devm, &dq+, der31,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 78,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7929),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 28,
                            Error = "&dur=36, &devm, &dq+, der32,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 79,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7930),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 29,
                            Error = "&dur=36, &devm, &dq+, der33,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 80,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7931),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 30,
                            Error = "&dur=36, &devm, &dq+, der34,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 81,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7932),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 31,
                            Error = "&dur=36, &devm, &dq+, der35,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 82,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7933),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 32,
                            Error = "&dur=36, &devm, &dq+, der36,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 83,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7934),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 33,
                            Error = "&dur=36, &devm, &dq+, der37,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 84,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7935),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 34,
                            Error = "&dur=36, &devm, &dq+, der38,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 85,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7936),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 35,
                            Error = "&dur=36, &devm, &dq+, der39,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 86,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7937),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 36,
                            Error = "&dur=36, &devm, &dq+, der40,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 87,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7938),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 37,
                            Error = "&dur=36, &devm, &dq+, der41,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 88,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7939),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 38,
                            Error = "&dur=36, &devm, &dq+, der42,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        },
                        new
                        {
                            Id = 89,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(7940),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceLoggingTableId = 39,
                            Error = "&dur=36, &devm, &dq+, der43,i06,v06,jXI019,jx218:c9f66a, html5lib;q=&lf;q=0.9, &i8.0.21",
                            Identifier = 11,
                            OpMode2 = 12,
                            UserId = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DeviceTableEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ChartTitle")
                        .HasMaxLength(200);

                    b.Property<int>("ChartTitleFriendlyName")
                        .HasMaxLength(50);

                    b.Property<int>("DisplayName")
                        .HasMaxLength(50);

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<short>("Type");

                    b.HasKey("Id");

                    b.HasIndex("Key");

                    b.ToTable("devicetables");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Key = "Identifier"
                        },
                        new
                        {
                            Id = 1,
                            Key = "SerialNumber"
                        },
                        new
                        {
                            Id = 2,
                            Key = "AlarmValue1"
                        },
                        new
                        {
                            Id = 3,
                            Key = "AlarmHigh2"
                        },
                        new
                        {
                            Id = 4,
                            Key = "AlarmValue2"
                        },
                        new
                        {
                            Id = 5,
                            Key = "DelayPeriod"
                        },
                        new
                        {
                            Id = 6,
                            Key = "AlarmValue4"
                        },
                        new
                        {
                            Id = 7,
                            Key = "DeviceOpMode"
                        },
                        new
                        {
                            Id = 8,
                            Key = "OpMode2"
                        },
                        new
                        {
                            Id = 9,
                            Key = "SensorStatus"
                        },
                        new
                        {
                            Id = 10,
                            Key = "OutputConfigurationConsumption1"
                        },
                        new
                        {
                            Id = 11,
                            Key = "StandardOpMode1"
                        },
                        new
                        {
                            Id = 12,
                            Key = "OutputConfigurationSetpointTransmitter1"
                        },
                        new
                        {
                            Id = 13,
                            Key = "OutputConfigurationSetpointTransmitter2"
                        },
                        new
                        {
                            Id = 14,
                            Key = "SV1",
                            Type = (short)64
                        },
                        new
                        {
                            Id = 15,
                            Key = "SV2",
                            Type = (short)64
                        },
                        new
                        {
                            Id = 16,
                            Key = "NSet"
                        },
                        new
                        {
                            Id = 17,
                            Key = "Setpoint"
                        },
                        new
                        {
                            Id = 18,
                            Key = "DynamicPressureValue"
                        },
                        new
                        {
                            Id = 19,
                            Key = "DigitalMeasurementOutput1"
                        },
                        new
                        {
                            Id = 20,
                            Key = "DynamicTemperatureValue"
                        },
                        new
                        {
                            Id = 21,
                            Key = "DigitalMeasurementOutput2"
                        },
                        new
                        {
                            Id = 22,
                            Key = "TotalConsumption"
                        },
                        new
                        {
                            Id = 23,
                            Key = "CurrentConsumption"
                        },
                        new
                        {
                            Id = 24,
                            Key = "PV"
                        },
                        new
                        {
                            Id = 25,
                            Key = "ResidualLifetime"
                        },
                        new
                        {
                            Id = 15,
                            Key = "Error"
                        },
                        new
                        {
                            Id = 26,
                            Key = "AlarmText11"
                        },
                        new
                        {
                            Id = 27,
                            Key = "AlarmText12"
                        },
                        new
                        {
                            Id = 28,
                            Key = "AlarmValue3"
                        },
                        new
                        {
                            Id = 29,
                            Key = "OutputConfigurationAlarm1"
                        },
                        new
                        {
                            Id = 30,
                            Key = "OutputConfigurationAlarm2"
                        },
                        new
                        {
                            Id = 31,
                            Key = "OutputConfigurationAlarm3"
                        },
                        new
                        {
                            Id = 32,
                            Key = "OutputConfigurationAlarm4"
                        },
                        new
                        {
                            Id = 33,
                            Key = "OutputConfigurationBinInput1"
                        },
                        new
                        {
                            Id = 34,
                            Key = "OutputConfigurationBinInput2"
                        },
                        new
                        {
                            Id = 35,
                            Key = "OutputConfigurationBinInput3"
                        },
                        new
                        {
                            Id = 36,
                            Key = "OutputConfigurationBinInput4"
                        },
                        new
                        {
                            Id = 37,
                            Key = "OutputConfigurationCommunicationFailed1"
                        },
                        new
                        {
                            Id = 38,
                            Key = "OutputConfigurationCommunicationFailed2"
                        },
                        new
                        {
                            Id = 39,
                            Key = "OutputConfigurationCommunicationFailed3"
                        },
                        new
                        {
                            Id = 40,
                            Key = "OutputConfigurationCommunicationFailed4"
                        },
                        new
                        {
                            Id = 41,
                            Key = "OutputConfigurationConsumption2"
                        },
                        new
                        {
                            Id = 42,
                            Key = "OutputConfigurationConsumption3"
                        },
                        new
                        {
                            Id = 43,
                            Key = "OutputConfigurationConsumption4"
                        },
                        new
                        {
                            Id = 44,
                            Key = "OutputConfigurationDeviceError1"
                        },
                        new
                        {
                            Id = 45,
                            Key = "OutputConfigurationDeviceError2"
                        },
                        new
                        {
                            Id = 46,
                            Key = "OutputConfigurationDeviceError3"
                        },
                        new
                        {
                            Id = 47,
                            Key = "OutputConfigurationDeviceError4"
                        },
                        new
                        {
                            Id = 48,
                            Key = "OutputConfigurationExternalAlarm1"
                        },
                        new
                        {
                            Id = 49,
                            Key = "OutputConfigurationExternalAlarm2"
                        },
                        new
                        {
                            Id = 50,
                            Key = "OutputConfigurationExternalAlarm3"
                        },
                        new
                        {
                            Id = 51,
                            Key = "OutputConfigurationExternalAlarm4"
                        },
                        new
                        {
                            Id = 52,
                            Key = "OutputConfigurationPulseN1"
                        },
                        new
                        {
                            Id = 53,
                            Key = "OutputConfigurationPulseN2"
                        },
                        new
                        {
                            Id = 54,
                            Key = "OutputConfigurationPulseN3"
                        },
                        new
                        {
                            Id = 55,
                            Key = "OutputConfigurationPulseN4"
                        },
                        new
                        {
                            Id = 56,
                            Key = "OutputConfigurationSensorError1"
                        },
                        new
                        {
                            Id = 57,
                            Key = "OutputConfigurationSensorError2"
                        },
                        new
                        {
                            Id = 58,
                            Key = "OutputConfigurationSensorError3"
                        },
                        new
                        {
                            Id = 59,
                            Key = "OutputConfigurationSensorError4"
                        },
                        new
                        {
                            Id = 60,
                            Key = "OutputConfigurationSetpointTransmitter3"
                        },
                        new
                        {
                            Id = 61,
                            Key = "OutputConfigurationSetpointTransmitter4"
                        },
                        new
                        {
                            Id = 62,
                            Key = "OutputConfigurationZEC1"
                        },
                        new
                        {
                            Id = 63,
                            Key = "OutputConfigurationZEC2"
                        },
                        new
                        {
                            Id = 64,
                            Key = "OutputConfigurationZEC3"
                        },
                        new
                        {
                            Id = 65,
                            Key = "OutputConfigurationZEC4"
                        },
                        new
                        {
                            Id = 66,
                            Key = "StandardOpMode2"
                        },
                        new
                        {
                            Id = 14,
                            Key = "CommunicationState"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DeviceTableEntity", b =>
                {
                    b.HasDiscriminator<int>("DisplayName");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.InternetProtocolVersion4Entity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("IPAddress")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("NetworkInterface")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<uint>("State");

                    b.Property<string>("SubnetMask")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.ToTable("internetprotocolversion4s");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IoTGatewayHistoryEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Created");

                    b.Property<string>("FriendlyName")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("GatewayId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("GatewayType")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProjectName")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("iot_gateway_histories");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.PropertyEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ApplicationEntityId");

                    b.Property<string>("ApplicationEntityType");

                    b.Property<double?>("ApplicationValue");

                    b.Property<int>("Created");

                    b.Property<double?>("DeviceValue");

                    b.Property<string>("EntityFriendlyName")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("EntityKey")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("EntityType")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int>("EntityValueType");

                    b.Property<bool>("HasError");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int?>("PropertyGroupEntityId");

                    b.Property<int>("TelegramTypeId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("properties");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.PropertyGroupEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("EntityKey")
                        .HasMaxLength(50);

                    b.Property<int>("Order");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int>("PropertyEntityType");

                    b.Property<int?>("PropertyGroupEntityId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("PropertyGroupEntityId");

                    b.HasIndex("UserId");

                    b.ToTable("propertygroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ProtocolEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("DeviceType");

                    b.Property<string>("EntityId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("EntityName")
                        .HasMaxLength(200);

                    b.Property<string>("ParentEntityId")
                        .HasMaxLength(50);

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("ProjectName")
                        .HasMaxLength(200);

                    b.Property<short>("Type");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("protocols");

                    b.HasData(
                        new
                        {
                            Id = 267,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(8336),
                            DeviceId = "DA:06:23:09:12:55",
                            DeviceType = "DE504",
                            EntityId = "DA:06:23:09:12:55",
                            ProjectId = "1e74d592-1046-402d-bea2-c1a9d25ecef7",
                            ProjectName = "Sample Project",
                            Type = (short)5,
                            UserId = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.RestApiLogEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<int>("RestApiKey");

                    b.Property<bool>("Success");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("restapilogs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramAdditionalEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("AdditionalTelegramType");

                    b.Property<DateTime>("Created");

                    b.Property<short>("FromDeviceToProtocol");

                    b.Property<int>("FriendlyName");

                    b.Property<int>("Identifier");

                    b.Property<int>("PropertyGroupEntityId");

                    b.Property<int>("TelegramTypeId");

                    b.Property<short>("Type");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("telegramadditional");

                    b.HasData(
                        new
                        {
                            Id = 3,
                            AdditionalTelegramType = (short)1,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9025),
                            FriendlyName = 1,
                            Identifier = 14,
                            PropertyGroupEntityId = 16,
                            TelegramTypeId = 13,
                            Type = (short)64,
                            UserId = 1
                        },
                        new
                        {
                            Id = 4,
                            AdditionalTelegramType = (short)1,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9170),
                            FriendlyName = 0,
                            Identifier = 15,
                            PropertyGroupEntityId = 16,
                            TelegramTypeId = 13,
                            Type = (short)64,
                            UserId = 1
                        },
                        new
                        {
                            Id = 5,
                            AdditionalTelegramType = (short)1,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9172),
                            FriendlyName = 1,
                            Identifier = 14,
                            PropertyGroupEntityId = 17,
                            TelegramTypeId = 13,
                            Type = (short)64,
                            UserId = 1
                        },
                        new
                        {
                            Id = 6,
                            AdditionalTelegramType = (short)1,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9174),
                            FriendlyName = 0,
                            Identifier = 15,
                            PropertyGroupEntityId = 17,
                            TelegramTypeId = 13,
                            Type = (short)64,
                            UserId = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Created");

                    b.Property<short>("FromDeviceToProtocol");

                    b.Property<bool>("IsAuto");

                    b.Property<int>("ProtocolId");

                    b.Property<DateTime>("Received");

                    b.Property<string>("ReceivedDate")
                        .HasMaxLength(50);

                    b.Property<string>("ReceivedHexDate")
                        .HasMaxLength(50);

                    b.Property<string>("ReceivedHexTime")
                        .HasMaxLength(50);

                    b.Property<string>("ReceivedTime")
                        .HasMaxLength(50);

                    b.Property<byte[]>("Response")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<double>("ResponseSize");

                    b.Property<DateTime>("Sent");

                    b.Property<string>("SentDate")
                        .HasMaxLength(50);

                    b.Property<string>("SentHexDate")
                        .HasMaxLength(50);

                    b.Property<string>("SentHexTime")
                        .HasMaxLength(50);

                    b.Property<string>("SentTime")
                        .HasMaxLength(50);

                    b.Property<int>("Status");

                    b.Property<byte[]>("Telegram")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<int>("TelegramTypeId");

                    b.Property<double>("TelegramSize");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("ProtocolId");

                    b.HasIndex("UserId");

                    b.ToTable("telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramPropertyEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<short>("FromDeviceToProtocol");

                    b.Property<int>("Identifier");

                    b.Property<int>("TelegramId");

                    b.Property<int>("TelegramTypeId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("TelegramId");

                    b.HasIndex("UserId");

                    b.ToTable("telegramproperties");

                    b.HasData(
                        new
                        {
                            Id = 2404,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9202),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 49,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2406,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9206),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 51,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2408,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9209),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 52,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2410,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9211),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 53,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2412,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9214),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 54,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2414,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9216),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 55,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2416,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9218),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 56,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2418,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9220),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 57,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2420,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9223),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 58,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2422,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9224),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 59,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2424,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9226),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 60,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2426,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9228),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 61,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2428,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9230),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 62,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2430,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9232),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 63,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2432,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9234),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 64,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2434,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9235),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 65,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2436,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9238),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 66,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2438,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9239),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 67,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2440,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9241),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 68,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2442,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9243),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 69,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2444,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9245),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 70,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2446,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9247),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 71,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2448,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9249),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 72,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2450,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9251),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 73,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2452,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9253),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 74,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2454,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9254),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 75,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2456,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9256),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 76,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2458,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9258),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 77,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2460,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9259),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 78,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2462,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9261),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 79,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2464,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9263),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 80,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2466,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9265),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 81,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2468,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9266),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 82,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2470,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9268),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 83,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2472,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9270),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 84,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2474,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9272),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 85,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2476,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9274),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 86,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2478,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9276),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 87,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2480,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9278),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 88,
                            TelegramTypeId = 13,
                            UserId = 1
                        },
                        new
                        {
                            Id = 2482,
                            Created = new DateTime(2020, 10, 6, 8, 22, 49, 589, DateTimeKind.Local).AddTicks(9280),
                            FromDeviceToProtocol = (short)2,
                            Identifier = 11,
                            TelegramId = 89,
                            TelegramTypeId = 13,
                            UserId = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramTypeEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("HasMaster");

                    b.Property<bool>("HasSlave");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<string>("Specification")
                        .HasMaxLength(50);

                    b.Property<short>("Type");

                    b.Property<int>("VersionId");

                    b.HasKey("Id");

                    b.HasIndex("VersionId");

                    b.ToTable("telegramtypes");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "Device identification",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 2,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "State Data",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 3,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "Alarm Limits",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 4,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "Delay Times",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 5,
                            HasMaster = false,
                            HasSlave = true,
                            Name = "Device identification",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 6,
                            HasMaster = false,
                            HasSlave = false,
                            Name = "State Data",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 7,
                            HasMaster = false,
                            HasSlave = false,
                            Name = "Alarm Limits",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 8,
                            HasMaster = false,
                            HasSlave = false,
                            Name = "Delay Times",
                            Specification = "Pneumatik V3",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 9,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "State Data",
                            Specification = "Vacuum V1",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 10,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "Device identification",
                            Specification = "Vacuum V1",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 11,
                            HasMaster = false,
                            HasSlave = true,
                            Name = "Device identification",
                            Specification = "Vacuum V1",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 12,
                            HasMaster = false,
                            HasSlave = false,
                            Name = "State Data",
                            Specification = "Vacuum V1",
                            Type = (short)0,
                            VersionId = 0
                        },
                        new
                        {
                            Id = 13,
                            HasMaster = true,
                            HasSlave = false,
                            Name = "AVAILABLE_PROPS",
                            Specification = "Gen3 V1",
                            Type = (short)1,
                            VersionId = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramTypeVersionEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("telegramtypeversions");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "SCS"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Gen3"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.UserAccountEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("FullName")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("IotGatewayAccessKey")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("IotGatewayHostName")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("IotGatewayIp")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("IotGatewayName")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("IotGatewaySharedAccessKeyName")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("IotGatewayType")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("PasswordSalt");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.ToTable("useraccounts");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DE504Entity", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Entities.DeviceTableEntity");

                    b.Property<int?>("AlarmHigh2");

                    b.Property<int?>("AlarmValue1");

                    b.Property<int?>("AlarmValue2");

                    b.Property<int?>("AlarmValue3");

                    b.Property<int?>("AlarmValue4");

                    b.Property<int?>("DelayPeriod");

                    b.Property<int?>("DeviceOpMode");

                    b.Property<int?>("DigitalMeasurementOutput1");

                    b.Property<int?>("DigitalMeasurementOutput2");

                    b.Property<int?>("Identifier");

                    b.Property<string>("NSet")
                        .HasMaxLength(50);

                    b.Property<int?>("OpMode2");

                    b.Property<int?>("OutputConfigurationAlarm1");

                    b.Property<int?>("OutputConfigurationAlarm2");

                    b.Property<int?>("OutputConfigurationAlarm3");

                    b.Property<int?>("OutputConfigurationAlarm4");

                    b.Property<int?>("OutputConfigurationBinInput1");

                    b.Property<int?>("OutputConfigurationBinInput2");

                    b.Property<int?>("OutputConfigurationBinInput3");

                    b.Property<int?>("OutputConfigurationBinInput4");

                    b.Property<int?>("OutputConfigurationCommunicationFailed1");

                    b.Property<int?>("OutputConfigurationCommunicationFailed2");

                    b.Property<int?>("OutputConfigurationCommunicationFailed3");

                    b.Property<int?>("OutputConfigurationCommunicationFailed4");

                    b.Property<int?>("OutputConfigurationConsumption1");

                    b.Property<int?>("OutputConfigurationConsumption2");

                    b.Property<int?>("OutputConfigurationConsumption3");

                    b.Property<int?>("OutputConfigurationConsumption4");

                    b.Property<int?>("OutputConfigurationDeviceError1");

                    b.Property<int?>("OutputConfigurationDeviceError2");

                    b.Property<int?>("OutputConfigurationDeviceError3");

                    b.Property<int?>("OutputConfigurationDeviceError4");

                    b.Property<int?>("OutputConfigurationExternalAlarm1");

                    b.Property<int?>("OutputConfigurationExternalAlarm2");

                    b.Property<int?>("OutputConfigurationExternalAlarm3");

                    b.Property<int?>("OutputConfigurationExternalAlarm4");

                    b.Property<int?>("OutputConfigurationPulseN1");

                    b.Property<int?>("OutputConfigurationPulseN2");

                    b.Property<int?>("OutputConfigurationPulseN3");

                    b.Property<int?>("OutputConfigurationPulseN4");

                    b.Property<int?>("OutputConfigurationSensorError1");

                    b.Property<int?>("OutputConfigurationSensorError2");

                    b.Property<int?>("OutputConfigurationSensorError3");

                    b.Property<int?>("OutputConfigurationSensorError4");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter1");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter2");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter3");

                    b.Property<int?>("OutputConfigurationSetpointTransmitter4");

                    b.Property<int?>("OutputConfigurationZEC1");

                    b.Property<int?>("OutputConfigurationZEC2");

                    b.Property<int?>("OutputConfigurationZEC3");

                    b.Property<int?>("OutputConfigurationZEC4");

                    b.Property<string>("PV")
                        .HasMaxLength(50);

                    b.Property<string>("ResidualLifetime")
                        .HasMaxLength(50);

                    b.Property<int?>("SerialNumber");

                    b.Property<string>("Setpoint")
                        .HasMaxLength(50);

                    b.Property<string>("SV1")
                        .HasMaxLength(50);

                    b.Property<string>("SV2")
                        .HasMaxLength(50);

                    b.Property<int?>("SensorStatus");

                    b.Property<int?>("StandardOpMode1");

                    b.Property<int?>("StandardOpMode2");

                    b.Property<string>("TotalConsumption")
                        .HasMaxLength(50);

                    b.Property<string>("dp_ADJUST")
                        .HasMaxLength(50);

                    b.Property<string>("dp_BACKLASH")
                        .HasMaxLength(50);

                    b.Property<string>("dp_BACKLOAD")
                        .HasMaxLength(50);

                    b.Property<string>("dp_BAUDRATE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_CHECK_VALVE_POS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_CLOSING_POS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DEVICE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DEVICE_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DEVICE_TYPE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_FINE_ADJUST")
                        .HasMaxLength(50);

                    b.Property<string>("dp_HMI")
                        .HasMaxLength(50);

                    b.Property<string>("dp_HMI_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_HMI_TYPE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_INITIALIZE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_K_FAKTOR")
                        .HasMaxLength(50);

                    b.Property<string>("dp_LAGE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_LOCALID")
                        .HasMaxLength(50);

                    b.Property<string>("dp_MAC")
                        .HasMaxLength(50);

                    b.Property<string>("dp_MODE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_OPENING_POS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_ORIENTATION")
                        .HasMaxLength(50);

                    b.Property<string>("dp_PASSWORD")
                        .HasMaxLength(50);

                    b.Property<int>("dp_PASSWORD_V")
                        .HasMaxLength(50);

                    b.Property<string>("dp_PARITY")
                        .HasMaxLength(50);

                    b.Property<string>("dp_POS_SENS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_POS_SENS_OFFSET")
                        .HasMaxLength(50);

                    b.Property<string>("dp_PROD_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_RESET")
                        .HasMaxLength(50);

                    b.Property<string>("dp_RESET_CAUSE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_RESET_ERRORS")
                        .HasMaxLength(50);

                    b.Property<byte[]>("dp_RESET_SEND_DAT")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<int?>("dp_RESTART_PERIOD")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_INTERVAL")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_RATE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_RATE_INTERVALL")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_TIME")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SENS_MODE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SET_SPEED")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SET_SPEED_OFFSET")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SOFTWARE_VER_DEV")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SOFTWARE_VER_HMI")
                        .HasMaxLength(50);

                    b.Property<byte[]>("dp_STODEVICE_SEND_DAT")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("dp_STOP_BITS")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_STRIKE_CLOSING")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_STRIKE_OPENING")
                        .HasMaxLength(50);

                    b.Property<string>("dp_TIME_STAMP")
                        .HasMaxLength(50);

                    b.HasDiscriminator().HasValue((int)GALNOTO.Database.DAL.DeviceTableType.DE504);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DE505Entity", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Entities.DeviceTableEntity");

                    b.Property<int?>("Identifier");

                    b.Property<int?>("em_CONFIGURATION");

                    b.Property<int>("em_DELAY_SET")
                        .HasMaxLength(50);

                    b.Property<string>("em_DEVICE_TYPE")
                        .HasMaxLength(50);

                    b.Property<string>("em_HARDWARE_VER")
                        .HasMaxLength(50);

                    b.Property<string>("em_HMI")
                        .HasMaxLength(50);

                    b.Property<string>("em_HMI_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("em_HMI_TYPE")
                        .HasMaxLength(50);

                    b.Property<string>("em_LOCAL_ID")
                        .HasMaxLength(50);

                    b.Property<int?>("em_MAC");

                    b.Property<string>("em_MODE")
                        .HasMaxLength(50);

                    b.Property<string>("em_PROD_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("em_PROTOCOL")
                        .HasMaxLength(50);

                    b.Property<string>("em_RESET")
                        .HasMaxLength(50);

                    b.Property<string>("em_RESET_CAUSE")
                        .HasMaxLength(50);

                    b.Property<string>("em_RESET_ERRORS")
                        .HasMaxLength(50);

                    b.Property<int?>("em_RESET_SEND_DAT")
                        .HasMaxLength(50);

                    b.Property<int>("em_RESTART_PERIOD")
                        .HasMaxLength(50);

                    b.Property<string>("em_SENS_MODE")
                        .HasMaxLength(50);

                    b.Property<int?>("em_SOFTWARE_VER_DEV")
                        .HasMaxLength(50);

                    b.Property<string>("em_SOFTWARE_VER_HMI")
                        .HasMaxLength(50);

                    b.Property<int?>("em_STODEVICE_SEND_DAT")
                        .HasMaxLength(50);

                    b.HasDiscriminator().HasValue((int)GALNOTO.Database.DAL.DeviceTableType.DE505);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DE506Entity", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Entities.DeviceTableEntity");

                    b.Property<int?>("Identifier");

                    b.Property<string>("dp_BACKLASH")
                        .HasMaxLength(50);

                    b.Property<string>("dp_BACKLOAD")
                        .HasMaxLength(50);

                    b.Property<string>("dp_BAUDRATE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_CHECK_VALVE_POS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_CLOSING_POS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DAC_MODE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DAC_OUTPUT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DEVICE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DEVICE_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_DEVICE_TYPE")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_END_CLOSING")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_END_OPENING")
                        .HasMaxLength(50);

                    b.Property<string>("dp_FINE_ADJUST")
                        .HasMaxLength(50);

                    b.Property<string>("dp_HMI")
                        .HasMaxLength(50);

                    b.Property<string>("dp_HMI_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_HMI_TYPE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_INITIALIZE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_LAGE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_LOCALID")
                        .HasMaxLength(50);

                    b.Property<string>("dp_MAC")
                        .HasMaxLength(50);

                    b.Property<string>("dp_MODE")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_MULTIPOINT_NUMBER")
                        .HasMaxLength(50);

                    b.Property<string>("dp_OPENING_POS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_ORIENTATION")
                        .HasMaxLength(50);

                    b.Property<string>("dp_PARITY")
                        .HasMaxLength(50);

                    b.Property<string>("dp_POS_SENS")
                        .HasMaxLength(50);

                    b.Property<string>("dp_PROD_DAT")
                        .HasMaxLength(50);

                    b.Property<string>("dp_RESET")
                        .HasMaxLength(50);

                    b.Property<string>("dp_RESET_CAUSE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_RESET_ERRORS")
                        .HasMaxLength(50);

                    b.Property<byte[]>("dp_RESET_SEND_DAT")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<int?>("dp_RESTART_PERIOD")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_INTERVAL")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_RATE")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_RATE_INTERVALL")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SEND_TIME")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SENS_MODE")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_SET_MIN_DAC");

                    b.Property<int?>("dp_SET_MIN_DAC_OFFSET")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SET_SPEED")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SET_SPEED_OFFSET")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SOFTWARE_VER_DEV")
                        .HasMaxLength(50);

                    b.Property<string>("dp_SOFTWARE_VER_HMI")
                        .HasMaxLength(50);

                    b.Property<byte[]>("dp_STODEVICE_SEND_DAT")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("dp_STOP_BITS")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_STRIKE_CLOSING")
                        .HasMaxLength(50);

                    b.Property<int?>("dp_STRIKE_OPENING")
                        .HasMaxLength(50);

                    b.Property<string>("dp_TIME_STAMP")
                        .HasMaxLength(50);

                    b.Property<string>("dp_ZERO_ADJUST")
                        .HasMaxLength(50);

                    b.HasDiscriminator().HasValue((int)GALNOTO.Database.DAL.DeviceTableType.DE506);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DE520Entity", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Entities.DeviceTableEntity");

                    b.Property<int?>("Identifier");

                    b.Property<int?>("sp_CHECK_RZ_POS");

                    b.Property<int?>("sp_CHECK_VALVE_POS");

                    b.Property<int?>("sp_CLOSING_POS");

                    b.Property<int?>("sp_DEVICE");

                    b.Property<int?>("sp_DEVICE_DAT");

                    b.Property<int?>("sp_DEVICE_TYPE");

                    b.Property<int?>("sp_END_CALIBRATION");

                    b.Property<int?>("sp_END_CALIBRATION_CLOSING");

                    b.Property<int?>("sp_END_CALIBRATION_OPENING");

                    b.Property<int?>("sp_HMI");

                    b.Property<int?>("sp_HMI_DAT");

                    b.Property<int?>("sp_HMI_TYPE");

                    b.Property<byte[]>("sp_MAC");

                    b.Property<string>("sp_MODE")
                        .HasMaxLength(50);

                    b.Property<int?>("sp_OPENING_POS");

                    b.Property<int?>("sp_PROD_DAT");

                    b.Property<int?>("sp_RESET");

                    b.Property<int?>("sp_RESET_CAUSE");

                    b.Property<int?>("sp_RESET_ERRORS");

                    b.Property<byte[]>("sp_RESET_SEND_DAT")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<int?>("sp_RESTART_PERIOD");

                    b.Property<int?>("sp_SDID");

                    b.Property<int?>("sp_SEND_RATE");

                    b.Property<int?>("sp_SEND_RATE_INTERVALL");

                    b.Property<string>("sp_SET_SPEED")
                        .HasMaxLength(50);

                    b.Property<string>("sp_SET_SPEED_OFFSET")
                        .HasMaxLength(50);

                    b.Property<int?>("sp_SOFTWARE_VER_DEV");

                    b.Property<int?>("sp_SOFTWARE_VER_HMI");

                    b.Property<byte[]>("sp_STODEVICE_SEND_DAT")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<int?>("sp_TIME_STAMP");

                    b.Property<string>("sp_ZERO_ADJUST")
                        .HasMaxLength(50);

                    b.HasDiscriminator().HasValue((int)GALNOTO.Database.DAL.DeviceTableType.DE520);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.AlarmLogEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ConnectionHistoryEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DeviceLoggingEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.DeviceTableEntity", "DeviceTable")
                        .WithMany()
                        .HasForeignKey("DeviceLoggingTableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DeviceTableEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.TelegramTypeEntity", "TelegramType")
                        .WithMany("DeviceTables")
                        .HasForeignKey("Key")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IoTGatewayHistoryEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.PropertyEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.PropertyGroupEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.PropertyGroupEntity", "PropertyGroup")
                        .WithMany("Childrens")
                        .HasForeignKey("PropertyGroupEntityId");

                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ProtocolEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.RestApiLogEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramAdditionalEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.ProtocolEntity", "Protocol")
                        .WithMany("Telegrams")
                        .HasForeignKey("ProtocolId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramPropertyEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.TelegramEntity", "Telegram")
                        .WithMany("TelegramProperties")
                        .HasForeignKey("TelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Entities.UserAccountEntity", "UserAccount")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.TelegramTypeEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.TelegramTypeVersionEntity", "TelegramTypeVersion")
                        .WithMany()
                        .HasForeignKey("VersionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.AlarmLogSerialEntity", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.AlarmLogEntity", "AlarmLog")
                        .WithOne("AlarmLogSerial")
                        .HasForeignKey("YOUVI.Database.DAL.Entities.AlarmLogSerialEntity", "AlarmLogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
