using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200811085210_AddDefaultTemperatureControlSetup")]
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "3.1.6");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AsrMedias", b =>
                {
                    b.Property<int>("InternalId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AsrPackageId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DecodeProfile")
                        .HasColumnType("varchar(21)")
                        .HasMaxLength(21);

                    b.Property<string>("File")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("FileEnc")
                        .HasColumnType("text");

                    b.Property<string>("FileHash")
                        .HasColumnType("text");

                    b.HasKey("InternalId");

                    b.HasIndex("AsrPackageId");

                    b.ToTable("asrmedias");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AsrPackages", b =>
                {
                    b.Property<int>("InternalId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("DecodeProfile")
                        .HasColumnType("varchar(21)")
                        .HasMaxLength(21);

                    b.Property<string>("DecodeProfileName")
                        .HasColumnType("varchar(21)")
                        .HasMaxLength(21);

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<bool>("IsEncrypted")
                        .HasColumnType("bit(1)");

                    b.Property<string>("PackageId")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200);

                    b.Property<string>("PackageVersion")
                        .IsRequired()
                        .HasColumnType("varchar(350)")
                        .HasMaxLength(350);

                    b.Property<string>("Type")
                        .HasColumnType("text");

                    b.Property<int?>("VoiceCmdId")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalId");

                    b.HasIndex("VoiceCmdId");

                    b.ToTable("asrpackages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AWIPDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultOutdoorMinusDiffereceInCelcius")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultOutdoorPlusDifferenceInCelcius")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultOutdoorRequiredTemperatureInCelcius")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Device")
                        .IsRequired()
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<string>("Room")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int?>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("User")
                        .IsRequired()
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("awip_device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AWIPFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("FunctionId")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<string>("IdDeviceFunction")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("awip_function");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AWIPValues", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double>("DewPoint")
                        .HasColumnType("double");

                    b.Property<int>("IdAPI")
                        .HasColumnType("int(11)");

                    b.Property<double>("NightEffectiveHeatSensingTemperature")
                        .HasColumnType("double");

                    b.Property<double>("NightRelativeHumidity")
                        .HasColumnType("double");

                    b.Property<DateTime>("NightTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("NightTemperature")
                        .HasColumnType("double");

                    b.Property<double>("ProjectedDayEffectiveHeatSensingTemperature")
                        .HasColumnType("double");

                    b.Property<double>("ProjectedDayRelativeHumidity")
                        .HasColumnType("double");

                    b.Property<DateTime>("ProjectedDayTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("ProjectedDayTemperature")
                        .HasColumnType("double");

                    b.Property<double>("ProjectedEveningEffectiveHeatSensingTemperature")
                        .HasColumnType("double");

                    b.Property<double>("ProjectedEveningRelativeHumidity")
                        .HasColumnType("double");

                    b.Property<DateTime>("ProjectedEveningTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("ProjectedEveningTemperature")
                        .HasColumnType("double");

                    b.Property<double>("ProjectedNoonEffectiveHeatSensingTemperature")
                        .HasColumnType("double");

                    b.Property<double>("ProjectedNoonRelativeHumidity")
                        .HasColumnType("double");

                    b.Property<DateTime>("ProjectedNoonTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("ProjectedNoonTemperature")
                        .HasColumnType("double");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("IdAPI");

                    b.ToTable("awip_values");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACAlarm", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<int>("IdDefinition")
                        .HasColumnType("int(11)");

                    b.Property<int?>("IdGroup")
                        .HasColumnType("int(11)");

                    b.Property<int?>("IdInstance")
                        .HasColumnType("int(11)");

                    b.Property<int?>("InstanceBitFieldIndex")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsOnBus")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("IsSet")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("TimeIsSet")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("TimeIsUnset")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("IdDefinition");

                    b.HasIndex("IdGroup");

                    b.HasIndex("IdInstance");

                    b.ToTable("hvac_alarms");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACAlarmDefinition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("ErrorIntValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("ErrorType")
                        .IsRequired()
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("Id");

                    b.ToTable("hvac_alarm_definitions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACDeviceFunctions", b =>
                {
                    b.Property<int>("IdHVAC")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdFunction")
                        .HasColumnType("int(11)");

                    b.Property<string>("IdDeviceFunction")
                        .HasColumnType("varchar(180)")
                        .HasMaxLength(180);

                    b.HasKey("IdHVAC", "IdFunction");

                    b.HasIndex("IdFunction");

                    b.ToTable("hvac_device_functions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACDevices", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceBusTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceNumber")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceSubtypeId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Instance")
                        .HasColumnType("int(11)");

                    b.Property<int>("InstanceBusTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("InstanceSubtypeId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("InstanceTypeId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("hvac_devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACEnums", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("EnumType")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("hvac_enums");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACEnumValues", b =>
                {
                    b.Property<int>("IdEnum")
                        .HasColumnType("int(11)");

                    b.Property<int>("Value")
                        .HasColumnType("int(11)");

                    b.Property<string>("Key")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("Symbol")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("IdEnum", "Value");

                    b.ToTable("hvac_enumvalues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACFunctions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Category")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int?>("Fractions")
                        .HasColumnType("int(11)");

                    b.Property<string>("FunctionName")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("FunctionType")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("FunctionUnit")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<bool>("IsMetadata")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("IsStatistic")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("hvac_functions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACPresence", b =>
                {
                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<bool>("Presence")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("IdDevice");

                    b.ToTable("hvac_presence");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACValues", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdAPI")
                        .HasColumnType("int(11)");

                    b.Property<string>("IdDeviceFunction")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int?>("IntValue")
                        .HasColumnType("int(11)");

                    b.Property<double?>("RealValue")
                        .HasColumnType("double");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("IdAPI");

                    b.ToTable("hvac_values");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Languages", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("IsoCode")
                        .IsRequired()
                        .HasColumnType("varchar(16)")
                        .HasMaxLength(16);

                    b.Property<int>("NeuronCode")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("IsoCode")
                        .IsUnique();

                    b.ToTable("languages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Machine")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("Note")
                        .HasColumnType("text");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("Type")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50);

                    b.Property<string>("User")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("logentry");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PriorityTrendElement", b =>
                {
                    b.Property<int>("InternalId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Backoff")
                        .HasColumnType("int(11)");

                    b.Property<int>("Priority")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalId");

                    b.ToTable("prioritytrendelement");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ResourceFile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("Content")
                        .HasColumnType("longblob");

                    b.Property<string>("VirtualPath")
                        .IsRequired()
                        .HasColumnType("varchar(750)")
                        .HasMaxLength(750);

                    b.HasKey("Id");

                    b.ToTable("resx");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomLocalization", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdLangage")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.HasKey("Id", "IdLangage");

                    b.HasIndex("IdLangage");

                    b.ToTable("room_localizations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Rooms", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("IdCustomer")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("rooms");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setups", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Activator")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Branch")
                        .HasColumnType("int(11)");

                    b.Property<string>("Controller")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("CustomerUUID")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("tinyint(1)");

                    b.Property<short>("Major")
                        .HasColumnType("smallint");

                    b.Property<short>("Minor")
                        .HasColumnType("smallint");

                    b.Property<int>("Patch")
                        .HasColumnType("int(11)");

                    b.Property<string>("SetupName")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50);

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("SetupName")
                        .IsUnique();

                    b.ToTable("setups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyDevices", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceNumber")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceType")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("FirmwareVersion")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("shelly_devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyButtonEvents", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("shelly_buttonevents");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyCoIoTData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<double>("Power")
                        .HasColumnType("double");

                    b.Property<double>("Voltage")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("shelly_coiot");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyMQTTData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double>("Battery")
                        .HasColumnType("double");

                    b.Property<int>("BatteryValvePosition")
                        .HasColumnType("int(11)");

                    b.Property<double>("FuelPercentage")
                        .HasColumnType("double");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<double>("PercentageMovementComplete")
                        .HasColumnType("double");

                    b.Property<double>("Power")
                        .HasColumnType("double");

                    b.Property<string>("SystemMessages")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("TargetValvePosition")
                        .HasColumnType("int(11)");

                    b.Property<double>("Temperature")
                        .HasColumnType("double");

                    b.Property<double>("Voltage")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("shellies_mqttdata");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyPilotData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ButtonEventId")
                        .HasColumnType("int(11)");

                    b.Property<string>("CloudConnectStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("ESPTemperature")
                        .HasColumnType("int(11)");

                    b.Property<string>("ESPTempStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("ESPTempUnits")
                        .HasColumnType("int(11)");

                    b.Property<string>("ExternalTemperature0Status")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("ExternalTemperature1Status")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("ExternalTemperature2Status")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("IP")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50);

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ISON")
                        .HasColumnType("bit(1)");

                    b.Property<string>("MqttConnectStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("OverTemperature")
                        .HasColumnType("int(11)");

                    b.Property<bool>("OverTemperatureFlag")
                        .HasColumnType("bit(1)");

                    b.Property<int>("OverTemperatureTimer")
                        .HasColumnType("int(11)");

                    b.Property<bool>("RepositoryUpdateAvailable")
                        .HasColumnType("bit(1)");

                    b.Property<int>("SafetyMode")
                        .HasColumnType("int(11)");

                    b.Property<string>("SafetyModeStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("SafetyModeTimer")
                        .HasColumnType("int(11)");

                    b.Property<int>("SafetyPsend")
                        .HasColumnType("int(11)");

                    b.Property<int>("SafetyTremp")
                        .HasColumnType("int(11)");

                    b.Property<int>("SafetyTsafe")
                        .HasColumnType("int(11)");

                    b.Property<int>("SafetyUnits")
                        .HasColumnType("int(11)");

                    b.Property<string>("SsidName")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("SsidRssi")
                        .HasColumnType("int(11)");

                    b.Property<int>("SwitchCurrentTemperature")
                        .HasColumnType("int(11)");

                    b.Property<bool>("SwitchIsCurrentTemperatureValid")
                        .HasColumnType("bit(1)");

                    b.Property<int>("SwitchWannabeTemperature")
                        .HasColumnType("int(11)");

                    b.Property<string>("SwitchWannabeTemperatureStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("SwitchWannabeTemperatureUnits")
                        .HasColumnType("int(11)");

                    b.Property<int>("Timestamp")
                        .HasColumnType("int(11)");

                    b.Property<string>("TimestampStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("TimestampTimezoneDST")
                        .HasColumnType("int(11)");

                    b.Property<string>("TimestampTimezoneDSTStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<double>("TimestampTimezoneMinutes")
                        .HasColumnType("double");

                    b.Property<string>("TimestampTimezoneMinutesStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<int>("TimestampTimezoneUTCOffset")
                        .HasColumnType("int(11)");

                    b.Property<string>("TimestampTimezoneUTCOffsetStatus")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("ButtonEventId");

                    b.HasIndex("IdDevice");

                    b.ToTable("shellies_pilotdata");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellySensorData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("EXTT")
                        .HasColumnType("bit(1)");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<double>("T")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("shellies_sensordata");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyValveData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double>("BatteryVoltage")
                        .HasColumnType("double");

                    b.Property<bool>("BatteryVoltageChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("BatteryVoltageMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("BatteryVoltageMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("BatteryVoltageUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("BatteryVoltageUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("BoostTimerMinutesAvailable")
                        .HasColumnType("int(11)");

                    b.Property<bool>("BoostTimerMinutesAvailableChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("CalibrationState")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CalibrationStateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("CalibrationStateMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CalibrationStateMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("CalibrationStateUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CalibrationStateUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("CalibrationTargetState")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CalibrationTargetStateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("CalibrationTargetStateMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CalibrationTargetStateMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("CalibrationTargetStateUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CalibrationTargetStateUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("ChildLock")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("ChildLockChanged")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("ChildLockMqttUpdateRate")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("ChildLockMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("ChildLockUpdateRate")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("ChildLockUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("ErrorState")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ErrorStateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("ErrorStateMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ErrorStateMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("ErrorStateUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ErrorStateUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<int>("LoadError")
                        .HasColumnType("int(11)");

                    b.Property<bool>("LoadErrorChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("LoadErrorMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("LoadErrorMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("LoadErrorUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("LoadErrorUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("MotorError")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MotorErrorChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("MotorErrorMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MotorErrorMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("MotorErrorUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MotorErrorUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("MotorStatus")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MotorStatusChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("MotorStatusMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MotorStatusMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("MotorStatusUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MotorStatusUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("SensorError")
                        .HasColumnType("int(11)");

                    b.Property<bool>("SensorErrorChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("SensorErrorMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("SensorErrorMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("SensorErrorUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("SensorErrorUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("ShowClock")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ShowClockChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("ShowClockMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ShowClockMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("ShowClockUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ShowClockUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<double>("Tind")
                        .HasColumnType("double");

                    b.Property<bool>("TindChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("TindMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("TindMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("TindUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("TindUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("Window")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("WindowChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("WindowMqttUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("WindowMqttUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.Property<int>("WindowUpdateRate")
                        .HasColumnType("int(11)");

                    b.Property<bool>("WindowUpdateRateChanged")
                        .HasColumnType("bit(1)");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("shellies_valvedata");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureControlFunctions", b =>
                {
                    b.Property<int>("IdSetup")
                        .HasColumnType("int(11)");

                    b.Property<string>("Type")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<string>("A")
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.Property<DateTime?>("LastUpdate")
                        .HasColumnType("datetime");

                    b.Property<double>("V")
                        .HasColumnType("double");

                    b.HasKey("IdSetup", "Type");

                    b.ToTable("temperature_control_functions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Trends", b =>
                {
                    b.Property<int>("InternalId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<sbyte>("Publish")
                        .HasColumnType("tinyint");

                    b.Property<int>("TrendGroup")
                        .HasColumnType("int(11)");

                    b.Property<int>("TrendObject")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TrendPriorityId")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalId");

                    b.HasIndex("TrendPriorityId");

                    b.ToTable("trends");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoiceCommands", b =>
                {
                    b.Property<int>("InternalId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AsrPackageId")
                        .HasColumnType("int(11)");

                    b.Property<int>("BranchNumber")
                        .HasColumnType("int(11)");

                    b.Property<string>("Command")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("InternalId");

                    b.HasIndex("AsrPackageId");

                    b.ToTable("voicecommands");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevices", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CanDelete")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ChannelId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Department")
                        .HasColumnType("int(11)");

                    b.Property<string>("DepartmentInfo")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<int?>("DeviceExtensionType")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("LastModifiedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Presence")
                        .HasColumnType("int(11)");

                    b.Property<int>("RoomNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("VoiceCmdId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("VoiceCmdId");

                    b.ToTable("galnoto_devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoLicense", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("LicenseKey")
                        .HasColumnType("varchar(512)")
                        .HasMaxLength(512);

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("galnoto_license");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupDescriptions", b =>
                {
                    b.Property<int>("Group")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdLangage")
                        .HasColumnType("int(11)");

                    b.Property<int>("NoteId")
                        .HasColumnType("int(11)");

                    b.HasKey("Group", "IdLangage", "NoteId");

                    b.HasIndex("IdLangage");

                    b.ToTable("group_descriptions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguageLocalizations", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdLangage")
                        .HasColumnType("int(11)");

                    b.Property<string>("TranslatedText")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id", "IdLangage");

                    b.HasIndex("IdLangage");

                    b.ToTable("language_localizations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Meals", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("IdRecipe")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime");

                    b.Property<int>("TimeDelay")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("IdRecipe");

                    b.ToTable("meals");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MotionDetection", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("CurrentMotionDetection")
                        .HasColumnType("bit(1)");

                    b.Property<bool?>("IgnoreMotionDetection")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("RoomId");

                    b.ToTable("motion_detections");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int(11)");

                    b.Property<int>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id", "IdDevice");

                    b.HasIndex("IdDevice");

                    b.HasIndex("RoomId");

                    b.ToTable("room_settings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorValues", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double?>("Altitude")
                        .HasColumnType("double");

                    b.Property<double?>("CO2")
                        .HasColumnType("double");

                    b.Property<double?>("Humidity")
                        .HasColumnType("double");

                    b.Property<double?>("Illumination")
                        .HasColumnType("double");

                    b.Property<int>("IndoorAirQuality")
                        .HasColumnType("int(11)");

                    b.Property<double?>("Pressure")
                        .HasColumnType("double");

                    b.Property<int?>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<double?>("SeaLevel")
                        .HasColumnType("double");

                    b.Property<double?>("Temperature")
                        .HasColumnType("double");

                    b.Property<int?>("TimeMaxAirQualityRating")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMaxCO2")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMaxHumidity")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMaxIllumination")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMaxPressure")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMaxTemperature")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMinAirQualityRating")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMinCO2")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMinHumidity")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMinIllumination")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMinPressure")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TimeMinTemperature")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("GalnotoDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("RoomId");

                    b.HasIndex("GalnotoDeviceId");

                    b.ToTable("sensor_values");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoiceCommandLocalizations", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdLangage")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id", "IdLangage");

                    b.HasIndex("IdLangage");

                    b.ToTable("voice_command_localizations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AsrMedias", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AsrPackages", "AsrPackage")
                        .WithMany("AsrMedias")
                        .HasForeignKey("AsrPackageId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AsrPackages", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.VoiceCommands", "VoiceCmd")
                        .WithMany("AsrPackages")
                        .HasForeignKey("VoiceCmdId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AWIPDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdDeviceNavigation")
                        .WithMany("AWIPDevice")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AWIPFunction", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdDeviceNavigation")
                        .WithMany("AWIPFunction")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AWIPValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AWIPDevice", "IdAPINavigation")
                        .WithMany("AWIPValues")
                        .HasForeignKey("IdAPI")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACAlarm", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACAlarmDefinition", "IdDefinitionNavigation")
                        .WithMany("HVACAlarm")
                        .HasForeignKey("IdDefinition")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdGroupNavigation")
                        .WithMany("HVACAlarmIdGroupNavigation")
                        .HasForeignKey("IdGroup")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdInstanceNavigation")
                        .WithMany("HVACAlarmIdInstanceNavigation")
                        .HasForeignKey("IdInstance")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACDeviceFunctions", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACFunctions", "IdFunctionNavigation")
                        .WithMany("HVACDeviceFunctions")
                        .HasForeignKey("IdFunction")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdHvacNavigation")
                        .WithMany("HVACDeviceFunctions")
                        .HasForeignKey("IdHVAC")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACEnumValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACEnums", "IdEnumNavigation")
                        .WithMany("HVACEnumValues")
                        .HasForeignKey("IdEnum")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACPresence", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdDeviceNavigation")
                        .WithOne("HVACPresence")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.HVACPresence", "IdDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVACValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "HVACDevice")
                        .WithMany("HVACValues")
                        .HasForeignKey("IdAPI")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PriorityTrendElement", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Trends", "Trends")
                        .WithOne("TrendPriority")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PriorityTrendElement", "InternalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomLocalization", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Rooms", "IdNavigation")
                        .WithMany("RoomLocalization")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Languages", "IdLangageNavigation")
                        .WithMany("RoomLocalization")
                        .HasForeignKey("IdLangage")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyButtonEvents", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyDevices", "IdDeviceNavigation")
                        .WithMany("ShellyButtonEvents")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyCoIoTData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyDevices", "IdDeviceNavigation")
                        .WithMany("ShellyCoIoT")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyMQTTData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyDevices", "IdDeviceNavigation")
                        .WithMany("ShellyMQTTData")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyPilotData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyButtonEvents", "ButtonEvent")
                        .WithMany("ShellyPilotData")
                        .HasForeignKey("ButtonEventId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyDevices", "IdDeviceNavigation")
                        .WithMany("ShellyPilotData")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellySensorData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyDevices", "IdDeviceNavigation")
                        .WithMany("ShellySensorData")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyValveData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyDevices", "IdDeviceNavigation")
                        .WithMany("ShellyValveData")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureControlFunctions", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Setups", "IdSetupNavigation")
                        .WithMany("TemperatureControlFunctions")
                        .HasForeignKey("IdSetup")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Trends", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PriorityTrendElement", "TrendPriority")
                        .WithOne("Trends")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Trends", "TrendPriorityId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoiceCommands", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AsrPackages", "AsrPackage")
                        .WithMany("VoiceCommands")
                        .HasForeignKey("AsrPackageId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevices", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.VoiceCommands", "VoiceCmd")
                        .WithMany("GalnotoDevices")
                        .HasForeignKey("VoiceCmdId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupDescriptions", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Languages", "IdLangageNavigation")
                        .WithMany("GroupDescriptions")
                        .HasForeignKey("IdLangage")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguageLocalizations", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Languages", "IdLangageNavigation")
                        .WithMany("LanguageLocalizations")
                        .HasForeignKey("IdLangage")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Meals", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Recipes", "IdRecipeNavigation")
                        .WithMany("Meals")
                        .HasForeignKey("IdRecipe")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MotionDetection", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Rooms", "Room")
                        .WithMany("MotionDetection")
                        .HasForeignKey("RoomId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoomSettings", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVACDevices", "IdDeviceNavigation")
                        .WithMany("RoomSettings")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Rooms", "Room")
                        .WithMany("RoomSettings")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Rooms", "Room")
                        .WithMany("SensorValues")
                        .HasForeignKey("RoomId");

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevices", "GalnotoDevice")
                        .WithMany("SensorValues")
                        .HasForeignKey("GalnotoDeviceId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoiceCommandLocalizations", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.VoiceCommands", "IdNavigation")
                        .WithMany("VoiceCommandLocalization")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Languages", "IdLangageNavigation")
                        .WithMany("VoiceCommandLocalization")
                        .HasForeignKey("IdLangage")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
