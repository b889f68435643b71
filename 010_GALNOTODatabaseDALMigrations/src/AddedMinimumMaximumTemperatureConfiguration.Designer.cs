using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.16")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Board", b =>
                {
                    b.Property<int>("BOARDID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("OWNERID")
                        .HasColumnType("int");

                    b.Property<string>("PROTOCOL")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("SERIALNUMBER")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("BOARDID");

                    b.HasIndex("OWNERID");

                    b.ToTable("board", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BoardList", b =>
                {
                    b.Property<int>("BoardListID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CurrentBoardList")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("OWNERID")
                        .HasColumnType("int");

                    b.HasKey("BoardListID");

                    b.HasIndex("OWNERID");

                    b.ToTable("boardlist", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Client", b =>
                {
                    b.Property<int>("OWNERID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("APIKEY")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<int?>("BUILDING")
                        .HasColumnType("int");

                    b.Property<string>("CLIENTSIGNALRGUID")
                        .HasColumnType("longtext");

                    b.Property<string>("ERROR")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("LASTIP")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("ROOM")
                        .HasColumnType("int");

                    b.Property<int>("TIMESTAMP")
                        .HasColumnType("int");

                    b.HasKey("OWNERID");

                    b.ToTable("client", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientSubscription", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClientName")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("DeviceSubId")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceSubId");

                    b.ToTable("clientsubscription", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DceTelegram", b =>
                {
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime(6)");

                    b.Property<byte[]>("Content")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("SourceAddress")
                        .HasColumnType("int");

                    b.Property<int?>("TargetAddress")
                        .HasColumnType("int");

                    b.HasKey("Time", "SourceAddress");

                    b.HasIndex("TargetAddress");

                    b.ToTable("dcetelegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("OWNERID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("AnalogOut")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("BackLightSet")
                        .HasColumnType("int");

                    b.Property<int?>("BacklightSetPoint")
                        .HasColumnType("int");

                    b.Property<int?>("BoardId")
                        .HasColumnType("int");

                    b.Property<int?>("BuildingDisplayOrder")
                        .HasColumnType("int");

                    b.Property<int?>("BuildingLevel")
                        .HasColumnType("int");

                    b.Property<bool?>("CO2All")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("CO2OverLimit")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("CalculatedCO2PPM")
                        .HasColumnType("int");

                    b.Property<bool?>("ComfortAutomaticMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ComfortSetPoint")
                        .HasColumnType("int");

                    b.Property<bool?>("CoolingMinMax")
                        .HasColumnType("tinyint(1)");

                    b.Property<short?>("CoolingSetPoint")
                        .HasColumnType("smallint");

                    b.Property<short?>("CoolingSetPointAct")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("CoolingSetPointChange")
                        .HasColumnType("datetime(6)");

                    b.Property<float?>("DewingPoint")
                        .HasColumnType("float");

                    b.Property<bool?>("DisableReturnToDefaultDisplayPage")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DisableRs485Communication")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DisplayCentigrade")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ECOMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ECOModeOff")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ECO_Active")
                        .HasColumnType("int");

                    b.Property<int?>("ECO_SetPoint")
                        .HasColumnType("int");

                    b.Property<bool?>("EndDeviceHasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("FanSpeed")
                        .HasColumnType("int");

                    b.Property<bool?>("FirmwareUpdateFinish")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("FirmwareUpdatePercentage")
                        .HasColumnType("int");

                    b.Property<int?>("FirmwareUpdateResult")
                        .HasColumnType("int");

                    b.Property<bool?>("FirmwareUpdateStart")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("FirmwareUpdateState")
                        .HasColumnType("int");

                    b.Property<bool?>("GenericMode1")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("GenericMode2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("GenericMode3")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("HasError")
                        .HasColumnType("int");

                    b.Property<bool?>("HomeAutomaticMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HumidityAll")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HumidityOverLimit")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HvacActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InitialDataReceived")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InputSensorError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsBuilding")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFirmwareUpdating")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsInECO")
                        .HasColumnType("tinyint(1)");

                    b.Property<float?>("MaxRelHumidity")
                        .HasColumnType("float");

                    b.Property<bool?>("MessageSend")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("MinuteUpdate")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("NoPeriodTelegramYet")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("OvertimeOperation")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("RealSetPoint")
                        .HasColumnType("int");

                    b.Property<double?>("RelHumidity")
                        .HasColumnType("double");

                    b.Property<int?>("RelayState")
                        .HasColumnType("int");

                    b.Property<int?>("RoomDisplayOrder")
                        .HasColumnType("int");

                    b.Property<int?>("RoomProfileDisplayOrder")
                        .HasColumnType("int");

                    b.Property<int?>("SamplingRate")
                        .HasColumnType("int");

                    b.Property<int?>("SensorError")
                        .HasColumnType("int");

                    b.Property<bool?>("SentrolMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SerialNo")
                        .HasColumnType("int");

                    b.Property<bool?>("ServiceMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("ShutdownTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("SingleTemperature")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("SingleTemperatureAct")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("SleepModeActive")
                        .HasColumnType("int");

                    b.Property<bool?>("SummerWinterMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Temperature")
                        .HasColumnType("double");

                    b.Property<double?>("TemperatureHighLimit")
                        .HasColumnType("double");

                    b.Property<double?>("TemperatureLowLimit")
                        .HasColumnType("double");

                    b.Property<int?>("TemperatureOffset")
                        .HasColumnType("int");

                    b.Property<int?>("ThermalHeatingMinMax")
                        .HasColumnType("int");

                    b.Property<DateTime?>("TimeOfTelegram")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TimeToLogOffECO")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("TimerStop")
                        .HasColumnType("int");

                    b.Property<int?>("UnoccupiedMode")
                        .HasColumnType("int");

                    b.Property<bool?>("WatchmanMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("WindowContact")
                        .HasColumnType("int");

                    b.Property<bool?>("WindowOpen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("WinterMode")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("OWNERID");

                    b.HasIndex("BoardId");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceError", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TimeUTC")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DeviceErrorDefinitionErrorId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("TimeoutUTC")
                        .HasColumnType("datetime(6)");

                    b.HasKey("DeviceId", "TimeUTC");

                    b.HasIndex("DeviceErrorDefinitionErrorId");

                    b.ToTable("deviceerror", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceErrorDefinition", b =>
                {
                    b.Property<int>("ErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<bool>("IsActiveByDefault")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<int>("Priority")
                        .HasColumnType("int");

                    b.Property<string>("Subject")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("ErrorId");

                    b.ToTable("deviceerrordefinition", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLastParameter", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ParameterId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ReceivedTimeUTC")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceValue")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("SentTimeUTC")
                        .HasColumnType("datetime(6)");

                    b.HasKey("DeviceId", "ParameterId");

                    b.HasIndex("ParameterId");

                    b.ToTable("devicelastparameter", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameterDefinition", b =>
                {
                    b.Property<int>("ParameterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("Type")
                        .HasColumnType("int");

                    b.Property<string>("Unit")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<bool>("Writable")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ParameterId");

                    b.ToTable("deviceparameterdefinition", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSubscription", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("LastAccess")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LastValue")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Name")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<decimal>("PublishEvery")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("SchedulingSeconds")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("SensorMAC")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("Id");

                    b.HasIndex("Name", "SensorMAC");

                    b.ToTable("devicesubscription", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ParameterId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ReceivedTimeUTC")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("SentTimeUTC")
                        .HasColumnType("datetime(6)");

                    b.HasKey("DeviceId", "ParameterId", "ReceivedTimeUTC");

                    b.HasIndex("ParameterId");

                    b.ToTable("devicevaluechange", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Filter", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AverageMinuteTimer")
                        .HasColumnType("int");

                    b.Property<int>("CO2GreenYellow")
                        .HasColumnType("int");

                    b.Property<int>("CO2RedYellow")
                        .HasColumnType("int");

                    b.Property<int>("CO2TreshholdHigh")
                        .HasColumnType("int");

                    b.Property<int>("CO2TreshholdLow")
                        .HasColumnType("int");

                    b.Property<string>("DefaultFilter")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("FilterPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<float>("FilterRedTemperature")
                        .HasColumnType("float");

                    b.Property<float>("FilterYellowTemperature")
                        .HasColumnType("float");

                    b.Property<DateTime>("FirstChanged")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("HumidityGreenYellow")
                        .HasColumnType("int");

                    b.Property<int>("HumidityRedYellow")
                        .HasColumnType("int");

                    b.Property<int>("HumidityTreshholdHigh")
                        .HasColumnType("int");

                    b.Property<int>("HumidityTreshholdLow")
                        .HasColumnType("int");

                    b.Property<float>("MaxYellowValue")
                        .HasColumnType("float");

                    b.Property<float>("MinGreenValue")
                        .HasColumnType("float");

                    b.Property<int>("MinuteTimer")
                        .HasColumnType("int");

                    b.Property<DateTime>("StartOfMeasurement")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID", "FilterPosition");

                    b.HasIndex("FilterPosition")
                        .IsUnique();

                    b.ToTable("filter", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Description")
                        .HasColumnType("int");

                    b.Property<string>("Within255CharactesDescriptionOrJSONData")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("Within255CharactesDescriptionOrJSONData");

                    b.ToTable("flattengroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunction", b =>
                {
                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.Property<int>("FunctionId")
                        .HasColumnType("int");

                    b.Property<int>("SortOrder")
                        .HasColumnType("int");

                    b.HasKey("FlattenGroupId", "FunctionId");

                    b.HasIndex("FunctionId");

                    b.ToTable("flattengroupfunction", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayCommandQueues", b =>
                {
                    b.Property<int>("QueueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ClientID")
                        .HasColumnType("int");

                    b.Property<string>("DeviceMac")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<bool>("IsSend")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSent")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Payload")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime>("SentTimestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("QueueID");

                    b.ToTable("gatewaycommandqueues", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HvacRoomProfile", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("GridColumn")
                        .HasColumnType("int");

                    b.Property<int>("GridRow")
                        .HasColumnType("int");

                    b.Property<string>("HighTemperature")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("LowTemperature")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("UnoccupiedTimeFrames")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.HasKey("DeviceId");

                    b.ToTable("hvacroomprofile", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LatestOverallTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal>("CO2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("COTwo")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("Humidity")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("Temperature")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("Time");

                    b.HasKey("Id");

                    b.HasIndex("Time");

                    b.ToTable("latestoveralltelegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogOutput", b =>
                {
                    b.Property<int>("LogOutputId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceMacAddress")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.Property<string>("FormattedMessage")
                        .HasColumnType("longtext");

                    b.Property<string>("FormattedMessageState")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("LogTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LoggerName")
                        .HasColumnType("longtext");

                    b.Property<int>("LoggingOption")
                        .HasColumnType("int");

                    b.Property<string>("MessageTemplate")
                        .HasColumnType("longtext");

                    b.Property<string>("PayloadLog")
                        .HasColumnType("longtext");

                    b.HasKey("LogOutputId");

                    b.HasIndex("DeviceMacAddress");

                    b.ToTable("logoutput", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageQueue", b =>
                {
                    b.Property<Guid>("TransactionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<bool>("AddToNonAkn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AddToNonAknGateway")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AddToNonAknNode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Akn")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("CommandID")
                        .HasColumnType("int");

                    b.Property<Guid?>("DeviceGuid")
                        .HasColumnType("char(36)");

                    b.Property<string>("DeviceMAC")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("DeviceValueType")
                        .HasColumnType("int");

                    b.Property<bool>("Dirty")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ErrorCode")
                        .HasColumnType("int");

                    b.Property<int?>("ErrorID")
                        .HasColumnType("int");

                    b.Property<string>("Error_Description")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Error_Specification")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Error_Type")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<double?>("FloatValue")
                        .HasColumnType("double");

                    b.Property<string>("HvacTerminalTelegram")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<bool>("IsEndDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFirmwareUpdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsTriggering")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IntegerValue")
                        .HasColumnType("int");

                    b.Property<bool>("IsReceive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSubscribeable")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MessageType")
                        .HasColumnType("int");

                    b.Property<bool?>("NotDeserialized")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("NumberOfSends")
                        .HasColumnType("int");

                    b.Property<string>("Payload")
                        .HasMaxLength(8192)
                        .HasColumnType("varchar(8192)");

                    b.Property<string>("SomeRandomPayload")
                        .HasMaxLength(8192)
                        .HasColumnType("varchar(8192)");

                    b.Property<string>("SourceMAC")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("StatusCode")
                        .HasColumnType("int");

                    b.Property<string>("StatusDescription")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<DateTime>("TimeStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("UpdatedTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    b.HasKey("TransactionID");

                    b.ToTable("messagequeue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeCommandQueue", b =>
                {
                    b.Property<int>("NodeCommandQueueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("IsSend")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSubscribe")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ParameterId")
                        .HasColumnType("int");

                    b.Property<DateTime>("SentTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Value")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("NodeCommandQueueID");

                    b.ToTable("nodecommandqueue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Acknowledged")
                        .HasColumnType("int");

                    b.Property<int>("Active")
                        .HasColumnType("int");

                    b.Property<string>("DeviceMacAddress")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int>("DeviceValueType")
                        .HasColumnType("int");

                    b.Property<DateTimeOffset>("Zeitstempel")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID");

                    b.ToTable("notification", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OverallTelegramm", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal>("CO2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("COTwo")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("Humidity")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("Temperature")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("Time");

                    b.ToTable("overallteleggram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Beginning")
                        .HasColumnType("int");

                    b.Property<string>("Categorie")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.Property<int>("End")
                        .HasColumnType("int");

                    b.Property<int>("Increment")
                        .HasColumnType("int");

                    b.Property<int>("Send")
                        .HasColumnType("int");

                    b.Property<DateTime>("Timenow")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("Categorie");

                    b.ToTable("periodicdatetimetelegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BUILDING")
                        .HasColumnType("int");

                    b.Property<int>("ROOM")
                        .HasColumnType("int");

                    b.Property<string>("TotalString")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("room", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomProfile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Building")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal>("CoolingMax")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("CoolingMin")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("Grid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal>("HeatingMax")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("HeatingMin")
                        .HasColumnType("decimal(65,30)");

                    b.Property<bool>("Locked")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("RoomProfileData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Building");

                    b.HasIndex("CoolingMax");

                    b.HasIndex("CoolingMin");

                    b.HasIndex("Grid");

                    b.HasIndex("HeatingMax");

                    b.HasIndex("HeatingMin");

                    b.HasIndex("Locked");

                    b.HasIndex("Name");

                    b.ToTable("roomprofile", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomProfileReference", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("RoomProfileId")
                        .HasColumnType("int");

                    b.HasKey("DeviceID");

                    b.HasIndex("RoomProfileId");

                    b.ToTable("roomprofilereference", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSafe", b =>
                {
                    b.Property<int>("TelegramSafeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("PrefixKey")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("TelegramSafeID");

                    b.ToTable("telegramsafe", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("OWNERID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("BOARDID")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastLogin")
                        .HasColumnType("datetime(6)");

                    b.HasKey("OWNERID");

                    b.HasIndex("BOARDID");

                    b.ToTable("user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Board", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("OWNERID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BoardList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("OWNERID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientSubscription", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceSubscription", "DeviceSubscription")
                        .WithMany("ClientSubscription")
                        .HasForeignKey("DeviceSubId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceSubscription");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DceTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TheSourceBoardObj")
                        .WithMany()
                        .HasForeignKey("SourceAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TheTargetBoardObj")
                        .WithMany()
                        .HasForeignKey("TargetAddress");

                    b.Navigation("TheSourceBoardObj");

                    b.Navigation("TheTargetBoardObj");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Board", "Board")
                        .WithMany()
                        .HasForeignKey("BoardId");

                    b.Navigation("Board");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceError", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceErrorDefinition", "Error")
                        .WithMany("DeviceError")
                        .HasForeignKey("DeviceErrorDefinitionErrorId");

                    b.Navigation("Device");

                    b.Navigation("Error");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLastParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceParameterDefinition", "Parameter")
                        .WithMany()
                        .HasForeignKey("ParameterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Parameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceParameterDefinition", "Parameter")
                        .WithMany()
                        .HasForeignKey("ParameterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Parameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "FlattenGroup")
                        .WithMany()
                        .HasForeignKey("FlattenGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FlattenGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HvacRoomProfile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogOutput", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceMacAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "FlattenGroup")
                        .WithMany()
                        .HasForeignKey("Categorie")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FlattenGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomProfileReference", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.RoomProfile", "RoomProfile")
                        .WithMany()
                        .HasForeignKey("RoomProfileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("RoomProfile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Board", "Board")
                        .WithMany("User")
                        .HasForeignKey("BOARDID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Board");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Board", b =>
                {
                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceErrorDefinition", b =>
                {
                    b.Navigation("DeviceError");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSubscription", b =>
                {
                    b.Navigation("ClientSubscription");
                });
#pragma warning restore 612, 618
        }
    }
}
