using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable 219, 612, 618
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEnergyMonitoringSensorsSetup : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "5.0.0");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActiveEnergySensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_active_energy_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FrequencySensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_frequency_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PowerFactorSensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_power_factor_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReactiveEnergySensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_reactiveEnergy_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RealtimeActivePowerSensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_realtime_active_pow_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActiveEnergySensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ActiveEnergySensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("ActiveEnergySensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FrequencySensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.FrequencySensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("FrequencySensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PowerFactorSensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PowerFactorSensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("PowerFactorSensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReactiveEnergySensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ReactiveEnergySensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("ReactiveEnergySensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RealtimeActivePowerSensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.RealtimeActivePowerSensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("RealtimeActivePowerSensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EnumConfigEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("LanguageId")
                        .HasColumnType("int");

                    b.Property<int>("ValueGroupConfigEntryId")
                        .HasColumnType("int");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("LanguageId");

                    b.HasIndex("ValueGroupConfigEntryId");

                    b.ToTable("tbl_enumconfigentries");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EvaluationEquipment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AdditionalInformation")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("PruefungQLS");

                    b.Property<int>("PruefungTaktInMonaten");

                    b.Property<int>("TypeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("TypeId")
                        .IsUnique();

                    b.ToTable("tbl_evaluationequipments");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventCounter", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<int>("Count")
                        .HasColumnType("int");

                    b.Property<int>("Duration")
                        .HasColumnType("int");

                    b.Property<Guid>("EventId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.ToTable("tbl_eventcounters");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventCounterSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateTime");

                    b.Property<Guid>("DeviceTypeId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Description")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181) CHARACTER SET utf8mb4");

                    b.Property<string>("Description_de")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181) CHARACTER SET utf8mb4");

                    b.Property<int>("IntervalInMinutes");

                    b.HasKey("Id");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("tbl_eventcountersettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Code")
                        .HasMaxLength(37)
                        .HasColumnType("varchar(37) CHARACTER SET utf8mb4");

                    b.Property<int>("CounterAction")
                        .HasColumnType("int");

                    b.Property<int>("DevEUIId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.HasIndex("DevEUIId");

                    b.ToTable("tbl_eventlogs");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FaultLoggingCfg", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevEUIId")
                        .HasColumnType("int");

                    b.Property<string>("Message")
                        .HasColumnType("longtext");

                    b.Property<int?>("Mode")
                        .HasColumnType("int");

                    b.Property<DateTime>("TimestampCollection");

                    b.HasKey("Id");

                    b.HasIndex("DevEUIId");

                    b.ToTable("fault_logging_cfg");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FaultLoggingEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevEUIId")
                        .HasColumnType("int");

                    b.Property<int?>("DevInstanceId")
                        .HasColumnType("int");

                    b.Property<int>("MessageCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp");

                    b.Property<string>("Variable1")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue("")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("DevEUIId");

                    b.ToTable("tbl_faultloggingentries");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupConfig", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("GroupType")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ProductID")
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp");

                    b.Property<string>("Version")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("ID");
                    b.ToTable("groupconfigs");

                    b.HasIndex("GroupType", "Version");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupConfigParameter", b =>
                {
                    b.Property<int>("GroupConfigID")
                        .HasColumnType("int");

                    b.Property<int>("ConfigEntryID")
                        .HasColumnType("int");

                    b.Property<int?>("ByteOrderID")
                        .HasColumnType("int");

                    b.Property<int>("FrameNumer1Bit")
                        .HasColumnType("int");

                    b.Property<int>("FrameNumer8Bits")
                        .HasColumnType("int");

                    b.Property<int>("Offset16Bits")
                        .HasColumnType("int");

                    b.Property<int>("Offset1Bit")
                        .HasColumnType("int");

                    b.Property<int>("Offset8Bits")
                        .HasColumnType("int");

                    b.Property<int>("Resolution16Bits")
                        .HasColumnType("int");

                    b.Property<int>("Resolution1Bit")
                        .HasColumnType("int");

                    b.Property<int>("Resolution8Bits")
                        .HasColumnType("int");

                    b.Property<int>("StartBit1")
                        .HasColumnType("int");

                    b.HasKey("GroupConfigID", "ConfigEntryID");

                    b.HasIndex("ConfigEntryID");

                    b.ToTable("groupconfigparameters");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Hardware", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<Guid>("DriverID")
                        .HasColumnType("char(36)");

                    b.Property<int>("HardwareType")
                        .HasColumnType("int");

                    b.Property<int>("ProductID")
                        .HasColumnType("int");

                    b.Property<int?>("SerialOnSiteID")
                        .HasColumnType("int");

                    b.Property<bool>("defective")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID");

                    b.HasIndex("ProductID");

                    b.ToTable("tbl_hardware");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LampAssignment", b =>
                {
                    b.Property<int>("LampId")
                        .HasColumnType("int");

                    b.Property<int>("LuminaireBasisId")
                        .HasColumnType("int");

                    b.HasKey("LampId");

                    b.HasIndex("LuminaireBasisId");

                    b.ToTable("tbl_lampassignments");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ISO639_1_Code")
                        .HasMaxLength(2)
                        .HasColumnType("varchar(2) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(252)
                        .HasColumnType("varchar(252) CHARACTER SET utf8mb4");

                    b.HasKey("ID");

                    b.ToTable("tbl_language");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LightControllerAuxiliary", b =>
                {
                    b.Property<int>("LightControllerId")
                        .HasColumnType("int");

                    b.Property<double>("OffDelay")
                        .HasColumnType("double");

                    b.Property<double>("OnDelay")
                        .HasColumnType("double");

                    b.HasKey("LightControllerId");

                    b.ToTable("tbl_lightcontrollerauxiliaries");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Lightsensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_lightSensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MixedConfigEntry", b =>
                {
                    b.Property<int>("ConfigEntryId")
                        .HasColumnType("int");

                    b.Property<int>("ByteStart")
                        .HasColumnType("int");

                    b.Property<int>("ChoiceId")
                        .HasColumnType("int");

                    b.Property<short>("ConfigParameterNumber")
                        .HasColumnType("smallint");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<int>("SelectedValue")
                        .HasColumnType("int");

                    b.Property<int>("Size")
                        .HasColumnType("int");

                    b.HasKey("ConfigEntryId");

                    b.ToTable("tbl_mixedconfigentries");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OutputConfigEntry", b =>
                {
                    b.Property<int>("ConfigEntryId")
                        .HasColumnType("int");

                    b.Property<double>("DeepDimLevel")
                        .HasColumnType("double");

                    b.Property<double>("DimEnd")
                        .HasColumnType("double");

                    b.Property<double>("DimEndTime")
                        .HasColumnType("double");

                    b.Property<double>("DimStart")
                        .HasColumnType("double");

                    b.Property<double>("DimStartTime")
                        .HasColumnType("double");

                    b.Property<int>("DimmInfluence")
                        .HasColumnType("int");

                    b.Property<int>("OutputNumber")
                        .HasColumnType("int");

                    b.Property<double>("UvValue")
                        .HasColumnType("double");

                    b.HasKey("ConfigEntryId");

                    b.ToTable("tbl_outputconfigentries");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PhaseREnMax", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("telegram_direction")
                        .HasColumnType("int");

                    b.Property<int>("telegram_id")
                        .HasColumnType("int");

                    b.Property<bool>("telegram_parity_status")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueHistoryId")
                        .IsUnique();

                    b.ToTable("tbl_phaserenmaxconfig_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Product", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevEUIID")
                        .HasColumnType("int");

                    b.Property<int?>("FirstSeenDevEUIID")
                        .HasColumnType("int");

                    b.Property<int>("FirstSeenMethod")
                        .HasColumnType("int");

                    b.Property<int?>("FirstSeenScanID")
                        .HasColumnType("int");

                    b.Property<Guid>("InterfaceDriverID")
                        .HasColumnType("char(36)");

                    b.Property<int>("ProductState")
                        .HasColumnType("int");

                    b.Property<int>("ProductType")
                        .HasColumnType("int");

                    b.Property<bool>("connected")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("date_of_delivery")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("defective")
                        .HasColumnType("tinyint(1)");

                    b.Property<Guid>("driverid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<bool?>("error")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("isnew")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<Guid>("modultypeid")
                        .HasColumnType("char(36)");

                    b.HasKey("ID");

                    b.HasIndex("DevEUIID");

                    b.HasIndex("FirstSeenDevEUIID");

                    b.HasIndex("FirstSeenScanID");
                    b.ToTable("tbl_product");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProtocolErrorEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Count")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0)
                        .HasColumnType("int");

                    b.Property<int>("Source")
                        .HasColumnType("int");

                    b.Property<int?>("SourceId")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("tbl_protocolerrorentries");
                });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorRule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActiveTime")
                        .HasColumnType("int");

                    b.Property<int>("DevEUIId")
                        .HasColumnType("int");

                    b.Property<int>("InactiveTime")
                        .HasColumnType("int");

                    b.Property<int>("OutputFunction")
                        .HasColumnType("int");

                    b.Property<int?>("SwitchOffIlluminance")
                        .HasColumnType("int");

                    b.Property<int?>("SwitchOnIlluminance")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DevEUIId");

                    b.ToTable("tbl_sensorrules");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Serviceintervall", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BasisId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DatumLetzterWartung");

                    b.Property<DateTime?>("DatumNaechsterWartung");

                    b.Property<int>("InMonaten");

                    b.HasKey("Id");

                    b.HasIndex("BasisId")
                        .IsUnique();

                    b.ToTable("tbl_serviceintervalls");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SetValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("RatedValue")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("tbl_set_values");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoltageSensor", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ScalerDeviceValueHistoryTelegramId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.HasIndex("ScalerDeviceValueHistoryTelegramId");

                    b.ToTable("tbl_rms_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoltageTHD", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueHistoryId")
                        .HasColumnType("int");

                    b.Property<bool>("HasThdCfg")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("TimeInterval")
                        .HasColumnType("double");

                    b.Property<double>("TimeLimit")
                        .HasColumnType("double");

                    b.Property<int>("telegram_direction")
                        .HasColumnType("int");

                    b.Property<int>("telegram_id")
                        .HasColumnType("int");

                    b.Property<bool>("telegram_parity_status")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("thd")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(false)
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueHistoryId")
                        .IsUnique();

                    b.ToTable("tbl_thdconfig_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BasicCounter", b =>
                {
                    b.Property<int>("DeviceValueHistoryTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("Value")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0.0)
                        .HasColumnType("double");

                    b.HasKey("DeviceValueHistoryTelegramId");

                    b.ToTable("tbl_counter_sensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LightControllerInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("OffDelay")
                        .HasColumnType("double");

                    b.Property<double>("OnDelay")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("tbl_lightcontrollerinfos");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SetValueWithRemanence", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("RemanentValue")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("tbl_set_values_with_remanence");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Vector", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueHistoryTelegram_id")
                        .HasColumnType("int");

                    b.Property<int>("Dimension")
                        .HasColumnType("int");

                    b.Property<double>("Scaler")
                        .HasColumnType("double");

                    b.Property<string>("_id")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueHistoryTelegram_id")
                        .IsUnique();

                    b.ToTable("tbl_vector");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VectorElement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("VektorId")
                        .HasColumnType("int");

                    b.Property<double>("Winkel")
                        .HasColumnType("double");

                    b.Property<string>("_id")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("VektorId")
                        .IsUnique();

                    b.ToTable("tbl_vector_element");
                });

            modelBuilder.Entity("EnumConfigEntryValueGroupConfigEntry", b =>
                {
                    b.Property<int>("EnumConfigEntriesId")
                        .HasColumnType("int");

                    b.Property<int>("ValueGroupConfigEntriesId")
                        .HasColumnType("int");

                    b.HasKey("EnumConfigEntriesId", "ValueGroupConfigEntriesId");

                    b.HasIndex("ValueGroupConfigEntriesId");

                    b.ToTable("tbl_config_entry_values");
                });


            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EnumConfigEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Language", "Language")
                        .WithMany()
                        .HasForeignKey("LanguageId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("GALNOTO.Database.DAL.Models.ValueGroupConfigEntry", "ValueGroupConfigEntry")
                        .WithMany()
                        .HasForeignKey("ValueGroupConfigEntryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Language");

                    b.Navigation("ValueGroupConfigEntry");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EvaluationEquipment", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ProductType", "Type")
                        .WithOne("EvaluationEquipment")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.EvaluationEquipment", "TypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Type");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventCounterSetting", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany()
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventLog", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GatewayDevice", "Gateway")
                        .WithMany()
                        .HasForeignKey("DevEUIId");

                    b.Navigation("Gateway");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FaultLoggingCfg", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GatewayDevice", "Gateway")
                        .WithMany()
                        .HasForeignKey("DevEUIId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                    
                    b.Navigation("Gateway");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FaultLoggingEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GatewayDevice", "Gateway")
                        .WithMany()
                        .HasForeignKey("DevEUIId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Gateway");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupConfig", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Product", "Product")
                        .WithMany()
                        .HasForeignKey("ProductID");

                    b.Navigation("Product");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupConfigParameter", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GroupConfig", "GroupConfig")
                        .WithMany("GroupConfigParameters")
                        .HasForeignKey("GroupConfigID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigEntry", "ConfigEntry")
                        .WithMany("GroupConfigParameters")
                        .HasForeignKey("ConfigEntryID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ConfigEntry");

                    b.Navigation("GroupConfig");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Hardware", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Product", "Product")
                        .WithMany()
                        .HasForeignKey("ProductID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Product");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LampAssignment", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DALILamp", "Lamp")
                        .WithMany()
                        .HasForeignKey("LampId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.LuminaireBasis", "LuminaireBasis")
                        .WithMany("Lamps")
                        .HasForeignKey("LuminaireBasisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Lamp");

                    b.Navigation("LuminaireBasis");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Lightsensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Lightsensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("LightSensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MixedConfigEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigEntry", "ConfigEntry")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.MixedConfigEntry", "ConfigEntryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ConfigEntry");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OutputConfigEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigEntry", "ConfigEntry")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.OutputConfigEntry", "ConfigEntryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ConfigEntry");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PhaseREnMax", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistory")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PhaseREnMax", "DeviceValueHistoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Product", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GatewayDevice", "FirstSeenDevEUI")
                        .WithMany("firstsseenProductsList")
                        .HasForeignKey("FirstSeenDevEUIID");

                    b.HasOne("GALNOTO.Database.DAL.Models.GatewayDevice", "GatewayDevice")
                        .WithMany()
                        .HasForeignKey("DevEUIID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scan", "FirstSeenScan")
                        .WithMany("firstsseenProductsList")
                        .HasForeignKey("FirstSeenScanID");

                    b.Navigation("FirstSeenDevEUI");
                    b.Navigation("FirstSeenScan");
                    b.Navigation("GatewayDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorRule", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GatewayDevice", "Gateway")
                        .WithMany()
                        .HasForeignKey("DevEUIId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Gateway");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Serviceintervall", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.EvaluationEquipment", "Basis")
                        .WithOne("Serviceintervall")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Serviceintervall", "BasisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Basis");
                });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoltageSensor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.VoltageSensor", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Scaler", "ScalerDeviceValueHistoryTelegram")
                        .WithMany("VoltageSensors")
                        .HasForeignKey("ScalerDeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");

                    b.Navigation("ScalerDeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VoltageTHD", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistory")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.VoltageTHD", "DeviceValueHistoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BasicCounter", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.BasicCounter", "DeviceValueHistoryTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SetValueWithRemanence", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceConfiguration", "DeviceConfiguration")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.SetValueWithRemanence", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceConfiguration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Vector", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueHistory", "DeviceValueHistoryTelegram")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Vector", "DeviceValueHistoryTelegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueHistoryTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VectorElement", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Vector", "Vektor")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.VectorElement", "VektorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Vektor");
                });

            modelBuilder.Entity("EnumConfigEntryValueGroupConfigEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.EnumConfigEntry", null)
                        .WithMany()
                        .HasForeignKey("EnumConfigEntriesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ValueGroupConfigEntry", null)
                        .WithMany()
                        .HasForeignKey("ValueGroupConfigEntriesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 219, 612, 618
        }
    }
}
