/*
 * Describes, for EF Core, the full entity model as it stands once the
 * UpadatePluginNoiseSensorConfig migration is in place, tied to the context type named in the
 * DbContext attribute. BuildTargetModel runs in two passes over the same builder. The first pass
 * declares every entity type by name with its columns, key and indexes. The second pass re-opens a
 * subset of those entities to attach foreign-key relationships, every one of them required and
 * cascading on delete. The column types are MySQL types (int(11), longtext, longblob), which
 * matches the 64-character identifier limit set at the start. The method only builds a model
 * object and reads or writes no data.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220303083338_UpadatePluginNoiseSensorConfig")]
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        /// <summary>
        /// EF Core calls this to build the migration's TargetModel. The builder it receives starts
        /// with no conventions, so anything not written out here (a key, a column type, value
        /// generation, a relationship) is simply absent from that model. Entity types are named by
        /// string rather than by CLR type, so the description does not depend on how the model
        /// classes look later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // When EF derives names for keys, foreign keys and indexes (for example
            // IX_ChartData_ChartId), relational providers shorten any name longer than this to
            // fit. 64 is MySQL's identifier length limit, so every derived name stays valid there.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // The key of ChartData is the pair (Id, ChartId), so the same Id value may appear once
            // under each chart; for example, rows (1, 5) and (1, 6) can both exist. Id has no
            // ValueGeneratedOnAdd and is part of a composite key, so callers must set it. ChartId
            // is also the required foreign key to ChartDefinition, declared in the relationship
            // pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChartData", b =>
            {
                b.Property<int>("Id");

                b.Property<int>("ChartId");

                b.Property<int>("Duration");

                b.Property<int>("Type");

                b.HasKey("Id", "ChartId");

                // An index on ChartId alone is needed because the composite key starts with Id. An
                // index led by Id cannot serve a lookup such as "all ChartData for chart 5", which
                // filters on ChartId only.
                b.HasIndex("ChartId");

                b.ToTable("ChartData");
            });

            // ChartDefinition is the principal of ChartData. Deleting a definition with Id 5
            // cascades to every ChartData row whose ChartId is 5. The Id column is generated on
            // insert, so new definitions get their key from the database.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChartDefinition", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("CreatedFrom")
                    .HasColumnType("datetime");

                // CreatedFrom and CreatedUntil are declared as string properties, while their
                // column type is datetime.
                b.Property<string>("CreatedUntil")
                    .HasColumnType("datetime");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<int>("MaxNoOfDataPoints")
                    .HasColumnType("int(11)");

                b.Property<int>("MaxNoOfDatasets")
                    .HasColumnType("int(11)");

                // Description is mapped to text, unlike the varchar(256) columns beside it. No
                // length is given on the model side, and text holds up to 65,535 bytes in MySQL.
                b.Property<string>("Description")
                    .HasColumnType("text");

                b.Property<int>("RetentionTime")
                    .HasColumnType("int(11)");

                b.Property<string>("Title")
                    .HasColumnType("varchar(256)");

                b.Property<int>("ValueChangeSource")
                    .HasColumnType("int(11)");

                b.HasKey("Id");

                b.ToTable("ChartDefinition");
            });

            // CustomIconDataContainer is the dependent of CustomIconType through CustomIconId,
            // which is indexed for that join. InstanceId and InstanceType are required ints here.
            // In DataContainer, DependencyLevel, Notification and Tag, InstanceType is instead a
            // longtext string, so its values are not directly comparable between these tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomIconDataContainer", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("CustomIconId")
                    .HasColumnType("int(11)");

                b.Property<int>("DataContainerId")
                    .HasColumnType("int(11)");

                b.Property<int>("InstanceId")
                    .HasColumnType("int(11)");

                b.Property<int>("InstanceType")
                    .HasColumnType("int(11)");

                b.HasKey("Id");

                b.HasIndex("CustomIconId");

                b.ToTable("CustomIconDataContainer");
            });

            // CustomIconType is the principal for CustomIconDataContainer, whose navigation to it
            // is named CustomIcon. Removing a type removes every container row whose CustomIconId
            // points at it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomIconType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.HasKey("Id");

                b.ToTable("CustomIconType");
            });

            // No relationship in the second pass starts or ends at DataContainer, so none of its
            // ints is checked against another table. Only Id and InstanceType carry an explicit
            // column type; for the other properties the column type is left to the provider.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataContainer", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("Center");

                b.Property<int>("Column");

                b.Property<int>("InstanceId");

                b.Property<string>("InstanceType")
                    .HasColumnType("longtext");

                b.Property<int>("Left");

                b.Property<int>("Modifier");

                b.Property<int>("Row");

                b.Property<int>("RowSpan");

                b.Property<int>("Top");

                b.HasKey("Id");

                b.ToTable("DataContainer");
            });

            // DependencyLevel is the principal of Frontend through Frontend.DependencyLevelId.
            // Deleting a level deletes its frontends, and from there everything that cascades from
            // Frontend.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DependencyLevel", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("InstanceId");

                b.Property<string>("InstanceType")
                    .HasColumnType("longtext");

                b.Property<bool>("IsActive");

                b.Property<bool>("IsSystem");

                b.Property<int>("Level");

                // ParentDependencyLevelId is the only nullable reference in DependencyLevel, so a
                // row may leave it empty. No foreign key is declared for it in the second pass, so
                // the database does not check the ids stored there.
                b.Property<int?>("ParentDependencyLevelId")
                    .HasColumnType("int(11)");

                b.Property<int>("ProjectDependency");

                b.HasKey("Id");

                b.ToTable("DependencyLevel");
            });

            // DeviceActionEvent gathers many optional settings into one row. Every int? or double?
            // property maps to a nullable column, so a row may leave any of them empty. The
            // required keys are Id, RefDeviceActionGroupId, RefDeviceId and ShlActionEventId. Of
            // these, only RefDeviceId has a foreign key, to DevicePluginConfig.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceActionEvent", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // ActionType has no column type, so the provider's default string mapping applies.
                // None of the string properties in this model is marked IsRequired, so all of
                // them, here and elsewhere, map to nullable columns.
                b.Property<string>("ActionType");

                b.Property<double?>("CallbackData");

                b.Property<int?>("CallbackId")
                    .HasColumnType("int(11)");

                b.Property<int?>("Delay")
                    .HasColumnType("int(11)");

                b.Property<double?>("DestinationDistance");

                b.Property<int?>("DestinationLevel");

                b.Property<int?>("DestinationLevelControlType");

                b.Property<int?>("DestinationLevelDistanceType");

                b.Property<int?>("DestinationLevelSetting");

                b.Property<double?>("DestinationPosition");

                b.Property<double?>("DestinationSlatPosition");

                b.Property<string>("ManipType")
                    .HasColumnType("nvarchar(4000)");

                b.Property<double?>("ManipValue");

                b.Property<string>("MediaTitle");

                b.Property<int?>("PlayerId");

                b.Property<string>("PlayerIdList")
                    .HasColumnType("nvarchar(4000)");

                b.Property<int?>("PlayerState")
                    .HasColumnType("int(11)");

                b.Property<int?>("Position");

                // RefDeviceActionGroupId is a non-nullable int with no foreign key. If an entity
                // is saved without setting it, the CLR default of 0 is written and nothing rejects
                // it.
                b.Property<int>("RefDeviceActionGroupId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefDeviceId")
                    .HasColumnType("int(11)");

                b.Property<int?>("ResetMethod")
                    .HasColumnType("int(11)");

                b.Property<double?>("ResetRate");

                b.Property<int?>("RetryCount")
                    .HasColumnType("int(11)");

                b.Property<int?>("RetryInterval")
                    .HasColumnType("int(11)");

                b.Property<int?>("ScaleRate")
                    .HasColumnType("int(11)");

                b.Property<int?>("ServerId")
                    .HasColumnType("int(11)");

                b.Property<string>("ServerIdList")
                    .HasColumnType("nvarchar(4000)");

                b.Property<int?>("ServerState")
                    .HasColumnType("int(11)");

                b.Property<int>("ShlActionEventId")
                    .HasColumnType("int(11)");

                b.Property<int?>("SlatPosition");

                b.Property<int?>("State");

                b.Property<double?>("StopCallbackData");

                b.Property<int?>("StopCallbackId")
                    .HasColumnType("int(11)");

                b.Property<int?>("StopPosition");

                b.HasKey("Id");

                // The index on RefDeviceId backs the foreign key to DevicePluginConfig. It keeps
                // both lookups by device and the cascade from DevicePluginConfig from scanning the
                // whole table.
                b.HasIndex("RefDeviceId");

                b.ToTable("DeviceActionEvent");
            });

            // DeviceFrontendConfig is keyed by RefDeviceId with no value generation, so the caller
            // sets it and each device id appears at most once. Unlike DeviceActionEvent, this
            // entity has no foreign key to DevicePluginConfig in this model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFrontendConfig", b =>
            {
                b.Property<int>("RefDeviceId");

                b.Property<string>("FrontendConfiguration")
                    .HasColumnType("longtext");

                b.Property<string>("RefDeviceIdHash");

                b.HasKey("RefDeviceId");

                b.ToTable("DeviceFrontendConfig");
            });

            // DeviceLinkStatus has two required, cascading foreign keys: DeviceActionEventId to
            // DeviceActionEvent, and DeviceId to DevicePluginConfig. Each is indexed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLinkStatus", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("DeviceActionEventId")
                    .HasColumnType("int(11)");

                b.Property<int>("DeviceId")
                    .HasColumnType("int(11)");

                b.HasKey("Id");

                b.HasIndex("DeviceActionEventId");

                b.HasIndex("DeviceId");

                b.ToTable("DeviceLinkStatus");
            });

            // DevicePluginConfig is keyed by RefDeviceId with no value generation. It is the
            // principal for DeviceActionEvent, DeviceLinkStatus, FrontendMotionData,
            // FrontendWindowCoverCrossMotionData and FrontendWindowCoverSingleData, all of them
            // cascading. Deleting one config row therefore reaches five tables. DeviceLinkStatus
            // rows are reached twice: directly through DeviceId, and through any DeviceActionEvent
            // of that device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePluginConfig", b =>
            {
                b.Property<int>("RefDeviceId");

                b.Property<string>("ConfigurationFileName");

                b.Property<string>("ConfigurationFileVersion");

                // RefPluginId and RefPluginName are stored side by side without a foreign key to
                // Plugin. The database does not keep them consistent with each other or with the
                // Plugin table.
                b.Property<int>("RefPluginId");

                b.Property<string>("RefPluginName");

                b.HasKey("RefDeviceId");

                b.ToTable("DevicePluginConfig");
            });

            // Frontend depends on DependencyLevel. It is in turn the principal for
            // FrontendMenuSubmenu_Link (through RefSubmenuId) and for four one-to-one tables keyed
            // by FrontendId: FrontendMotionData, FrontendPluginTitle,
            // FrontendWindowCoverCrossMotionData and FrontendWindowCoverSingleData.
            // BackgroundPictureId is a required int with no foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Frontend", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("BackgroundPictureId")
                    .HasColumnType("int(11)");

                b.Property<int>("DependencyLevelId")
                    .HasColumnType("int(11)");

                b.Property<string>("FrontendConfiguration")
                    .HasColumnType("longtext");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<int>("ProjectDependency");

                b.Property<string>("TemplateName")
                    .HasColumnType("varchar(256)");

                b.HasKey("Id");

                // The index on DependencyLevelId serves the required foreign key to
                // DependencyLevel declared in the second pass.
                b.HasIndex("DependencyLevelId");

                b.ToTable("Frontend");
            });

            // In FrontendAudioPlayer, RefDestDeviceId is a required int. FrontendChart and
            // FrontendSlideShow declare the same property as int?, so only those two accept a
            // missing destination device. SourceMode is nullable here, while it is required in the
            // other frontend widget tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendAudioPlayer", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<string>("CustomQuery")
                    .HasColumnType("longtext");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("IconSecondary")
                    .HasColumnType("varchar(128)");

                // varchar(36) fits a UUID in hyphenated text form: 32 hex digits plus 4 hyphens
                // (8-4-4-4-12) gives exactly 36 characters. The same width is used for every
                // InfoFunctionUUID and RefDestDeviceProjectUuid column.
                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefDestDeviceId")
                    .HasColumnType("int(11)");

                b.Property<string>("RefDestDeviceName")
                    .HasColumnType("varchar(128)");

                b.Property<string>("RefDestDeviceProjectUuid")
                    .HasColumnType("varchar(36)");

                b.Property<string>("SourceLabel")
                    .HasColumnType("varchar(128)");

                b.Property<int?>("SourceMode")
                    .HasColumnType("int(11)");

                b.HasKey("Id");

                b.ToTable("FrontendAudioPlayer");
            });

            // FrontendButton stores most colours as ints. The exception is ColorRippleBackground,
            // which is text of up to 32 characters. ButtonType and Type allow 16 characters each.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendButton", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ButtonType")
                    .HasColumnType("varchar(16)");

                b.Property<int>("ButtonValue");

                b.Property<int>("ColorDefaultBackground");

                b.Property<int>("ColorIconPrimary");

                b.Property<int>("ColorIconSecondary");

                b.Property<int>("ColorLabel");

                b.Property<string>("ColorRippleBackground")
                    .HasColumnType("varchar(32)");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("IconSecondary")
                    .HasColumnType("varchar(128)");

                b.Property<int>("RefDeviceId");

                b.Property<int>("RefPluginId");

                b.Property<string>("Type")
                    .HasColumnType("varchar(16)");

                b.HasKey("Id");

                b.ToTable("FrontendButton");
            });

            // RefChartDefinitionId is a required int with no foreign key to ChartDefinition in
            // this model. Deleting a chart definition does not touch FrontendChart rows that refer
            // to it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendChart", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("IconSecondary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefChartDefinitionId");

                b.Property<int?>("RefDestDeviceId")
                    .HasColumnType("int(11)");

                b.Property<string>("RefDestDeviceName")
                    .HasColumnType("varchar(128)");

                b.Property<string>("RefDestDeviceProjectUuid")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefPluginId");

                b.Property<string>("SourceLabel")
                    .HasColumnType("varchar(128)");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.ToTable("FrontendChart");
            });

            // FrontendColorScheme is a flat table. OrderNo is a required int with no unique index,
            // so the same number may appear on several rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendColorScheme", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("Color");

                b.Property<bool>("IsScheme");

                b.Property<int>("OrderNo");

                b.HasKey("Id");

                b.ToTable("FrontendColorScheme");
            });

            // Gap, LineSize and LineWidth in FrontendDivider are plain required ints, while
            // LineColor is a string of up to 32 characters. DividerType allows 16 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendDivider", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("DividerType")
                    .HasColumnType("varchar(16)");

                b.Property<int>("DividerValue");

                b.Property<int>("Gap");

                b.Property<string>("Label")
                    .HasColumnType("varchar(128)");

                b.Property<string>("LineColor")
                    .HasColumnType("varchar(32)");

                b.Property<int>("LineSize");

                b.Property<int>("LineWidth");

                b.HasKey("Id");

                b.ToTable("FrontendDivider");
            });

            // FrontendFunction carries three nullable references (RefFunctionGroupId,
            // RefFunctionGroupMemberId and RefFunctionId) plus project dependency and UUID strings
            // of up to 64 characters. None of these has a foreign key here. FrontendModuleId and
            // RefElementId are required.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendFunction", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<string>("ColorLabel")
                    .HasColumnType("varchar(32)");

                b.Property<int>("ElementGroupingType");

                b.Property<int>("FrontendModuleId");

                b.Property<string>("Icon")
                    .HasColumnType("varchar(128)");

                // IconPath is longtext while Icon is capped at 128 characters, so a path may be
                // much longer than an icon name.
                b.Property<string>("IconPath")
                    .HasColumnType("longtext");

                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefElementId");

                b.Property<int?>("RefFunctionGroupId")
                    .HasColumnType("int(11)");

                b.Property<int?>("RefFunctionGroupMemberId")
                    .HasColumnType("int(11)");

                b.Property<int?>("RefFunctionId")
                    .HasColumnType("int(11)");

                b.Property<string>("RefFunctionProjectDependency")
                    .HasColumnType("varchar(64)");

                b.Property<string>("RefFunctionProjectUuid")
                    .HasColumnType("varchar(64)");

                b.Property<string>("UserDefinedLabelText")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.ToTable("FrontendFunction");
            });

            // Image maps to longblob, which in MySQL holds up to 2^32 − 1 bytes (4,294,967,295).
            // In practice the client and server packet size limits apply well before that.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendIcon", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<byte[]>("Image")
                    .HasColumnType("longblob");

                b.Property<string>("Name")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.ToTable("FrontendIcon");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendLabel", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("Align");

                b.Property<int>("Color");

                b.Property<int>("ElementGroupingType");

                b.Property<int>("Size");

                b.HasKey("Id");

                b.ToTable("FrontendLabel");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendLabelText", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("Text")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.ToTable("FrontendLabelText");
            });

            // FrontendLevels has nullable RefLevelId and RefLevelProjectDependency, so a row may
            // name no level. RefFrontendId is a required int with no foreign key to Frontend.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendLevels", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("InclusionMode");

                b.Property<int>("RefFrontendId");

                b.Property<int?>("RefLevelId")
                    .HasColumnType("int(11)");

                b.Property<int?>("RefLevelProjectDependency");

                b.Property<string>("RefLevelProjectUuid")
                    .HasColumnType("varchar(36)");

                b.HasKey("Id");

                b.ToTable("FrontendLevels");
            });

            // FrontendMenuSubmenu's Id has no ValueGeneratedOnAdd, so rows arrive with their key
            // already set. The table is the principal of FrontendMenuSubmenu_Link through
            // RefSubmenuFrontendId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendMenuSubmenu", b =>
            {
                b.Property<int>("Id");

                b.Property<int>("RefFrontendId");

                b.Property<int>("RefSubmenuId");

                b.HasKey("Id");

                b.ToTable("FrontendMenuSubmenu");
            });

            // FrontendMenuSubmenu_Link connects Frontend and FrontendMenuSubmenu. Its own Id is
            // generated. RefSubmenuId points at Frontend, and RefSubmenuFrontendId points at
            // FrontendMenuSubmenu. Both links are required and cascade from their principal.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendMenuSubmenu_Link", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("RefSubmenuFrontendId");

                b.Property<int>("RefSubmenuId");

                b.HasKey("Id");

                b.ToTable("FrontendMenuSubmenu_Link");
            });

            // The primary key FrontendId is also the foreign key to Frontend, so each frontend has
            // at most one FrontendMotionData row, and that row is deleted with it. RefDeviceId and
            // RefPluginId are both indexed, but only RefDeviceId is used in a relationship (to
            // DevicePluginConfig).
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendMotionData", b =>
            {
                b.Property<int>("FrontendId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefDeviceId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefPluginId")
                    .HasColumnType("int(11)");

                b.Property<double?>("ResetRate");

                b.HasKey("FrontendId");

                b.HasIndex("RefDeviceId");

                b.HasIndex("RefPluginId");

                b.ToTable("FrontendMotionData");
            });

            // FrontendMotionSensor repeats the frontend widget column set: colour configuration,
            // icons, info UUID, destination device, source label and mode. RefDestDeviceId is
            // required here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendMotionSensor", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("IconSecondary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefDestDeviceId")
                    .HasColumnType("int(11)");

                b.Property<string>("RefDestDeviceName")
                    .HasColumnType("varchar(128)");

                b.Property<string>("RefDestDeviceProjectUuid")
                    .HasColumnType("varchar(36)");

                b.Property<string>("SourceLabel")
                    .HasColumnType("varchar(128)");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.ToTable("FrontendMotionSensor");
            });

            // In FrontendNoiseSensor, FontSizeMeasuringPoint and FontSizeThreshold are ints.
            // NoiseSensor keeps fields of the same names as double, so a value such as 12.5 in
            // NoiseSensor has no exact counterpart here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendNoiseSensor", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<int>("FontSizeMeasuringPoint");

                b.Property<int>("FontSizeThreshold");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("IconSecondary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefDestDeviceId");

                b.Property<string>("RefDestDeviceName")
                    .HasColumnType("varchar(128)");

                b.Property<string>("RefDestDeviceProjectUuid")
                    .HasColumnType("varchar(36)");

                b.Property<string>("SourceLabel")
                    .HasColumnType("varchar(128)");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.ToTable("FrontendNoiseSensor");
            });

            // FrontendPluginTitle is one-to-one with Frontend through its key FrontendId. Unlike
            // the motion and window-cover data tables, it has no relationship to
            // DevicePluginConfig and no index on RefDeviceId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendPluginTitle", b =>
            {
                b.Property<int>("FrontendId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefDeviceId");

                b.Property<int>("RefPluginId")
                    .HasColumnType("int(11)");

                b.Property<string>("Title")
                    .HasColumnType("longtext");

                b.HasKey("FrontendId");

                b.ToTable("FrontendPluginTitle");
            });

            // FrontendScene's ControlMode is nullable, while RefApiPropertyId is a required int
            // with no foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendScene", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<int?>("ControlMode")
                    .HasColumnType("int(11)");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<int>("RefApiPropertyId");

                b.HasKey("Id");

                b.ToTable("FrontendScene");
            });

            // FrontendSceneControl: PropertyControl and PropertyGroupControl are both nullable, so
            // a row may set either, both or neither. Tooltip and Value are each capped at 128
            // characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendSceneControl", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<int?>("PropertyControl")
                    .HasColumnType("int(11)");

                b.Property<int?>("PropertyGroupControl")
                    .HasColumnType("int(11)");

                b.Property<int>("RefApiPropertyId");

                b.Property<string>("Tooltip")
                    .HasColumnType("varchar(128)");

                b.Property<string>("Value")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.ToTable("FrontendSceneControl");
            });

            // In FrontendSlideShow, RefDestDeviceId is nullable, but RefPluginId, SlideTime,
            // SourceMode and the image width and height are required ints. When unset, any of
            // these is stored as 0.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendSlideShow", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<int>("FixHeight");

                b.Property<string>("IconPrimary")
                    .HasColumnType("varchar(128)");

                b.Property<string>("IconSecondary")
                    .HasColumnType("varchar(128)");

                b.Property<int>("ImageSizeHeight");

                b.Property<int>("ImageSizeWidth");

                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<string>("Label")
                    .HasColumnType("varchar(128)");

                b.Property<int?>("RefDestDeviceId")
                    .HasColumnType("int(11)");

                b.Property<string>("RefDestDeviceName")
                    .HasColumnType("varchar(128)");

                b.Property<string>("RefDestDeviceProjectUuid")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefPluginId");

                b.Property<int>("SlideTime");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.ToTable("FrontendSlideShow");
            });

            // FrontendWindowCoverCrossMotionData has the same shape as FrontendMotionData: keyed
            // and linked one-to-one by FrontendId, with a cascading required link to
            // DevicePluginConfig through RefDeviceId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendWindowCoverCrossMotionData", b =>
            {
                b.Property<int>("FrontendId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefDeviceId");

                b.Property<int>("RefPluginId")
                    .HasColumnType("int(11)");

                b.Property<double?>("ResetRate");

                b.HasKey("FrontendId");

                b.HasIndex("RefDeviceId");

                b.HasIndex("RefPluginId");

                b.ToTable("FrontendWindowCoverCrossMotionData");
            });

            // FrontendWindowCoverSingleData is the third table of that shape. Each Frontend can
            // own at most one row in each of the three tables, and all of them go when the
            // Frontend does.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendWindowCoverSingleData", b =>
            {
                b.Property<int>("FrontendId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefDeviceId");

                b.Property<int>("RefPluginId")
                    .HasColumnType("int(11)");

                b.Property<double?>("ResetRate");

                b.HasKey("FrontendId");

                b.HasIndex("RefDeviceId");

                b.HasIndex("RefPluginId");

                b.ToTable("FrontendWindowCoverSingleData");
            });

            // FunctionGroupChangeMotionSensor is the principal behind the SourceMode column of
            // MotionSensor, NoiseSensor, WindowCover and WindowCoverCross. For example, if rows in
            // those tables have SourceMode 3, deleting the row with Id 3 here deletes all of them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroupChangeMotionSensor", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("FunctionGroup");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.ToTable("FunctionGroupChangeMotionSensor");
            });

            // LinkPlugin is a join table between Plugin (RefPluginId) and LinkServer
            // (RefServerId), with its own generated Id. Both foreign keys are indexed and cascade.
            // The indexes are not unique, so the same pair may appear more than once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LinkPlugin", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("RefPluginId");

                b.Property<int>("RefServerId");

                b.HasKey("Id");

                b.HasIndex("RefPluginId");

                b.HasIndex("RefServerId");

                b.ToTable("LinkPlugin");
            });

            // LinkSensor has exactly the same shape and relationships as LinkPlugin, with its own
            // navigation collections on Plugin and LinkServer. The same plugin–server pair can
            // exist in both tables independently.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LinkSensor", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("RefPluginId");

                b.Property<int>("RefServerId");

                b.HasKey("Id");

                b.HasIndex("RefPluginId");

                b.HasIndex("RefServerId");

                b.ToTable("LinkSensor");
            });

            // LinkServer's Id is generated on insert but has no explicit column type, so the
            // provider's default int mapping applies. Its string properties (DeviceId, ProjectId,
            // SoftwareVersion and others) have no length limit in the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LinkServer", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DeviceId");

                b.Property<bool>("IsManuallyCreated");

                b.Property<string>("Name");

                b.Property<string>("ProjectId");

                b.Property<string>("ProjectName");

                b.Property<string>("RstProg");

                b.Property<string>("SoftwareVersion");

                b.HasKey("Id");

                b.ToTable("LinkServer");
            });

            // LogicNodeConfig keeps its logic definition and random configuration as longtext. The
            // model has no structure or relationship for either.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicNodeConfig", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("LogicDefinition")
                    .HasColumnType("longtext");

                b.Property<string>("RandomConfig")
                    .HasColumnType("longtext");

                b.HasKey("Id");

                b.ToTable("LogicNodeConfig");
            });

            // MotionSensor's SourceMode is both indexed and the required foreign key to
            // FunctionGroupChangeMotionSensor. The nullable SourceDeviceId and the min/max speed
            // and special-type doubles have no foreign key or range rule in the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MotionSensor", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<double?>("MaxMovingSpeed");

                b.Property<double?>("MaxSpecialType");

                b.Property<double?>("MinMovingSpeed");

                b.Property<double?>("MinSpecialType");

                b.Property<int>("MotionSensorType");

                b.Property<int>("PluginDependency");

                b.Property<double?>("ResetRate");

                b.Property<int?>("SourceDeviceId");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.HasIndex("SourceMode");

                b.ToTable("MotionSensor");
            });

            // NoiseSensor stores its two font sizes as double and, like MotionSensor, takes its
            // SourceMode from FunctionGroupChangeMotionSensor with a cascading foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NoiseSensor", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<double>("FontSizeMeasuringPoint");

                b.Property<double>("FontSizeThreshold");

                b.Property<int>("PluginDependency");

                b.Property<int>("SourceMode");

                b.HasKey("Id");

                b.HasIndex("SourceMode");

                b.ToTable("NoiseSensor");
            });

            // Notification's Id is supplied by the caller (there is no ValueGeneratedOnAdd).
            // TextGroupId is a nullable int with no foreign key to TextGroup, so it may refer to a
            // text group that no longer exists.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("CreatedFrom")
                    .HasColumnType("datetime");

                b.Property<string>("CreatedUntil")
                    .HasColumnType("datetime");

                b.Property<string>("Description")
                    .HasColumnType("varchar(512)");

                b.Property<int>("InstanceId");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<string>("InstanceType")
                    .HasColumnType("longtext");

                b.Property<string>("KeyName")
                    .HasColumnType("varchar(16)");

                b.Property<int?>("TextGroupId")
                    .HasColumnType("int(11)");

                b.HasKey("Id");

                b.ToTable("Notification");
            });

            // Pdp's Id is caller-supplied. Pdp is the principal for PdpAccess and
            // PdpUser_PdpGroup, and both of them reach it through a navigation named PdpGroup.
            // IsSystem is an int here, while PdpUser, DependencyLevel and Plugin declare IsSystem
            // as bool.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pdp", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("Description")
                    .HasColumnType("varchar(512)");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<int>("IsSystem");

                b.Property<int>("NoOfGroups");

                b.Property<int>("NoOfMember");

                b.HasKey("Id");

                b.ToTable("Pdp");
            });

            // PdpAccess's Id is caller-supplied. The explicit HasColumnName values equal the
            // property names, so the column names are the same as they would be without them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PdpAccess", b =>
            {
                b.Property<int>("Id");

                b.Property<int>("RefPdpId")
                    .HasColumnName("RefPdpId")
                    .HasColumnType("int(11)");

                b.Property<int>("RefProjectDependency")
                    .HasColumnName("RefProjectDependency");

                b.Property<int>("RightValue")
                    .HasColumnName("RightValue");

                b.HasKey("Id");

                b.HasIndex("RefPdpId");

                b.ToTable("PdpAccess");
            });

            // PdpUser: LoginName is capped at 20 characters. Password and Salt are byte arrays
            // with no column type, so the provider's default binary mapping applies.
            // RefDependencyId is the required, indexed foreign key to Project.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PdpUser", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("Description")
                    .HasColumnType("varchar(512)");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<bool>("IsSystem");

                b.Property<string>("LoginName")
                    .HasColumnType("varchar(20)");

                b.Property<int>("NoOfMember");

                b.Property<byte[]>("Password");

                b.Property<int>("RefDependencyId")
                    .HasColumnType("int(11)");

                b.Property<byte[]>("Salt");

                b.HasKey("Id");

                b.HasIndex("RefDependencyId");

                b.ToTable("PdpUser");
            });

            // PdpUser_PdpGroup joins PdpUser and Pdp many-to-many, with its own generated Id and
            // both sides cascading. RefProjectDependency is stored on each link row with no
            // foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PdpUser_PdpGroup", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("RefPdpGroupId");

                b.Property<int>("RefPdpUserId");

                b.Property<int>("RefProjectDependency");

                b.HasKey("Id");

                b.HasIndex("RefPdpGroupId");

                b.HasIndex("RefPdpUserId");

                b.ToTable("PdpUser_PdpGroup");
            });

            // Plugin's Id is caller-supplied. Plugin is the principal for LinkPlugin and
            // LinkSensor, so deleting a plugin removes its links to every server in both tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("DataStorageName")
                    .HasColumnType("varchar(256)");

                b.Property<string>("Description")
                    .HasColumnType("varchar(512)");

                b.Property<string>("FunctionType")
                    .HasColumnType("nvarchar(4000)");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<bool>("IsActive");

                b.Property<bool>("IsStartSupported");

                b.Property<bool>("IsSystem");

                b.Property<int>("NoOfSlots");

                b.Property<string>("PluginImageFile")
                    .HasColumnType("longblob");

                b.HasKey("Id");

                b.ToTable("Plugin");
            });

            // PluginConfig is keyed by RefPluginId without value generation, giving at most one
            // row per plugin id. No foreign key ties it to Plugin.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginConfig", b =>
            {
                b.Property<int>("RefPluginId");

                b.Property<int>("EventExecutionDelay");

                b.Property<int>("EventRetryInterval");

                b.Property<int>("EventRetryIntervalCount");

                // ReceiverConfig and SenderConfig are long, so they map to 64-bit columns and hold
                // values up to 9,223,372,036,854,775,807. The neighbouring ints are limited to
                // 2,147,483,647.
                b.Property<long>("ReceiverConfig");

                b.Property<int>("RootPosX");

                b.Property<int>("RootPosY");

                b.Property<long>("SenderConfig");

                b.Property<bool>("StartPeriodicMessages");

                b.Property<bool>("StartPeriodicState");

                b.Property<int>("StatePollDelay");

                b.Property<int>("TelegramDelay");

                b.HasKey("RefPluginId");

                b.ToTable("PluginConfig");
            });

            // PluginStartParamter has a generated Id. RefPluginId is a required int with no
            // foreign key, so several parameter rows can name the same plugin and nothing removes
            // them with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginStartParamter", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("DefaultValue")
                    .HasColumnType("nvarchar(4000)");

                b.Property<string>("ParamName")
                    .HasColumnType("nvarchar(4000)");

                b.Property<string>("ParamTypePython")
                    .HasColumnType("nvarchar(4000)");

                b.Property<int>("RefPluginId");

                b.HasKey("Id");

                b.ToTable("PluginStartParamter");
            });

            // Project's Id is caller-supplied. Project is the principal of PdpUser through
            // PdpUser.RefDependencyId, so deleting a project deletes its users, and through the
            // join table their group memberships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("ApiVersion")
                    .HasColumnName("ApiVersion")
                    .HasColumnType("varchar(64)");

                b.Property<string>("Description")
                    .HasColumnName("Description")
                    .HasColumnType("varchar(512)");

                b.HasKey("Id");

                b.ToTable("Project");
            });

            // In Release, FileSizeInBytes is int(11), whose largest value is 2,147,483,647 bytes,
            // just under 2 GiB. IsDeleted and IsImported are stored as ints, not bools.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Release", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("CommitComment")
                    .HasColumnType("varchar(512)");

                b.Property<string>("CreatedFrom")
                    .HasColumnType("datetime");

                b.Property<string>("CreatedFromUID")
                    .HasColumnType("varchar(36)");

                b.Property<string>("FileHash")
                    .HasColumnType("varchar(128)");

                b.Property<int>("FileSizeInBytes")
                    .HasColumnType("int(11)");

                b.Property<int>("IsDeleted")
                    .HasColumnType("int(11)");

                b.Property<int>("IsImported")
                    .HasColumnType("int(11)");

                b.Property<string>("ProjectApiVersion")
                    .HasColumnType("varchar(128)");

                b.Property<string>("ProjectDescription")
                    .HasColumnType("varchar(512)");

                b.Property<string>("ProjectName")
                    .HasColumnType("varchar(256)");

                b.Property<string>("ProjectVersion")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.ToTable("Release");
            });

            // Screen holds layout settings as required ints and bools plus short alignment
            // strings. HorizontalAlign and ElementLabelPosition allow 16 characters and
            // VerticalAlign allows 32. The model sets no range on any of the numbers.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Screen", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("ColumnMinwidth");

                b.Property<int>("Columns");

                b.Property<int>("ColumnWidth");

                b.Property<int>("CompensationX");

                b.Property<int>("CompensationY");

                b.Property<int>("CustomAlignX");

                b.Property<int>("CustomAlignY");

                b.Property<bool>("ElementInlineDirection");

                b.Property<string>("ElementLabelPosition")
                    .HasColumnType("varchar(16)");

                b.Property<int>("Gap");

                b.Property<string>("HorizontalAlign")
                    .HasColumnType("varchar(16)");

                b.Property<string>("InstanceName")
                    .HasColumnType("varchar(256)");

                b.Property<bool>("IsElementInline");

                b.Property<int>("MaxWidth");

                b.Property<int>("MinWidth");

                b.Property<int>("Padding");

                b.Property<int>("PaddingX");

                b.Property<int>("PaddingY");

                b.Property<int>("ResolutionScaling");

                b.Property<string>("VerticalAlign")
                    .HasColumnType("varchar(32)");

                b.HasKey("Id");

                b.ToTable("Screen");
            });

            // ScreenBackground is keyed by FrontendModuleId without value generation, giving at
            // most one background per module id. Image and ImageId are both longtext.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScreenBackground", b =>
            {
                b.Property<int>("FrontendModuleId");

                b.Property<string>("ColorConfiguration")
                    .HasColumnType("text");

                b.Property<string>("Image")
                    .HasColumnType("longtext");

                b.Property<string>("ImageId")
                    .HasColumnType("longtext");

                b.Property<int>("ImageSizeHeight");

                b.Property<int>("ImageSizeWidth");

                b.Property<string>("InfoFunctionUUID")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefDestDeviceId");

                b.Property<string>("RefDestDeviceName")
                    .HasColumnType("varchar(128)");

                b.Property<string>("RefDestDeviceProjectUuid")
                    .HasColumnType("varchar(36)");

                b.Property<int>("RefPluginId");

                b.Property<int>("SlideTime");

                b.Property<int>("SourceMode");

                b.HasKey("FrontendModuleId");

                b.ToTable("ScreenBackground");
            });

            // ServerConfig is keyed by RefServerId without value generation, giving one row per
            // server id. It has no foreign key to LinkServer. ConfigFile is longblob and
            // ConfigFileVersion fits 36 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServerConfig", b =>
            {
                b.Property<int>("RefServerId");

                b.Property<byte[]>("ConfigFile")
                    .HasColumnType("longblob");

                b.Property<string>("ConfigFileName");

                b.Property<string>("ConfigFileVersion")
                    .HasColumnType("varchar(36)");

                b.HasKey("RefServerId");

                b.ToTable("ServerConfig");
            });

            // Tag attaches a TagName to any row through the InstanceId and InstanceType pair.
            // There is no foreign key, and no index on those columns in this model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Tag", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<int>("InstanceId");

                b.Property<string>("InstanceType")
                    .HasColumnType("longtext");

                b.Property<string>("TagName")
                    .HasColumnType("varchar(256)");

                b.HasKey("Id");

                b.ToTable("Tag");
            });

            // TextGroup's TextName and Description are unbounded strings. RefProjectDependency is
            // a required int with no foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TextGroup", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("Description");

                b.Property<int>("RefProjectDependency");

                b.Property<string>("TextName");

                b.HasKey("Id");

                b.ToTable("TextGroup");
            });

            // TextValue stores both RefTextGroupId and RefTextGroupName without a foreign key, so
            // the database does not keep the two in step with TextGroup. LanguageISOCode is an
            // int.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TextValue", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<string>("DevelopUI")
                    .HasColumnType("varchar(128)");

                b.Property<int>("LanguageISOCode");

                b.Property<string>("LanguageName");

                b.Property<int>("RefProjectDependencyId");

                b.Property<int>("RefTextGroupId");

                b.Property<string>("RefTextGroupName");

                b.Property<string>("TextField")
                    .HasColumnType("varchar(512)");

                b.HasKey("Id");

                b.ToTable("TextValue");
            });

            // WindowCover's SourceMode is indexed and is the foreign key to
            // FunctionGroupChangeMotionSensor, as in the sensor tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowCover", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<bool>("OutputDisabled");

                b.Property<int>("PluginDependency");

                b.Property<int>("PositionFeedbackIcon");

                b.Property<int>("SlatPositionFeedbackIcon");

                b.Property<int>("SourceMode");

                b.Property<string>("StopCommandIconFeedback")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.HasIndex("SourceMode");

                b.ToTable("WindowCover");
            });

            // WindowCoverCross has the same columns, index and relationship as WindowCover, kept
            // as a separate table with its own collection on FunctionGroupChangeMotionSensor.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowCoverCross", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<bool>("OutputDisabled");

                b.Property<int>("PluginDependency");

                b.Property<int>("PositionFeedbackIcon");

                b.Property<int>("SlatPositionFeedbackIcon");

                b.Property<int>("SourceMode");

                b.Property<string>("StopCommandIconFeedback")
                    .HasColumnType("varchar(128)");

                b.HasKey("Id");

                b.HasIndex("SourceMode");

                b.ToTable("WindowCoverCross");
            });

            // The relationship pass starts here, after every entity has been declared above, so
            // each principal and its key already exist when a relationship names them. All
            // relationships below are required, which means their foreign-key columns are
            // non-nullable, and all of them cascade on delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChartData", b =>
            {
                // ChartId, the second half of ChartData's composite key, is also its required link
                // to ChartDefinition.
                b.HasOne("YOUVI.Database.DAL.Models.ChartDefinition", "ChartDefinition")
                    .WithMany("ChartData")
                    .HasForeignKey("ChartId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomIconDataContainer", b =>
            {
                // The navigation on the dependent side is called CustomIcon, while the principal
                // type is CustomIconType. The principal's collection is CustomIconDataContainer.
                b.HasOne("YOUVI.Database.DAL.Models.CustomIconType", "CustomIcon")
                    .WithMany("CustomIconDataContainer")
                    .HasForeignKey("CustomIconId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceActionEvent", b =>
            {
                // DeviceActionEvent.RefDeviceId must match the RefDeviceId key of an existing
                // DevicePluginConfig row.
                b.HasOne("YOUVI.Database.DAL.Models.DevicePluginConfig", "DevicePluginConfig")
                    .WithMany("DeviceActionEvent")
                    .HasForeignKey("RefDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLinkStatus", b =>
            {
                // Deleting a DeviceActionEvent removes the DeviceLinkStatus rows that reference
                // it.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceActionEvent", "DeviceActionEvent")
                    .WithMany("DeviceLinkStatus")
                    .HasForeignKey("DeviceActionEventId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // A second cascade path reaches DeviceLinkStatus from DevicePluginConfig directly,
                // through DeviceId.
                b.HasOne("YOUVI.Database.DAL.Models.DevicePluginConfig", "DevicePluginConfig")
                    .WithMany("DeviceLinkStatus")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Frontend", b =>
            {
                // This link starts a delete chain. Removing a DependencyLevel deletes its Frontend
                // rows, which in turn deletes their FrontendMotionData, FrontendPluginTitle and
                // window-cover data rows, and any FrontendMenuSubmenu_Link whose RefSubmenuId
                // names one of those frontends.
                b.HasOne("YOUVI.Database.DAL.Models.DependencyLevel", "DependencyLevel")
                    .WithMany("Frontend")
                    .HasForeignKey("DependencyLevelId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendMenuSubmenu_Link", b =>
            {
                // RefSubmenuId points at Frontend through the navigation RefSubmenu.
                b.HasOne("YOUVI.Database.DAL.Models.Frontend", "RefSubmenu")
                    .WithMany("FrontendMenuSubmenulink_RefSubmenu")
                    .HasForeignKey("RefSubmenuId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // RefSubmenuFrontendId points at FrontendMenuSubmenu through the navigation
                // RefSubmenuFrontend. Both principals expose a collection named
                // FrontendMenuSubmenulink_RefSubmenu.
                b.HasOne("YOUVI.Database.DAL.Models.FrontendMenuSubmenu", "RefSubmenuFrontend")
                    .WithMany("FrontendMenuSubmenulink_RefSubmenu")
                    .HasForeignKey("RefSubmenuFrontendId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendMotionData", b =>
            {
                // WithMany() with no argument means DevicePluginConfig has no navigation
                // collection back to FrontendMotionData. The relationship exists only from this
                // side.
                b.HasOne("YOUVI.Database.DAL.Models.DevicePluginConfig", "DevicePluginConfig")
                    .WithMany()
                    .HasForeignKey("RefDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // For one-to-one links, HasForeignKey must name the dependent type, because either
                // side could hold the key. Here FrontendMotionData holds it, and since FrontendId
                // is also its primary key, one Frontend has at most one such row.
                b.HasOne("YOUVI.Database.DAL.Models.Frontend", "Frontend")
                    .WithOne("FrontendMotionData")
                    .HasForeignKey("YOUVI.Database.DAL.Models.FrontendMotionData", "FrontendId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendPluginTitle", b =>
            {
                // FrontendPluginTitle is one-to-one with Frontend in the same way: the FrontendId
                // key doubles as the foreign key and cascades from Frontend.
                b.HasOne("YOUVI.Database.DAL.Models.Frontend", "Frontend")
                    .WithOne("FrontendPluginTitle")
                    .HasForeignKey("YOUVI.Database.DAL.Models.FrontendPluginTitle", "FrontendId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendWindowCoverCrossMotionData", b =>
            {
                // This is the same device link as FrontendMotionData's, with no collection on
                // DevicePluginConfig.
                b.HasOne("YOUVI.Database.DAL.Models.DevicePluginConfig", "DevicePluginConfig")
                    .WithMany()
                    .HasForeignKey("RefDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // FrontendWindowCoverCrossMotionData is one-to-one with Frontend through
                // FrontendId and is deleted with it.
                b.HasOne("YOUVI.Database.DAL.Models.Frontend", "Frontend")
                    .WithOne("FrontendWindowCoverCrossMotionData")
                    .HasForeignKey("YOUVI.Database.DAL.Models.FrontendWindowCoverCrossMotionData", "FrontendId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FrontendWindowCoverSingleData", b =>
            {
                // This is again a device link with no inverse collection on DevicePluginConfig.
                b.HasOne("YOUVI.Database.DAL.Models.DevicePluginConfig", "DevicePluginConfig")
                    .WithMany()
                    .HasForeignKey("RefDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // FrontendWindowCoverSingleData is one-to-one with Frontend through FrontendId,
                // with the same cascade.
                b.HasOne("YOUVI.Database.DAL.Models.Frontend", "Frontend")
                    .WithOne("FrontendWindowCoverSingleData")
                    .HasForeignKey("YOUVI.Database.DAL.Models.FrontendWindowCoverSingleData", "FrontendId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LinkPlugin", b =>
            {
                // Deleting a Plugin removes its LinkPlugin rows.
                b.HasOne("YOUVI.Database.DAL.Models.Plugin", "Plugin")
                    .WithMany("LinkPlugin")
                    .HasForeignKey("RefPluginId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a LinkServer also removes its LinkPlugin rows, so a link survives only
                // while both ends exist.
                b.HasOne("YOUVI.Database.DAL.Models.LinkServer", "LinkServer")
                    .WithMany("LinkPlugin")
                    .HasForeignKey("RefServerId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LinkSensor", b =>
            {
                // LinkSensor follows the same two cascades as LinkPlugin, using separate
                // navigation collections named LinkSensor.
                b.HasOne("YOUVI.Database.DAL.Models.Plugin", "Plugin")
                    .WithMany("LinkSensor")
                    .HasForeignKey("RefPluginId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.LinkServer", "LinkServer")
                    .WithMany("LinkSensor")
                    .HasForeignKey("RefServerId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MotionSensor", b =>
            {
                // MotionSensor.SourceMode is a foreign key to FunctionGroupChangeMotionSensor.Id.
                // Its values must be existing ids there, not free-standing mode numbers.
                b.HasOne("YOUVI.Database.DAL.Models.FunctionGroupChangeMotionSensor", "FunctionGroupChangeMotionSensor")
                    .WithMany("MotionSensor")
                    .HasForeignKey("SourceMode")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NoiseSensor", b =>
            {
                // NoiseSensor.SourceMode follows the same rule: it must name an existing
                // FunctionGroupChangeMotionSensor row and is deleted with it.
                b.HasOne("YOUVI.Database.DAL.Models.FunctionGroupChangeMotionSensor", "FunctionGroupChangeMotionSensor")
                    .WithMany("NoiseSensor")
                    .HasForeignKey("SourceMode")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PdpAccess", b =>
            {
                // The navigation from PdpAccess to Pdp is named PdpGroup.
                b.HasOne("YOUVI.Database.DAL.Models.Pdp", "PdpGroup")
                    .WithMany("PdpAccess")
                    .HasForeignKey("RefPdpId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PdpUser", b =>
            {
                // PdpUser's column RefDependencyId is the foreign key to Project.Id, under the
                // navigation Project.
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("PdpUser")
                    .HasForeignKey("RefDependencyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PdpUser_PdpGroup", b =>
            {
                // Deleting a Pdp removes its memberships in the join table.
                b.HasOne("YOUVI.Database.DAL.Models.Pdp", "PdpGroup")
                    .WithMany("PdpUser_PdpGroup")
                    .HasForeignKey("RefPdpGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a PdpUser also removes its memberships, so a join row needs both ends
                // to exist.
                b.HasOne("YOUVI.Database.DAL.Models.PdpUser", "PdpUser")
                    .WithMany("PdpUser_PdpGroup")
                    .HasForeignKey("RefPdpUserId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowCover", b =>
            {
                // WindowCover.SourceMode must name an existing FunctionGroupChangeMotionSensor row
                // and is removed with it.
                b.HasOne("YOUVI.Database.DAL.Models.FunctionGroupChangeMotionSensor", "FunctionGroupChangeMotionSensor")
                    .WithMany("WindowCover")
                    .HasForeignKey("SourceMode")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WindowCoverCross", b =>
            {
                // WindowCoverCross.SourceMode follows the same cascading rule, which makes this
                // the fourth table that depends on FunctionGroupChangeMotionSensor.
                b.HasOne("YOUVI.Database.DAL.Models.FunctionGroupChangeMotionSensor", "FunctionGroupChangeMotionSensor")
                    .WithMany("WindowCoverCross")
                    .HasForeignKey("SourceMode")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
#pragma warning restore 612, 618
        }
    }
}
