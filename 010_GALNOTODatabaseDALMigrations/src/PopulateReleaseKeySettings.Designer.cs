using System;
using System.Collections.Generic;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class PopulateReleaseKeySettings
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.13");
            modelBuilder.Entity("Database.DAL.Models.DbCadActsFromCadNodes", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");
                    b.Property<int>("CadNodeId")
                        .HasColumnType("int");
                    b.Property<int>("CadActionId")
                        .HasColumnType("int");
                    b.HasKey("Id", "CadNodeId", "CadActionId");
                    b.ToTable("cad_acts_from_cad_nodes");
                });
            modelBuilder.Entity("Database.DAL.Models.DbCadActsToCadNodes", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");
                    b.Property<int>("CadNodeId")
                        .HasColumnType("int");
                    b.Property<int>("CadActionId")
                        .HasColumnType("int");
                    b.HasKey("Id", "CadNodeId", "CadActionId");
                    b.ToTable("cad_acts_to_cad_nodes");
                });
            modelBuilder.Entity("Database.DAL.Models.DbCadActivities", b =>
                {
                    b.Property<int>("CadActionId")
                        .HasColumnType("int");
                    b.Property<sbyte>("Sclose")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("IsGlobal")
                        .HasColumnType("tinyint");
                    b.Property<string>("ActionName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("ActionText")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("XPosition")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("YPosition")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("OverwritingGlob")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("SizeShape")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.HasKey("CadActionId");
                    b.ToTable("cad_activities");
                });
            modelBuilder.Entity("Database.DAL.Models.DbCadActivitiesWithNodes", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");
                    b.Property<int>("CadNodeId")
                        .HasColumnType("int");
                    b.Property<int>("CadActionId")
                        .HasColumnType("int");
                    b.HasKey("Id", "CadNodeId", "CadActionId");
                    b.ToTable("cad_activities_with_nodes");
                });
            modelBuilder.Entity("Database.DAL.Models.DbCadNodes", b =>
                {
                    b.Property<int>("CadNodeId")
                        .HasColumnType("int");
                    b.Property<int>("CadActionId")
                        .HasColumnType("int");
                    b.Property<string>("NodeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("NodeText")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("XPosition")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("YPosition")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("ButtonSettings")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("SizeShape")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("NodeType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("ShapeSettings")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.HasKey("CadNodeId");
                    b.ToTable("cad_nodes");
                });
            modelBuilder.Entity("Database.DAL.Models.DbParticipitants", b =>
                {
                    b.Property<int>("ParticipateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");
                    b.Property<short>("Role")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<string>("DeviceXmlName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");
                    b.Property<int?>("PluginId")
                        .HasColumnType("int");
                    b.Property<short>("Trigggered")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<string>("PluginXmlName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("IsHelper")
                        .HasColumnType("tinyint");
                    b.Property<int?>("DbCadNodeCadNodeId")
                        .HasColumnType("int");
                    b.Property<int?>("DbCadActionCadActionId")
                        .HasColumnType("int");
                    b.HasKey("ParticipateId");
                    b.ToTable("participitants");
                });
            modelBuilder.Entity("Database.DAL.Models.DbPodiums", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<int?>("Position")
                        .HasColumnType("int");
                    b.Property<int?>("CadActionId")
                        .HasColumnType("int");
                    b.Property<int?>("Size")
                        .HasColumnType("int");
                    b.Property<string>("PodiumName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");
                    b.HasKey("Id");
                    b.ToTable("podiums");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbactions", b =>
                {
                    b.Property<int>("ActionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<int?>("ActionTypeId1")
                        .HasColumnType("int")
                        .HasColumnName("ActionTypeId");
                    b.Property<short>("ActionStatus")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<byte?>("AllowNumericOnly")
                        .HasColumnType("tinyint unsigned");
                    b.Property<int?>("AutoConfirmTimeout")
                        .HasColumnType("int");
                    b.Property<byte?>("CanStop")
                        .HasColumnType("tinyint unsigned");
                    b.Property<int?>("ContextId")
                        .HasColumnType("int");
                    b.Property<int?>("ContextMaxload")
                        .HasColumnType("int");
                    b.Property<int?>("ContextMemberPrecedence")
                        .HasColumnType("int");
                    b.Property<int?>("DisplayDeviceId")
                        .HasColumnType("int");
                    b.Property<int?>("DisplayPluginId")
                        .HasColumnType("int");
                    b.Property<int?>("DisplayTime")
                        .HasColumnType("int");
                    b.Property<int?>("ExecuteTimeout")
                        .HasColumnType("int");
                    b.Property<int?>("InteractionDeviceId")
                        .HasColumnType("int");
                    b.Property<int?>("InteractionPluginId")
                        .HasColumnType("int");
                    b.Property<int?>("InteractionTimeout")
                        .HasColumnType("int");
                    b.Property<int?>("Length")
                        .HasColumnType("int");
                    b.Property<byte?>("MultiEndpoints")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("PriviledgedFunctions")
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3) CHARACTER SET utf8mb4");
                    b.Property<int?>("RelatedControlId")
                        .HasColumnType("int");
                    b.Property<double>("TimeMaxLoad")
                        .HasColumnType("double")
                        .HasDefaultValueSql("(0)")
                        .HasPrecision(22, 11);
                    b.Property<int?>("TriggerPriority")
                        .HasColumnType("int");
                    b.Property<double>("TriggerTimeout")
                        .HasColumnType("double")
                        .HasDefaultValueSql("(0)")
                        .HasPrecision(22, 11);
                    b.Property<byte?>("Visible")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("AlarmEconomizer")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeBlinking")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeColored")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeRinging")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeRingingSound")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeRingingSoundSignal")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeShowPanel")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeShowPopup")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeSound")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("AlarmTypeSoundBroadcasting")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<byte?>("AlarmTypeVertical")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("Color")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16) CHARACTER SET utf8mb4");
                    b.Property<byte?>("IsBlinking")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte?>("IsColored")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte?>("IsGlobal")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte?>("IsHighlighted")
                        .HasColumnType("tinyint unsigned");
                    b.Property<short>("IsIncomplete")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<byte?>("RingingAlarm")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("TemplateId")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<short>("ActionBlockType")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<string>("ActionName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int?>("ActionTypeId")
                        .HasColumnType("int");
                    b.Property<string>("ActionViewShowScreen")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("actionView_showScreen");
                    b.Property<sbyte>("CanBeOverwrittenAfterTriggerConfirmation")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("CheckActionForDepriority")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("CheckOwnActionForDepriority")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("Confirmable")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ConfirmableWithMultipleDevicesConfirms")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ConfirmationCancelsAction")
                        .HasColumnType("tinyint");
                    b.Property<string>("ConfirmationChangesValue")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("ContextName")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("ControlName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<short>("DecisionResult")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<string>("DefaultValue")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("DetectObstacles")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("DisplayEndless")
                        .HasColumnType("tinyint");
                    b.Property<int>("DisplayPriority")
                        .HasColumnType("int");
                    b.Property<string>("DisplayValue")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("DisplayedControlName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("ExclusiveTriggering")
                        .HasColumnType("tinyint");
                    b.Property<string>("ExecuteEndless")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("ExternalMediaPlayerArtNetMediaPlayer")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerArtNetMediaPlayerAfterExecuteAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerArtNetMediaPlayerAfterStopAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerArtNetMediaPlayerBeforeExecuteAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerArtNetMediaPlayerBeforeStopAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerLosslessAudioMediaPlayer")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerLosslessAudioMediaPlayerAfterExecuteAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerLosslessAudioMediaPlayerAfterStopAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerLosslessAudioMediaPlayerBeforeExecuteAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerLosslessAudioMediaPlayerBeforeStopAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerPlayer")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerPlayerOnly")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerSimplePlayer")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerSimplePlayerAfterExecuteAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerSimplePlayerAfterStopAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerSimplePlayerBeforeExecuteAction")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("ExternalMediaPlayerSimplePlayerBeforeStopAction")
                        .HasColumnType("tinyint");
                    b.Property<int>("IncomingPriority")
                        .HasColumnType("int");
                    b.Property<sbyte>("IsContext")
                        .HasColumnType("tinyint");
                    b.Property<string>("MarioActionControlIdentifier")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int>("MarioActionId")
                        .HasColumnType("int");
                    b.Property<string>("MarioActionName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int>("MarioActionTypeId")
                        .HasColumnType("int");
                    b.Property<int>("MarioControlWidget")
                        .HasColumnType("int");
                    b.Property<int>("MaxExecutes")
                        .HasColumnType("int");
                    b.Property<sbyte>("NotAcknowledgedAfterOvertakenByOtherActions")
                        .HasColumnType("tinyint");
                    b.Property<int>("OutgoingPriority")
                        .HasColumnType("int");
                    b.Property<sbyte>("Overwritable")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("OverwritingGlobChangesCad")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("OverwritingGlobIsAllowed")
                        .HasColumnType("tinyint");
                    b.Property<string>("OverwritingGlobProportionally")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("OverwritingGlobSendTeleParam")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("OverwritingGlobTriggersActivationAction")
                        .HasColumnType("tinyint");
                    b.Property<string>("PanelControl")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("PanelPopup")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<int>("PluginId")
                        .HasColumnType("int");
                    b.Property<string>("PluginName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("PresetOverwrites")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("PresetReset")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("PressType")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("RequestDecisionOnTrigger")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("SendPlaymark")
                        .HasColumnType("tinyint");
                    b.Property<int>("ShowPopupOnTriggerTime")
                        .HasColumnType("int");
                    b.Property<string>("State")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<int>("StepWidth")
                        .HasColumnType("int");
                    b.Property<sbyte>("StopPlay")
                        .HasColumnType("tinyint");
                    b.Property<string>("StopType")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<sbyte>("Stoppable")
                        .HasColumnType("tinyint");
                    b.Property<double>("TimeMaxLoad")
                        .HasColumnType("double");
                    b.Property<double>("TriggerTimeout")
                        .HasColumnType("double");
                    b.Property<sbyte>("UseIncomingPriority")
                        .HasColumnType("tinyint");
                    b.Property<sbyte>("UsePriorizedDisplay")
                        .HasColumnType("tinyint");
                    b.Property<byte?>("Visible")
                        .HasColumnType("tinyint unsigned");
                    b.Property<int>("VisibleLength")
                        .HasColumnType("int");
                    b.Property<int>("SceneId")
                        .HasColumnType("int");
                    b.Property<int>("ConfirmationTimeout")
                        .HasColumnType("int");
                    b.Property<string>("PopupAnchor")
                        .HasColumnType("geometry");
                    b.Property<string>("PopupContent")
                        .HasColumnType("longtext");
                    b.Property<int>("AgentPluginId")
                        .HasColumnType("int");
                    b.Property<sbyte>("ExternalMediaPlayer")
                        .HasColumnType("tinyint");
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");
                    b.Property<byte?>("AllowTriggerDeviceOnly")
                        .HasColumnType("tinyint unsigned");
                    b.Property<List<int>>("MarioRuleIds")
                        .HasColumnType("json");
                    b.Property<string>("TimeMaxLoadRaw")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<int?>("AgentId")
                        .HasColumnType("int");
                    b.Property<int?>("ContentDatabaseSceneId")
                        .HasColumnType("int");
                    b.Property<int?>("ControlDatabaseSceneId")
                        .HasColumnType("int");
                    b.Property<short>("Highlighted")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<int?>("PanelPluginId")
                        .HasColumnType("int");
                    b.Property<string>("YouTubeKey")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");
                    b.Property<string>("ExternalMediaPlayerArtNetAudioSyncMode")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");
                    b.Property<string>("ExternalMediaPlayerLosslessAudioAudioSyncMode")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");
                    b.Property<int?>("TfEquipmentId")
                        .HasColumnType("int");
                    b.Property<int?>("TfCassetteId")
                        .HasColumnType("int");
                    b.Property<int?>("TfBitmapId")
                        .HasColumnType("int");
                    b.Property<string>("TfSkin")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");
                    b.Property<byte>("TfModified")
                        .HasColumnType("tinyint unsigned")
                        .HasDefaultValueSql("(0)");
                    b.Property<int?>("TfCfgVersionId")
                        .HasColumnType("int");
                    b.Property<string>("AlarmTypeBootAgent")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<int>("MultiEndpointValue")
                        .HasColumnType("int");
                    b.Property<string>("Events")
                        .HasColumnType("text CHARACTER SET utf8mb4");
                    b.Property<string>("ActionJson")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<sbyte>("DisplayFullscreen")
                        .HasColumnType("tinyint");
                    b.Property<long?>("LastEditDate")
                        .HasColumnType("bigint");
                    b.HasKey("ActionId");
                    b.HasIndex("ActionTypeId1")
                        .IsUnique();
                    b.ToTable("actions");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbdevicefunctions", b =>
                {
                    b.Property<int>("FId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<byte?>("CanTriggeredParameter")
                        .HasColumnType("tinyint unsigned");
                    b.Property<int?>("Devicetypeid")
                        .HasColumnType("int");
                    b.Property<short>("FunctionBlockType")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<short>("FunctionStatus")
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("(0)");
                    b.Property<byte>("FunctionSupportedByDb")
                        .HasColumnType("tinyint unsigned")
                        .HasDefaultValueSql("(0)");
                    b.Property<string>("Functionget")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int?>("Functionid")
                        .HasColumnType("int");
                    b.Property<string>("Functionname")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<byte>("Functionset")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte[]>("IsParameterTriggeredBindable")
                        .IsRequired()
                        .HasColumnType("binary(1)");
                    b.Property<string>("SubFunction")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<byte?>("Supported")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte?>("TeleParameterBind")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("Triggerparameters")
                        .HasColumnType("text CHARACTER SET utf8mb4");
                    b.Property<byte?>("Type")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte>("Valueprefix")
                        .HasColumnType("tinyint unsigned");
                    b.Property<byte?>("Workingarea")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("XmlDevicefunctionName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("XmlPluginName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("XmlGenericFunction")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("FunctionText")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.HasKey("FId");
                    b.HasIndex("Devicetypeid");
                    b.ToTable("devicefunctions");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbdeviceparameters", b =>
                {
                    b.Property<int>("DevicetypeId")
                        .HasColumnType("int");
                    b.Property<int>("ParameterId")
                        .HasColumnType("int");
                    b.Property<int?>("ClientGroup")
                        .HasColumnType("int");
                    b.Property<int?>("Classification")
                        .HasColumnType("int");
                    b.Property<string>("FunctionXmlName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int>("Flags")
                        .HasColumnType("int");
                    b.Property<int?>("InitFunction")
                        .HasColumnType("int");
                    b.Property<string>("ParameterName")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("ParameterValue")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.HasKey("DevicetypeId", "ParameterId");
                    b.HasIndex("ParameterId");
                    b.ToTable("deviceparameters");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbdevicetype", b =>
                {
                    b.Property<int>("DevicetypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<string>("XmlDeviceTypeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("Description")
                        .HasColumnType("text CHARACTER SET utf8mb4");
                    b.Property<string>("DeviceTypeName")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("FirmwareName")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("FirmwareVersion")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");
                    b.Property<string>("FirmwareVersions")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");
                    b.Property<string>("Icon")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("ImageUrl")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("ControlWidget")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<byte?>("Platform")
                        .HasColumnType("tinyint unsigned");
                    b.Property<string>("PluginName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("ProductType")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8) CHARACTER SET utf8mb4");
                    b.Property<int?>("PluginTypeId")
                        .HasColumnType("int");
                    b.Property<string>("Status")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<sbyte?>("Tower")
                        .HasColumnType("tinyint");
                    b.Property<sbyte?>("Webclient")
                        .HasColumnType("tinyint");
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");
                    b.Property<string>("SubscriptionFilter")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<sbyte?>("GloballyDisabled")
                        .HasColumnType("tinyint");
                    b.HasKey("DevicetypeId");
                    b.ToTable("devicetype");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbhistory", b =>
                {
                    b.Property<string>("Created")
                        .HasColumnType("char(30) CHARACTER SET utf8mb4");
                    b.Property<byte?>("Datatype")
                        .HasColumnType("tinyint unsigned");
                    b.Property<int>("DecisionId")
                        .HasColumnType("int");
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");
                    b.Property<int>("DevicefunctionId")
                        .HasColumnType("int");
                    b.Property<string>("ExtendedString")
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000) CHARACTER SET utf8mb4");
                    b.Property<int>("Pluginid")
                        .HasColumnType("int");
                    b.Property<string>("Xmldevicename")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<string>("Xmlplugin")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int>("HistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<string>("ExFormat")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.HasKey("Created");
                    b.HasIndex("DevicefunctionId");
                    b.HasIndex("HistoryId");
                    b.ToTable("history");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbpatchtemplates", b =>
                {
                    b.Property<int>("PatchTemplateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<string>("XmlTemplateName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<List<int>>("AllowedActionTypeId")
                        .HasColumnType("json");
                    b.Property<string>("ChannelLabel")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");
                    b.Property<int?>("ChannelNum")
                        .HasColumnType("int");
                    b.Property<int?>("DefaultDeviceType")
                        .HasColumnType("int");
                    b.Property<int?>("DefaultDevice")
                        .HasColumnType("int");
                    b.Property<int?>("DefaultPlugin")
                        .HasColumnType("int");
                    b.Property<string>("Description")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");
                    b.Property<string>("TemplateName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int?>("Number")
                        .HasColumnType("int");
                    b.HasKey("PatchTemplateId");
                    b.ToTable("patchtemplates");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbtemplateranges", b =>
                {
                    b.Property<int>("TemplateRangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    b.Property<int>("PatchTemplateId")
                        .HasColumnType("int");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");
                    b.Property<int>("RangeBegin")
                        .HasColumnType("int");
                    b.Property<int>("RangeEnd")
                        .HasColumnType("int");
                    b.Property<int>("RangeIsIncrement")
                        .HasColumnType("int");
                    b.HasKey("TemplateRangeId", "PatchTemplateId");
                    b.HasIndex("PatchTemplateId");
                    b.ToTable("templateranges");
                });
            modelBuilder.Entity("Database.DAL.Models.DbCadActsToCadNodes", b =>
                {
                    b.HasOne("Database.DAL.Models.DbCadActivities", "CadAct")
                        .WithMany()
                        .HasForeignKey("CadActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("cad_acts_to_act_fb_fk");
                    b.HasOne("Database.DAL.Models.DbCadNodes", "CadNode")
                        .WithMany()
                        .HasForeignKey("CadNodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("cad_acts_to_cad_nodes_cad_nodes_fk");
                });
            modelBuilder.Entity("Database.DAL.Models.DbCadActivitiesWithNodes", b =>
                {
                    b.HasOne("Database.DAL.Models.DbCadActivities", "CadAct")
                        .WithMany()
                        .HasForeignKey("CadActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("cad_activities_with_nodes_act_fb_fk");
                    b.HasOne("Database.DAL.Models.DbCadNodes", "CadNode")
                        .WithMany()
                        .HasForeignKey("CadNodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("cad_act_with_nodes_cad_nodes_fk");
                });
            modelBuilder.Entity("Database.DAL.Models.DbParticipitants", b =>
                {
                    b.HasOne("Database.DAL.Models.Dbdevicetype", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("parti_device_fk");
                    b.HasOne("Database.DAL.Models.Dbdevicetype", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("parti_plugin_fk");
                    b.HasOne("Database.DAL.Models.DbCadActivitiesWithNodes", "CadWithNodes")
                        .WithMany()
                        .HasForeignKey("DbCadNodeCadNodeId", "DbCadActionCadActionId")
                        .HasConstraintName("cad_participate_fk");
                    b.HasOne("Database.DAL.Models.DbCadNodes", "CadNode")
                        .WithMany()
                        .HasForeignKey("DbCadNodeCadNodeId")
                        .HasConstraintName("cad_part_nodes_fk");
                    b.HasOne("Database.DAL.Models.DbCadActivities", "CadAction")
                        .WithMany()
                        .HasForeignKey("DbCadActionCadActionId")
                        .HasConstraintName("cad_part_acts_fk");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbactions", b =>
                {
                    b.HasOne("Database.DAL.Models.Dbdevicetype", "ActionType")
                        .WithOne("Dbactions")
                        .HasForeignKey("Database.DAL.Models.Dbactions", "ActionTypeId1");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbdevicefunctions", b =>
                {
                    b.HasOne("Database.DAL.Models.Dbdevicetype", "Devicetype")
                        .WithMany("Dbdevicefunctions")
                        .HasForeignKey("Devicetypeid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("devicefunctions_ibfk_1");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbdeviceparameters", b =>
                {
                    b.HasOne("Database.DAL.Models.Dbdevicetype", "Devicetype")
                        .WithMany("Dbdeviceparameters")
                        .HasForeignKey("DevicetypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("deviceparameters_ibfk_1");
                    b.HasOne("Database.DAL.Models.Dbparameter", "Parameter")
                        .WithMany()
                        .HasForeignKey("ParameterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("deviceparameters_ibfk_2");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbhistory", b =>
                {
                    b.HasOne("Database.DAL.Models.Dbdevicefunctions", "Devicefunction")
                        .WithMany("Dbhistory")
                        .HasForeignKey("DevicefunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("history_ibfk_1");
                    b.HasOne("Database.DAL.Models.Historyvalue", "History")
                        .WithMany("Dbhistory")
                        .HasForeignKey("HistoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("history_ibfk_2");
                });
            modelBuilder.Entity("Database.DAL.Models.Dbtemplateranges", b =>
                {
                    b.HasOne("Database.DAL.Models.Dbpatchtemplates", "PatchTemplate")
                        .WithMany("Dbtemplateranges")
                        .HasForeignKey("PatchTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("templateranges_ibfk_1");
                });
        }
    }
}
