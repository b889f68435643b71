using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long?>("ADDRESS");

                    b.Property<string>("LOCATION")
                        .HasMaxLength(177);

                    b.Property<string>("NAME")
                        .HasMaxLength(177);

                    b.Property<int?>("gaPgIdReadMain");

                    b.Property<int?>("gaPgIdWriteMain");

                    b.Property<string>("group_address");

                    b.Property<int>("plugin_id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("plugin_name");

                    b.HasKey("Id");

                    b.HasIndex("gaPgIdReadMain");

                    b.HasIndex("gaPgIdWriteMain");

                    b.ToTable("tblDevice");
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblGroupaddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double?>("FacadeValue");

                    b.Property<int>("GroupAddress");

                    b.Property<int>("gaLogicalId");

                    b.Property<double>("gaPhValue");

                    b.HasKey("Id");

                    b.HasIndex("GroupAddress");

                    b.ToTable("tblGroupaddress");
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblGroupobject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("DPTType");

                    b.Property<int>("DeviceId");

                    b.Property<string>("FlagRead")
                        .HasMaxLength(1);

                    b.Property<string>("FlagTransmit")
                        .HasMaxLength(1);

                    b.Property<string>("FlagUpdate")
                        .HasMaxLength(1);

                    b.Property<string>("FlagWrite")
                        .HasMaxLength(1);

                    b.Property<int>("GroupAddressId");

                    b.Property<string>("Name")
                        .HasMaxLength(100);

                    b.Property<string>("NameApp")
                        .IsRequired();

                    b.Property<string>("NameDevice")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("NameObject");

                    b.Property<short>("ObjectSize");

                    b.Property<int>("PriorityId");

                    b.HasKey("Id");

                    b.HasIndex("GroupAddressId");

                    b.HasIndex("NameDevice");

                    b.ToTable("tblGroupobject");
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AspnetId")
                        .HasMaxLength(240);

                    b.Property<int>("PrevilegeId");

                    b.Property<int>("UserGroupId");

                    b.Property<string>("UserName")
                        .IsRequired();

                    b.Property<string>("UserPassword")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("tblUser");
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblUsergroupaddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GaPgIdMain");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("tblUsergroupaddress");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionDeviceDpt", b =>
                {
                    b.Property<int>("ActionDeviceDptId");

                    b.Property<string>("Caption1")
                        .HasMaxLength(45);

                    b.Property<string>("Caption2")
                        .HasMaxLength(45);

                    b.Property<string>("Caption3")
                        .HasMaxLength(45);

                    b.Property<string>("FontName")
                        .HasMaxLength(45);

                    b.Property<int?>("FontSize");

                    b.Property<int>("GaPicFavoriteId");

                    b.Property<int>("IsIcon");

                    b.Property<int>("IsLogo");

                    b.Property<string>("LogoBase64");

                    b.Property<DateTime?>("ModifiedOn");

                    b.Property<string>("ModifiedUserId")
                        .HasMaxLength(240);

                    b.Property<int>("Row");

                    b.HasKey("ActionDeviceDptId");

                    b.ToTable("tbl_ActionDevice_DPT");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CanalAssemblyActor", b =>
                {
                    b.Property<int>("CaId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CaActorId");

                    b.Property<int>("CaAssemblyId");

                    b.HasKey("CaId");

                    b.ToTable("tbl_Canal_Assembly_Actor");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CanalAssemblyFacade", b =>
                {
                    b.Property<int>("CaId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CaAssemblyId");

                    b.Property<int>("CaFacadeId");

                    b.HasKey("CaId");

                    b.ToTable("tbl_Canal_Assembly_Facade");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CanalDeviceActor", b =>
                {
                    b.Property<int>("CaId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CaActorId");

                    b.Property<int>("CaDeviceId");

                    b.HasKey("CaId");

                    b.ToTable("tbl_Canal_Device_Actor");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CanalDeviceFacade", b =>
                {
                    b.Property<int>("CaId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CaDeviceId");

                    b.Property<int>("CaFacadeId");

                    b.HasKey("CaId");

                    b.ToTable("tbl_Canal_Device_Facade");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceClassFunction", b =>
                {
                    b.Property<int>("DeviceClassFunctionId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceClassFunctionActionFlagBitLength");

                    b.Property<string>("DeviceClassFunctionName")
                        .HasMaxLength(100);

                    b.HasKey("DeviceClassFunctionId");

                    b.ToTable("tbl_Device_Class_Function");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ObjectSize");

                    b.HasKey("DeviceValueChangeId");

                    b.ToTable("tbl_Device_Value_Change");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EisObjectType", b =>
                {
                    b.Property<int>("EotId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("EotDPT");

                    b.Property<string>("EotName")
                        .HasMaxLength(45);

                    b.HasKey("EotId");

                    b.ToTable("tbl_EIS_Object_Type");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GeneralTriggeredFlankFunction", b =>
                {
                    b.Property<int>("LinkedGalnotoScriptId");

                    b.Property<int>("IOObjectTypeDallasId");

                    b.Property<int?>("WireDallasId");

                    b.HasKey("LinkedGalnotoScriptId");

                    b.ToTable("tbl_GeneralTriggeredFlank_function");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GoLaComponent", b =>
                {
                    b.Property<int>("GoLaComponentId");

                    b.Property<int?>("GoLaConvertIds");

                    b.HasKey("GoLaComponentId");

                    b.ToTable("tbl_go_la_component");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GoLaConvert", b =>
                {
                    b.Property<int>("GoLaConvertId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ConversionDPT");

                    b.Property<double?>("ConversionFactor");

                    b.Property<double?>("Offset");

                    b.Property<double?>("OffsetMax");

                    b.Property<double?>("OffsetMin");

                    b.Property<double>("OutputMax");

                    b.Property<double>("OutputMin");

                    b.HasKey("GoLaConvertId");

                    b.ToTable("tbl_go_la_convert");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GoLaElement", b =>
                {
                    b.Property<int>("GoLaElementId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ConnectedId");

                    b.Property<int>("ConnectedTypeId");

                    b.Property<string>("ElementType")
                        .HasMaxLength(45);

                    b.HasKey("GoLaElementId");

                    b.ToTable("tbl_go_la_element");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GoLaNode", b =>
                {
                    b.Property<int>("GoLastNodeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("NodeType")
                        .HasMaxLength(45);

                    b.HasKey("GoLastNodeId");

                    b.ToTable("tbl_go_la_node");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GoLaPicture", b =>
                {
                    b.Property<int>("GoLaCameraId");

                    b.Property<int>("EisImageElementId");

                    b.HasKey("GoLaCameraId");

                    b.ToTable("tbl_go_la_pictures");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Houmpa1", b =>
                {
                    b.Property<int>("HowmpaOneId");

                    b.Property<string>("FirstName")
                        .HasMaxLength(240);

                    b.Property<string>("LastName")
                        .HasMaxLength(240);

                    b.Property<long>("Phone");

                    b.HasKey("HowmpaOneId");

                    b.ToTable("tblhoumpa1");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("HoverValuesFormular")
                        .HasMaxLength(150);

                    b.Property<int>("IconCategoryId");

                    b.Property<int>("IconFeedbackId");

                    b.Property<string>("IconLink");

                    b.Property<string>("IconState");

                    b.Property<int>("IconTypeId");

                    b.HasKey("IconId");

                    b.ToTable("tbl_Icon");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconFeedback", b =>
                {
                    b.Property<int>("IconFeedbackId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IconFeedbackValActorTrue");

                    b.Property<int>("IconFeedbackValFalse");

                    b.Property<int>("IconFeedbackValTrue");

                    b.HasKey("IconFeedbackId");

                    b.ToTable("tbl_Icon_Feedback");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconTenyType", b =>
                {
                    b.Property<int>("IconTypeId");

                    b.Property<string>("IconTypeName")
                        .HasMaxLength(45);

                    b.HasKey("IconTypeId");

                    b.ToTable("tbl_Icon_Type");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ImageConfigurationBase64", b =>
                {
                    b.Property<int>("ImageId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Base64")
                        .HasColumnType("longtext");

                    b.HasKey("ImageId");

                    b.ToTable("tbl_Image_Configuration_Base64");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicalDevice", b =>
                {
                    b.Property<int>("LogicalDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("LdAddress");

                    b.HasKey("LogicalDeviceId");

                    b.ToTable("tbl_Logical_Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicalDeviceOIndexAssociation", b =>
                {
                    b.Property<int>("LogicalDeviceId");

                    b.Property<int>("OIndex");

                    b.Property<int>("GroupObjectId");

                    b.Property<int>("LdoiAssociationErrorCode");

                    b.Property<int>("SubIndex");

                    b.HasKey("LogicalDeviceId", "OIndex", "GroupObjectId");

                    b.ToTable("tbl_Logical_Device_OIndex_Association");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PanelContent", b =>
                {
                    b.Property<int>("PanelContentId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ContentOnlyViewMode");

                    b.Property<int>("MetaExtendSectionId");

                    b.Property<int>("MetaGaEmergencyId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("MetaGaIndoorTemperatureId");

                    b.Property<int>("MetaGaOutdoorTemperatureId");

                    b.Property<int>("MetaGaPhIIndoorTemperatureId");

                    b.Property<int>("MetaGaRainIndoorViewId");

                    b.Property<int>("MetaGaRainsensorId");

                    b.Property<int>("MetaGaThinstuffId");

                    b.Property<int>("MetaGaWindalarmId");

                    b.Property<int>("MetaGaWindspeedMaxId");

                    b.Property<int>("MetaIndividualSensorRain");

                    b.Property<int>("MetaIndividualSensorWind");

                    b.Property<int>("MetaInformationSensorRain");

                    b.Property<int>("MetaInformationSensorWind");

                    b.Property<int>("MetaInformationTemp");

                    b.Property<string>("MetaTextsensorRain")
                        .IsRequired();

                    b.Property<string>("MetaTextsensorWind")
                        .IsRequired();

                    b.Property<string>("MetaTextsensorWindGust")
                        .IsRequired();

                    b.Property<string>("MetaTextsensorWindGustValue");

                    b.Property<string>("MetaTextsensorWindspeedMax");

                    b.Property<string>("MetaTextsensorWindspeedMaxValue");

                    b.Property<string>("MetaTextwindsensorWind");

                    b.Property<string>("MetaWeathercode")
                        .IsRequired();

                    b.HasKey("PanelContentId");

                    b.ToTable("tbl_Panel_Content");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("PluginId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("GaPgIdReadMain");

                    b.Property<int>("GaPgIdWriteMain");

                    b.Property<string>("GroupAddress")
                        .HasMaxLength(45);

                    b.Property<int>("PluginGoLaId");

                    b.Property<string>("PluginName")
                        .HasMaxLength(45);

                    b.HasKey("PluginId");

                    b.ToTable("tbl_Plugin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScenarioTriggerPoint", b =>
                {
                    b.Property<int>("ScenarioTriggerPointId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CronConfiguration");

                    b.Property<DateTime?>("LastRunOn");

                    b.Property<int>("LastRunState");

                    b.Property<DateTime?>("NextRunOn");

                    b.Property<int>("ScenarioTriggerPointActive");

                    b.Property<int>("ScenarioTriggerPointExecutable");

                    b.Property<int>("ScenarioTriggerPointType");

                    b.HasKey("ScenarioTriggerPointId");

                    b.ToTable("tbl_Scenario_Trigger_Point");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScenarioView", b =>
                {
                    b.Property<int>("ScenarioViewId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ScenarioViewDescription")
                        .HasColumnType("nvarchar(3000)")
                        .HasMaxLength(3000);

                    b.Property<string>("ScenarioViewName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("ScenarioViewId");

                    b.ToTable("tbl_Scenario_View");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StandardIotTask", b =>
                {
                    b.Property<int>("StandardIotTaskId");

                    b.Property<int>("GalnotoScriptId");

                    b.HasKey("StandardIotTaskId");

                    b.ToTable("tbl_StandardIOT_Task");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Theme", b =>
                {
                    b.Property<int>("ThemeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ThemeAppbackgroundcolor")
                        .HasColumnName("ThemeAPPBackgroundcolor")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeAppcolor")
                        .IsRequired()
                        .HasColumnName("ThemeAPPColor")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeBgImage")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeBgImageBase64");

                    b.Property<string>("ThemeBgName")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeColorBackgroundIcon")
                        .HasColumnName("ThemeColorBackgroundICon")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeColorIconText")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeFactoryIcon")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeHeaderImage")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeHeaderImageBase64");

                    b.Property<string>("ThemeHeaderName")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeIcon")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeIconBase64");

                    b.Property<string>("ThemeIconName")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeLogo")
                        .HasMaxLength(240);

                    b.Property<string>("ThemeLogoBase64");

                    b.Property<string>("ThemeLogoName")
                        .HasMaxLength(240);

                    b.HasKey("ThemeId");

                    b.ToTable("tbl_Theme");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.IconStateDefinition", b =>
                {
                    b.Property<int>("IconStateDefinitionId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("StateDefinitionIconState");

                    b.Property<int>("StateDefinitionValTrue");

                    b.HasKey("IconStateDefinitionId");

                    b.ToTable("tbl_Icon_State_Definition");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.LedSensor", b =>
                {
                    b.Property<int>("LedSensorId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActiveValue")
                        .HasMaxLength(50);

                    b.Property<int>("ChannelId");

                    b.Property<int>("DeviceId");

                    b.HasKey("LedSensorId");

                    b.ToTable("tbl_Led_Sensor");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.PanelPlugin", b =>
                {
                    b.Property<int>("PanelPluginId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("PanelId");

                    b.HasKey("PanelPluginId");

                    b.ToTable("tbl_Panel_Plugin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.Scenario", b =>
                {
                    b.Property<int>("ScenarioId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ScenarioActive");

                    b.Property<int>("ScenarioExecutable");

                    b.Property<string>("ScenarioName")
                        .HasColumnName("Scenario_Name")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.Property<int>("ScenarioTriggerPointId");

                    b.Property<int>("ScenarioViewId");

                    b.HasKey("ScenarioId");

                    b.ToTable("tbl_Scenario");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.ScenarioExecutable", b =>
                {
                    b.Property<int>("ScenarioExecutableId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("ScenarioExecutableId");

                    b.ToTable("tbl_Scenario_Executable");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.GalnotoScript", b =>
                {
                    b.Property<int>("GalnotoScriptId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("NextGalnotoScriptId")
                        .HasMaxLength(20);

                    b.Property<string>("ValidationNo")
                        .HasMaxLength(20);

                    b.Property<string>("GalnotoScriptDescription")
                        .HasMaxLength(150);

                    b.Property<int>("GalnotoScriptExecutableType");

                    b.Property<int>("GalnotoScriptTypeId");

                    b.Property<int>("ZgDeviceId");

                    b.HasKey("GalnotoScriptId");

                    b.ToTable("tbl_GALNOTO_Script");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.GalnotoScriptType", b =>
                {
                    b.Property<int>("GalnotoScriptTypeId");

                    b.Property<string>("GalnotoScriptTypeName")
                        .HasMaxLength(45);

                    b.HasKey("GalnotoScriptTypeId");

                    b.ToTable("tblGalnotoScriptType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoEntities.ZgLogicalDevice", b =>
                {
                    b.Property<int>("ZgLogicalDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LdAddress");

                    b.Property<int>("LogicalDeviceId");

                    b.Property<int>("LogicalDeviceType");

                    b.Property<int>("ZgDeviceId");

                    b.HasKey("ZgLogicalDeviceId");

                    b.ToTable("tbl_ZG_Logical_Device");
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblDevice", b =>
                {
                    b.HasOne("TaldalorRestApi.Database.Model.tblPluginGa", "PluginGroupAddressRead")
                        .WithOne()
                        .HasForeignKey("TaldalorRestApi.Database.Model.tblDevice", "gaPgIdReadMain");

                    b.HasOne("TaldalorRestApi.Database.Model.tblPluginGa", "PluginGroupAddressWrite")
                        .WithOne()
                        .HasForeignKey("TaldalorRestApi.Database.Model.tblDevice", "gaPgIdWriteMain");
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblGroupobject", b =>
                {
                    b.HasOne("TaldalorRestApi.Database.Model.tblGroupaddress", "GroupAddress")
                        .WithMany()
                        .HasForeignKey("GroupAddressId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("TaldalorRestApi.Database.Model.tblDevice", "DeviceNameKnx")
                        .WithMany()
                        .HasForeignKey("NameDevice")
                        .HasPrincipalKey("NAME")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("TaldalorRestApi.Database.Model.tblUsergroupaddress", b =>
                {
                    b.HasOne("TaldalorRestApi.Database.Model.tblUser", "User")
                        .WithMany("UserGroupAddress")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
