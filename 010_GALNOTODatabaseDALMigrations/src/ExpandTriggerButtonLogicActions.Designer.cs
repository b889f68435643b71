using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ExpandTriggerButtonLogicActions : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdditionalLogicResponseMessage", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Args")
                        .HasMaxLength(40);

                    b.HasKey("ID");

                    b.ToTable("AdditionalLogicResponseMessages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AggregateLogicDeviceValue", b =>
                {
                    b.Property<int>("ID");

                    b.Property<string>("ComputedReferenceAlias")
                        .HasMaxLength(500);

                    b.Property<int>("DeviceID");

                    b.Property<string>("EventReferenceAlias")
                        .HasMaxLength(500);

                    b.Property<bool>("IsDefaultValueMapping");

                    b.Property<bool>("IsFeedbackReferenceAlias");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("ID");

                    b.HasIndex("ComputedReferenceAlias", "DeviceID")
                        .IsUnique();

                    b.ToTable("AggregateLogicDeviceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AggregateLogicDeviceValueAssoc", b =>
                {
                    b.Property<int>("ID");

                    b.Property<int>("AggregateLogicDeviceValueID");

                    b.Property<int>("UsedComputedReferenceID");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("ID");

                    b.ToTable("AggregateLogicDeviceValueAssoc");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ComputedReferenceValueCriteria", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ComputedReferenceValueCriteriaID");

                    b.Property<string>("Comparator")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<string>("ComparatorID");

                    b.Property<int?>("ParentGroupID");

                    b.Property<int?>("ComputedReferenceValueID")
                        .HasColumnName("ComputedReferenceValueID");

                    b.Property<int?>("SafetyFunctionComputedReferenceValueID");

                    b.HasKey("ID");

                    b.HasIndex("ParentGroupID");

                    b.HasIndex("SafetyFunctionComputedReferenceValueID");

                    b.HasIndex("ComputedReferenceValueID", "ParentGroupID");

                    b.ToTable("ComputedReferenceValueCriteria");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ComputedReferenceValueCriteriaGroup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ComputedReferenceValueCriteriaGroupID");

                    b.Property<int?>("ParentGroupID");

                    b.Property<bool>("RequireAnyCriteria");

                    b.Property<int?>("ComputedReferenceValueID")
                        .HasColumnName("ComputedReferenceValueID");

                    b.Property<int?>("SafetyFunctionComputedReferenceValueID");

                    b.HasKey("ID");

                    b.HasIndex("ParentGroupID");

                    b.HasIndex("SafetyFunctionComputedReferenceValueID");

                    b.HasIndex("ComputedReferenceValueID", "ParentGroupID");

                    b.ToTable("ComputedReferenceValueCriteriaGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ComputedReferenceValues", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ComputedReferenceValuesID");

                    b.Property<short>("ActionType")
                        .HasColumnType("smallint");

                    b.Property<string>("AuthenticationToken")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Comparison")
                        .HasMaxLength(100);

                    b.Property<short>("ComputeValueType")
                        .HasColumnType("smallint");

                    b.Property<string>("Destination");

                    b.Property<int>("DeviceID");

                    b.Property<string>("RedisPubSubTopic")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<byte>("SendAfterCountValue");

                    b.Property<int>("TryCountValue");

                    b.Property<int>("ValueType");

                    b.Property<byte[]>("Version");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.ToTable("ComputedReferenceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomControl", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("APICompatibility");

                    b.Property<string>("Args")
                        .HasMaxLength(40);

                    b.Property<short?>("ControlType")
                        .HasColumnType("smallint");

                    b.Property<short?>("CustomVersion")
                        .HasColumnType("smallint");

                    b.Property<short>("DataSave")
                        .HasColumnType("smallint");

                    b.Property<int?>("DefaultView");

                    b.Property<short?>("FeedbackType")
                        .HasColumnType("smallint");

                    b.Property<int>("LayoutID");

                    b.Property<bool>("LimitedVisibilityControl");

                    b.Property<string>("Script");

                    b.Property<int?>("Version");

                    b.Property<int?>("ViewID");

                    b.HasKey("ID");

                    b.HasIndex("LayoutID");

                    b.HasIndex("ViewID");

                    b.ToTable("CustomControl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomControlOriginal", b =>
                {
                    b.Property<int>("ID");

                    b.Property<bool?>("APICompatibility");

                    b.Property<string>("Args")
                        .HasMaxLength(40);

                    b.Property<short?>("ControlType")
                        .HasColumnType("smallint");

                    b.Property<short?>("CustomVersion")
                        .HasColumnType("smallint");

                    b.Property<short>("DataSave")
                        .HasColumnType("smallint");

                    b.Property<int?>("DefaultView");

                    b.Property<short?>("FeedbackType")
                        .HasColumnType("smallint");

                    b.Property<int>("LayoutID");

                    b.Property<bool>("LimitedVisibilityControl");

                    b.Property<string>("RuntimeData");

                    b.Property<string>("Script");

                    b.Property<int?>("Version");

                    b.Property<int?>("ViewID");

                    b.HasKey("ID");

                    b.ToTable("CustomControlOriginals");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("ID");

                    b.HasIndex("ID", "Name");

                    b.ToTable("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAdditionalLogic", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AdditionalLogicResponseMessageID");

                    b.Property<int>("DestinationDeviceID");

                    b.Property<int?>("UsedFeedbackID");

                    b.Property<int?>("UsedTriggerXID");

                    b.Property<string>("Value")
                        .HasMaxLength(200);

                    b.HasKey("ID");

                    b.HasIndex("AdditionalLogicResponseMessageID");

                    b.HasIndex("DestinationDeviceID");

                    b.HasIndex("UsedFeedbackID");

                    b.HasIndex("UsedTriggerXID");

                    b.ToTable("DeviceAdditionalLogic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceChangesAudit", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AuditAction");

                    b.Property<string>("AuditComment")
                        .IsRequired()
                        .HasMaxLength(int.MaxValue);

                    b.Property<DateTime>("AuditDate");

                    b.Property<bool>("AuthChange");

                    b.Property<string>("AuthUser")
                        .HasMaxLength(45);

                    b.Property<int>("DeviceID");

                    b.HasKey("ID");

                    b.ToTable("DeviceChangesAudit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMQTTSettings", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceID");

                    b.Property<int>("NodePriority");

                    b.Property<bool>("Primary");

                    b.Property<bool>("Retain");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.ToTable("DeviceMQTTSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMQTTSettingsAPI", b =>
                {
                    b.Property<int>("ID");

                    b.Property<int>("NodePriority");

                    b.Property<string>("Quality")
                        .HasMaxLength(int.MaxValue);

                    b.Property<bool>("Retain");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("ID");

                    b.ToTable("DeviceMQTTSettingsAPI");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(500);

                    b.Property<int>("ValueID");

                    b.HasKey("ID");

                    b.HasIndex("Name");

                    b.ToTable("DeviceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueAuditLogic", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceID");

                    b.Property<int>("DeviceValueAuditID");

                    b.Property<string>("IDs");

                    b.Property<string>("Path");

                    b.Property<int>("Sort");

                    b.Property<int>("Type");

                    b.HasKey("ID");

                    b.ToTable("DeviceValueAuditLogic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueAuditLogicParameter", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceValueAuditLogicID");

                    b.Property<string>("Operator");

                    b.Property<byte>("Position");

                    b.Property<int>("Sort");

                    b.Property<string>("Value");

                    b.HasKey("ID");

                    b.HasIndex("DeviceValueAuditLogicID");

                    b.ToTable("DeviceValueAuditLogicParameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DeviceIdentifier")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.Property<int?>("Value");

                    b.Property<string>("ValueIdentifier")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("ID");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueFunctionNodeMapping", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("SEUID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceValueID");

                    b.Property<int?>("DeviceValueDeviceTriggerXsID");

                    b.Property<int?>("DeviceValueFeedbackID");

                    b.Property<int?>("FunctionNodeID");

                    b.Property<int?>("IndexReference")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("NodeIndex");

                    b.HasKey("ID", "SEUID");

                    b.HasIndex("DeviceValueID");

                    b.HasIndex("DeviceValueDeviceTriggerXsID");

                    b.HasIndex("DeviceValueFeedbackID");

                    b.HasIndex("FunctionNodeID");

                    b.HasIndex("SEUID");

                    b.ToTable("DeviceValueFunctionNodeMappings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailMessages", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Body")
                        .HasMaxLength(int.MaxValue);

                    b.Property<int>("Sent");

                    b.Property<string>("Subject")
                        .HasMaxLength(int.MaxValue);

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(int.MaxValue);

                    b.Property<byte>("Type");

                    b.HasKey("ID");

                    b.ToTable("EmailMessages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailMessagesToUsers", b =>
                {
                    b.Property<int>("ID");

                    b.Property<int>("EmailMessageID");

                    b.Property<string>("UserIdentifier");

                    b.HasKey("ID");

                    b.HasIndex("EmailMessageID");

                    b.ToTable("EmailMessagesToUsers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExportLogEntries", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("ConversionError");

                    b.Property<string>("DeviceName");

                    b.Property<string>("ExportMessage");

                    b.Property<Guid>("ExportUniqueID");

                    b.Property<int?>("RemappedDeviceID");

                    b.HasKey("ID");

                    b.ToTable("ExportLogEntries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalSearchMessageKeywordAssoc", b =>
                {
                    b.Property<int>("ConnectionID");

                    b.Property<int>("KeywordID");

                    b.HasKey("ConnectionID", "KeywordID");

                    b.HasIndex("KeywordID");

                    b.ToTable("GlobalSearchMessageKeywordAssoc");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Layout", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AggregateLogicID");

                    b.Property<int?>("ComputedDeviceID")
                        .HasColumnName("ComputedDeviceID");

                    b.Property<short>("DataSave")
                        .HasColumnType("smallint");

                    b.Property<bool?>("IgnoreDeviceStatusChange");

                    b.Property<byte[]>("ImageACT");

                    b.Property<byte[]>("ImageCon");

                    b.Property<byte[]>("ImageDeact");

                    b.Property<byte[]>("ImageErr");

                    b.Property<byte[]>("ImageInit");

                    b.Property<byte[]>("ImageMaint");

                    b.Property<byte[]>("ImageOff");

                    b.Property<byte[]>("ImageRRemoved");

                    b.Property<bool>("IsScaling");

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<int?>("NodeMappingID");

                    b.Property<int>("ProductVersion");

                    b.Property<bool?>("EnableCustomControlScripts");

                    b.HasKey("ID");

                    b.HasIndex("AggregateLogicID");

                    b.HasIndex("ComputedDeviceID");

                    b.HasIndex("NodeMappingID");

                    b.ToTable("Layout");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LayoutOriginal", b =>
                {
                    b.Property<int>("ID");

                    b.Property<int?>("AggregateLogicID");

                    b.Property<int?>("ComputedDeviceID")
                        .HasColumnName("ComputedDeviceID");

                    b.Property<short>("DataSave")
                        .HasColumnType("smallint");

                    b.Property<bool>("EnableCustomControlScripts");

                    b.Property<bool?>("IgnoreDeviceStatusChange");

                    b.Property<byte[]>("ImageACT");

                    b.Property<byte[]>("ImageCon");

                    b.Property<byte[]>("ImageDeact");

                    b.Property<byte[]>("ImageErr");

                    b.Property<byte[]>("ImageInit");

                    b.Property<byte[]>("ImageMaint");

                    b.Property<byte[]>("ImageOff");

                    b.Property<byte[]>("ImageRRemoved");

                    b.Property<bool>("IsScaling");

                    b.Property<string>("Name")
                        .HasMaxLength(50);

                    b.Property<int?>("NodeMappingID");

                    b.Property<int>("ProductVersion");

                    b.HasKey("ID");

                    b.ToTable("LayoutOriginals");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogEntries", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Keyword")
                        .IsRequired()
                        .HasMaxLength(int.MaxValue);

                    b.Property<string>("LogMessage")
                        .IsRequired()
                        .HasMaxLength(int.MaxValue);

                    b.HasKey("ID");

                    b.ToTable("LogEntries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogEntry", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AggregateLogicID");

                    b.Property<int?>("ComputedReferenceValuesID");

                    b.Property<int?>("DeviceFeedbackID");

                    b.Property<int?>("IGWClientID");

                    b.Property<int?>("SafetyFunctionID");

                    b.Property<string>("Topic");

                    b.Property<string>("Value");

                    b.HasKey("ID");

                    b.HasIndex("AggregateLogicID");

                    b.HasIndex("ComputedReferenceValuesID");

                    b.HasIndex("DeviceFeedbackID");

                    b.HasIndex("IGWClientID");

                    b.ToTable("LogEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeMapping", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<int>("RelevantID");

                    b.HasKey("ID");

                    b.ToTable("NodeMappings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Port", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Interval");

                    b.Property<int>("Number");

                    b.Property<short>("PortType")
                        .HasColumnType("smallint");

                    b.Property<string>("Topic");

                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    b.Property<string>("Value");

                    b.HasKey("ID");

                    b.ToTable("Ports");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReferenceAliasMapping", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActionType")
                        .HasMaxLength(200);

                    b.Property<string>("AggregateVarID")
                        .HasMaxLength(200);

                    b.Property<int?>("AliasVarID")
                        .HasColumnName("aliasVarID");

                    b.Property<int>("AliasVarType");

                    b.Property<string>("Comparison")
                        .HasMaxLength(100);

                    b.Property<int?>("CompareVarID")
                        .HasColumnName("compareVarID");

                    b.Property<int>("MappingReferenceType");

                    b.Property<int?>("OrigVarID")
                        .HasColumnName("origVarID");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(500);

                    b.HasKey("ID");

                    b.HasIndex("OrigVarID", "AliasVarID")
                        .IsUnique();

                    b.ToTable("ReferenceAliasMapping");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestApiActionOrDevice", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActionOrDevice")
                        .HasMaxLength(int.MaxValue);

                    b.Property<bool>("Active");

                    b.Property<string>("Parameters")
                        .HasMaxLength(int.MaxValue);

                    b.Property<int>("RestApiMessageID");

                    b.HasKey("ID");

                    b.HasIndex("RestApiMessageID");

                    b.ToTable("RestApiActionOrDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestApiMessage", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Endpoint")
                        .IsRequired();

                    b.Property<string>("MessageHeader");

                    b.Property<bool>("Settings_Active");

                    b.Property<byte>("Settings_Authentication");

                    b.Property<bool>("Settings_CheckCertificate");

                    b.Property<byte>("Settings_DataFormat");

                    b.Property<string>("Settings_JsonProperty");

                    b.Property<byte>("Settings_RepeatAfter");

                    b.Property<byte>("Settings_RepeatOn");

                    b.Property<int>("Settings_RepeatXTimes");

                    b.Property<byte>("Settings_Request");

                    b.Property<byte>("Settings_Trigger");

                    b.Property<string>("Statemachine");

                    b.HasKey("ID");

                    b.ToTable("RestApiMessages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SafetyFunction", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("ClearDateTime");

                    b.Property<string>("FailureMessage")
                        .HasMaxLength(int.MaxValue);

                    b.Property<int>("NodeMappingID");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<int>("Type");

                    b.HasKey("ID");

                    b.HasIndex("NodeMappingID");

                    b.ToTable("SafetyFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SafetyFunctionComputedReferenceValueAssoc", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("SafetyFunctionComputedValueToTurnFailureOn");

                    b.HasKey("ID");

                    b.ToTable("SafetyFunctionComputedReferenceValueAssoc");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.View", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AppIdentifier")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<bool>("IgnoreDeviceStateChange");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<int>("NodeMappingID");

                    b.Property<int?>("ParentViewID");

                    b.Property<int>("PopupHeight");

                    b.Property<bool>("PopUpIconAndTitle");

                    b.Property<int>("PopupWidth");

                    b.Property<int>("ViewType");

                    b.HasKey("ID");

                    b.HasIndex("NodeMappingID");

                    b.HasIndex("ParentViewID");

                    b.ToTable("Views");
                });
        }
    }
}
