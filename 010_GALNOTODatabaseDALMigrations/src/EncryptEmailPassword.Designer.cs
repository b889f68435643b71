using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class EncryptEmailPassword : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
modelBuilder
                .HasAnnotation("ProductVersion", "6.0.21")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("AddPeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddToProcessValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Area")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.HasIndex("Area")
                        .HasDatabaseName("Area");

                    b.ToTable("AddToProcessValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomaticallyAddDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AddToProcessValueId")
                        .HasColumnType("int");

                    b.Property<ulong>("DeviceAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("INodeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddToProcessValueId");

                    b.HasIndex("INodeId");

                    b.ToTable("AutomaticallyAddDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CalculatedFunctionEntity", b =>
                {
                    b.Property<string>("FunctionName")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.Property<int>("VariableId")
                        .HasColumnType("int");

                    b.HasKey("Timestamp", "Value", "VariableId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CO2ValueHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Addr")
                        .HasColumnType("int");

                    b.Property<long?>("Baseline")
                        .HasColumnType("bigint");

                    b.Property<float?>("ABC")
                        .HasColumnType("float");

                    b.Property<int?>("ABCCycle")
                        .HasColumnType("int");

                    b.Property<int?>("ABCInterval")
                        .HasColumnType("int");

                    b.Property<int?>("ABCStatus")
                        .HasColumnType("int");

                    b.Property<float?>("Temperature")
                        .HasColumnType("float");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("TwoPointCalibrationAnswerThreshold")
                        .HasColumnType("int");

                    b.Property<int?>("TwoPointCalibrationTargetConcentration")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Addr")
                        .HasDatabaseName("Addr");

                    b.ToTable("CO2ValueHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectDeviceInfoTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FlattenGroupId")
                        .HasDatabaseName("FlattenGroupId");

                    b.ToTable("CollectDeviceInfoTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectingPointTag", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CollectingPointId")
                        .HasColumnType("int");

                    b.Property<string>("TagText")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("Id");

                    b.HasIndex("CollectingPointId")
                        .HasDatabaseName("CollectingPointId");

                    b.HasIndex("TagText")
                        .HasDatabaseName("CollectingPointTagName");

                    b.ToTable("CollectingPointTag");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectInformationChangesTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AutoAccuracy")
                        .HasColumnType("int");

                    b.Property<int>("Count2")
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AutoAccuracy");

                    b.HasIndex("FlattenGroupId")
                        .HasDatabaseName("FlattenGroupId");

                    b.ToTable("CollectInformationChangesTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectOperationalDataTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CollectInformationChangesTelegramId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CollectInformationChangesTelegramId")
                        .HasDatabaseName("CollectInformationChangesTelegramId");

                    b.ToTable("CollectOperationalDataTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectOperationalDataTelegramProperty", b =>
                {
                    b.Property<int>("CollectOperationalDataTelegramId")
                        .HasColumnType("int");

                    b.Property<int>("PropertyIdentifiersId")
                        .HasColumnType("int");

                    b.HasKey("CollectOperationalDataTelegramId", "PropertyIdentifiersId");

                    b.HasIndex("PropertyIdentifiersId")
                        .HasDatabaseName("PropertyIdentifiersId");

                    b.ToTable("CollectOperationalDataTelegramProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectProcessValuesTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FlattenGroupId")
                        .HasDatabaseName("FlattenGroupId");

                    b.ToTable("CollectProcessValuesTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectProcessValuesTelegramProcessValue", b =>
                {
                    b.Property<int>("CollectProcessValuesTelegramId")
                        .HasColumnType("int");

                    b.Property<int>("ProcessValueId")
                        .HasColumnType("int");

                    b.HasKey("CollectProcessValuesTelegramId", "ProcessValueId");

                    b.HasIndex("ProcessValueId")
                        .HasDatabaseName("ProcessValueId");

                    b.ToTable("CollectProcessValuesTelegramProcessValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AddPeriodicDateTimeTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("CollectInformationChangesTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("DisplayAlertTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("ParameterChangeTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("ProcessValueChangeTelegramId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddPeriodicDateTimeTelegramId")
                        .IsUnique();

                    b.HasIndex("CollectInformationChangesTelegramId")
                        .IsUnique();

                    b.HasIndex("DisplayAlertTelegramId")
                        .IsUnique();

                    b.HasIndex("ParameterChangeTelegramId")
                        .IsUnique();

                    b.HasIndex("ProcessValueChangeTelegramId")
                        .IsUnique();

                    b.ToTable("CollectTelegramPerIntervalTypeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegramDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("INodeId")
                        .HasColumnType("int");

                    b.Property<int>("TelegramId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("INodeId");

                    b.HasIndex("TelegramId");

                    b.ToTable("CollectTelegramPerIntervalTypeTelegramDevice");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.CollectParameterChangesTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("CollectParameterChangesTelegram");

                    b.UseTptMappingStrategy();
                });

            modelBuilder.Entity("YOUVI.Models.Communications.CollectProcessValueChangesTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("CollectProcessValueChangesTelegram");

                    b.UseTptMappingStrategy();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("VariableId")
                        .HasColumnType("int");

                    b.Property<int>("INodeId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("VariableId", "INodeId", "Timestamp");

                    b.HasIndex("INodeId")
                        .HasDatabaseName("INodeId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayAlertTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("DisplayAlertTelegram");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.EndCollectOperationalDataTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("EndCollectOperationalDataTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventOrigin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("Id");

                    b.HasIndex("Value");

                    b.ToTable("EventOrigin");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FunctionId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("FlattenGroup");

                    b.UseTptMappingStrategy();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.INode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CollectingPointId")
                        .HasColumnType("int");

                    b.Property<string>("Host")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("INodeComment")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("LoraDeviceId")
                        .HasColumnType("int");

                    b.Property<short>("Port")
                        .HasColumnType("smallint");

                    b.Property<short>("RemoteStationAddress")
                        .HasColumnType("smallint");

                    b.Property<string>("RemoteStationModelName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Tag")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<int>("Timeout")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasAlternateKey("Tag");

                    b.HasIndex("CollectingPointId")
                        .HasDatabaseName("CollectingPointId");

                    b.HasIndex("INodeComment");

                    b.HasIndex("LoraDeviceId");

                    b.ToTable("INode", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaCollectScanTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LoRaDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("LoRaCollectScanTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaSaveScanTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LoRaGatewayId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("LoRaSaveScanTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("TelegramType")
                        .IsRequired()
                        .HasMaxLength(190)
                        .HasColumnType("varchar(190)");

                    b.HasKey("Id");

                    b.HasIndex("TelegramType");

                    b.ToTable("LoRaTelegram");

                    b.HasDiscriminator<string>("TelegramType").HasValue("LoRaTelegram");

                    b.UseTptMappingStrategy();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoginUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("BannedUntil")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSuperAdmin")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LoginCount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LoginLastFailed")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LoginLastSuccessful")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.HasIndex("Email")
                        .HasDatabaseName("Email");

                    b.ToTable("LoginUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoginUserAccessRight", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CheckIntervalMin")
                        .HasColumnType("int");

                    b.Property<DateTime>("LastAdminRightCheck")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("LoginUserCollectingPointAdminId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Next")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("UserRightId")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("LoginUserCollectingPointAdminId");

                    b.ToTable("LoginUserAccessRight");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<int>("CollectingPointId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DeviceAdded")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("DeviceBorderSwitched")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceComment")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("DeviceIcon")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("GuestEntry")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    b.Property<bool>("IsSynchronizationActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ShlName")
                        .IsRequired()
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.HasKey("Id");

                    b.HasIndex("Address");

                    b.HasIndex("CollectingPointId")
                        .HasDatabaseName("CollectingPointID");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AddPeriodicDateTimeTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("DisplayAlertTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("ParameterChangeTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("ProcessValueChangeTelegramId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddPeriodicDateTimeTelegramId")
                        .IsUnique();

                    b.HasIndex("DisplayAlertTelegramId")
                        .IsUnique();

                    b.HasIndex("ParameterChangeTelegramId")
                        .IsUnique();

                    b.HasIndex("ProcessValueChangeTelegramId")
                        .IsUnique();

                    b.ToTable("TelegramPerIntervalTypeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegramDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("INodeId")
                        .HasColumnType("int");

                    b.Property<int>("TelegramId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("INodeId");

                    b.HasIndex("TelegramId");

                    b.ToTable("TelegramPerIntervalTypeTelegramDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.XMeteringData", b =>
                {
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<long>("Addr")
                        .HasColumnType("bigint");

                    b.Property<decimal>("ActiveEnergySum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActiveEnergyT1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActiveEnergyT2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActiveEnergyT3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActiveEnergyT4")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("ActivePowerSum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActivePowerT1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActivePowerT2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActivePowerT3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ActivePowerT4")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("ApparentEnergySum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentEnergyT1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentEnergyT2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentEnergyT3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentEnergyT4")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("ApparentPowerSum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentPowerT1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentPowerT2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentPowerT3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ApparentPowerT4")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("GasIndex")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("PressureL1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("PressureL2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("PressureL3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("ReactiveEnergySum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactiveEnergyT1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactiveEnergyT2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactiveEnergyT3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactiveEnergyT4")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("ReactivePowerSum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactivePowerT1")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactivePowerT2")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactivePowerT3")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("ReactivePowerT4")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("Timestamp", "Addr");

                    b.ToTable("XMeteringData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLToLoRACalculatedFunctionEntity", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.CalculatedFunctionEntity");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.Property<int>("VariableId")
                        .HasColumnType("int");

                    b.ToTable("SHLToLoRACalculatedFunctionEntity");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("AddPeriodicDateTimeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutomaticallyAddDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AddToProcessValue", "Template")
                        .WithMany("AddedDevices")
                        .HasForeignKey("AddToProcessValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.INode", "INode")
                        .WithMany("AddedSHLDevices")
                        .HasForeignKey("INodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("INode");

                    b.Navigation("Template");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectDeviceInfoTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("CollectDeviceInfoTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectDeviceInfoTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectingPointTag", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectingPoint", "CollectingPoint")
                        .WithMany("Tags")
                        .HasForeignKey("CollectingPointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CollectingPoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectInformationChangesTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("CollectInformationChangesTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectInformationChangesTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectOperationalDataTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectInformationChangesTelegram", "CollectInformationChangesTelegram")
                        .WithMany("CollectOperationalDataTelegram")
                        .HasForeignKey("CollectInformationChangesTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CollectInformationChangesTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectOperationalDataTelegramProperty", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectOperationalDataTelegram", "Base")
                        .WithMany("CollectOperationalDataTelegramProperty")
                        .HasForeignKey("CollectOperationalDataTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PropertyIdentifiers", "PropertyIdentifiers")
                        .WithMany("CollectOperationalDataTelegramProperty")
                        .HasForeignKey("PropertyIdentifiersId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");

                    b.Navigation("PropertyIdentifiers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectProcessValuesTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("CollectProcessValuesTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectProcessValuesTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectProcessValuesTelegramProcessValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectProcessValuesTelegram", "Base")
                        .WithMany("CollectProcessValuesProcessValue")
                        .HasForeignKey("CollectProcessValuesTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_CollectProcessValuesTelegramProcessValue_CollectProcessValuesTele~");

                    b.HasOne("YOUVI.Database.DAL.Models.ProcessValue", "ProcessValue")
                        .WithMany("CollectProcessValuesTelegramProcessValue")
                        .HasForeignKey("ProcessValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");

                    b.Navigation("ProcessValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegram", "AddPeriodicDateTimeTelegram")
                        .WithOne("CollectTelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", "AddPeriodicDateTimeTelegramId");

                    b.HasOne("YOUVI.Database.DAL.Models.CollectInformationChangesTelegram", "CollectInformationChangesTelegram")
                        .WithOne("CollectTelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", "CollectInformationChangesTelegramId");

                    b.HasOne("YOUVI.Database.DAL.Models.DisplayAlertTelegram", "DisplayAlertTelegram")
                        .WithOne("CollectTelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", "DisplayAlertTelegramId");

                    b.HasOne("YOUVI.Models.Communications.CollectParameterChangesTelegram", "ParameterChangeTelegram")
                        .WithOne("CollectTelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", "ParameterChangeTelegramId");

                    b.HasOne("YOUVI.Models.Communications.CollectProcessValueChangesTelegram", "ProcessValueChangeTelegram")
                        .WithOne("CollectTelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", "ProcessValueChangeTelegramId");

                    b.Navigation("AddPeriodicDateTimeTelegram");

                    b.Navigation("CollectInformationChangesTelegram");

                    b.Navigation("DisplayAlertTelegram");

                    b.Navigation("ParameterChangeTelegram");

                    b.Navigation("ProcessValueChangeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegramDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.INode", "INode")
                        .WithMany("CollectTelegramPerIntervalTypeTelegramDevices")
                        .HasForeignKey("INodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", "CollectTelegramPerIntervalTypeTelegram")
                        .WithMany("CollectTelegramPerIntervalTypeTelegramDevice")
                        .HasForeignKey("TelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CollectTelegramPerIntervalTypeTelegram");

                    b.Navigation("INode");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.CollectParameterChangesTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("CollectParameterChangesTelegram")
                        .HasForeignKey("YOUVI.Models.Communications.CollectParameterChangesTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.CollectProcessValueChangesTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("CollectProcessValueChangesTelegram")
                        .HasForeignKey("YOUVI.Models.Communications.CollectProcessValueChangesTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.INode", "INode")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("INodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MeteringVariable", "MeteringVariable")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("VariableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("INode");

                    b.Navigation("MeteringVariable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayAlertTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("DisplayAlertTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DisplayAlertTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.EndCollectOperationalDataTelegram", b =>
                {
                    b.HasOne("YOUVI.Models.Communications.FlattenGroup", "Base")
                        .WithOne("EndCollectOperationalDataTelegram")
                        .HasForeignKey("YOUVI.Models.Communications.EndCollectOperationalDataTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.INode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectingPoint", "CollectingPoint")
                        .WithMany("ConstructionList")
                        .HasForeignKey("CollectingPointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LoraDevice", "LoraDevice")
                        .WithMany("INodes")
                        .HasForeignKey("LoraDeviceId");

                    b.Navigation("CollectingPoint");

                    b.Navigation("LoraDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaCollectScanTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LoraDevice", "LoRaDevice")
                        .WithMany("CollectScans")
                        .HasForeignKey("LoRaDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LoRaTelegram", "Base")
                        .WithOne("LoRaCollectScanTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LoRaCollectScanTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");

                    b.Navigation("LoRaDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaSaveScanTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LoraGateway", "LoRaGateway")
                        .WithMany("SaveScans")
                        .HasForeignKey("LoRaGatewayId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LoRaTelegram", "Base")
                        .WithOne("LoRaSaveScanTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LoRaSaveScanTelegram", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Base");

                    b.Navigation("LoRaGateway");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectingPoint", "CollectingPoint")
                        .WithMany("LoRaTelegrams")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CollectingPoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoginUserAccessRight", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LoginUserCollectingPointAdmin", null)
                        .WithMany("AccessRights")
                        .HasForeignKey("LoginUserCollectingPointAdminId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CollectingPoint", "CollectingPoint")
                        .WithMany("ShlDevices")
                        .HasForeignKey("CollectingPointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CollectingPoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegram", "AddPeriodicDateTimeTelegram")
                        .WithOne("TelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", "AddPeriodicDateTimeTelegramId");

                    b.HasOne("YOUVI.Database.DAL.Models.DisplayAlertTelegram", "DisplayAlertTelegram")
                        .WithOne("TelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", "DisplayAlertTelegramId");

                    b.HasOne("YOUVI.Models.Communications.CollectParameterChangesTelegram", "ParameterChangeTelegram")
                        .WithOne("TelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", "ParameterChangeTelegramId");

                    b.HasOne("YOUVI.Models.Communications.CollectProcessValueChangesTelegram", "ProcessValueChangeTelegram")
                        .WithOne("TelegramPerIntervalTypeTelegram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", "ProcessValueChangeTelegramId");

                    b.Navigation("AddPeriodicDateTimeTelegram");

                    b.Navigation("DisplayAlertTelegram");

                    b.Navigation("ParameterChangeTelegram");

                    b.Navigation("ProcessValueChangeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegramDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.INode", "INode")
                        .WithMany("TelegramPerIntervalTypeTelegramDevices")
                        .HasForeignKey("INodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.TelegramPerIntervalTypeTelegram", "TelegramPerIntervalTypeTelegram")
                        .WithMany("TelegramPerIntervalTypeTelegramDevice")
                        .HasForeignKey("TelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("INode");

                    b.Navigation("TelegramPerIntervalTypeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegram", b =>
                {
                    b.Navigation("CollectTelegramPerIntervalTypeTelegram");

                    b.Navigation("TelegramPerIntervalTypeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddToProcessValue", b =>
                {
                    b.Navigation("AddedDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectInformationChangesTelegram", b =>
                {
                    b.Navigation("CollectOperationalDataTelegram");

                    b.Navigation("CollectTelegramPerIntervalTypeTelegram")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectOperationalDataTelegram", b =>
                {
                    b.Navigation("CollectOperationalDataTelegramProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectProcessValuesTelegram", b =>
                {
                    b.Navigation("CollectProcessValuesProcessValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectTelegramPerIntervalTypeTelegram", b =>
                {
                    b.Navigation("CollectTelegramPerIntervalTypeTelegramDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CollectingPoint", b =>
                {
                    b.Navigation("ConstructionList");

                    b.Navigation("LoRaTelegrams");

                    b.Navigation("ShlDevices");

                    b.Navigation("Tags");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayAlertTelegram", b =>
                {
                    b.Navigation("TelegramPerIntervalTypeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.INode", b =>
                {
                    b.Navigation("AddedSHLDevices");

                    b.Navigation("CollectTelegramPerIntervalTypeTelegramDevices");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("TelegramPerIntervalTypeTelegramDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoRaTelegram", b =>
                {
                    b.Navigation("LoRaCollectScanTelegram");

                    b.Navigation("LoRaSaveScanTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoginUserCollectingPointAdmin", b =>
                {
                    b.Navigation("AccessRights");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeteringVariable", b =>
                {
                    b.Navigation("DeviceValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PropertyIdentifiers", b =>
                {
                    b.Navigation("CollectOperationalDataTelegramProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProcessValue", b =>
                {
                    b.Navigation("CollectProcessValuesTelegramProcessValue");
                });

            modelBuilder.Entity("YOUVI.Models.Communications.CollectParameterChangesTelegram", b =>
                {
                    b.Navigation("TelegramPerIntervalTypeTelegram")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Models.Communications.CollectProcessValueChangesTelegram", b =>
                {
                    b.Navigation("TelegramPerIntervalTypeTelegram")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Models.Communications.FlattenGroup", b =>
                {
                    b.Navigation("AddPeriodicDateTimeTelegram");

                    b.Navigation("CollectDeviceInfoTelegram");

                    b.Navigation("CollectInformationChangesTelegram");

                    b.Navigation("CollectParameterChangesTelegram");

                    b.Navigation("CollectProcessValueChangesTelegram");

                    b.Navigation("CollectProcessValuesTelegram");

                    b.Navigation("DisplayAlertTelegram");

                    b.Navigation("EndCollectOperationalDataTelegram");
                });
#pragma warning restore 612, 618
        }
    }
}
