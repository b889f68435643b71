#pragma warning disable 1591

namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    public partial class CharacterSetCollationUpdate: Migration
    {
        /// <summary>
        /// The Migration base class calls this when its target model is first needed. The builder
        /// is filled in place and nothing is returned. Calling Entity again with the same name
        /// extends the entity type already declared rather than adding a second one. The second
        /// pass depends on that to attach relationships to entities from the first pass. No state
        /// outside the builder is read or written.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // A model-wide annotation that names utf8_unicode_ci as the default collation. No
            // column below sets a collation of its own.
            modelBuilder
                .HasAnnotation("Relational:Collation", "utf8_unicode_ci");

            // Standalone name/value rows with a generated integer Id. Name and Value are not
            // marked required, so both columns accept null. Their limits are 255 and 2048
            // characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Configuration", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.Property<string>("Value")
                    .HasMaxLength(2048);

                b.HasKey("Id");

                b.ToTable("configurations");
            });

            // The primary key pairs ConfigurationGroupId with ConfigurationId, so one group id can
            // appear with several configurations. For example, rows (1, 10) and (1, 11) coexist,
            // but a second (1, 10) breaks the key. ConfigurationGroupId is generated on add even
            // though it is only half of the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationGroup", b =>
            {
                b.Property<int>("ConfigurationGroupId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ConfigurationGroupName")
                    .HasMaxLength(30);

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<int>("ConfigurationId");

                // Column order in a composite key fixes the key's column order. Here
                // ConfigurationGroupId leads, so a search on the group id alone can use the key.
                b.HasKey("ConfigurationGroupId", "ConfigurationId");

                // The same two columns again, in reverse order. They form a unique alternate key,
                // which is what ConfigurationGroupXProperty references in the second pass, column
                // by column. It adds no new uniqueness beyond the primary key, since both keys
                // cover the same pair.
                b.HasAlternateKey("ConfigurationId", "ConfigurationGroupId");

                b.ToTable("configurationgroups");
            });

            // A three-way link row with no generated values, so the caller must supply all three
            // ids on insert. PropertyId holds a Parameter key, as the second pass shows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationGroupXProperty", b =>
            {
                b.Property<int>("PropertyId");

                b.Property<int>("ConfigurationId");

                b.Property<int>("ConfigurationGroupId");

                b.HasKey("PropertyId", "ConfigurationId", "ConfigurationGroupId");

                // An alternate key over the same three columns as the primary key, in a different
                // order. Any duplicate triple is still rejected once, by either key.
                b.HasAlternateKey("PropertyId", "ConfigurationGroupId", "ConfigurationId");

                // This index covers the two columns of the composite foreign key to
                // ConfigurationGroup, in the order the second pass uses them. The lone PropertyId
                // foreign key needs no index of its own, because PropertyId already leads the
                // primary key.
                b.HasIndex("ConfigurationId", "ConfigurationGroupId");

                b.ToTable("configurationgroupxproperty");
            });

            // Log rows with optional start and end times and a status text. DeviceId is a nullable
            // int, so a log row can exist without a device. The second pass ties DeviceId to
            // Device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLog", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("DeviceId");

                // HasColumnType fixes the column type as datetime instead of the provider's
                // default mapping for DateTime. The same override recurs on the other date columns
                // in this file.
                b.Property<DateTime?>("EndTime")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("StartTime")
                    .HasColumnType("datetime");

                b.Property<string>("Status")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.ToTable("devicelogs");
            });

            // DeviceModelId and DeviceTypeId are required ints, so each row must name both. The
            // second pass links them to DeviceModel and to Device respectively.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelType", b =>
            {
                b.Property<int>("DeviceModelTypeId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceModelId");

                b.Property<int>("DeviceTypeId");

                b.Property<long?>("LastPingReceived");

                b.Property<string>("SuccessfullDeviceConnectionType")
                    .HasMaxLength(255);

                // A surrogate generated key. Nothing here stops two rows from holding the same
                // DeviceModelId and DeviceTypeId pair.
                b.HasKey("DeviceModelTypeId");

                b.HasIndex("DeviceModelId");

                b.HasIndex("DeviceTypeId");

                b.ToTable("devicemodeltype");
            });

            // A pure link row keyed by the pair of ids, so each model-type/attribute pair can
            // appear only once. It has its own table name, which differs from the entity name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelTypeXAttribute", b =>
            {
                b.Property<int>("DeviceModelTypeId");

                b.Property<int>("DeviceAttributeId");

                b.HasKey("DeviceModelTypeId", "DeviceAttributeId");

                // Only DeviceAttributeId gets an index. DeviceModelTypeId leads the primary key,
                // and that key already serves searches on it.
                b.HasIndex("DeviceAttributeId");

                b.ToTable("devicemodeltypeattribute");
            });

            // Per-device-type tuning values with a generated key. The second pass gives this
            // entity no relationship. Every numeric column is non-nullable, so an insert must
            // supply each count and interval; an unset C# field is stored as zero rather than
            // null.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeParameterSettings", b =>
            {
                b.Property<int>("DevicesTypeParameterSettingsId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceType");

                b.Property<long>("DynamicAddressChangeDuration");

                b.Property<long>("IpAddressPingInterval");

                b.Property<long>("MinimumLogLevel");

                b.Property<int>("NegativePingsDeviceDeviated");

                b.Property<int>("NegativePingsDeviceOffline");

                b.Property<int>("PositivePingsDeviceOnline");

                b.HasKey("DevicesTypeParameterSettingsId");

                b.ToTable("devicetypeparametersettings");
            });

            // A lookup row with a 50-character name and an optional LogLevel. The second pass
            // gives it no relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogType", b =>
            {
                b.Property<int>("LogTypeId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("LoggingTypeName")
                    .HasMaxLength(50);

                b.Property<long?>("LogLevel");

                b.HasKey("LogTypeId");

                b.ToTable("logtypes");
            });

            // The table name keeps its capital letter, unlike most table names in this model. Code
            // or scripts that spell it differently may not match on a server that compares table
            // names by case.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Person", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("FirstName")
                    .HasMaxLength(120);

                b.Property<string>("LastName")
                    .HasMaxLength(120);

                b.Property<string>("Phone")
                    .HasMaxLength(120);

                b.Property<byte>("State");

                b.HasKey("Id");

                b.ToTable("Person");
            });

            // Active is an int and ApplicationEnabled a bool, so the two are stored and checked as
            // separate columns. QueueName is capped at 64 characters, shorter than Key and
            // RoutingKey.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Applications", b =>
            {
                b.Property<int>("ApplicationId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("Active");

                b.Property<bool>("ApplicationEnabled");

                b.Property<string>("Key")
                    .HasMaxLength(255);

                b.Property<string>("QueueName")
                    .HasMaxLength(64);

                b.Property<string>("RoutingKey")
                    .HasMaxLength(255);

                b.HasKey("ApplicationId");

                b.ToTable("applications");
            });

            // Processing records tied to a required DeviceId, which the second pass links to
            // Device. The index on DeviceId backs that foreign key. ValueCase allows up to 2000
            // characters, the longest text column on this entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Archeo", b =>
            {
                b.Property<int>("ArcheoId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceId");

                b.Property<string>("FilterName")
                    .HasMaxLength(239);

                b.Property<string>("NameOfClientFunction")
                    .HasMaxLength(170);

                b.Property<string>("NameOfFunction")
                    .HasMaxLength(170);

                b.Property<int>("OpcItemId");

                b.Property<string>("ProcessingMessage")
                    .HasMaxLength(500);

                b.Property<int>("Product");

                b.Property<string>("Source")
                    .HasMaxLength(255);

                b.Property<DateTime?>("SourceTimestamp")
                    .HasColumnType("datetime");

                b.Property<string>("State")
                    .HasMaxLength(30);

                b.Property<string>("ValueCase")
                    .HasMaxLength(2000);

                b.HasKey("ArcheoId");

                b.HasIndex("DeviceId");

                b.ToTable("archeo");
            });

            // Of this entity's columns, the second pass relates only DeviceModelId, to
            // DeviceModel. ClientConnectionId and the Parent columns are stored values with no
            // relationship in this model. Most of the descriptive columns are nullable.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetModelOpcItemNode", b =>
            {
                b.Property<int>("AssetModelOpcItemNodeId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AssetModelNamespaceIndex");

                b.Property<string>("AssetModelOpcItemNodeType")
                    .HasMaxLength(170);

                b.Property<bool?>("ChangedAfterLastRead");

                b.Property<Guid>("ClientConnectionId");

                b.Property<int>("DeviceModelId");

                b.Property<long?>("LastRead");

                b.Property<string>("OpcItemBrowsePath")
                    .HasMaxLength(255);

                b.Property<double?>("OpcItemDeadband");

                b.Property<string>("OpcItemDescription")
                    .HasMaxLength(255);

                b.Property<string>("OpcItemDisplayName")
                    .HasMaxLength(170);

                b.Property<string>("OpcItemNodeId")
                    .HasMaxLength(255);

                b.Property<string>("OpcItemValue")
                    .HasMaxLength(2048);

                b.Property<Guid?>("ParentClientConnectionId");

                b.Property<int?>("ParentDeviceModelId");

                b.Property<int?>("ParentOpcItemId");

                b.Property<string>("ParentOpcItemNodeId")
                    .HasMaxLength(255);

                b.Property<long?>("ReadCode");

                b.Property<string>("ReadString")
                    .HasMaxLength(255);

                b.HasKey("AssetModelOpcItemNodeId");

                b.HasIndex("DeviceModelId");

                b.ToTable("assetmodelopcitem");
            });

            // The key is a Guid whose column default is the SQL expression UUID(), and it is
            // marked generated on add. Entity Framework therefore treats an insert with no key
            // value as one the database will fill.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConnections", b =>
            {
                b.Property<Guid>("ClientConnectionId")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValueSql("(UUID())");

                b.Property<int>("DeviceId");

                b.Property<string>("EndpointUri")
                    .HasMaxLength(255);

                b.Property<string>("FrequentlyUsedOpcItems")
                    .HasMaxLength(5000);

                // IsUnicode(false) asks for a non-Unicode column type for this string, unlike the
                // other strings here. It appears on OpcServerId wherever that column is declared.
                b.Property<string>("OpcServerId")
                    .HasMaxLength(255)
                    .IsUnicode(false);

                b.Property<string>("OpcServerName")
                    .HasMaxLength(239);

                b.HasKey("ClientConnectionId");

                b.HasIndex("DeviceId");

                b.ToTable("clientconnections");
            });

            // Name is the only required string, so an insert with a null Name fails. Description
            // and Value may be null. OpcCommandTagId is a non-nullable long.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
            {
                b.Property<int>("CommandId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("CommandType");

                b.Property<int?>("DataType");

                b.Property<string>("Description")
                    .HasMaxLength(100);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<long>("OpcCommandTagId");

                b.Property<int>("PauseDuration");

                b.Property<string>("Value")
                    .HasMaxLength(100);

                b.Property<int?>("WriteItemDelay");

                b.HasKey("CommandId");

                b.ToTable("commands");
            });

            // Rows keyed by a database-generated Guid, like ClientConnections. CommandId is a
            // required int, but the second pass gives this entity no relationship through it. The
            // second pass only makes it the principal of CommandClientConnectionTagValue.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandClientConnection", b =>
            {
                b.Property<Guid>("CommandClientConnectionId")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValueSql("(UUID())");

                b.Property<int>("CommandId");

                // IsRequired makes the column NOT NULL. The check also runs in Entity Framework on
                // save, so an empty reference fails there before reaching the database.
                b.Property<string>("Endpointuri")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<string>("Name")
                    .HasMaxLength(100);

                b.Property<string>("OpcServerId")
                    .HasMaxLength(255)
                    .IsUnicode(false);

                b.Property<int>("Status");

                b.HasKey("CommandClientConnectionId");

                b.ToTable("commandclientconnection");
            });

            // The central device record. DeviceName and ServiceName are required and capped at 30
            // characters. The many dependents in the second pass point at DeviceId. Most of the
            // remaining columns are nullable strings or nullable numbers, so an insert needs
            // little beyond the two names and the non-nullable ints and bytes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
            {
                b.Property<int>("DeviceId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceState");

                b.Property<string>("DeviceName")
                    .IsRequired()
                    .HasMaxLength(30);

                b.Property<long?>("DHCP");

                b.Property<string>("ExecutableDirectoryName")
                    .HasMaxLength(255);

                b.Property<string>("ExecutablePath")
                    .HasMaxLength(255);

                b.Property<string>("ExecutablePath2")
                    .HasMaxLength(255);

                b.Property<string>("GatewayIp")
                    .HasMaxLength(15);

                b.Property<bool>("HasError");

                b.Property<string>("HomeNetworkAdapterName")
                    .HasMaxLength(255);

                b.Property<string>("HomeNetworkIp")
                    .HasMaxLength(15);

                // A 17-character limit. Six two-digit hex pairs with five separators, as in
                // AA:BB:CC:DD:EE:FF, use all 17.
                b.Property<string>("HomeNetworkMacAddress")
                    .HasMaxLength(17);

                b.Property<long?>("IpVersion");

                b.Property<DateTime?>("LastSuccessfullPingDate")
                    .HasColumnType("datetime");

                b.Property<int>("LogLevel");

                b.Property<long?>("LogOnUserType");

                b.Property<string>("LogOnUserdomain")
                    .HasMaxLength(255);

                b.Property<string>("LogOnUsername")
                    .HasMaxLength(255);

                b.Property<string>("LogOnUserpassword")
                    .HasMaxLength(255);

                // The LogServer level and count columns are non-nullable ints, so each device row
                // must carry a value for every one of them.
                b.Property<int>("LogServerEventLogMinimumLogLevel");

                b.Property<int>("LogServerEventLogMaximumLogLevel");

                b.Property<string>("Group")
                    .HasMaxLength(50);

                b.Property<int>("LogServerLogEntriesMaximumCount");

                b.Property<int>("LogServerLogEntriesMaximumLogLevel");

                b.Property<int>("LogServerLogEntriesMinimumLogLevel");

                b.Property<int>("ModelId");

                b.Property<string>("Remarks")
                    .HasMaxLength(200);

                // ResolvedBy is a plain nullable int. The second pass links it to no entity.
                b.Property<int?>("ResolvedBy");

                b.Property<DateTime?>("ResolvedDate")
                    .HasColumnType("datetime");

                b.Property<bool?>("RunAsAdmin");

                b.Property<bool?>("SelfPing");

                b.Property<byte>("Service");

                b.Property<string>("ServiceName")
                    .IsRequired()
                    .HasMaxLength(30);

                b.Property<byte>("ServiceType");

                b.Property<int>("StableTime");

                b.Property<string>("SubnetMask")
                    .HasMaxLength(15);

                b.HasKey("DeviceId");

                b.ToTable("devices");
            });

            // The attribute catalogue. It is referenced from DeviceModelTypeXAttribute and
            // DeviceOpcAttribute in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAttribute", b =>
            {
                b.Property<int>("AttributeId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .HasMaxLength(120);

                b.Property<string>("NodeId")
                    .HasMaxLength(80);

                b.HasKey("AttributeId");

                b.ToTable("deviceattributes");
            });

            // Device models, with only a generated key and a 30-character name. Many link entities
            // below refer to DeviceModelId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModel", b =>
            {
                b.Property<int>("DeviceModelId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ModelName")
                    .HasMaxLength(30);

                b.HasKey("DeviceModelId");

                b.ToTable("devicemodels");
            });

            // Keyed by model and function, so each model can hold a given aggregate function only
            // once. AggregateConfigurationId is outside the key, so that pair carries exactly one
            // configuration. For example, model 5 with function 3 may use configuration 7 or 8,
            // but not both.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXAggregateFunction", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("AggregateFunctionId");

                b.Property<int>("AggregateConfigurationId");

                // These key columns, plus AggregateConfigurationId, are the principal columns
                // DeviceAggregateValue targets in the second pass, through an alternate key rather
                // than this primary key.
                b.HasKey("DeviceModelId", "AggregateFunctionId");

                b.HasIndex("AggregateConfigurationId");

                b.HasIndex("AggregateFunctionId");

                b.ToTable("devicemodelxaggregatefunction");
            });

            // A link row between models and commands, keyed by the pair. Only CommandId is
            // indexed, since DeviceModelId leads the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXCommand", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("CommandId");

                b.HasKey("DeviceModelId", "CommandId");

                b.HasIndex("CommandId");

                b.ToTable("devicemodelxcommand");
            });

            // Shaped like DeviceModelXAggregateFunction: one configuration per model-condition
            // pair. These three columns are the principal key that DeviceCondition targets in the
            // second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXCondition", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("ConditionId");

                b.Property<int>("AggregateConfigurationId");

                b.HasKey("DeviceModelId", "ConditionId");

                b.HasIndex("AggregateConfigurationId");

                b.HasIndex("ConditionId");

                b.ToTable("devicemodelxcondition");
            });

            // StructurePosition is part of the key, so the same model and configuration may appear
            // at several positions. Rows (5, 9, 0) and (5, 9, 1) can coexist; a repeated (5, 9, 0)
            // cannot.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXNewPluginConfig", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("NewPluginConfigurationsId");

                b.Property<int>("StructurePosition");

                b.HasKey("DeviceModelId", "NewPluginConfigurationsId", "StructurePosition");

                b.HasIndex("NewPluginConfigurationsId");

                b.ToTable("devicemodelxnewpluginconfiguration");
            });

            // AggregateFunctionId and DeviceValueChangeId are nullable, so a model/item pair can
            // exist without either. The second pass makes those two relationships optional.
            // OpcItemId gets an index, but the second pass ties it to no entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXOpcItem", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("OpcItemId");

                b.Property<int?>("AggregateFunctionId");

                b.Property<int?>("DeviceValueChangeId");

                b.HasKey("DeviceModelId", "OpcItemId");

                b.HasIndex("AggregateFunctionId");

                b.HasIndex("DeviceValueChangeId");

                b.HasIndex("OpcItemId");

                b.ToTable("devicemodelxopcitem");
            });

            // DeviceAttributeId and DeviceId are required ints, and both are indexed. ReadInterval
            // is nullable, so a row may have no interval.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOpcAttribute", b =>
            {
                b.Property<int>("DeviceOpcAttributeId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceAttributeId");

                b.Property<int>("DeviceId");

                b.Property<int?>("ReadInterval");

                b.Property<int>("State");

                b.Property<string>("Value")
                    .HasMaxLength(255);

                b.HasKey("DeviceOpcAttributeId");

                b.HasIndex("DeviceAttributeId");

                b.HasIndex("DeviceId");

                b.ToTable("deviceopcattributes");
            });

            // Plugin configuration rows. Position, StructurePosition, Product and PluginId are
            // required ints. TargetStructurePosition and PositionPreviousPluginId are nullable.
            // The Subscribe columns are optional strings of 254 or 255 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NewPluginConfiguration", b =>
            {
                b.Property<int>("NewPluginConfigurationId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("PluginId");

                b.Property<bool>("CustomPluginConfigurationAllowed");

                b.Property<bool>("CustomPluginInstancesAllowed");

                b.Property<int>("NewPluginType");

                b.Property<string>("PluginConfigurationName")
                    .HasMaxLength(254);

                b.Property<string>("PluginConfigurationToolTip")
                    .HasMaxLength(255);

                b.Property<string>("PluginName")
                    .HasMaxLength(254);

                b.Property<int>("Position");

                b.Property<int>("Product");

                b.Property<int>("StructurePosition");

                b.Property<int?>("TargetStructurePosition");

                b.Property<int?>("PositionPreviousPluginId");

                b.Property<string>("SubscribeForMessageType")
                    .HasMaxLength(254);

                b.Property<string>("SubscribeForSubscriberLevel")
                    .HasMaxLength(255);

                b.Property<string>("SubscribeForSubscriberName")
                    .HasMaxLength(254);

                b.Property<string>("SubscribeForSubscriberRouting")
                    .HasMaxLength(255);

                b.HasKey("NewPluginConfigurationId");

                b.ToTable("newpluginconfiguration");
            });

            // Parameters with a required 100-character Name. It is the principal of
            // ParameterValue, of ConfigurationGroupXProperty through PropertyId, and of
            // DeviceModelXParameterValue.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parameter", b =>
            {
                b.Property<int>("ParameterId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<int>("ParameterType");

                b.Property<int?>("SentDataType");

                b.HasKey("ParameterId");

                b.ToTable("parameters");
            });

            // ParameterId is required, so every value belongs to one parameter. The second pass
            // ties this column to Parameter. It has no index of its own here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterValue", b =>
            {
                b.Property<int>("ParameterValueId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ParameterId");

                b.Property<string>("TelegramName")
                    .HasMaxLength(100);

                b.Property<string>("OpcItemValue")
                    .HasMaxLength(100);

                b.HasKey("ParameterValueId");

                b.ToTable("parametervalues");
            });

            // DeviceId is required and NetworkId is nullable, so a ping record always has a device
            // but may lack a network. Both columns are indexed to back the relationships added in
            // the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PingJournal", b =>
            {
                b.Property<int>("PingCounterId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceId");

                b.Property<long>("Duration");

                b.Property<string>("IpAddress")
                    .HasMaxLength(60);

                b.Property<bool>("IsSuccess");

                b.Property<int?>("NetworkId");

                b.Property<string>("PingResult")
                    .HasMaxLength(60);

                b.HasKey("PingCounterId");

                b.HasIndex("DeviceId");

                b.HasIndex("NetworkId");

                b.ToTable("pingjournal");
            });

            // Mapped to the table vw_device_messages with CommandId as its key. Entity Framework
            // will therefore track at most one instance per command id. CommandMessageBody is
            // required but has no length limit. CommandJson is required and capped at 4000
            // characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VwDeviceMessage", b =>
            {
                b.Property<int>("CommandId");

                b.Property<string>("Endpointuri")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<string>("Name")
                    .HasMaxLength(100);

                b.Property<string>("OpcServerId")
                    .HasMaxLength(255)
                    .IsUnicode(false);

                b.Property<int>("Status");

                // CommandClientConnectionId gets a generated default but is not the key. Entity
                // Framework still treats its value as set by the database on insert.
                b.Property<Guid>("CommandClientConnectionId")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValueSql("(uuid())");

                b.Property<int>("DeviceId");

                b.Property<int>("CommandTimeout");

                b.Property<string>("CommandMessageBody")
                    .IsRequired();

                b.Property<string>("RoutingKey")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<string>("ApplicationKey")
                    .HasMaxLength(255);

                b.Property<string>("CommandJson")
                    .IsRequired()
                    .HasMaxLength(4000);

                b.HasKey("CommandId");

                b.ToTable("vw_device_messages");
            });

            // A surrogate-keyed link between an asset node and a client connection. No key or
            // unique index covers the pair, so the same node and connection can be linked more
            // than once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetModelOpcItemNodeBridge", b =>
            {
                b.Property<int>("AssetModelOpcItemNodeBridgeId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AssetModelOpcItemNodeId");

                b.Property<Guid>("ClientConnectionId");

                b.HasKey("AssetModelOpcItemNodeBridgeId");

                b.HasIndex("AssetModelOpcItemNodeId");

                b.HasIndex("ClientConnectionId");

                b.ToTable("assetmodelopcitembridge");
            });

            // Unlike the other Guid keys in this model, ClientConnectionItemId is neither marked
            // generated on add nor given a database default.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConnectionsXOpcItems", b =>
            {
                b.Property<Guid>("ClientConnectionItemId");

                b.Property<Guid>("ClientConnectionId");

                b.Property<long>("ClientDeadBand");

                b.Property<bool>("IsSubscribed");

                b.Property<int>("OpcItemId");

                b.Property<int>("OpcItemUpdateRate");

                b.HasKey("ClientConnectionItemId");

                b.HasIndex("ClientConnectionId");

                b.HasIndex("OpcItemId");

                b.ToTable("clientconnectionsxopcitems");
            });

            // Tag values belonging to one CommandClientConnection. The key Guid defaults to uuid()
            // on insert. Value and Variable are both required, capped at 1000 and 100 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandClientConnectionTagValue", b =>
            {
                b.Property<Guid>("TagValueId")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValueSql("(uuid())");

                b.Property<Guid>("CommandClientConnectionId");

                b.Property<long?>("DataType");

                b.Property<int>("Size");

                b.Property<bool>("TagValid");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasMaxLength(1000);

                b.Property<string>("Variable")
                    .IsRequired()
                    .HasMaxLength(100);

                b.HasKey("TagValueId");

                b.HasIndex("CommandClientConnectionId");

                b.ToTable("commandclientconnectiontagvalue");
            });

            // Aggregated values per device. AggregateTimeStamp is a non-nullable datetime, so
            // every row must carry a time. Unit and Value are optional strings.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAggregateValue", b =>
            {
                b.Property<int>("DeviceAggregateValueId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AggregateConfigurationId");

                b.Property<int>("AggregateFunctionId");

                b.Property<DateTime>("AggregateTimeStamp")
                    .HasColumnType("datetime");

                b.Property<int>("DeviceId");

                b.Property<string>("Unit")
                    .HasMaxLength(40);

                b.Property<string>("Value")
                    .HasMaxLength(255);

                b.HasKey("DeviceAggregateValueId");

                b.HasIndex("AggregateConfigurationId");

                b.HasIndex("AggregateFunctionId");

                b.HasIndex("DeviceId");

                // Columns in the same order as the composite foreign key to
                // DeviceModelXAggregateFunction in the second pass. Separate single-column indexes
                // on AggregateFunctionId, AggregateConfigurationId and DeviceId also exist.
                b.HasIndex("AggregateFunctionId", "AggregateConfigurationId", "DeviceId");

                b.ToTable("deviceaggregatevalue");
            });

            // Each row records whether one condition holds for one device. It has single-column
            // indexes for the three required ids and for the optional TriggeringDeviceValueId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCondition", b =>
            {
                b.Property<int>("DeviceConditionId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AggregateConfigurationId");

                b.Property<int>("ConditionId");

                b.Property<int>("DeviceId");

                b.Property<bool>("IsConditionFulfilled");

                b.Property<int?>("TriggeringDeviceValueId");

                b.HasKey("DeviceConditionId");

                b.HasIndex("AggregateConfigurationId");

                b.HasIndex("ConditionId");

                b.HasIndex("DeviceId");

                b.HasIndex("TriggeringDeviceValueId");

                b.ToTable("deviceconditions");
            });

            // NonAvailableBecauseOfAssignment is a required int. IpAddress allows 60 characters,
            // wider than the 15-character address columns on Device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceIpAddress", b =>
            {
                b.Property<int>("DeviceIpAddressId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceId");

                b.Property<string>("IpAddress")
                    .HasMaxLength(60);

                b.Property<int>("NonAvailableBecauseOfAssignment");

                b.HasKey("DeviceIpAddressId");

                b.HasIndex("DeviceId");

                b.ToTable("deviceipaddresses");
            });

            // Shaped like the other model link rows: keyed by model and bring function, with one
            // AggregateConfigurationId per pair. The second pass relates all three ids.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXBringFunction", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("BringFunctionId");

                b.Property<int>("AggregateConfigurationId");

                b.HasKey("DeviceModelId", "BringFunctionId");

                b.HasIndex("AggregateConfigurationId");

                b.HasIndex("BringFunctionId");

                b.ToTable("devicemodelxbringfunction");
            });

            // DeviceId and OpcItemId are required; AggregateFunctionId and DeviceValueChangeId are
            // nullable. All four are indexed. IsSubscribed is a non-nullable bool.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOpcItem", b =>
            {
                b.Property<int>("DeviceOpcItemId")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("AggregateFunctionId");

                b.Property<int>("DeviceId");

                b.Property<int?>("DeviceValueChangeId");

                b.Property<bool>("IsSubscribed");

                b.Property<int>("OpcItemId");

                b.HasKey("DeviceOpcItemId");

                b.HasIndex("AggregateFunctionId");

                b.HasIndex("DeviceId");

                b.HasIndex("DeviceValueChangeId");

                b.HasIndex("OpcItemId");

                b.ToTable("deviceopcitems");
            });

            // StateID is a required string of up to 30 characters, separate from the generated
            // integer DeviceStateId key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
            {
                b.Property<int>("DeviceStateId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceId");

                b.Property<string>("StateID")
                    .IsRequired()
                    .HasMaxLength(30);

                b.Property<int>("StateType");

                b.HasKey("DeviceStateId");

                b.HasIndex("DeviceId");

                b.ToTable("devicestate");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpcClientStatusJournal", b =>
            {
                // Sets int(11) as the column type of this generated key instead of the provider's
                // default for int.
                b.Property<int>("OpcClientStatusJournalId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                b.Property<DateTime>("DeviceConnectionTimeStamp")
                    .HasColumnType("datetime");

                b.Property<Guid>("ClientConnectionId");

                b.Property<int>("DeviceId");

                b.Property<int>("DeviceValueChangeId");

                b.Property<int>("OpcItemId");

                b.Property<DateTime?>("StatusEndTimeStamp")
                    .HasColumnType("datetime");

                b.Property<DateTime>("StatusTimeStamp")
                    .HasColumnType("datetime");

                b.HasKey("OpcClientStatusJournalId");

                b.HasIndex("ClientConnectionId");

                b.HasIndex("DeviceId");

                b.HasIndex("DeviceValueChangeId");

                b.HasIndex("OpcItemId");

                // Leads with the connection timestamp and ends with the key, so rows can be read
                // in time order with the id breaking ties.
                b.HasIndex("DeviceConnectionTimeStamp", "OpcClientStatusJournalId");

                b.ToTable("opcclientstatusjournal");
            });

            // SubscriberName has no length limit. The two relationships in the second pass both
            // point at NewPluginConfiguration, through different columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginBinding", b =>
            {
                b.Property<int>("PluginBindingId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("NewPluginConfigurationId");

                b.Property<int?>("PluginId");

                b.Property<string>("SubscriberName");

                b.HasKey("PluginBindingId");

                b.HasIndex("NewPluginConfigurationId");

                b.HasIndex("PluginId");

                b.ToTable("PluginBinding");
            });

            // Value changes, each tied to a required client connection Guid and a required device
            // id. ServerTime is a nullable long.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<int>("DeviceValueChangeId")
                    .ValueGeneratedOnAdd();

                b.Property<Guid>("ClientConnectionId");

                b.Property<int>("DeviceId");

                b.Property<long?>("ServerTime");

                b.Property<string>("Value")
                    .HasMaxLength(255);

                b.HasKey("DeviceValueChangeId");

                b.HasIndex("ClientConnectionId");

                b.HasIndex("DeviceId");

                b.ToTable("devicevaluechange");
            });

            // The three-part key allows one row per model, parameter and parameter value.
            // ConstValue is an optional string. ParameterId and ParameterValueId get indexes,
            // while DeviceModelId is covered by leading the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXParameterValue", b =>
            {
                b.Property<int>("DeviceModelId");

                b.Property<int>("ParameterId");

                b.Property<int>("ParameterValueId");

                b.Property<string>("ConstValue")
                    .HasMaxLength(255);

                b.HasKey("DeviceModelId", "ParameterId", "ParameterValueId");

                b.HasIndex("ParameterId");

                b.HasIndex("ParameterValueId");

                b.ToTable("devicemodelxparametervalue");
            });

            // The relationship pass starts here. Each block reopens an entity declared above and
            // links it to its principal by entity name. Entity names that appear only as targets
            // in this pass, such as AggregateFunction or CompareCondition, get no columns, keys or
            // tables anywhere in this method.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Configuration", b =>
            {
                // ConfigurationGroup.ConfigurationId is the foreign key to this entity's Id, which
                // makes this one-to-one: a group row needs a Configuration row with the same value. ClientSetNull adds
                // no cascade in the database. Entity Framework nulls the key only on tracked
                // dependents, and a non-nullable key cannot take null, so the dependents must be
                // handled before the principal is deleted.
                b.HasOne("YOUVI.Database.DAL.Models.ConfigurationGroup", "ConfigurationGroup")
                    .WithOne("Configuration")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ConfigurationGroup", "ConfigurationId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationGroupXProperty", b =>
            {
                // PropertyId, the first primary-key column, doubles as the foreign key to
                // Parameter. Each link row must name an existing Parameter.
                b.HasOne("YOUVI.Database.DAL.Models.Parameter", "Parameter")
                    .WithMany("ConfigurationGroupXProperty")
                    .HasForeignKey("PropertyId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // The principal's alternate key is named, so the two columns pair by position with
                // it in the same order. Reordering them changes which column refers to which.
                b.HasOne("YOUVI.Database.DAL.Models.ConfigurationGroup", "ConfigurationGroup")
                    .WithMany("ConfigurationGroupXProperty")
                    .HasForeignKey("ConfigurationId", "ConfigurationGroupId")
                    .HasPrincipalKey("ConfigurationId", "ConfigurationGroupId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            // DeviceId is nullable here, so ClientSetNull can work. Deleting a tracked Device sets
            // DeviceId to null on its tracked logs. Log rows not loaded are left to the database,
            // which takes no action for this constraint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLog", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("Logs")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelType", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("DeviceModelType")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // The DeviceTypeId column points at Device's key, not at a separate type entity.
                // The navigation is named DeviceType, and the collection on Device is
                // DeviceModelType.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceType")
                    .WithMany("DeviceModelType")
                    .HasForeignKey("DeviceTypeId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelTypeXAttribute", b =>
            {
                // Both ends of the link are required int keys. Deleting either principal while it
                // still has link rows needs those rows deleted or repointed first.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceAttribute", "DeviceAttribute")
                    .WithMany("DeviceModelTypeXAttribute")
                    .HasForeignKey("DeviceAttributeId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModelType", "DeviceModelType")
                    .WithMany("DeviceModelTypeXAttribute")
                    .HasForeignKey("DeviceModelTypeId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            // A required link from each Archeo row to its Device, exposed on Device as the Archeo
            // collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Archeo", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("Archeo")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetModelOpcItemNode", b =>
            {
                // Ties each node to its DeviceModel through the DeviceModelId column indexed
                // above.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("AssetModelOpcItemNode")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConnections", b =>
            {
                // Each client connection belongs to one device. Its Guid key is in turn the
                // principal for the bridge, subscription, journal and value-change rows below.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("ClientConnections")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetModelOpcItemNodeBridge", b =>
            {
                // Both bridge columns are required foreign keys. A bridge row can only join an
                // existing node to an existing connection.
                b.HasOne("YOUVI.Database.DAL.Models.AssetModelOpcItemNode", "AssetModelOpcItemNode")
                    .WithMany("AssetModelOpcItemNodeBridge")
                    .HasForeignKey("AssetModelOpcItemNodeId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.ClientConnections", "ClientConnection")
                    .WithMany("AssetModelOpcItemNodeBridge")
                    .HasForeignKey("ClientConnectionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConnectionsXOpcItems", b =>
            {
                // Ties each subscription row to its connection. OpcItemId, although indexed, is
                // not linked here.
                b.HasOne("YOUVI.Database.DAL.Models.ClientConnections", "ClientConnection")
                    .WithMany("ClientConnectionsXOpcItems")
                    .HasForeignKey("ClientConnectionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandClientConnectionTagValue", b =>
            {
                // Tag values hang off the Guid key of CommandClientConnection. Their
                // CommandClientConnectionId must match an existing connection row.
                b.HasOne("YOUVI.Database.DAL.Models.CommandClientConnection", "CommandClientConnection")
                    .WithMany("CommandClientConnectionTagValue")
                    .HasForeignKey("CommandClientConnectionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAggregateValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.AggregateFunction", "AggregateFunction")
                    .WithMany("DeviceAggregateValue")
                    .HasForeignKey("AggregateFunctionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // The principal key is not DeviceModelXAggregateFunction's primary key, so its
                // three columns act as an alternate key there. Dependent columns pair by position,
                // so DeviceId matches DeviceModelId. A value with AggregateFunctionId 3,
                // AggregateConfigurationId 7 and DeviceId 12 needs a link row with function 3,
                // configuration 7 and model 12. No OnDelete is set, so this link keeps the
                // builder's default.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceModelXAggregateFunction", "AggregateFunctionConfig")
                    .WithMany("DeviceAggregateValue")
                    .HasForeignKey("AggregateFunctionId", "AggregateConfigurationId", "DeviceId")
                    .HasPrincipalKey("AggregateFunctionId", "AggregateConfigurationId", "DeviceModelId");

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceAggregateValue")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCondition", b =>
            {
                // Paired by position again: DeviceId matches DeviceModelId, ConditionId matches
                // ConditionId, and AggregateConfigurationId matches itself. A condition for device
                // 4, condition 2 and configuration 6 needs a DeviceModelXCondition row with model
                // 4, condition 2 and configuration 6.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceModelXCondition", "ConditionConfig")
                    .WithMany("DeviceCondition")
                    .HasForeignKey("DeviceId", "ConditionId", "AggregateConfigurationId")
                    .HasPrincipalKey("DeviceModelId", "ConditionId", "AggregateConfigurationId");

                // TriggeringDeviceValueId is nullable, so the trigger link is optional. A row with
                // null there has no ConditionTrigger.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "ConditionTrigger")
                    .WithMany("DeviceCondition")
                    .HasForeignKey("TriggeringDeviceValueId");

                b.HasOne("YOUVI.Database.DAL.Models.CompareCondition", "Condition")
                    .WithMany("DeviceCondition")
                    .HasForeignKey("ConditionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // The same DeviceId column also serves the composite link above, so changing it
                // can move the row under both Device and ConditionConfig.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceCondition")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceIpAddress", b =>
            {
                // Each IP address row belongs to one required Device, exposed there as
                // DeviceIpAddresses.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceIpAddresses")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXOpcItem", b =>
            {
                // Both foreign keys here are nullable ints, so each link is optional. The
                // navigation to AggregateFunction is named AggregateFunctionConfig.
                b.HasOne("YOUVI.Database.DAL.Models.AggregateFunction", "AggregateFunctionConfig")
                    .WithMany("DeviceModelXOpcItem")
                    .HasForeignKey("AggregateFunctionId");

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany("DeviceModelXOpcItem")
                    .HasForeignKey("DeviceValueChangeId");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOpcAttribute", b =>
            {
                // Only the attribute is linked. DeviceId keeps its index from the first pass.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceAttribute", "DeviceAttribute")
                    .WithMany("DeviceOpcAttribute")
                    .HasForeignKey("DeviceAttributeId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXNewPluginConfig", b =>
            {
                // Ties the positional link rows to their model. The collection on DeviceModel is
                // named DeviceModelXPluginConfig.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("DeviceModelXPluginConfig")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);


                // The foreign-key column is NewPluginConfigurationsId, with the plural, as
                // declared in the first pass.
                b.HasOne("YOUVI.Database.DAL.Models.NewPluginConfiguration", "NewPluginConfiguration")
                    .WithMany("DeviceModelXNewPluginConfigs")
                    .HasForeignKey("NewPluginConfigurationsId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterValue", b =>
            {
                // Each ParameterValue row must point at an existing Parameter.
                b.HasOne("YOUVI.Database.DAL.Models.Parameter", "Parameter")
                    .WithMany("ParameterValue")
                    .HasForeignKey("ParameterId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PingJournal", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("PingJournal")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // NetworkId is nullable, so a ping record may lack a network. No OnDelete is given
                // for this link.
                b.HasOne("YOUVI.Database.DAL.Models.NetworkInformation", "Network")
                    .WithMany("PingJournal")
                    .HasForeignKey("NetworkId");
            });

            // All three columns of the link row are foreign keys. AggregateConfigurationId is not
            // in this entity's primary key, yet it still must name an existing configuration.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXAggregateFunction", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.AggregateConfiguration", "AggregateConfiguration")
                    .WithMany("DeviceModelXAggregateFunction")
                    .HasForeignKey("AggregateConfigurationId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.AggregateFunction", "AggregateFunction")
                    .WithMany("DeviceModelXAggregateFunction")
                    .HasForeignKey("AggregateFunctionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("DeviceModelXAggregateFunction")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXCommand", b =>
            {
                // Both key columns of the link row are foreign keys. Deleting a command or model
                // that still has link rows needs those rows removed first.
                b.HasOne("YOUVI.Database.DAL.Models.Command", "Command")
                    .WithMany("DeviceModelXCommand")
                    .HasForeignKey("CommandId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("DeviceModelXCommand")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXCondition", b =>
            {
                // The same three-way shape as DeviceModelXAggregateFunction, with the condition
                // taking the function's place.
                b.HasOne("YOUVI.Database.DAL.Models.AggregateConfiguration", "AggregateConfiguration")
                    .WithMany("DeviceModelXCondition")
                    .HasForeignKey("AggregateConfigurationId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.CompareCondition", "Condition")
                    .WithMany("DeviceModelXCondition")
                    .HasForeignKey("ConditionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("DeviceModelXCondition")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXBringFunction", b =>
            {
                // BringFunction and AggregateConfiguration are named here only as relationship
                // targets.
                b.HasOne("YOUVI.Database.DAL.Models.AggregateConfiguration", "AggregateConfiguration")
                    .WithMany("DeviceModelXBringFunction")
                    .HasForeignKey("AggregateConfigurationId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.BringFunction", "BringFunction")
                    .WithMany("DeviceModelXBringFunction")
                    .HasForeignKey("BringFunctionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                    .WithMany("DeviceModelXBringFunction")
                    .HasForeignKey("DeviceModelId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOpcItem", b =>
            {
                // The optional function and value-change links use nullable columns, and DeviceId
                // is required. Only the required link sets ClientSetNull explicitly.
                b.HasOne("YOUVI.Database.DAL.Models.AggregateFunction", "AggregateFunctionConfig")
                    .WithMany("DeviceOpcItem")
                    .HasForeignKey("AggregateFunctionId");

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceOpcItem")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany("DeviceOpcItem")
                    .HasForeignKey("DeviceValueChangeId");

            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
            {
                // Each state row belongs to one device through its required DeviceId.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceState")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpcClientStatusJournal", b =>
            {
                // Journal rows point at both a connection and a device. DeviceValueChangeId and
                // OpcItemId, though indexed, are not linked here.
                b.HasOne("YOUVI.Database.DAL.Models.ClientConnections", "ClientConnection")
                    .WithMany("OpcClientStatusJournal")
                    .HasForeignKey("ClientConnectionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("OpcClientStatusJournal")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginBinding", b =>
            {
                // The required owning configuration, seen from NewPluginConfiguration as the
                // PluginBindings collection.
                b.HasOne("YOUVI.Database.DAL.Models.NewPluginConfiguration", "NewPluginConfiguration")
                    .WithMany("PluginBindings")
                    .HasForeignKey("NewPluginConfigurationId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // A second, optional link to NewPluginConfiguration through nullable PluginId,
                // with no collection on the principal side. A binding whose PluginId is null has
                // no PreviousPlugin.
                b.HasOne("YOUVI.Database.DAL.Models.NewPluginConfiguration", "PreviousPlugin")
                    .WithMany()
                    .HasForeignKey("PluginId");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                // Value changes belong to a connection and a device. DeviceCondition,
                // DeviceModelXOpcItem and DeviceOpcItem point back at them optionally.
                b.HasOne("YOUVI.Database.DAL.Models.ClientConnections", "ClientConnection")
                    .WithMany("DeviceValueChange")
                    .HasForeignKey("ClientConnectionId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceValueChange")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });
            // Each of the three key columns is also a separate foreign key, so a row needs an
            // existing model, parameter and parameter value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelXParameterValue", b =>
           {
               b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", "DeviceModel")
                   .WithMany("DeviceModelXParameterValue")
                   .HasForeignKey("DeviceModelId")
                   .OnDelete(DeleteBehavior.ClientSetNull);

               b.HasOne("YOUVI.Database.DAL.Models.Parameter", "Parameter")
                   .WithMany("DeviceModelXParameterValue")
                   .HasForeignKey("ParameterId")
                   .OnDelete(DeleteBehavior.ClientSetNull);

               // Nothing here checks that the ParameterValue belongs to the same Parameter as
               // ParameterId. The two foreign keys are independent.
               b.HasOne("YOUVI.Database.DAL.Models.ParameterValue", "ParameterValue")
                   .WithMany("DeviceModelXParameterValue")
                   .HasForeignKey("ParameterValueId")
                   .OnDelete(DeleteBehavior.ClientSetNull);
           });
        }
    }
}
#pragma warning restore 1591
