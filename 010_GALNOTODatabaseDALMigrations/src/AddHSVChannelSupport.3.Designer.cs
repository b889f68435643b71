using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221103090505_AddHSVChannelSupport")]
    partial class AddHSVChannelSupport
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.10");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceActuatorCapability", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<int>("ActuatorType")
                        .HasColumnType("int(11)");

                    b.Property<bool>("BrightnessFeedbackSupport")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BrightnessSetpointSupport")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ColorFeedbackSupport")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ColorSetpointSupport")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(10)");

                    b.Property<int>("HardwareIndex")
                        .HasColumnType("int(11)");

                    b.Property<bool>("HasSwitchFunction")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IntegratedSensorSupport")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte[]>("Icon")
                        .HasColumnType("longblob");

                    b.Property<string>("Info")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("InitialNaming")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Name")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("DeviceID");

                    b.HasIndex("HardwareIndex");

                    b.ToTable("device_actuatorcapability");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceActuatorChannel", b =>
                {
                    b.Property<int>("LogicalIndex")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(10)");

                    b.Property<int>("AlarmSeverity")
                        .HasColumnType("int(11)");

                    b.Property<float>("BrightnessFeedback")
                        .HasColumnType("float");

                    b.Property<float>("BrightnessSetpoint")
                        .HasColumnType("float");

                    b.Property<float>("Hue")
                        .HasColumnType("float");

                    b.Property<float>("Saturation")
                        .HasColumnType("float");

                    b.Property<float>("Value")
                        .HasColumnType("float");

                    b.Property<byte>("ColorFeedbackBlue")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<byte>("ColorFeedbackGreen")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<byte>("ColorFeedbackRed")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<byte>("ColorSetpointBlue")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<byte>("ColorSetpointGreen")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<byte>("ColorSetpointRed")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<ulong>("ErrorBitField")
                        .HasColumnType("bigint(20) unsigned");

                    b.Property<sbyte>("FunctionSwitchState")
                        .HasColumnType("tinyint(3)");

                    b.Property<bool>("IsDisabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("LogicalIndex", "DeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_actuatorchannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePeriodicTelegramSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(10)");

                    b.Property<DateTime>("IntervalStartTime")
                        .HasColumnType("datetime");

                    b.Property<double>("SendIntervalInSeconds")
                        .HasColumnType("double");

                    b.Property<bool>("isRandomized")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("devicesetting_peridoictelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSensorCapability", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(10)");

                    b.Property<int>("HardwareIndex")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("Icon")
                        .HasColumnType("longblob");

                    b.Property<String>("Info")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<String>("InitialNaming")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<String>("Name")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("SensorType")
                        .HasColumnType("int(11)");

                    b.Property<String>("Unit")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("DeviceID");

                    b.HasIndex("HardwareIndex");

                    b.ToTable("device_sensorcapability");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSensorChannel", b =>
                {
                    b.Property<int>("LogicalIndex")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(10)");

                    b.Property<int>("AlarmSeverity")
                        .HasColumnType("int(11)");

                    b.Property<String>("Name")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IsDisabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong>("ErrorBitField")
                        .HasColumnType("bigint(20) unsigned");

                    b.HasKey("LogicalIndex", "DeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_sensorchannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSensorMeasureValue", b =>
                {
                    b.Property<int>("LogicalIndex")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(10)");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint(20)");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.HasKey("LogicalIndex", "DeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_sensormeasurevalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ActuatorType")
                        .HasColumnType("int(11)");

                    b.Property<float>("BrightnessFeedback")
                        .HasColumnType("float");

                    b.Property<float>("BrightnessSetpoint")
                        .HasColumnType("float");

                    b.Property<float>("Hue")
                        .HasColumnType("float");

                    b.Property<float>("Saturation")
                        .HasColumnType("float");

                    b.Property<float>("Value")
                        .HasColumnType("float");

                    b.Property<float>("ColorFeedbackAlpha")
                        .HasColumnType("float");

                    b.Property<float>("ColorFeedbackBlue")
                        .HasColumnType("float");

                    b.Property<float>("ColorFeedbackGreen")
                        .HasColumnType("float");

                    b.Property<float>("ColorFeedbackRed")
                        .HasColumnType("float");

                    b.Property<float>("ColorSetpointAlpha")
                        .HasColumnType("float");

                    b.Property<float>("ColorSetpointBlue")
                        .HasColumnType("float");

                    b.Property<float>("ColorSetpointGreen")
                        .HasColumnType("float");

                    b.Property<float>("ColorSetpointRed")
                        .HasColumnType("float");

                    b.Property<ulong>("ErrorBitField")
                        .HasColumnType("bigint(20) unsigned");

                    b.Property<sbyte>("FunctionSwitchState")
                        .HasColumnType("tinyint(3)");

                    b.Property<bool>("IntegratedSensorDisabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IntegratedSensorAlarmSeverity")
                        .HasColumnType("int(11)");

                    b.Property<int>("IntegratedSensorLogicalIndex")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IntegratedSensorSensorChannelErrorBitField")
                        .HasColumnType("bigint(20) unsigned");

                    b.Property<int>("IntegratedSensorSensorType")
                        .HasColumnType("int(11)");

                    b.Property<double>("IntegratedSensorSensorValue")
                        .HasColumnType("double");

                    b.Property<int>("IntegratedSensorUnit")
                        .HasColumnType("int(11)");

                    b.Property<int>("LogicalIndex")
                        .HasColumnType("int(11)");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("device_deviceID")
                        .HasColumnType("int(10)");

                    b.HasKey("Id");

                    b.HasIndex("device_deviceID");

                    b.ToTable("devicevaluechanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricDeviceEvent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("CreatorUsername")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(10)");

                    b.Property<string>("Event")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Origin")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<int>("device_deviceID")
                        .HasColumnType("int(10)");

                    b.Property<int?>("historicDevice_Id")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("device_deviceID");

                    b.HasIndex("historicDevice_Id");

                    b.ToTable("historicdevice_events");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricDevicePosition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.Property<double>("Latitude")
                        .HasColumnType("double");

                    b.Property<double>("Longitude")
                        .HasColumnType("double");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<int>("device_deviceID")
                        .HasColumnType("int(10)");

                    b.Property<int?>("historicDevice_Id")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("device_deviceID");

                    b.HasIndex("historicDevice_Id");

                    b.ToTable("historicdevice_positions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricDeviceSignal", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(10)");

                    b.Property<int>("GatewayDeviceId")
                        .HasColumnType("int(10)");

                    b.Property<int>("RSSI")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<int>("device_deviceID")
                        .HasColumnType("int(10)");

                    b.Property<int?>("historicDevice_Id")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("device_deviceID");

                    b.HasIndex("historicDevice_Id");

                    b.ToTable("historicdevice_signals");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricDeviceState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<int>("CommunicationState")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("ErrorBitField")
                        .HasColumnType("bigint(20) unsigned");

                    b.Property<int>("GlobalDeviceState")
                        .HasColumnType("int(11)");

                    b.Property<int>("PowerManagementState")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<int>("device_deviceID")
                        .HasColumnType("int(10)");

                    b.Property<int?>("historicDevice_Id")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("device_deviceID");

                    b.HasIndex("historicDevice_Id");

                    b.ToTable("historicdevice_states");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SensorSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<string>("LimitID")
                        .HasColumnType("text CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("device_channelDeviceId")
                        .HasColumnType("int(10)");

                    b.Property<int>("device_channelLogicalIndex")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("device_channelLogicalIndex", "device_channelDeviceId");

                    b.ToTable("devicesetting_sensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SensorValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10)");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime");

                    b.Property<long>("Ticks")
                        .HasColumnType("bigint(20)");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint(20)");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.Property<int>("device_channelDeviceId")
                        .HasColumnType("int(10)");

                    b.Property<int>("device_channelLogicalIndex")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("device_channelLogicalIndex", "device_channelDeviceId");

                    b.ToTable("sensorvaluechange");
                });
#pragma warning restore 612, 618
        }
    }
}
