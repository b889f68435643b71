using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddETSParsingInfoInProjects : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "6.0.3");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CmPoolProject", b =>
                {
                    b.Property<int>("CmPoolProjectId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ProjId")
                        .HasMaxLength(177);

                    b.Property<string>("ProjName")
                        .HasMaxLength(179);

                    b.Property<int?>("ProjectId");

                    b.HasKey("CmPoolProjectId");

                    b.HasIndex("ProjectId");

                    b.ToTable("CmPoolProject");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevProp", b =>
                {
                    b.Property<int>("DevPropId");

                    b.Property<string>("ConstraintString")
                        .HasMaxLength(178);

                    b.Property<string>("DataPointType")
                        .HasMaxLength(179);

                    b.Property<string>("DataTypeString")
                        .HasMaxLength(179);

                    b.Property<int?>("DeviceId");

                    b.Property<string>("PropertyId")
                        .HasMaxLength(177);

                    b.Property<string>("PropertyValue");

                    b.Property<string>("TranslationText")
                        .HasMaxLength(179);

                    b.Property<string>("TranslationTextId")
                        .HasMaxLength(178);

                    b.HasKey("DevPropId");

                    b.HasIndex("DeviceId");

                    b.ToTable("DevProp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GaDect", b =>
                {
                    b.Property<int>("GrpAdrId");

                    b.Property<int>("GroupAddress");

                    b.Property<int>("GrpDectId");

                    b.Property<int?>("SectorId");

                    b.HasKey("GrpAdrId");

                    b.HasIndex("GrpDectId");

                    b.HasIndex("SectorId");

                    b.ToTable("GaDect");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GrpDect", b =>
                {
                    b.Property<int>("GrpDectId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<int>("ProjectId");

                    b.HasKey("GrpDectId");

                    b.ToTable("GrpDect");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IoDevice", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasMaxLength(178);

                    b.Property<string>("DeviceSerial")
                        .HasMaxLength(179);

                    b.Property<string>("DeviceTypeDescription")
                        .HasMaxLength(179);

                    b.Property<int>("DeviceTypeId");

                    b.Property<int>("ParentDeviceId");

                    b.HasKey("DeviceId");

                    b.HasIndex("ParentDeviceId");

                    b.ToTable("IoDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccConfigFile", b =>
                {
                    b.Property<int>("LccConfigFileId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("LccConfigFileName")
                        .HasMaxLength(179);

                    b.Property<byte>("Source");

                    b.HasKey("LccConfigFileId");

                    b.HasIndex("Source", "LccConfigFileName");

                    b.ToTable("LccConfigFile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccDeviceOperationMode", b =>
                {
                    b.Property<int>("OperationModeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActCode")
                        .HasMaxLength(178);

                    b.Property<byte?>("LccConfigFileSource");

                    b.Property<string>("LccConfigFileName")
                        .HasMaxLength(179);

                    b.Property<int>("LccDeviceTypeId");

                    b.Property<int>("OperationMode");

                    b.HasKey("OperationModeId");

                    b.HasIndex("LccConfigFileSource", "LccConfigFileName");

                    b.HasIndex("LccDeviceTypeId");

                    b.ToTable("LccDeviceOperationMode");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccGroupSettingsHeight", b =>
                {
                    b.Property<int>("LccGroupSettingsHeightId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LccDeviceTypeId");

                    b.Property<int>("LccGroupSettingsId");

                    b.HasKey("LccGroupSettingsHeightId");

                    b.HasIndex("LccDeviceTypeId");

                    b.HasIndex("LccGroupSettingsId");

                    b.ToTable("LccGroupSettingsHeight");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccGroupSettingsSpeed", b =>
                {
                    b.Property<int>("LccGroupSettingsSpeedId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LccDeviceTypeId");

                    b.Property<int>("LccGroupSettingsId");

                    b.HasKey("LccGroupSettingsSpeedId");

                    b.HasIndex("LccDeviceTypeId");

                    b.HasIndex("LccGroupSettingsId");

                    b.ToTable("LccGroupSettingsSpeed");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccParam", b =>
                {
                    b.Property<int>("LccParamId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DescriptionTextId")
                        .HasMaxLength(177);

                    b.Property<int>("LccDeviceTypeId");

                    b.Property<int>("LccParamNumber");

                    b.Property<byte>("LccParamSubDeviceType");

                    b.Property<int?>("LccParamValidityId");

                    b.Property<int?>("LccParamValueTranslationGeneratedId");

                    b.Property<int>("LccParamValueTranslationId");

                    b.Property<int>("ParamSubDeviceNumberUpperLimit");

                    b.Property<int>("ParamSubDeviceNumeration");

                    b.HasKey("LccParamId");

                    b.HasIndex("DescriptionTextId");

                    b.HasIndex("LccDeviceTypeId");

                    b.HasIndex("LccParamValidityId");

                    b.HasIndex("LccParamValueTranslationGeneratedId");

                    b.HasIndex("LccParamValueTranslationId");

                    b.ToTable("LccParam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccParamValidity", b =>
                {
                    b.Property<int>("LccParamValidityId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Max");

                    b.Property<int>("Min");

                    b.HasKey("LccParamValidityId");

                    b.ToTable("LccParamValidity");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccParamValueTranslation", b =>
                {
                    b.Property<int>("LccParamValueTranslationId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsRemanent");

                    b.Property<int>("Value");

                    b.Property<string>("ValueTranslationId")
                        .IsRequired()
                        .HasMaxLength(178);

                    b.HasKey("LccParamValueTranslationId");

                    b.HasIndex("ValueTranslationId");

                    b.ToTable("LccParamValueTranslation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccParamValueTranslationGenerated", b =>
                {
                    b.Property<int>("LccParamValueTranslationGeneratedId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Divider");

                    b.Property<string>("Unit")
                        .HasMaxLength(178);

                    b.HasKey("LccParamValueTranslationGeneratedId");

                    b.ToTable("LccParamValueTranslationGenerated");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccSettingTemplate", b =>
                {
                    b.Property<int>("LccSettingTemplateId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("LccProductName")
                        .HasMaxLength(178);

                    b.Property<string>("LccSettingTemplateName")
                        .HasMaxLength(178);

                    b.HasKey("LccSettingTemplateId");

                    b.ToTable("LccSettingTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccSettingTemplateParamEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LccParamId");

                    b.Property<int>("LccSettingTemplateId");

                    b.Property<int>("TemplateValue");

                    b.HasKey("Id");

                    b.HasIndex("LccParamId");

                    b.HasIndex("LccSettingTemplateId");

                    b.ToTable("LccSettingTemplateParamEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccTranslationTextId", b =>
                {
                    b.Property<string>("TranslationTextId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(178);

                    b.Property<int>("LccDeviceTypeId");

                    b.Property<byte>("Source");

                    b.HasKey("TranslationTextId");

                    b.HasIndex("LccDeviceTypeId");

                    b.HasIndex("Source", "TranslationTextId");

                    b.ToTable("LccTranslationTextId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LcpParam", b =>
                {
                    b.Property<int>("LcpParamId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("LccParamId");

                    b.Property<string>("LcpParamName")
                        .IsRequired()
                        .HasMaxLength(179);

                    b.HasKey("LcpParamId");

                    b.HasIndex("LccParamId");

                    b.ToTable("LcpParam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MasterGroup", b =>
                {
                    b.Property<int>("MasterGroupId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("MasterDeviceId");

                    b.Property<int?>("ProjectId");

                    b.HasKey("MasterGroupId");

                    b.HasIndex("MasterDeviceId");

                    b.HasIndex("ProjectId");

                    b.ToTable("MasterGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasurementDevice", b =>
                {
                    b.Property<int>("MeasurementDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DecimalDigits");

                    b.Property<int>("DeviceId");

                    b.Property<int>("MeasurementDeviceType");

                    b.Property<int?>("MetricPower");

                    b.Property<int?>("Source");

                    b.HasKey("MeasurementDeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("MeasurementDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasurementReadoutDevice", b =>
                {
                    b.Property<int>("MeasurementReadoutDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("MeasurementReadoutDeviceType");

                    b.Property<int?>("Source");

                    b.HasKey("MeasurementReadoutDeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("MeasurementReadoutDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Property<int>("ProjectId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("ActiveCmPoolProjectId");

                    b.Property<int?>("CreatorProjectId");

                    b.Property<DateTime?>("ETSProjectModifiedDate");

                    b.Property<string>("ExportedFileLocation")
                        .HasMaxLength(178);

                    b.Property<bool>("ExportedForPVSVersion");

                    b.Property<int>("LastGrpDectId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("Source");

                    b.HasKey("ProjectId");

                    b.ToTable("Project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectDownload", b =>
                {
                    b.Property<int>("ProjectDownloadId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ErrorMessage");

                    b.Property<DateTime>("LogDate");

                    b.Property<int>("ProjectId");

                    b.Property<int>("Status");

                    b.Property<int>("TotalDevice");

                    b.Property<int>("TotalGroupAddress");

                    b.HasKey("ProjectDownloadId");

                    b.HasIndex("ProjectId");

                    b.ToTable("ProjectDownload");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PycomppResource", b =>
                {
                    b.Property<int>("PycomppResourceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LogicalApplicationModuleId");

                    b.Property<int>("LogicalDeviceId");

                    b.Property<int>("PviDeviceId");

                    b.Property<int?>("PycomppAlarmGroupId");

                    b.Property<int?>("PycomppDigitalInputGroupId");

                    b.Property<int?>("PycomppDigitalOutputGroupId");

                    b.Property<int?>("PycomppDiminutionGroupId");

                    b.Property<int?>("PycomppFocusPointGroupId");

                    b.Property<int?>("PycomppManufacturingDateGroupId");

                    b.Property<int?>("PycomppOddTimeGroupId");

                    b.Property<int?>("PycomppOutputGroupId");

                    b.Property<int?>("PycomppScheduleGroupId");

                    b.Property<int?>("PycomppSecondPathologyGroupId");

                    b.Property<int?>("PycomppSecondScheduleGroupId");

                    b.HasKey("PycomppResourceId");

                    b.HasIndex("PycomppAlarmGroupId");

                    b.HasIndex("PycomppDigitalInputGroupId");

                    b.HasIndex("PycomppDigitalOutputGroupId");

                    b.HasIndex("PycomppDiminutionGroupId");

                    b.HasIndex("PycomppFocusPointGroupId");

                    b.HasIndex("PycomppManufacturingDateGroupId");

                    b.HasIndex("PycomppOddTimeGroupId");

                    b.HasIndex("PycomppOutputGroupId");

                    b.HasIndex("PycomppScheduleGroupId");

                    b.HasIndex("PycomppSecondPathologyGroupId");

                    b.HasIndex("PycomppSecondScheduleGroupId");

                    b.ToTable("PycomppResource");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PycomppTelegram", b =>
                {
                    b.Property<int>("PycomppTelegramId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("PycomppTelegramName")
                        .HasMaxLength(177);

                    b.Property<int?>("ResourceId");

                    b.Property<string>("TopologyElementName")
                        .HasMaxLength(180);

                    b.HasKey("PycomppTelegramId");

                    b.HasIndex("ResourceId");

                    b.ToTable("PycomppTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PycomppTelegramData", b =>
                {
                    b.Property<int>("PycomppTelegramDataId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("SendFrequently");

                    b.Property<int>("Value");

                    b.Property<int>("_PychnnDataPointRef");

                    b.Property<int>("_PychnnDataPointRef_Ext");

                    b.Property<int>("_PychnnResourceRef");

                    b.Property<int>("_PychnnResourceRef_Ext");

                    b.HasKey("PycomppTelegramDataId");

                    b.ToTable("PycomppTelegramData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Sector", b =>
                {
                    b.Property<int>("SectorId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("ProjectId");

                    b.HasKey("SectorId");

                    b.ToTable("Sector");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAlarmConfigurationSetup", b =>
                {
                    b.Property<int>("ShlAlarmConfigurationSetupId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommissionigLightsOutageBehavior");

                    b.Property<int>("FaultStatusWarningTimeMinutes");

                    b.Property<int>("LightsOutage");

                    b.Property<int>("LightsOutage24HTestDay");

                    b.Property<int>("LightsOutage24HTestHours");

                    b.Property<int>("LightsOutage24HTestMinutes");

                    b.Property<int>("LightsOutage24HTestMonth");

                    b.Property<int>("LightsOutage24HTestMonthsPeriod");

                    b.Property<int>("LightsOutage24HTestSummerHours");

                    b.Property<int>("LightsOutage24HTestSummerMinutes");

                    b.Property<int>("LightsOutage24HTestWinterHours");

                    b.Property<int>("LightsOutage24HTestWinterMinutes");

                    b.Property<int>("LightsOutage72HTestDay");

                    b.Property<int>("LightsOutage72HTestHours");

                    b.Property<int>("LightsOutage72HTestMinutes");

                    b.Property<int>("LightsOutage72HTestMonth");

                    b.Property<int>("LightsOutage72HTestMonthsPeriod");

                    b.Property<int>("LightsOutage72HTestSummerHours");

                    b.Property<int>("LightsOutage72HTestSummerMinutes");

                    b.Property<int>("LightsOutage72HTestWinterHours");

                    b.Property<int>("LightsOutage72HTestWinterMinutes");

                    b.Property<int>("LightsOutageDuringFault");

                    b.Property<int>("LightsOutageThreshold1");

                    b.Property<int>("LightsOutageThreshold2");

                    b.Property<int>("Signal");

                    b.Property<int>("SignalDifferenceThreshold1");

                    b.Property<int>("SignalDifferenceThreshold2");

                    b.Property<int>("SignalDuringFault");

                    b.Property<int>("UseCase");

                    b.HasKey("ShlAlarmConfigurationSetupId");

                    b.ToTable("ShlAlarmConfigurationSetup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("ShlAlarmConfigurationSetupId");

                    b.HasKey("ShlDeviceId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("ShlAlarmConfigurationSetupId");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlActuator", b =>
                {
                    b.Property<int>("SlActuatorId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActuatorType");

                    b.Property<int>("DeviceId");

                    b.Property<int?>("OscillatingFunctionTimeout");

                    b.Property<int?>("OscillatingSwitchingOnRepeatCount");

                    b.Property<int?>("RegulatingFunctionTimeout");

                    b.Property<int?>("Source");

                    b.Property<int?>("StaircaseLightRetriggering");

                    b.HasKey("SlActuatorId");

                    b.HasIndex("DeviceId");

                    b.ToTable("SlActuator");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlAlarmConfiguration", b =>
                {
                    b.Property<int>("SlAlarmConfigurationId");

                    b.HasKey("SlAlarmConfigurationId");

                    b.ToTable("SlAlarmConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlLuminaire", b =>
                {
                    b.Property<int>("SlLuminaireId");

                    b.HasKey("SlLuminaireId");

                    b.ToTable("SlLuminaire");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlSensor", b =>
                {
                    b.Property<int>("SlSensorId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("ActiveTopsilDayTime");

                    b.Property<int?>("ActiveTopsilExtendedPresence");

                    b.Property<byte?>("ActiveTopsilId");

                    b.Property<int?>("ActiveTopsilLbmOffset");

                    b.Property<int?>("ActiveTopsilLbmThreshold");

                    b.Property<int?>("ActiveTopsilNightTime");

                    b.Property<byte?>("ActiveTopsilTarget");

                    b.Property<int?>("AutomaticSensorTypeAdjustment");

                    b.Property<int?>("ConstantLightOffset");

                    b.Property<int?>("ConstantLightRampDown");

                    b.Property<int?>("ConstantLightRampUp");

                    b.Property<int?>("ConstantLightThreshold");

                    b.Property<int?>("ConstantLightTracking");

                    b.Property<int>("DeviceId");

                    b.Property<int?>("DimmingOffset");

                    b.Property<int?>("DimmingRampDown");

                    b.Property<int?>("DimmingRampDownTime");

                    b.Property<int?>("DimmingRampUp");

                    b.Property<int?>("DimmingRampUpTime");

                    b.Property<int?>("DimmingTracking");

                    b.Property<int?>("DimmingTriggerFactor");

                    b.Property<int?>("DimmingValue");

                    b.Property<int?>("DimmingValueAfterTimeout");

                    b.Property<int?>("DimmingValueTimeout");

                    b.Property<int?>("DimmingValueTimeoutFactor");

                    b.Property<int?>("HoldTimeAfterMotion");

                    b.Property<int?>("HoldTimeAfterPresence");

                    b.Property<int?>("LbcConstantLightControl");

                    b.Property<int?>("LbmConstantLightControl");

                    b.Property<int?>("LeadOutTime");

                    b.Property<int?>("MotionConsecutiveTimeframe");

                    b.Property<byte?>("MotionDayTimeEvaluation");

                    b.Property<int?>("MotionDayTimeThreshold");

                    b.Property<int?>("MotionNightTimeEvaluation");

                    b.Property<int?>("MotionNightTimeThreshold");

                    b.Property<int?>("MotionNumberConsecutive");

                    b.Property<int?>("MotionTarget");

                    b.Property<int?>("PresenceDayTimeEvaluation");

                    b.Property<int?>("PresenceDayTimeThreshold");

                    b.Property<int?>("PresenceNightTimeEvaluation");

                    b.Property<int?>("PresenceNightTimeThreshold");

                    b.Property<int?>("PresenceTarget");

                    b.Property<int?>("Source");

                    b.HasKey("SlSensorId");

                    b.HasIndex("DeviceId");

                    b.ToTable("SlSensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Source", b =>
                {
                    b.Property<int>("SourceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("SourceName")
                        .HasMaxLength(177);

                    b.HasKey("SourceId");

                    b.ToTable("Source");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TranslationText", b =>
                {
                    b.Property<string>("TranslationTextId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(178);

                    b.Property<long?>("_Id");

                    b.HasKey("TranslationTextId");

                    b.HasIndex("_Id");

                    b.ToTable("TranslationText");
                });

            modelBuilder.Entity("LccDeviceTypeCompatibleWithDeviceType", b =>
                {
                    b.Property<int>("LccDeviceTypeCompatibleWithDeviceTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LccDeviceTypeId");

                    b.Property<int>("OutputDeviceTypeId");

                    b.HasKey("LccDeviceTypeCompatibleWithDeviceTypeId");

                    b.HasIndex("LccDeviceTypeId");

                    b.HasIndex("OutputDeviceTypeId");

                    b.ToTable("LccDeviceTypeCompatibleWithDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CmPoolProject", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project")
                        .WithMany("CmPoolProjects")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevProp", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GaDect", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GrpDect", "GrpDect")
                        .WithMany("GaDects")
                        .HasForeignKey("GrpDectId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Sector")
                        .WithMany()
                        .HasForeignKey("SectorId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GrpDect", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project")
                        .WithMany("GrpDects")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IoDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("Devices")
                        .HasForeignKey("ParentDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccConfigFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Source", "Source")
                        .WithMany()
                        .HasForeignKey("Source", "LccConfigFileName")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccDeviceOperationMode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LccConfigFile", "LccConfigFile")
                        .WithMany()
                        .HasForeignKey("LccConfigFileSource", "LccConfigFileName");

                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "LccDeviceType")
                        .WithMany()
                        .HasForeignKey("LccDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccGroupSettingsHeight", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "LccDeviceType")
                        .WithMany()
                        .HasForeignKey("LccDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MasterGroup", "LccGroupSettings")
                        .WithMany("LccGroupSettingsHeights")
                        .HasForeignKey("LccGroupSettingsId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccGroupSettingsSpeed", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "LccDeviceType")
                        .WithMany()
                        .HasForeignKey("LccDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.MasterGroup", "LccGroupSettings")
                        .WithMany("LccGroupSettingsSpeeds")
                        .HasForeignKey("LccGroupSettingsId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccParam", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TranslationText", "DescriptionTextSource")
                        .WithMany()
                        .HasForeignKey("DescriptionTextId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "LccDeviceType")
                        .WithMany()
                        .HasForeignKey("LccDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.LccParamValidity", "Validity")
                        .WithMany()
                        .HasForeignKey("LccParamValidityId");

                    b.HasOne("YOUVI.Database.DAL.Models.LccParamValueTranslationGenerated", "ValueTranslationGenerated")
                        .WithMany()
                        .HasForeignKey("LccParamValueTranslationGeneratedId");

                    b.HasOne("YOUVI.Database.DAL.Models.LccParamValueTranslation", "ValueTranslationSource")
                        .WithMany()
                        .HasForeignKey("LccParamValueTranslationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccParamValueTranslation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TranslationText", "TranslationText")
                        .WithMany()
                        .HasForeignKey("ValueTranslationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccSettingTemplateParamEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LccParam", "LccParam")
                        .WithMany()
                        .HasForeignKey("LccParamId");

                    b.HasOne("YOUVI.Database.DAL.Models.LccSettingTemplate", "LccSettingTemplate")
                        .WithMany("LccSettingTemplateParamEntries")
                        .HasForeignKey("LccSettingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LccTranslationTextId", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "LccDeviceType")
                        .WithMany()
                        .HasForeignKey("LccDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.TranslationText", "TranslationText")
                        .WithMany()
                        .HasForeignKey("TranslationTextId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Source", "Source")
                        .WithMany()
                        .HasForeignKey("Source", "TranslationTextId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LcpParam", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LccParam", "LccParam")
                        .WithMany()
                        .HasForeignKey("LccParamId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MasterGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "MasterDevice")
                        .WithMany()
                        .HasForeignKey("MasterDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Project")
                        .WithMany("MasterGroups")
                        .HasForeignKey("ProjectId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasurementDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasurementReadoutDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectDownload", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany()
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PycomppResource", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppAlarmGroup")
                        .WithMany()
                        .HasForeignKey("PycomppAlarmGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppDigitalInputGroup")
                        .WithMany()
                        .HasForeignKey("PycomppDigitalInputGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppDigitalOutputGroup")
                        .WithMany()
                        .HasForeignKey("PycomppDigitalOutputGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppDiminutionGroup")
                        .WithMany()
                        .HasForeignKey("PycomppDiminutionGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppFocusPointGroup")
                        .WithMany()
                        .HasForeignKey("PycomppFocusPointGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppManufacturingDateGroup")
                        .WithMany()
                        .HasForeignKey("PycomppManufacturingDateGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppOddTimeGroup")
                        .WithMany()
                        .HasForeignKey("PycomppOddTimeGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppOutputGroup")
                        .WithMany()
                        .HasForeignKey("PycomppOutputGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppScheduleGroup")
                        .WithMany()
                        .HasForeignKey("PycomppScheduleGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppSecondPathologyGroup")
                        .WithMany()
                        .HasForeignKey("PycomppSecondPathologyGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.PycomppTelegram", "PycomppSecondScheduleGroup")
                        .WithMany()
                        .HasForeignKey("PycomppSecondScheduleGroupId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PycomppTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PycomppResource", "Resource")
                        .WithMany()
                        .HasForeignKey("ResourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlAlarmConfigurationSetup", "ShlAlarmConfigurationSetup")
                        .WithMany()
                        .HasForeignKey("ShlAlarmConfigurationSetupId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlActuator", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlAlarmConfiguration", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SlAlarmConfiguration")
                        .WithOne("SlAlarmConfiguration")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SlAlarmConfiguration", "SlAlarmConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlLuminaire", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MeasurementDevice")
                        .WithOne("SlLuminaire")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SlLuminaire", "SlLuminaireId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TranslationText", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TranslationText")
                        .WithMany("TranslationTexts")
                        .HasForeignKey("_Id");
                });

            modelBuilder.Entity("LccDeviceTypeCompatibleWithDeviceType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "LccDeviceType")
                        .WithMany("OutputDeviceTypeRelation")
                        .HasForeignKey("LccDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", null)
                        .WithMany("InputDeviceTypeRelation")
                        .HasForeignKey("OutputDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
