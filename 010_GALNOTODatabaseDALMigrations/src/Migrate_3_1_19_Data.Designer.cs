using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Migrate_3_1_19_Data : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.2");
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdfsMap", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("AdfsKey")
                        .HasMaxLength(17);
                    b.ToTable("adfs_map");
                    b.HasKey("Id");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppErrors", b =>
                {
                    b.Property<int>("ErrorId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("ErrorMsgDetail")
                        .IsRequired()
                        .IsUnicode(false);
                    b.Property<string>("ErrorMsgSummary")
                        .HasMaxLength(20)
                        .IsUnicode(false);
                    b.Property<string>("MessageSource")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false);
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("ErrorId");
                    b.ToTable("app_errors");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Area", b =>
                {
                    b.Property<int>("AreaId")
                        .ValueGeneratedOnAdd();
                    b.Property<int?>("BackgroundPictureId");
                    b.Property<int?>("BuildingId");
                    b.Property<int?>("FloorPlanId");
                    b.Property<int?>("IconId");
                    b.Property<int>("Index");
                    b.Property<char>("IsTerminal")
                        .HasColumnType("char(1)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(20);
                    b.Property<int?>("ParentAreaId");
                    b.Property<int?>("ShutdownScript");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.Property<int?>("WakeupScript");
                    b.HasKey("AreaId");
                    b.HasIndex("BuildingId");
                    b.HasIndex("FloorPlanId");
                    b.HasIndex("IconId");
                    b.HasIndex("ParentAreaId");
                    b.HasIndex("Timestamp");
                    b.ToTable("area");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("BuildingId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("Index");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32);
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("BuildingId");
                    b.ToTable("building");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomFieldDefinition", b =>
                {
                    b.Property<int>("CfId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("CfType");
                    b.Property<string>("Comment")
                        .HasColumnType("varchar(255)");
                    b.Property<bool>("IsMandatory");
                    b.Property<string>("Name");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.Property<string>("Typedetails");
                    b.HasKey("CfId");
                    b.ToTable("custom_field_definition");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomFieldLink", b =>
                {
                    b.Property<int>("ObjectId")
                        .HasColumnType("int unsigned");
                    b.Property<int>("CfType");
                    b.Property<string>("Value");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("ObjectId", "CfType");
                    b.ToTable("custom_field_link");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomFieldType", b =>
                {
                    b.Property<int>("CfType")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("varchar(512)");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("CfType");
                    b.ToTable("custom_field_type");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Demand", b =>
                {
                    b.Property<int>("DemandId")
                        .ValueGeneratedOnAdd();
                    b.Property<DateTime?>("DemandDescriptionEdited")
                        .HasColumnType("datetime");
                    b.Property<string>("Description");
                    b.Property<double?>("LocationX");
                    b.Property<double?>("LocationY");
                    b.Property<int?>("PictureId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("DemandId");
                    b.ToTable("demand");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAssignment", b =>
                {
                    b.Property<int>("InstanceId")
                        .ValueGeneratedOnAdd();
                    b.Property<DateTime?>("DeviceAssignmentDescriptionEdited")
                        .HasColumnType("datetime");
                    b.Property<string>("Description");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("InstanceId");
                    b.ToTable("device_assignment");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAssignmentInDemand", b =>
                {
                    b.Property<int>("DemandId");
                    b.Property<int>("AssignmentId");
                    b.Property<int?>("DefaultValue");
                    b.Property<int>("Index");
                    b.Property<int>("Type");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("DemandId", "AssignmentId");
                    b.HasIndex("AssignmentId");
                    b.ToTable("device_assignment_in_demand");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceEvent", b =>
                {
                    b.Property<int>("InstanceId");
                    b.Property<int?>("ControlType");
                    b.Property<int?>("DpType");
                    b.Property<string>("EventSetting");
                    b.Property<int?>("Imagelink");
                    b.Property<int>("IsValid");
                    b.Property<int?>("Textcolor");
                    b.Property<int?>("Timeout");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("InstanceId");
                    b.ToTable("device_event");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePropertyDef", b =>
                {
                    b.Property<int>("PropertyDefId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("MethodName");
                    b.Property<string>("Name");
                    b.Property<int?>("PropertyDataType");
                    b.Property<int>("PropertyDefType");
                    b.Property<int?>("Unit");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("PropertyDefId");
                    b.ToTable("device_property_def");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32);
                    b.Property<int?>("TypeFlags");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("DeviceTypeId");
                    b.HasIndex("Timestamp");
                    b.ToTable("device_type");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ChangeId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("ButtonName");
                    b.Property<byte?>("Cyclic");
                    b.Property<int>("InstanceId");
                    b.Property<int?>("IntegerValue");
                    b.Property<int?>("PaintRgb1");
                    b.Property<int?>("PaintRgb2");
                    b.Property<int?>("PaintRgb3");
                    b.Property<byte?>("PlcAction");
                    b.Property<int?>("PropertyDefId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.Property<long?>("TriggerDelay");
                    b.Property<int?>("Unit");
                    b.HasKey("ChangeId");
                    b.HasIndex("InstanceId");
                    b.HasIndex("PropertyDefId");
                    b.ToTable("device_value_change");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeInDemand", b =>
                {
                    b.Property<int>("ChangeId");
                    b.Property<int>("DemandId");
                    b.Property<int>("Index");
                    b.Property<int>("Type");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("ChangeId", "DemandId");
                    b.HasIndex("DemandId");
                    b.ToTable("device_value_change_in_demand");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWarning", b =>
                {
                    b.Property<int>("InstanceId");
                    b.Property<int?>("DpType");
                    b.Property<int?>("ImageLink");
                    b.Property<int?>("Textcolor");
                    b.Property<int?>("Timeout");
                    b.Property<int>("WarningType");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("InstanceId");
                    b.ToTable("device_warning");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Error", b =>
                {
                    b.Property<int>("InstanceId");
                    b.Property<int>("ChangeId");
                    b.Property<int?>("DeviceLocalId");
                    b.Property<int?>("DpType");
                    b.Property<int?>("ErrorCode");
                    b.Property<string>("ErrorFrom");
                    b.Property<string>("ErrorMessage");
                    b.Property<int?>("ErrorSubscription");
                    b.Property<int?>("ErrorType");
                    b.Property<int?>("Imagelink");
                    b.Property<int?>("Textcolor");
                    b.Property<int?>("Timeout");
                    b.Property<int?>("TranslationId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("InstanceId", "ChangeId");
                    b.ToTable("error");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Floorplan", b =>
                {
                    b.Property<int>("FloorplanId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(20);
                    b.Property<int?>("PictureId");
                    b.Property<string>("SaveModel")
                        .HasColumnType("mediumtext");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("FloorplanId");
                    b.HasIndex("PictureId");
                    b.HasIndex("Timestamp");
                    b.ToTable("floorplan");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryCleanup", b =>
                {
                    b.Property<byte>("Id");
                    b.Property<int>("ClearReportsOlderEntriesValue");
                    b.Property<int>("ClearReportsOlderEntriesValueType");
                    b.Property<DateTime?>("LastCompression")
                        .HasColumnType("datetime");
                    b.Property<int>("MaxHistoryValues");
                    b.Property<int>("MaxHistoryValuesType");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("Id");
                    b.ToTable("history_cleanup");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("DeviceTypeId");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(20);
                    b.Property<int>("PictureId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("IconId");
                    b.HasIndex("DeviceTypeId");
                    b.HasIndex("PictureId");
                    b.HasIndex("Timestamp");
                    b.ToTable("icon");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Instance", b =>
                {
                    b.Property<int>("InstanceId")
                        .ValueGeneratedOnAdd();
                    b.Property<int?>("AreaId");
                    b.Property<int?>("CommLpsMapId");
                    b.Property<string>("Description")
                        .HasMaxLength(64);
                    b.Property<int?>("DeviceAddress");
                    b.Property<int?>("FloorPlanId");
                    b.Property<int?>("IconId");
                    b.Property<int>("IsTagged");
                    b.Property<double?>("LocationX");
                    b.Property<double?>("LocationY");
                    b.Property<int?>("MbSlaveId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("InstanceId");
                    b.HasIndex("AreaId");
                    b.HasIndex("FloorPlanId");
                    b.HasIndex("IconId");
                    b.HasIndex("Timestamp");
                    b.ToTable("instance");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LpsDeviceType", b =>
                {
                    b.Property<int>("LpsDeviceTypeId")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("CommLpsId");
                    b.Property<int>("DeviceTypeId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("LpsDeviceTypeId");
                    b.HasIndex("CommLpsId");
                    b.HasIndex("DeviceTypeId");
                    b.ToTable("lps_device_type");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LpsIconMap", b =>
                {
                    b.Property<int>("IconId");
                    b.Property<int>("CommListenerId");
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");
                    b.HasKey("IconId", "CommListenerId");
                    b.HasIndex("CommListenerId");
                    b.ToTable("lps_icon_map");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McClass", b =>
                {
                    b.Property<int>("McDeviceTypeId");
                    b.Property<int>("McClassId");
                    b.Property<int>("Address");
                    b.Property<int>("ClassIdentifier");
                    b.Property<string>("ClassName");
                    b.Property<int>("ClassVersion");
                    b.Property<int>("McInstanceId");
                    b.Property<string>("MinVersionGroup");
                    b.Property<int>("Range");
                    b.HasKey("McDeviceTypeId", "McClassId");
                    b.ToTable("mc_class");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McConfigGroup", b =>
                {
                    b.Property<int>("GroupId");
                    b.Property<string>("GroupName");
                    b.Property<string>("GroupPlaceholder");
                    b.Property<string>("GroupRestriction");
                    b.Property<string>("GroupType");
                    b.HasKey("GroupId");
                    b.ToTable("mc_config_group");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McDpType", b =>
                {
                    b.Property<int>("McDpType1");
                    b.Property<int?>("Unit");
                    b.Property<int>("NodeId");
                    b.Property<int?>("SpecialDpType");
                    b.Property<int?>("StringLength");
                    b.Property<string>("Type")
                        .IsRequired();
                    b.HasKey("McDpType1");
                    b.ToTable("mc_dp_type");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McDpTypeElement", b =>
                {
                    b.Property<int>("McDpTypeElementId");
                    b.Property<string>("ElementColour");
                    b.Property<string>("ElementName");
                    b.Property<string>("ElementValue");
                    b.Property<int>("McDpTypeId");
                    b.Property<int>("McSwitchElementId");
                    b.Property<int>("Order");
                    b.Property<string>("ParameterFixedValues");
                    b.Property<string>("SupportedValues");
                    b.Property<int?>("SwitchElementSpecialType");
                    b.HasKey("McDpTypeElementId");
                    b.ToTable("mc_dp_type_element");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McInstance", b =>
                {
                    b.Property<int>("McInstanceId");
                    b.Property<int?>("ExpertConfigLinkId");
                    b.Property<bool?>("GlobalAddressingModeCountModeCount");
                    b.Property<int?>("GlobalAddressingModeCountModeStart");
                    b.Property<int?>("GlobalAddressingModeDirectModeAddress");
                    b.Property<string>("HeartbeatUrl");
                    b.Property<string>("InstanceMode");
                    b.Property<int?>("InstanceTcpsettingsLocaltcpport");
                    b.Property<string>("InstanceTcpsettingsSslmode");
                    b.Property<string>("InstanceTcpsettingsThumbprint");
                    b.Property<int>("Mod_instanceMode");
                    b.Property<int>("MultiConfigType");
                    b.Property<int>("NodeId");
                    b.Property<bool>("SingleUrlSingleUserMode");
                    b.HasKey("McInstanceId");
                    b.ToTable("mc_instance");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McInstanceAdmin", b =>
                {
                    b.Property<int>("McUser");
                    b.Property<int>("McInstanceId");
                    b.HasKey("McUser", "McInstanceId");
                    b.ToTable("mc_instance_admin");
                });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.McModel", b =>
                {
                    b.Property<int>("McModelId")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("ModelName")
                        .IsRequired()
                        .HasColumnType("varchar(45)");
                    b.Property<string>("ParserArgument")
                        .IsRequired()
                        .HasColumnType("varchar(90)");
                    b.Property<int>("ParserId");
                    b.HasKey("McModelId");
                    b.HasIndex("ModelName")
                        .IsUnique();
                    b.ToTable("mc_model");
                });
        }
    }
}
