using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210127135148_UpdateNetatmoConfigurationRequests")]
    partial class UpdateNetatmoConfigurationRequests
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "3.1.0-preview1.19506.3");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingBlockType", b =>
                {
                    b.Property<int>("BuildingBlockTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("BuildingBlockTypeDescTx")
                        .IsRequired()
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    b.HasKey("BuildingBlockTypeID");

                    b.ToTable("BuildingBlockType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Company", b =>
                {
                    b.Property<int>("CompanyID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CompanyNr")
                        .HasColumnName("Company_Nr")
                        .HasColumnType("int(11)");

                    b.Property<string>("MQTTPassword")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<string>("MQTTUser")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<string>("NameTx")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<int>("UC_CompanyNr")
                        .HasColumnName("UC_CompanyNr")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("CompanyID");

                    b.ToTable("Company");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>("CustomerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CompanyID")
                        .HasColumnType("int(11)");

                    b.Property<sbyte>("IsTestCustomer")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.HasKey("CustomerID");

                    b.HasIndex("CompanyID");

                    b.ToTable("Customer");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerProductsSWLevel", b =>
                {
                    b.Property<int>("CustomerProductsSWLevelID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BuildingBlockTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CustomerID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultSWLevel")
                        .HasColumnType("int(11)");

                    b.Property<string>("DefaultVersion")
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.HasKey("CustomerProductsSWLevelID");

                    b.HasIndex("BuildingBlockTypeID");

                    b.HasIndex("CustomerID");

                    b.ToTable("CustomerProductsSWLevel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CalibrationCounter")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("CalibrationOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CalledDeviceOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("CallingDeviceID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ConfigurationVersion")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CustomerID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultValueChangeConfigurationID")
                        .HasColumnType("int(11)");

                    b.Property<string>("DevHwTx")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<string>("DevSwTx")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<string>("DeviceMessagesTx")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<string>("HeaderVersionTx")
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4")
                        .HasMaxLength(20);

                    b.Property<double?>("KeepAliveTimeoutFactor")
                        .HasColumnType("double");

                    b.Property<DateTime?>("LastCalibrationOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("LastFactoryResetOn")
                        .HasColumnType("datetime");

                    b.Property<string>("LastOnlineVersion")
                        .HasColumnType("varchar(32) CHARACTER SET utf8mb4")
                        .HasMaxLength(32);

                    b.Property<DateTime?>("LastRebootDeviceOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("LastReceiveDeviceOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("LastResetDeviceOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("LastTransmitterDataOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("LatestDeviceMessageOn")
                        .HasColumnType("datetime");

                    b.Property<string>("MessageDetailsTx")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<string>("NameTx")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<DateTime?>("OnlineMessageOn")
                        .HasColumnType("datetime");

                    b.Property<string>("ReadWriteKeyTx")
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasMaxLength(256);

                    b.Property<DateTime?>("ReplacedDeviceOn")
                        .HasColumnType("datetime");

                    b.Property<int>("ReplacedDeviceSequenceNr")
                        .HasColumnType("int(11)");

                    b.Property<string>("ResetDeviceReasonTx")
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasMaxLength(256);

                    b.Property<int?>("ResetDeviceType")
                        .HasColumnType("int(11)");

                    b.Property<string>("ResetDeviceVersionTx")
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<int?>("RoomID")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("SchitMessageOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("SchitMessageUnixtimestamp")
                        .HasColumnType("int(11)");

                    b.Property<string>("SchitProfileTx")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<int?>("SchitTime")
                        .HasColumnType("int(11)");

                    b.Property<string>("SchitVersionTx")
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4")
                        .HasMaxLength(20);

                    b.Property<int?>("StateOption")
                        .HasColumnType("int(11)");

                    b.Property<string>("StationIP")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<string>("StationMAC")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<string>("StationName")
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<int>("SwResetCounter")
                        .HasColumnType("int(11)");

                    b.Property<int>("UpDownTime")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ValueChangeConfigurationID")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceID");

                    b.HasIndex("CustomerID");

                    b.HasIndex("DefaultValueChangeConfigurationID");

                    b.HasIndex("RoomID");

                    b.HasIndex("ValueChangeConfigurationID");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BuildingBlockTypeID")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceTypeNameTx")
                        .IsRequired()
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<int>("ElanAdr")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceTypeID");

                    b.ToTable("DeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceValueTypeID")
                        .HasColumnType("int(11)");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.HasKey("DeviceValueID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("DeviceValueTypeID");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeConfiguration", b =>
                {
                    b.Property<int>("DeviceValueChangeConfigurationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("AdjustOn")
                        .HasColumnType("datetime");

                    b.Property<double?>("LowResendTime")
                        .HasColumnType("double");

                    b.Property<double?>("LowSetTime")
                        .HasColumnType("double");

                    b.Property<string>("NameTx")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<sbyte?>("ReceiveTelegramsOnChangeOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue((sbyte)0);

                    b.Property<int?>("RetryCount")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RetryTimeOut")
                        .HasColumnType("int(11)");

                    b.Property<sbyte?>("SendAlarmTelegramsOnVCChangedOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue((sbyte)0);

                    b.Property<int?>("SendToApplicationManagerOption")
                        .HasColumnType("int(11)");

                    b.Property<double?>("UpdatePeriod")
                        .HasColumnType("double");

                    b.HasKey("DeviceValueChangeConfigurationID");

                    b.ToTable("DeviceValueChangeConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeConfigurationValue", b =>
                {
                    b.Property<int>("DeviceValueChangeConfigurationValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AmbVarId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ChangeConfigTelegram")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultSwitchOnOff")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultSwitchStatus")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DefaultValue")
                        .HasColumnType("int(11)");

                    b.Property<double>("DevValueHighThreshold")
                        .HasColumnType("double");

                    b.Property<int>("DevValueHighThresholdAlarmID")
                        .HasColumnType("int(11)");

                    b.Property<double>("DevValueLowThreshold")
                        .HasColumnType("double");

                    b.Property<int>("DevValueLowThresholdAlarmID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceTypeServiceVariablesID")
                        .HasColumnName("DeviceTypeServiceVariables_ID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceValueChangeConfigurationID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("LowHighSwitchMriof")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueChangeConfigurationValueID");

                    b.HasIndex("AmbVarId");

                    b.HasIndex("DeviceTypeServiceVariablesID");

                    b.HasIndex("DeviceValueChangeConfigurationID");

                    b.ToTable("DeviceValueChangeConfigurationValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.Property<int>("DeviceValueTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("EndNameTx")
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<sbyte?>("IsSeenableValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue((sbyte)1);

                    b.Property<string>("LangKeyTx")
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                        .HasMaxLength(100);

                    b.Property<string>("ValueTypeTx")
                        .IsRequired()
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.HasKey("DeviceValueTypeID");

                    b.ToTable("DeviceValueType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmergencyLiShRegister", b =>
                {
                    b.Property<int>("EmergencyLiShRegisterID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DevValueHighThreshold")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DevValueLowThreshold")
                        .HasColumnType("int(11)");

                    b.Property<string>("EndNameTx")
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<int?>("Id")
                        .HasColumnType("int(11)");

                    b.Property<string>("LangKeyTx")
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<string>("ValueTypeTx")
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.HasKey("EmergencyLiShRegisterID");

                    b.ToTable("EmergencyLiShRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageStorageDefinition", b =>
                {
                    b.Property<int>("MessageStorageDefinitionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AmbVarID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Dev1_Adr")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Dev2_Adr")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Dev3_Adr")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Dev4_Adr")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Dev5_Adr")
                        .HasColumnType("int(11)");

                    b.Property<int?>("StorageType")
                        .HasColumnType("int(11)");

                    b.HasKey("MessageStorageDefinitionID");

                    b.HasIndex("AmbVarID");

                    b.ToTable("MessageStorageDefinition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("RoomID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CustomerID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.HasKey("RoomID");

                    b.HasIndex("CustomerID");

                    b.ToTable("Room");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleControlledValues", b =>
                {
                    b.Property<int>("RuleControlledValuesID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("RuleID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SendToTelegramOption")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueOption")
                        .HasColumnType("int(11)");

                    b.HasKey("RuleControlledValuesID");

                    b.HasIndex("RuleID");

                    b.ToTable("RuleControlledValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleGroup", b =>
                {
                    b.Property<int>("RuleGroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("Active")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ConfirmationMstype")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ConfirmationType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ConfirmationValueAmbVarID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("GroupNr")
                        .HasColumnType("int(11)");

                    b.Property<int?>("WorkMode")
                        .HasColumnType("int(11)");

                    b.HasKey("RuleGroupID");

                    b.ToTable("RuleGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleGroupRuleCondition", b =>
                {
                    b.Property<int>("RuleGroupRuleConditionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AmbVarID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RuleGroupID")
                        .HasColumnType("int(11)");

                    b.Property<int>("RuleorderNo")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("RuleGroupRuleConditionID");

                    b.HasIndex("AmbVarID");

                    b.HasIndex("RuleGroupID");

                    b.ToTable("RuleGroupRuleCondition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleLiShVariable", b =>
                {
                    b.Property<int>("RuleLiShVariableID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AmbVarId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CompensationOption")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RuleGroupId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RuleOrder")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ThreshholdOption")
                        .HasColumnType("int(11)");

                    b.HasKey("RuleLiShVariableID");

                    b.HasIndex("AmbVarId");

                    b.HasIndex("RuleGroupId");

                    b.ToTable("RuleLiShVariable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShrOffVariable", b =>
                {
                    b.Property<int>("ShrOffVariableID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CustomerSHRGroupID")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeleteChangesTx")
                        .IsRequired()
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasMaxLength(50);

                    b.Property<int?>("DeviceTypeServiceVariablesDevice_ID")
                        .HasColumnName("DeviceTypeServiceVariablesDevice_ID")
                        .HasColumnType("int(11)");

                    b.Property<string>("EndNameTx")
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<int?>("ListLinkedDeviceValueID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MaxValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MinValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NumberSteps")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ParameterMR")
                        .HasColumnType("int(11)");

                    b.Property<string>("ParameterTx")
                        .IsRequired()
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<string>("StringValue")
                        .HasColumnType("varchar(16) CHARACTER SET utf8mb4")
                        .HasMaxLength(16);

                    b.Property<int?>("ValueType")
                        .HasColumnType("int(11)");

                    b.HasKey("ShrOffVariableID");

                    b.ToTable("ShrOffVariable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TbValueChangeConfigurationBuildingBlockType", b =>
                {
                    b.Property<int>("TbValueChangeConfigurationBuildingBlockTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BuildingBlockTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceValueTypeID")
                        .HasColumnType("int(11)");

                    b.Property<sbyte?>("ReceiveTelegramsOnChangeOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue((sbyte)0);

                    b.Property<int?>("SendToApplicationManagerOption")
                        .HasColumnType("int(11)");

                    b.HasKey("TbValueChangeConfigurationBuildingBlockTypeID");

                    b.HasIndex("BuildingBlockTypeID");

                    b.HasIndex("DeviceValueTypeID");

                    b.ToTable("TbValueChangeConfigurationBuildingBlockType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerProductsSWLevel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingBlockType", "BuildingBlockType")
                        .WithMany("CustomerProductsSWLevel")
                        .HasForeignKey("BuildingBlockTypeID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("CustomerProductsSWLevel")
                        .HasForeignKey("CustomerID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Device")
                        .HasForeignKey("CustomerID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChangeConfiguration", "DefaultValueChangeConfiguration")
                        .WithMany("DeviceDefaultValueChangeConfiguration")
                        .HasForeignKey("DefaultValueChangeConfigurationID")
                        .HasConstraintName("Device_ibfk_4")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Room", "Room")
                        .WithMany("Device")
                        .HasForeignKey("RoomID");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChangeConfiguration", "ValueChangeConfiguration")
                        .WithMany("DeviceValueChangeConfiguration")
                        .HasForeignKey("ValueChangeConfigurationID")
                        .HasConstraintName("Device_ibfk_5")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueType")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceValueTypeID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeConfigurationValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "AmbVar")
                        .WithMany("DeviceValueChangeConfigurationValue")
                        .HasForeignKey("AmbVarId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceTypeServiceVariables")
                        .WithMany()
                        .HasForeignKey("DeviceTypeServiceVariablesID");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChangeConfiguration", "DeviceValueChangeConfiguration")
                        .WithMany("DeviceValueChangeConfigurationValue")
                        .HasForeignKey("DeviceValueChangeConfigurationID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageStorageDefinition", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "AmbVar")
                        .WithMany()
                        .HasForeignKey("AmbVarID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Room")
                        .HasForeignKey("CustomerID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleControlledValues", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RuleGroup", "Rule")
                        .WithMany("RuleControlledValues")
                        .HasForeignKey("RuleID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleGroupRuleCondition", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "AmbVar")
                        .WithMany("RuleGroupRuleCondition")
                        .HasForeignKey("AmbVarID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.RuleGroup", "RuleGroup")
                        .WithMany("RuleGroupRuleCondition")
                        .HasForeignKey("RuleGroupID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RuleLiShVariable", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "AmbVar")
                        .WithMany("RuleLiShVariable")
                        .HasForeignKey("AmbVarId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.RuleGroup", "RuleGroup")
                        .WithMany("RuleLiShVariable")
                        .HasForeignKey("RuleGroupId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TbValueChangeConfigurationBuildingBlockType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingBlockType", "BuildingBlockType")
                        .WithMany("TbValueChangeConfigurationBuildingBlockType")
                        .HasForeignKey("BuildingBlockTypeID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueType")
                        .WithMany("TbValueChangeConfigurationBuildingBlockType")
                        .HasForeignKey("DeviceValueTypeID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
