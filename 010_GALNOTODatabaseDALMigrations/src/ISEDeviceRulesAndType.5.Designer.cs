using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", false)
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("ProductVersion", "7.0.2");
                
            modelBuilder.HasDefaultSchema("youvi");
            
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.EDeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");
                        
                    b.Property<sbyte?>("ApplicationNumber")
                        .HasColumnType("smallint");
                        
                    b.Property<bool?>("CalculateLTV3E8")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<bool?>("CalculateT")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<bool?>("CalculateU")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<bool?>("ConfigJsonAllowed")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<string>("Datapoints")
                        .HasColumnType("longtext");
                        
                    b.Property<sbyte?>("DefaultPaceTimeSec")
                        .HasColumnType("smallint");
                        
                    b.Property<string>("Description")
                        .HasColumnType("longtext");
                        
                    b.Property<string>("DeviceManagementUrl")
                        .HasColumnType("longtext");
                        
                    b.Property<string>("Emoji")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                        
                    b.Property<sbyte?>("ErrorCoderPaceTimeSec")
                        .HasColumnType("smallint");
                        
                    b.Property<bool?>("FilterErrorTelegrams")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<string>("FontAwesome")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                        
                    b.Property<string>("Images")
                        .HasColumnType("longtext");
                        
                    b.Property<bool?>("KNXSecure")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<sbyte?>("ManufacturerCode")
                        .HasColumnType("smallint");
                        
                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                        
                    b.Property<bool?>("NoMemory")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<bool?>("P460Objects")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<sbyte?>("State")
                        .HasColumnType("smallint");
                        
                    b.Property<string>("Tags")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                        
                    b.Property<sbyte?>("Type")
                        .HasColumnType("smallint");
                        
                    b.HasKey("Id");
                    
                    b.ToTable("e_device_type", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.HDeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<uint?>("ColorCode")
                        .HasColumnType("int unsigned");
                        
                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime");
                        
                    b.Property<sbyte?>("DPT")
                        .HasColumnType("smallint");
                        
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");
                        
                    b.Property<sbyte?>("GroupNmbr")
                        .HasColumnType("smallint");
                        
                    b.Property<bool?>("InitRead")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<sbyte?>("Mem")
                        .HasColumnType("smallint");
                        
                    b.Property<sbyte?>("MemSend")
                        .HasColumnType("smallint");
                        
                    b.Property<long?>("Raw")
                        .HasColumnType("bigint");
                        
                    b.Property<sbyte?>("Read")
                        .HasColumnType("smallint");
                        
                    b.Property<sbyte?>("ReadRes")
                        .HasColumnType("smallint");
                        
                    b.Property<sbyte?>("Send")
                        .HasColumnType("smallint");
                        
                    b.Property<string>("Text")
                        .HasColumnType("longtext");
                        
                    b.Property<uint>("Value")
                        .HasColumnType("int unsigned");
                        
                    b.Property<float?>("Value2")
                        .HasColumnType("float");
                        
                    b.Property<uint?>("VisuColorCode")
                        .HasColumnType("int unsigned");
                        
                    b.Property<sbyte?>("Write")
                        .HasColumnType("smallint");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("DeviceId");
                    
                    b.HasIndex("Value");
                    
                    b.HasIndex("GroupNmbr", "DeviceId");
                    
                    b.ToTable("h_device_value", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IAreaGroupe", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_GroupId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_ZoneId")
                        .HasColumnType("int");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_GroupId");
                    
                    b.HasIndex("FK_ZoneId");
                    
                    b.ToTable("i_area_groups", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IAreaSecurityZone", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_ZoneId")
                        .HasColumnType("int");
                        
                    b.Property<DateTime?>("LastEdit")
                        .HasColumnType("datetime");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.Property<long?>("Status")
                        .HasColumnType("bigint");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_ZoneId");
                    
                    b.ToTable("i_area_sec_zone", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IDeviceAdditionalAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<byte?>("GroupNmbr")
                        .HasColumnType("tinyint unsigned");
                        
                    b.Property<int?>("IndividualAddress")
                        .HasColumnType("int");
                        
                    b.Property<string>("KnxAddress")
                        .HasColumnType("longtext");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("GroupNmbr", "IndividualAddress");
                    
                    b.HasIndex("IndividualAddress");
                    
                    b.ToTable("i_device_additional_address", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IDeviceChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<int?>("ApplicationGroup")
                        .HasColumnType("int");
                        
                    b.Property<byte?>("Channel")
                        .HasColumnType("tinyint unsigned");
                        
                    b.Property<string>("Function")
                        .HasColumnType("longtext");
                        
                    b.Property<int?>("FunctionGroup")
                        .HasColumnType("int");
                        
                    b.Property<string>("GroupKey")
                        .HasColumnType("longtext");
                        
                    b.Property<int?>("GroupObject")
                        .HasColumnType("int");
                        
                    b.Property<int?>("SwitchFunctionGroup")
                        .HasColumnType("int");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("ApplicationGroup");
                    
                    b.HasIndex("FunctionGroup");
                    
                    b.HasIndex("GroupObject");
                    
                    b.HasIndex("SwitchFunctionGroup");
                    
                    b.ToTable("i_device_channel", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IRuleActionShlRuleActionShutter", b =>
                {
                    b.Property<int>("FK_RuleActionShlConfigId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_RuleActionShutterId")
                        .HasColumnType("int");
                        
                    b.HasKey("FK_RuleActionShlConfigId", "FK_RuleActionShutterId");
                    
                    b.HasIndex("FK_RuleActionShlConfigId");
                    
                    b.HasIndex("FK_RuleActionShutterId");
                    
                    b.ToTable("i_rule_action_shl_rule_action_shutter", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IRuleSetAutomation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<uint?>("ColorCode")
                        .HasColumnType("int unsigned");
                        
                    b.Property<int>("FK_RuleActionId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_RuleConditionId")
                        .HasColumnType("int");
                        
                    b.Property<DateTime?>("LastEdit")
                        .HasColumnType("datetime");
                        
                    b.Property<float?>("Losslevel")
                        .HasColumnType("float");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.Property<long?>("Status")
                        .HasColumnType("bigint");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_RuleActionId");
                    
                    b.HasIndex("FK_RuleConditionId");
                    
                    b.ToTable("i_rule_set_automation", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IRuleSetCommunication", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<uint?>("ColorCode")
                        .HasColumnType("int unsigned");
                        
                    b.Property<int>("FK_RuleActionId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_RuleConditionId")
                        .HasColumnType("int");
                        
                    b.Property<DateTime?>("LastEdit")
                        .HasColumnType("datetime");
                        
                    b.Property<float?>("Losslevel")
                        .HasColumnType("float");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.Property<long?>("Status")
                        .HasColumnType("bigint");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_RuleActionId");
                    
                    b.HasIndex("FK_RuleConditionId");
                    
                    b.ToTable("i_rule_set_communication", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.IRuleSetSecurity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<uint?>("ColorCode")
                        .HasColumnType("int unsigned");
                        
                    b.Property<int>("FK_RuleActionId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_RuleConditionId")
                        .HasColumnType("int");
                        
                    b.Property<DateTime?>("LastEdit")
                        .HasColumnType("datetime");
                        
                    b.Property<float?>("Losslevel")
                        .HasColumnType("float");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.Property<long?>("Status")
                        .HasColumnType("bigint");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_RuleActionId");
                    
                    b.HasIndex("FK_RuleConditionId");
                    
                    b.ToTable("i_rule_set_security", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.LActionGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<int>("ActionSize")
                        .HasColumnType("int");
                        
                    b.Property<long?>("Additional")
                        .HasColumnType("bigint");
                        
                    b.Property<string>("Description")
                        .HasColumnType("longtext");
                        
                    b.Property<uint?>("ExecOption")
                        .HasColumnType("int unsigned");
                        
                    b.Property<int?>("FK_ColorId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_IconId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_LinkId")
                        .HasColumnType("int");
                        
                    b.Property<uint?>("FixedTime")
                        .HasColumnType("int unsigned");
                        
                    b.Property<sbyte?>("IsMarkedFavourite")
                        .HasColumnType("tinyint");
                        
                    b.Property<sbyte?>("IsPluginItem")
                        .HasColumnType("tinyint");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.Property<long?>("State")
                        .HasColumnType("bigint");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_ColorId");
                    
                    b.HasIndex("FK_IconId");
                    
                    b.HasIndex("FK_LinkId");
                    
                    b.ToTable("l_action_group", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.LCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<int?>("ConditionValue")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_DataPointId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FK_RuleConditionId")
                        .HasColumnType("int");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FK_DataPointId");
                    
                    b.HasIndex("FK_RuleConditionId");
                    
                    b.ToTable("l_condition", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.MActionShl", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<sbyte?>("ActionType")
                        .HasColumnType("tinyint(4)");
                        
                    b.Property<bool?>("DisableSceneLight")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<int?>("ExecOption")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKAlarmDeviceSectionDeviceKBusId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKAlarmDeviceSectionDevicesId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKBroadcastDeviceKBusId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKBroadcastDeviceLineId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKBroadcastDeviceProjectModelId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKBroadcastDeviceProjectTransferFileId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKBroadcastId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKColorId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKDipSwitchId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKDmBrightnessId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKDmHueId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKDmLightColorSaturationId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKDmOnOffId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKDuration")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKEldInfinity")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKEldNumCycels")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKEldOffId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKEldOnId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKEldPeriodOff")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKEldPeriodOn")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKFadeTime")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKGlassScreenId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKGroupId")
                        .HasColumnType("int");
                        
                    b.Property<bool?>("FKInvert")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<int?>("FKMemoryBankId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKModusId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKOperationId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKPwmId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSBlindsAngle")
                        .HasColumnType("int");
                        
                    b.Property<sbyte?>("FKSBlindsAngleMode")
                        .HasColumnType("tinyint(4)");
                        
                    b.Property<int>("FKScenarioNr")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSceneLightRampTime")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSceneLightSceneSize")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSceneSelectScene")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKScheduleId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSendExchangeId")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKSendReportId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSetLightColorBlue")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSetLightColorGreen")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSetLightColorRed")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSetLightTemperature")
                        .HasColumnType("int");
                        
                    b.Property<int>("FKShlRuleActionId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneInc")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneNr")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneSize")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneVal1")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneVal2")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneVal3")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSingleExchangeSceneVal4")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSwitchActuatorId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKSysPnId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FKTimeFunctionId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FirmWareUrl")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FirmwareVersion")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FixedTime")
                        .HasColumnType("int");
                        
                    b.Property<int?>("IconId")
                        .HasColumnType("int");
                        
                    b.Property<bool?>("IsILightCmd")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<bool?>("IsPlaceholder")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("FKAlarmDeviceSectionDeviceKBusId", "FKAlarmDeviceSectionDevicesId");
                    
                    b.HasIndex("FKBroadcastDeviceProjectModelId", "FKBroadcastDeviceLineId", "FKBroadcastDeviceKBusId", "FKBroadcastDeviceProjectTransferFileId");
                    
                    b.HasIndex("FKBroadcastId");
                    
                    b.HasIndex("FKColorId");
                    
                    b.HasIndex("FKDipSwitchId");
                    
                    b.HasIndex("FKDmBrightnessId");
                    
                    b.HasIndex("FKDmHueId");
                    
                    b.HasIndex("FKDmLightColorSaturationId");
                    
                    b.HasIndex("FKDmOnOffId");
                    
                    b.HasIndex("FKDuration");
                    
                    b.HasIndex("FKEldInfinity");
                    
                    b.HasIndex("FKEldNumCycels");
                    
                    b.HasIndex("FKEldOffId");
                    
                    b.HasIndex("FKEldOnId");
                    
                    b.HasIndex("FKEldPeriodOff");
                    
                    b.HasIndex("FKEldPeriodOn");
                    
                    b.HasIndex("FKFadeTime");
                    
                    b.HasIndex("FKGlassScreenId");
                    
                    b.HasIndex("FKMemoryBankId");
                    
                    b.HasIndex("FKOperationId");
                    
                    b.HasIndex("FKPwmId");
                    
                    b.HasIndex("FKSBlindsAngle");
                    
                    b.HasIndex("FKSceneLightRampTime");
                    
                    b.HasIndex("FKSceneLightSceneSize");
                    
                    b.HasIndex("FKSceneSelectScene");
                    
                    b.HasIndex("FKSendExchangeId");
                    
                    b.HasIndex("FKSetLightColorBlue");
                    
                    b.HasIndex("FKSetLightColorGreen");
                    
                    b.HasIndex("FKSetLightColorRed");
                    
                    b.HasIndex("FKSetLightTemperature");
                    
                    b.HasIndex("FKSingleExchangeSceneInc");
                    
                    b.HasIndex("FKSingleExchangeSceneNr");
                    
                    b.HasIndex("FKSingleExchangeSceneSize");
                    
                    b.HasIndex("FKSingleExchangeSceneVal1");
                    
                    b.HasIndex("FKSingleExchangeSceneVal2");
                    
                    b.HasIndex("FKSingleExchangeSceneVal3");
                    
                    b.HasIndex("FKSingleExchangeSceneVal4");
                    
                    b.HasIndex("FKSwitchActuatorId");
                    
                    b.HasIndex("FKSysPnId");
                    
                    b.HasIndex("FKTimeFunctionId");
                    
                    b.HasIndex("FirmWareUrl");
                    
                    b.HasIndex("FirmwareVersion");
                    
                    b.ToTable("m_action_shl", "youvi");
                });
                
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.MDatapoint", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                        
                    b.Property<int?>("Configuration")
                        .HasColumnType("int");
                        
                    b.Property<int?>("DeviceDisplayOrder")
                        .HasColumnType("int");
                        
                    b.Property<int?>("DeviceTypeDP")
                        .HasColumnType("int");
                        
                    b.Property<string>("Description")
                        .HasColumnType("longtext");
                        
                    b.Property<int?>("DptId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("Flags")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FuncBlockId")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FuncBlockObjNumber")
                        .HasColumnType("int");
                        
                    b.Property<int>("FuncTypeDPAppSwTypeBE13")
                        .HasColumnType("int");
                        
                    b.Property<int?>("FuncTypeDPPeriodicTimeReport")
                        .HasColumnType("int");
                        
                    b.Property<int?>("GroupNmbr")
                        .HasColumnType("int");
                        
                    b.Property<bool?>("HasErrorDatapoint")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<int?>("IndividualAddress")
                        .HasColumnType("int");
                        
                    b.Property<bool?>("IsP460Datapoint")
                        .HasColumnType("tinyint(1)");
                        
                    b.Property<string>("KnxName")
                        .HasColumnType("longtext");
                        
                    b.Property<string>("Name")
                        .HasColumnType("longtext");
                        
                    b.Property<bool?>("PeriodicTimeReportSet")
                        .HasColumnType("tinyint(1)");
                        
                    b.HasKey("Id");
                    
                    b.HasIndex("DeviceDisplayOrder");
                    
                    b.HasIndex("DptId");
                    
                    b.HasIndex("GroupNmbr", "IndividualAddress");
                    
                    b.ToTable("m_datapoint", "youvi");
                });
#pragma warning restore 612, 618
        }
    }
}
