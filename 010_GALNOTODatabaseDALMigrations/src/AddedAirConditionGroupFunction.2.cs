/*
 * Builds the complete EF Core model as it stands once the AddedAirConditionGroupFunction migration
 * has been applied, naming each entity type by string rather than by CLR type. BuildTargetModel
 * works in three passes over the same entity names. The first pass declares each entity's scalar
 * properties, column types, key, indexes, table and seed rows. The second adds the required
 * foreign-key relationships with cascade delete. The third registers the navigation on each side.
 * Calling Entity again with a name already used configures that same entity type, so the later
 * blocks add to the earlier ones rather than replacing them. Building this model runs no SQL; it
 * only describes the schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ProductVersion records the EF Core tooling version 7.0.5. MaxIdentifierLength 64
            // makes EF shorten any name it generates, such as for keys, indexes or foreign keys,
            // to at most 64 characters. Together with column types like "tinyint unsigned" and
            // "datetime(6)", it shows that the model targets a MySQL-style provider.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // AirConditionData rows each belong to one AirConditionGroup through
            // AirConditionGroupId. The relationship itself is declared further down with the other
            // relationships.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionData", b =>
                {
                    // ValueGeneratedOnAdd lets the database assign the key on insert. A new entity
                    // can leave it at 0, and EF reads the generated value back after SaveChanges.
                    b.Property<int>("AirConditionDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // A non-nullable int, so every row must name a group. The required
                    // relationship declared later adds the foreign key and cascade delete on this
                    // column.
                    b.Property<int>("AirConditionGroupId")
                        .HasColumnType("int");

                    // byte maps to an unsigned tinyint, so values run from 0 to 255. The CLR type
                    // cannot hold 256, and no negative value fits either.
                    b.Property<byte>("ErrorClassProp1")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("AirConditionDataId");

                    // A non-unique index on the foreign-key column, so one group can have many
                    // data rows and looking up a group's rows does not scan the whole table.
                    b.HasIndex("AirConditionGroupId");

                    // Passing a null schema keeps the table in the connection's default database
                    // instead of a named schema.
                    b.ToTable("AirConditionData", (string)null);
                });

            // AirConditionGroup is the parent side for both AirConditionData and
            // AirConditionGroupFunction, through the two collection navigations registered at the
            // end.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionGroup", b =>
                {
                    // This database-generated int is the primary key. It is the value that
                    // children store in their AirConditionGroupId column.
                    b.Property<int>("AirConditionGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Without IsRequired, and with nullable reference types disabled, this string
                    // maps to a nullable column holding at most 194 characters.
                    b.Property<string>("GroupDescription")
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    // GroupId is a plain int apart from the primary key AirConditionGroupId.
                    // Nothing in this model indexes it or makes it unique.
                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.HasKey("AirConditionGroupId");

                    b.ToTable("AirConditionGroup", (string)null);
                });

            // AirConditionGroupFunction is the entity this migration's name refers to. Each row is
            // tied to one AirConditionGroup and carries value ranges, write limits and descriptive
            // text.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionGroupFunction", b =>
                {
                    b.Property<int>("AirConditionGroupFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // A required foreign key to AirConditionGroup. It is indexed below and gets
                    // cascade delete in the relationship block.
                    b.Property<int>("AirConditionGroupId")
                        .HasColumnType("int");

                    // sbyte? maps to a signed tinyint, so Data is either null or a value from -128
                    // to 127.
                    b.Property<sbyte?>("Data")
                        .HasColumnType("tinyint");

                    // byte to unsigned tinyint: 0 to 255, never null, and stored as 0 when left
                    // unset on a new entity.
                    b.Property<byte>("DataClass")
                        .HasColumnType("tinyint unsigned");

                    // Stored as a plain non-nullable int, so the model places no range on it
                    // beyond the int range.
                    b.Property<int>("DataClassComparer")
                        .HasColumnType("int");

                    // Same 0 to 255 unsigned range as DataClass. The two columns are independent.
                    b.Property<byte>("DataCommand")
                        .HasColumnType("tinyint unsigned");

                    // A nullable string of up to 194 characters, the same limit as
                    // GroupDescription on the parent.
                    b.Property<string>("FunctionDescription")
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    // FunctionId is a non-unique, unindexed int kept apart from the primary key.
                    b.Property<int>("FunctionId")
                        .HasColumnType("int");

                    // MaxValue and MinValue share Data's signed 8-bit range of -128 to 127 and may
                    // both be null. No constraint in the model requires MinValue to be at most
                    // MaxValue.
                    b.Property<sbyte?>("MaxValue")
                        .HasColumnType("tinyint");

                    b.Property<sbyte?>("MinValue")
                        .HasColumnType("tinyint");

                    // SequenceNumber is a non-nullable int with no index or uniqueness. Two
                    // functions in the same group can therefore carry the same number.
                    b.Property<int>("SequenceNumber")
                        .HasColumnType("int");

                    // WriteFunctionApiType and WriteFunctionClass are stored as plain non-nullable
                    // ints.
                    b.Property<int>("WriteFunctionApiType")
                        .HasColumnType("int");

                    b.Property<int>("WriteFunctionClass")
                        .HasColumnType("int");

                    // smallint covers -32768 to 32767, a wider range than the 8-bit MinValue and
                    // MaxValue. For example, 300 fits here but cannot be stored in those columns.
                    b.Property<short?>("WriteFunctionMaxValue")
                        .HasColumnType("smallint");

                    b.Property<short?>("WriteFunctionMinValue")
                        .HasColumnType("smallint");

                    // A nullable text column limited to 142 characters.
                    b.Property<string>("WriteFunctionUnit")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    // The primary key is the database-generated AirConditionGroupFunctionId, not
                    // FunctionId or SequenceNumber.
                    b.HasKey("AirConditionGroupFunctionId");

                    // A non-unique index on the parent key, so a group can own any number of
                    // function rows.
                    b.HasIndex("AirConditionGroupId");

                    b.ToTable("AirConditionGroupFunction", (string)null);
                });

            // DeviceValueChange has no relationship to any other entity in this model and has no
            // seed rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Id is a required string of at most 194 characters, so the column is NOT
                    // NULL. It is not the key; ValueChangeId is.
                    b.Property<string>("Id")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    // bool maps to tinyint(1), so the column stores 0 or 1.
                    b.Property<bool>("Needed")
                        .HasColumnType("tinyint(1)");

                    // A nullable unsigned byte: either null or 0 to 255.
                    b.Property<byte?>("Offset")
                        .HasColumnType("tinyint unsigned");

                    // RepetitionCounter is a 32-bit int, while RetryCounter below is a 64-bit
                    // bigint, so the two counters overflow at very different sizes.
                    b.Property<int>("RepetitionCounter")
                        .HasColumnType("int");

                    // A bigint allows values up to 9223372036854775807, matching the range of a
                    // CLR long.
                    b.Property<long>("RetryCounter")
                        .HasColumnType("bigint");

                    // datetime(6) keeps six fractional digits, which is microseconds. A DateTime
                    // carries 100-nanosecond ticks, so any part finer than a microsecond is not
                    // stored.
                    b.Property<DateTime>("TelegramDateTime")
                        .HasColumnType("datetime(6)");

                    // time(6) keeps the TimeSpan down to microseconds, with the same loss of
                    // sub-microsecond ticks as the datetime column above.
                    b.Property<TimeSpan>("TelegramTime")
                        .HasColumnType("time(6)");

                    b.HasKey("ValueChangeId");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            // Language rows carry a display name, a short name and a default flag.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("LanguageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DefaultLanguage is a per-row flag. Nothing in this model limits how many
                    // rows may have it set.
                    b.Property<bool>("DefaultLanguage")
                        .HasColumnType("tinyint(1)");

                    // Both name columns are nullable and capped at 177 and 142 characters
                    // respectively.
                    b.Property<string>("LanguageName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("LanguageShortName")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("LanguageId");

                    // A non-unique index on LanguageShortName speeds lookups by short name, but it
                    // still allows two rows with the same short name.
                    b.HasIndex("LanguageShortName");

                    b.ToTable("Language", (string)null);
                });

            // LocalApiProperties holds one row of boolean feature flags, with a matching
            // ShouldSerialize flag for most of them plus a few numeric settings. The seed data
            // provides row 1.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LocalApiProperties", b =>
                {
                    // Unlike the other keys in this model, there is no ValueGeneratedOnAdd here.
                    // The application must supply LocalApiPropertiesId itself, and the seed row
                    // uses 1.
                    b.Property<int>("LocalApiPropertiesId")
                        .HasColumnType("int");

                    b.Property<bool>("AccessEventEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AddressEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AddressStatusEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ApiServiceEnabled")
                        .HasColumnType("tinyint(1)");

                    // A signed tinyint, -128 to 127. The seed row sets it to 15.
                    b.Property<sbyte>("BusVoltageCount")
                        .HasColumnType("tinyint");

                    b.Property<bool>("CommissioningModeEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceMonitoringEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DisableProcessImageDataWriteCommands")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FreeCommunicationObject")
                        .HasColumnType("tinyint(1)");

                    // The GIRQ flags are ordinary bool columns. In the seed row
                    // GIRQOnMultipleLevelDataValues is true while GIRQOnPropertyValueChange is
                    // false.
                    b.Property<bool>("GIRQOnMultipleLevelDataValues")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("GIRQOnPropertyValueChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IgnoreBufferOverruns")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("LogicConnectionState")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ManualAddressSettingEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MediumReset")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MultipleConnectionsStatistics")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MultipleConnectionsStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NetworkFrozenEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProcessImageDataChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProtocolSelectorEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ReadDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ReadFlagsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ReadPartDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ResetEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RxCountEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RxCountExEnabled")
                        .HasColumnType("tinyint(1)");

                    // RxTimeoutMs is the only int setting in this entity apart from the key, and
                    // it is seeded with 100.
                    b.Property<int>("RxTimeoutMs")
                        .HasColumnType("int");

                    b.Property<bool>("ServiceResetRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SetMasterAddressEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SetServiceIdEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SetVtpBitsEnabled")
                        .HasColumnType("tinyint(1)");

                    // Each ShouldSerialize property is mapped to its own tinyint(1) column, stored
                    // alongside the flags rather than computed.
                    b.Property<bool>("ShouldSerializeAccessEventEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeAddressEnabled")
                        .HasColumnType("tinyint(1)");

                    // ShouldSerializeAddressResolveBy is the only ShouldSerialize flag seeded as
                    // false. All other ShouldSerialize flags in row 1 are true.
                    b.Property<bool>("ShouldSerializeAddressResolveBy")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeAddressStatusEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeApiServiceEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeBusVoltageCount")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeCommissioningModeEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeDeviceMonitoringEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeDisableProcessImageDataWriteCommands")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeFreeCommunicationObject")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeGIRQOnMultipleLevelDataValues")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeGIRQOnPropertyValueChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeIgnoreBufferOverruns")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeLogicConnectionState")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeManualAddressSettingEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeMediumReset")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeMultipleConnectionsStatistics")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeMultipleConnectionsStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeNetworkFrozenEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeProcessImageDataChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeProtocolSelectorEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeReadDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeReadFlagsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeReadPartDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeResetEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeRxCountEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeRxCountExEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeRxTimeoutMs")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeServiceResetRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeSetMasterAddressEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeSetServiceIdEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeSetVtpBitsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeTelegramInformationEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeTelegramInformationRxCountEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeTimeMasterEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeWriteDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeWritePartDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeWritePartFlagsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShouldSerializeWriteSpecificDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("TelegramInformationEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("TelegramInformationRxCountEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("TimeMasterEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("WriteDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("WritePartDataEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("WritePartFlagsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("WriteSpecificDataEnabled")
                        .HasColumnType("tinyint(1)");

                    // The table has one primary key, the application-assigned
                    // LocalApiPropertiesId.
                    b.HasKey("LocalApiPropertiesId");

                    // This index and the one below are on bool columns, so each index key holds
                    // only 0 or 1.
                    b.HasIndex("RxCountEnabled");

                    b.HasIndex("TelegramInformationEnabled");

                    // As with the other tables, a null schema leaves the table in the default
                    // database.
                    b.ToTable("LocalApiProperties", (string)null);

                    // Seeds row 1 through an anonymous object whose property names must match the
                    // mapped properties. Most flags are true. The ones seeded false are
                    // GIRQOnPropertyValueChange, IgnoreBufferOverruns, NetworkFrozenEnabled,
                    // ProtocolSelectorEnabled, ReadFlagsEnabled, ServiceResetRequired and
                    // ShouldSerializeAddressResolveBy. Changing any of these values in the model
                    // makes EF emit a data update for this row in the next migration.
                    b.HasData(
                        new
                        {
                            LocalApiPropertiesId = 1,
                            AccessEventEnabled = true,
                            AddressEnabled = true,
                            AddressStatusEnabled = true,
                            ApiServiceEnabled = true,
                            BusVoltageCount = (sbyte)15,
                            CommissioningModeEnabled = true,
                            DeviceMonitoringEnabled = true,
                            DisableProcessImageDataWriteCommands = true,
                            FreeCommunicationObject = true,
                            GIRQOnMultipleLevelDataValues = true,
                            GIRQOnPropertyValueChange = false,
                            IgnoreBufferOverruns = false,
                            LogicConnectionState = true,
                            ManualAddressSettingEnabled = true,
                            MediumReset = true,
                            MultipleConnectionsStatistics = true,
                            MultipleConnectionsStatus = true,
                            NetworkFrozenEnabled = false,
                            ProcessImageDataChange = true,
                            ProtocolSelectorEnabled = false,
                            ReadDataEnabled = true,
                            ReadFlagsEnabled = false,
                            ReadPartDataEnabled = true,
                            ResetEnabled = true,
                            RxCountEnabled = true,
                            RxCountExEnabled = true,
                            RxTimeoutMs = 100,
                            ServiceResetRequired = false,
                            SetMasterAddressEnabled = true,
                            SetServiceIdEnabled = true,
                            SetVtpBitsEnabled = true,
                            ShouldSerializeAccessEventEnabled = true,
                            ShouldSerializeAddressEnabled = true,
                            ShouldSerializeAddressResolveBy = false,
                            ShouldSerializeAddressStatusEnabled = true,
                            ShouldSerializeApiServiceEnabled = true,
                            ShouldSerializeBusVoltageCount = true,
                            ShouldSerializeCommissioningModeEnabled = true,
                            ShouldSerializeDeviceMonitoringEnabled = true,
                            ShouldSerializeDisableProcessImageDataWriteCommands = true,
                            ShouldSerializeFreeCommunicationObject = true,
                            ShouldSerializeGIRQOnMultipleLevelDataValues = true,
                            ShouldSerializeGIRQOnPropertyValueChange = true,
                            ShouldSerializeIgnoreBufferOverruns = true,
                            ShouldSerializeLogicConnectionState = true,
                            ShouldSerializeManualAddressSettingEnabled = true,
                            ShouldSerializeMediumReset = true,
                            ShouldSerializeMultipleConnectionsStatistics = true,
                            ShouldSerializeMultipleConnectionsStatus = true,
                            ShouldSerializeNetworkFrozenEnabled = true,
                            ShouldSerializeProcessImageDataChange = true,
                            ShouldSerializeProtocolSelectorEnabled = true,
                            ShouldSerializeReadDataEnabled = true,
                            ShouldSerializeReadFlagsEnabled = true,
                            ShouldSerializeReadPartDataEnabled = true,
                            ShouldSerializeResetEnabled = true,
                            ShouldSerializeRxCountEnabled = true,
                            ShouldSerializeRxCountExEnabled = true,
                            ShouldSerializeRxTimeoutMs = true,
                            ShouldSerializeServiceResetRequired = true,
                            ShouldSerializeSetMasterAddressEnabled = true,
                            ShouldSerializeSetServiceIdEnabled = true,
                            ShouldSerializeSetVtpBitsEnabled = true,
                            ShouldSerializeTelegramInformationEnabled = true,
                            ShouldSerializeTelegramInformationRxCountEnabled = true,
                            ShouldSerializeTimeMasterEnabled = true,
                            ShouldSerializeWriteDataEnabled = true,
                            ShouldSerializeWritePartDataEnabled = true,
                            ShouldSerializeWritePartFlagsEnabled = true,
                            ShouldSerializeWriteSpecificDataEnabled = true,
                            TelegramInformationEnabled = true,
                            TelegramInformationRxCountEnabled = true,
                            TimeMasterEnabled = true,
                            WriteDataEnabled = true,
                            WritePartDataEnabled = true,
                            WritePartFlagsEnabled = true,
                            WriteSpecificDataEnabled = true
                        });
                });

            // Node rows point to a NodeStructure through a required foreign key. They also carry
            // Id and ParentId ints.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Node", b =>
                {
                    // NodeId is the database-generated primary key, but the seed row still gives
                    // it explicitly as 1, since seed data must state key values.
                    b.Property<int>("NodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Id is a second int apart from NodeId. It is indexed below but not unique.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Name is required and limited to 175 characters, so inserting a node with a
                    // null name fails at the database.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    // NodeStructureId is the required foreign key to NodeStructure, with cascade
                    // delete declared later.
                    b.Property<int>("NodeStructureId")
                        .HasColumnType("int");

                    // ParentId is a plain non-nullable int. No foreign key is declared on it in
                    // this model, so its values are not checked against NodeId or Id.
                    b.Property<int>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("NodeId");

                    // A non-unique index on Id, separate from the primary-key index on NodeId.
                    b.HasIndex("Id");

                    // The foreign-key index lets the database find a structure's nodes without a
                    // full scan.
                    b.HasIndex("NodeStructureId");

                    b.ToTable("Node", (string)null);

                    // Seeds the single Root node with NodeId 1, Id 0 and ParentId 0. Its
                    // NodeStructureId of 1 refers to the NodeStructure row seeded below, so that
                    // row must exist for this insert to satisfy the required foreign key.
                    b.HasData(
                        new
                        {
                            NodeId = 1,
                            Id = 0,
                            Name = "Root",
                            NodeStructureId = 1,
                            ParentId = 0
                        });
                });

            // NodeStructure rows describe a node's labels and BACnet-related text and ids, plus
            // twelve free text columns Prop1 to Prop12.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NodeStructure", b =>
                {
                    // The database-generated primary key that Node.NodeStructureId refers to.
                    b.Property<int>("NodeStructureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Both BacNet text columns are nullable, capped at 191 and 140 characters.
                    b.Property<string>("BacNetDescription")
                        .HasMaxLength(191)
                        .HasColumnType("varchar(191)");

                    b.Property<string>("BacNetName")
                        .HasMaxLength(140)
                        .HasColumnType("varchar(140)");

                    // A nullable int. The seed row gives it 100000.
                    b.Property<int?>("BacNetSetObjectId")
                        .HasColumnType("int");

                    // Description is nullable with a 175-character limit. Header below allows 179.
                    b.Property<string>("Description")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    // ExternalDataGuid is mapped as a nullable int, not a Guid column, and the
                    // seed row gives it -1.
                    b.Property<int?>("ExternalDataGuid")
                        .HasColumnType("int");

                    // ExternalDataGuidCategory is a nullable text column of up to 153 characters.
                    b.Property<string>("ExternalDataGuidCategory")
                        .HasMaxLength(153)
                        .HasColumnType("varchar(153)");

                    b.Property<string>("Header")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // ParentBacNetSetObjectId is a nullable int seeded with 20000. No foreign key
                    // is declared on it, so it is not checked against BacNetSetObjectId.
                    b.Property<int?>("ParentBacNetSetObjectId")
                        .HasColumnType("int");

                    // Each of Prop1 to Prop12 is a nullable varchar with its own length limit,
                    // ranging from 142 to 191. Values longer than a column's limit cannot be
                    // stored there.
                    b.Property<string>("Prop1")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Prop10")
                        .HasMaxLength(144)
                        .HasColumnType("varchar(144)");

                    b.Property<string>("Prop11")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Prop12")
                        .HasMaxLength(148)
                        .HasColumnType("varchar(148)");

                    b.Property<string>("Prop2")
                        .HasMaxLength(191)
                        .HasColumnType("varchar(191)");

                    b.Property<string>("Prop3")
                        .HasMaxLength(145)
                        .HasColumnType("varchar(145)");

                    b.Property<string>("Prop4")
                        .HasMaxLength(144)
                        .HasColumnType("varchar(144)");

                    b.Property<string>("Prop5")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Prop6")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.Property<string>("Prop7")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Prop8")
                        .HasMaxLength(152)
                        .HasColumnType("varchar(152)");

                    b.Property<string>("Prop9")
                        .HasMaxLength(144)
                        .HasColumnType("varchar(144)");

                    // Suffix is nullable with a 141-character limit.
                    b.Property<string>("Suffix")
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    // The only key is NodeStructureId. No other column of this entity is indexed.
                    b.HasKey("NodeStructureId");

                    b.ToTable("NodeStructure", (string)null);

                    // Seeds structure row 1, which the Root node refers to. Every seeded text fits
                    // its column's limit; for example "TEMP_IR_COMPENSATION_VALUE" is 26
                    // characters against limits of 175 and 177.
                    b.HasData(
                        new
                        {
                            NodeStructureId = 1,
                            BacNetDescription = "Reset_Value, write only",
                            BacNetName = "Reset",
                            BacNetSetObjectId = 100000,
                            Description = "Reset Modul",
                            ExternalDataGuid = -1,
                            ExternalDataGuidCategory = "",
                            Header = "Reset",
                            ParentBacNetSetObjectId = 20000,
                            Prop1 = "GAP",
                            Prop10 = "CTRL_12V",
                            Prop11 = "ACT_VALUE",
                            Prop12 = "TELEGRAM_INFO",
                            Prop2 = "general Reset",
                            Prop3 = "CTRL_IR_LCD",
                            Prop4 = "TEMP_IR_ADC",
                            Prop5 = "TEMP_IR_EXTERNAL_SENSOR",
                            Prop6 = "TEMP_IR_COMPENSATION_VALUE",
                            Prop7 = "TEMP_IR_COMPENSATION_VALUE",
                            Prop8 = "TEMP_IR_SEN_TYPE",
                            Prop9 = "TEMP_PROBE_SEN_TYPE",
                            Suffix = ""
                        });
                });

            // PeriodicDateTimeTelegram stores one set of date, time, daylight-saving and
            // UTC-offset settings, each paired with a PropertyChanged flag, plus an interval and
            // the last transmit time.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    // The database-generated key, seeded explicitly as 1 below.
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ChangedBy is the only required string here, so the column is NOT NULL with a
                    // 194-character limit.
                    b.Property<string>("ChangedBy")
                        .IsRequired()
                        .HasMaxLength(194)
                        .HasColumnType("varchar(194)");

                    // Date is a nullable datetime(6). The seed row leaves it out, so it starts as
                    // null.
                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime(6)");

                    // DayOfWeek is an unsigned byte from 0 to 255, seeded as 0.
                    b.Property<byte>("DayOfWeek")
                        .HasColumnType("tinyint unsigned");

                    // Each PropertyChanged flag is an independent tinyint(1) column, seeded as
                    // false in row 1.
                    b.Property<bool>("DayOfWeekPropertyChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DaylightSavingTimePropertyChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("DaylightSavingTimeStatus")
                        .HasColumnType("tinyint unsigned");

                    // These flag bytes are unsigned tinyint columns, each seeded as 0.
                    b.Property<byte>("DaylightSavingTimeStatusPropertyFlags")
                        .HasColumnType("tinyint unsigned");

                    // Interval is a non-nullable bigint, seeded as 0.
                    b.Property<long>("Interval")
                        .HasColumnType("bigint");

                    // LastTransmitDateTime is nullable but seeded with 1970-01-01 00:00. Its
                    // DateTimeKind of Unspecified is not stored in a datetime column, so a value
                    // read back has no kind attached.
                    b.Property<DateTime?>("LastTransmitDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<byte>("ManualDaylightSavingTimeStatusPropertyFlags")
                        .HasColumnType("tinyint unsigned");

                    // Month is a signed tinyint, -128 to 127, seeded as 0.
                    b.Property<sbyte>("Month")
                        .HasColumnType("tinyint");

                    b.Property<bool>("MonthPropertyChanged")
                        .HasColumnType("tinyint(1)");

                    // Time is a nullable time(6), seeded with a zero TimeSpan rather than null.
                    b.Property<TimeSpan?>("Time")
                        .HasColumnType("time(6)");

                    b.Property<bool>("TimePropertyChanged")
                        .HasColumnType("tinyint(1)");

                    // Transmission is an unsigned byte seeded as 0, with its own changed flag
                    // below.
                    b.Property<byte>("Transmission")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("TransmissionPropertyChanged")
                        .HasColumnType("tinyint(1)");

                    // UtcOffset is unsigned, 0 to 255, so a negative offset cannot be stored in it
                    // as is.
                    b.Property<byte>("UtcOffset")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("UtcOffsetPropertyChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("UtcOffsetPropertyFlags")
                        .HasColumnType("tinyint unsigned");

                    // A single-column primary key on the generated id.
                    b.HasKey("PeriodicDateTimeTelegramId");

                    b.ToTable("PeriodicDateTimeTelegram", (string)null);

                    // Seeds row 1 with zero and false values throughout. Date is omitted and so
                    // stays null, while Time and LastTransmitDateTime get explicit values.
                    // Changing any seeded value here makes the next migration update this row.
                    b.HasData(
                        new
                        {
                            PeriodicDateTimeTelegramId = 1,
                            ChangedBy = "",
                            DayOfWeek = (byte)0,
                            DayOfWeekPropertyChanged = false,
                            DaylightSavingTimePropertyChanged = false,
                            DaylightSavingTimeStatus = (byte)0,
                            DaylightSavingTimeStatusPropertyFlags = (byte)0,
                            Interval = 0L,
                            LastTransmitDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ManualDaylightSavingTimeStatusPropertyFlags = (byte)0,
                            Month = (sbyte)0,
                            MonthPropertyChanged = false,
                            Time = new TimeSpan(0, 0, 0, 0, 0),
                            TimePropertyChanged = false,
                            Transmission = (byte)0,
                            TransmissionPropertyChanged = false,
                            UtcOffset = (byte)0,
                            UtcOffsetPropertyChanged = false,
                            UtcOffsetPropertyFlags = (byte)0
                        });
                });

            // ShlDeviceHealth keeps one health status byte and a set of error flags per device,
            // together with the time they changed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceHealth", b =>
                {
                    // DeviceId is the primary key and is database-generated here, so inserts
                    // without an explicit id get the next value the database assigns.
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ChangedDate is non-nullable datetime(6), so every row needs a timestamp;
                    // microsecond precision applies.
                    b.Property<DateTime>("ChangedDate")
                        .HasColumnType("datetime(6)");

                    // CommonHealthStatus is an unsigned byte, 0 to 255.
                    b.Property<byte>("CommonHealthStatus")
                        .HasColumnType("tinyint unsigned");

                    // Each Has flag is a separate non-nullable tinyint(1) column, stored as 0 or
                    // 1.
                    b.Property<bool>("HasCommissioningError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasComponentError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasConfigurationChangeRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasEmergencyOperationActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasErrorBlockingOperation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasInternalCommunicationError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasOccurredErrorsDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasSupply2aError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasVery1Supply2Error")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasVery1SupplyError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasVery2aError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasVery2SupplyError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasVeryMessagingError")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("DeviceId");

                    // No indexes besides the key and no seed rows are declared for this table.
                    b.ToTable("ShlDeviceHealth", (string)null);
                });

            // ShlSimpleValueGroup is the parent of ShlSimpleValueGroupFunction. Each seeded group
            // carries a GroupId that matches the PropertyId of its functions.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSimpleValueGroup", b =>
                {
                    // The database-generated primary key that function rows refer to through
                    // ShlSimpleValueGroupId.
                    b.Property<int>("ShlSimpleValueGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GroupDescription")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // GroupId is a plain int, not unique and not indexed, separate from the
                    // primary key.
                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    // GroupName is nullable with a 144-character limit. GroupDescription above
                    // allows 177.
                    b.Property<string>("GroupName")
                        .HasMaxLength(144)
                        .HasColumnType("varchar(144)");

                    b.HasKey("ShlSimpleValueGroupId");

                    b.ToTable("ShlSimpleValueGroup", (string)null);

                    // Seeds 13 groups with keys 1 to 13. The first seven use GroupId 49 to 55 in
                    // order and the last six use 43 to 48, so GroupId does not follow key order.
                    // For example, key 8 has GroupId 43.
                    b.HasData(
                        new
                        {
                            ShlSimpleValueGroupId = 1,
                            GroupDescription = "Baudrate description",
                            GroupId = 49,
                            GroupName = "Baudrate"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 2,
                            GroupDescription = "Reset description",
                            GroupId = 50,
                            GroupName = "Reset"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 3,
                            GroupDescription = "Ir lcd description",
                            GroupId = 51,
                            GroupName = "Ir lcd"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 4,
                            GroupDescription = "Temperator_ir_adc description",
                            GroupId = 52,
                            GroupName = "Ir adc"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 5,
                            GroupDescription = "Temperator_ir_external_sensor description",
                            GroupId = 53,
                            GroupName = "Ir external sensor"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 6,
                            GroupDescription = "Temperator_ir_compensation_value description",
                            GroupId = 54,
                            GroupName = "Ir compensation value"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 7,
                            GroupDescription = "12v_ctrl description",
                            GroupId = 55,
                            GroupName = "12v ctrl"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 8,
                            GroupDescription = "Temperator_ir_level description",
                            GroupId = 43,
                            GroupName = "Temperator_ir_level"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 9,
                            GroupDescription = "Temperator_ir_sensor description",
                            GroupId = 44,
                            GroupName = "Temperator_ir_sensor"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 10,
                            GroupDescription = "Temperator_ir_supply description",
                            GroupId = 45,
                            GroupName = "Temperator_ir_supply"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 11,
                            GroupDescription = "Temperator_ir_ext_int_diff description",
                            GroupId = 46,
                            GroupName = "Temperator_ir_ext_int_diff"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 12,
                            GroupDescription = "Temperator_probe_level description",
                            GroupId = 47,
                            GroupName = "Temperator_probe_level"
                        },
                        new
                        {
                            ShlSimpleValueGroupId = 13,
                            GroupDescription = "Temperator_probe_sensor description",
                            GroupId = 48,
                            GroupName = "Temperator_probe_sensor"
                        });
                });

            // ShlSimpleValueGroupFunction rows belong to one ShlSimpleValueGroup and carry ids, a
            // data type, an object type and an optional offset.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSimpleValueGroupFunction", b =>
                {
                    b.Property<int>("ShlSimpleValueGroupFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DataType is stored as a plain int. The seed rows use 0 for functions 1 to 8
                    // and 2 for functions 9 to 14.
                    b.Property<int>("DataType")
                        .HasColumnType("int");

                    // FunctionId is a non-unique int. The seed uses 2 for the first row and 3 for
                    // the others.
                    b.Property<int>("FunctionId")
                        .HasColumnType("int");

                    // Both FunctionInformation text columns are nullable, capped at 177 and 175
                    // characters.
                    b.Property<string>("FunctionInformationDescription")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("FunctionInformationName")
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int");

                    // Offset is a nullable int, but every seed row sets it. Values range from 0 up
                    // to 173, with function 12.
                    b.Property<int?>("Offset")
                        .HasColumnType("int");

                    // PropertyId is a plain int with no foreign key. In each seed row it equals
                    // the GroupId of the group the row belongs to.
                    b.Property<int>("PropertyId")
                        .HasColumnType("int");

                    // ShlSimpleValueGroupId is the required foreign key to the parent group,
                    // indexed below and with cascade delete declared later.
                    b.Property<int>("ShlSimpleValueGroupId")
                        .HasColumnType("int");

                    b.HasKey("ShlSimpleValueGroupFunctionId");

                    b.HasIndex("ShlSimpleValueGroupId");

                    b.ToTable("ShlSimpleValueGroupFunction", (string)null);

                    // Seeds 14 functions across the 13 groups. Group 3 is the only one with two
                    // rows, function 3 at Offset 3 and function 4 at Offset 43, both with
                    // PropertyId 51 to match that group's GroupId. Each seeded
                    // ShlSimpleValueGroupId must name an existing seeded group for the required
                    // foreign key to hold.
                    b.HasData(
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 1,
                            DataType = 0,
                            FunctionId = 2,
                            FunctionInformationDescription = "Sensor Baudrate",
                            FunctionInformationName = "Baudrate",
                            ObjectType = 0,
                            Offset = 0,
                            PropertyId = 49,
                            ShlSimpleValueGroupId = 1
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 2,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Reset general Reset",
                            FunctionInformationName = "Reset",
                            ObjectType = 0,
                            Offset = 0,
                            PropertyId = 50,
                            ShlSimpleValueGroupId = 2
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 3,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Ir CTRL",
                            FunctionInformationName = "Ir CTRL",
                            ObjectType = 0,
                            Offset = 3,
                            PropertyId = 51,
                            ShlSimpleValueGroupId = 3
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 4,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Ir LCD",
                            FunctionInformationName = "Ir LCD",
                            ObjectType = 0,
                            Offset = 43,
                            PropertyId = 51,
                            ShlSimpleValueGroupId = 3
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 5,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Ir ADC",
                            FunctionInformationName = "Ir ADC",
                            ObjectType = 0,
                            Offset = 4,
                            PropertyId = 52,
                            ShlSimpleValueGroupId = 4
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 6,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Ir External Sensor",
                            FunctionInformationName = "Ir External Sensor",
                            ObjectType = 0,
                            Offset = 5,
                            PropertyId = 53,
                            ShlSimpleValueGroupId = 5
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 7,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Ir Compensation Value",
                            FunctionInformationName = "Ir Compensation Value",
                            ObjectType = 0,
                            Offset = 6,
                            PropertyId = 54,
                            ShlSimpleValueGroupId = 6
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 8,
                            DataType = 0,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor 12v ctrl",
                            FunctionInformationName = "12v ctrl",
                            ObjectType = 0,
                            Offset = 11,
                            PropertyId = 55,
                            ShlSimpleValueGroupId = 7
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 9,
                            DataType = 2,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor Value Act",
                            FunctionInformationName = "Ir level",
                            ObjectType = 0,
                            Offset = 16,
                            PropertyId = 43,
                            ShlSimpleValueGroupId = 8
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 10,
                            DataType = 2,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor ir sensor",
                            FunctionInformationName = "Ir sensor",
                            ObjectType = 0,
                            Offset = 15,
                            PropertyId = 44,
                            ShlSimpleValueGroupId = 9
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 11,
                            DataType = 2,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor ir supply",
                            FunctionInformationName = "Ir supply",
                            ObjectType = 0,
                            Offset = 14,
                            PropertyId = 45,
                            ShlSimpleValueGroupId = 10
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 12,
                            DataType = 2,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor ir ext int diff",
                            FunctionInformationName = "Ir ext int diff",
                            ObjectType = 0,
                            Offset = 173,
                            PropertyId = 46,
                            ShlSimpleValueGroupId = 11
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 13,
                            DataType = 2,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor probe level",
                            FunctionInformationName = "Probe level",
                            ObjectType = 0,
                            Offset = 168,
                            PropertyId = 47,
                            ShlSimpleValueGroupId = 12
                        },
                        new
                        {
                            ShlSimpleValueGroupFunctionId = 14,
                            DataType = 2,
                            FunctionId = 3,
                            FunctionInformationDescription = "Sensor probe sensor",
                            FunctionInformationName = "Probe sensor",
                            ObjectType = 0,
                            Offset = 169,
                            PropertyId = 48,
                            ShlSimpleValueGroupId = 13
                        });
                });

            // WarningMessage maps a warning name to its message text, and row 1 is seeded.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.WarningMessage", b =>
                {
                    b.Property<int>("WarningMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Both text columns are required, so the table rejects nulls. Message is
                    // limited to 140 characters and WarningName to 144.
                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(140)
                        .HasColumnType("varchar(140)");

                    b.Property<string>("WarningName")
                        .IsRequired()
                        .HasMaxLength(144)
                        .HasColumnType("varchar(144)");

                    b.HasKey("WarningMessageId");

                    b.ToTable("WarningMessage", (string)null);

                    // The seeded message "Command not possible device is offline!" is 39
                    // characters, within the 140 limit.
                    b.HasData(
                        new
                        {
                            WarningMessageId = 1,
                            Message = "Command not possible device is offline!",
                            WarningName = "CommandNotPossible"
                        });
                });

            // The second pass starts here: it adds relationships to entity types already declared
            // above instead of creating new ones.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionData", b =>
                {
                    // Each AirConditionData row references one AirConditionGroup. IsRequired makes
                    // the foreign key non-nullable, and Cascade means deleting a group also
                    // deletes its data rows.
                    b.HasOne("GALNOTO.Database.DAL.Models.AirConditionGroup", "AirConditionGroup")
                        .WithMany("AirConditionData")
                        .HasForeignKey("AirConditionGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Names the reference navigation on the dependent side of this relationship.
                    b.Navigation("AirConditionGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionGroupFunction", b =>
                {
                    // The same required, cascading relationship as for AirConditionData. Deleting
                    // a group removes its AirConditionGroupFunction rows too, so one delete can
                    // remove rows from two child tables.
                    b.HasOne("GALNOTO.Database.DAL.Models.AirConditionGroup", "AirConditionGroup")
                        .WithMany("AirConditionGroupFunctions")
                        .HasForeignKey("AirConditionGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AirConditionGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Node", b =>
                {
                    // Deleting a NodeStructure cascades to its nodes. For example, deleting
                    // structure 1 would also remove the seeded Root node.
                    b.HasOne("GALNOTO.Database.DAL.Models.NodeStructure", "NodeStructure")
                        .WithMany("Node")
                        .HasForeignKey("NodeStructureId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("NodeStructure");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSimpleValueGroupFunction", b =>
                {
                    // Deleting a group cascades to its functions. For example, deleting group 3
                    // removes functions 3 and 4.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlSimpleValueGroup", "ShlSimpleValueGroup")
                        .WithMany("ShlSimpleValueGroupFunctions")
                        .HasForeignKey("ShlSimpleValueGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlSimpleValueGroup");
                });

            // The third pass names the navigations again by string. For AirConditionData this is
            // the same reference navigation already named in the relationship block.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionData", b =>
                {
                    b.Navigation("AirConditionGroup");
                });

            // Registers both collection navigations that the two relationships above declared
            // through WithMany.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AirConditionGroup", b =>
                {
                    b.Navigation("AirConditionData");

                    b.Navigation("AirConditionGroupFunctions");
                });

            // The collection navigation from a structure to its nodes, matching WithMany("Node").
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NodeStructure", b =>
                {
                    b.Navigation("Node");
                });

            // The collection navigation that matches WithMany("ShlSimpleValueGroupFunctions"),
            // which completes both ends of the last relationship.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSimpleValueGroup", b =>
                {
                    b.Navigation("ShlSimpleValueGroupFunctions");
                });
#pragma warning restore 612, 618
        }
    }
}
