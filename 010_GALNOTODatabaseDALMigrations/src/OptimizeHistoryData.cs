/*
 * Describes, for EF Core with the Pomelo MySQL provider, the complete relational model the
 * database should have once the OptimizeHistoryData migration is applied: entity types, column
 * types, keys, indexes, owned collections and foreign keys. BuildTargetModel fills one
 * ModelBuilder in passes. It first declares each entity's scalar columns, key, indexes and table,
 * then adds the owned condition collections of the unqualified DeviceValueChange entity, then
 * wires the relationships between entities, and finally lists the collection navigations on the
 * principal side. Entities and properties are named by strings, so the model can be built without
 * the CLR model classes. A later Entity call on the same name extends the earlier configuration
 * rather than replacing it, which is why one entity can appear in several passes. Required
 * cascading foreign keys form a hierarchy rooted at FacilityData that runs through Device and
 * MessageGuid down to the message, value, alert and log tables.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class OptimizeHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length. EF Core uses it
            // when it builds names for keys, indexes and foreign keys, so a long name such as the
            // index on DeviceValueChangeGasAlertRunConditionsGasRunConditionId is shortened to fit
            // instead of being sent to MySQL too long. ProductVersion names the EF Core version
            // this model is described for.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.14")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Declared under the bare name DeviceValueChange, separate from the
            // YOUVI.Database.DAL.Models.DeviceValueChange entity further down; both map to the
            // table DeviceValueChanges. This entity has only Id and Name as columns here. Later in
            // this method it becomes the owner of the eight condition collections.
            modelBuilder.Entity("DeviceValueChange", b =>
                {
                    // An int key marked ValueGeneratedOnAdd becomes an AUTO_INCREMENT column in
                    // MySQL. An insert therefore leaves it at the CLR default 0, and EF Core reads
                    // back the value the database assigns. The other single-column int keys below
                    // that are marked ValueGeneratedOnAdd follow the same rule.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The length cap is stated twice, once as metadata through HasMaxLength and
                    // once in the column type varchar(177). Keep both at the same number when
                    // changing it so the metadata and the created column agree.
                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    // The explicit table name is the one DDL and raw SQL must use. The YOUVI
                    // DeviceValueChange entity below names the same table.
                    b.ToTable("DeviceValueChanges");
                });

            // Columns of the ActiveAlerts table. Values such as Incoming, WithAxis, BySystem and
            // ComesFromAxis are ulong properties stored as bigint unsigned, whereas Device stores
            // its Incoming as a bool in tinyint(1). Code that copies values between these entities
            // must convert between the two representations.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActiveAlert", b =>
                {
                    b.Property<int>("ActiveAlertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AlertInfo")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // AlertMessageId is int?, so the column is nullable. An active alert can exist
                    // with no AlertMessage; the relationship configured later on this column has
                    // no IsRequired.
                    b.Property<int?>("AlertMessageId")
                        .HasColumnType("int");

                    // ArrivalTime is a ulong in bigint unsigned rather than a datetime column.
                    // Whatever time unit it holds is decided by the code that writes it; MySQL
                    // applies no date handling to it.
                    b.Property<ulong>("ArrivalTime")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("BusinessProcessId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("BySystem")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("ComesFromAxis")
                        .HasColumnType("bigint unsigned");

                    // DataGuid is a plain int column. The relationship pass uses it as the
                    // required, cascading foreign key to Device, so an insert needs an existing
                    // Device key here.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    // MessageGuid is an int column that the relationship pass uses as the required
                    // foreign key to the MessageGuid entity, exposed there through the navigation
                    // MessageGuids.
                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("WithAxis")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithoutAxis")
                        .HasColumnType("bigint unsigned");

                    // Only ActiveAlertId is the key. DataGuid, MessageGuid and the other columns
                    // may repeat across rows.
                    b.HasKey("ActiveAlertId");

                    // Indexes on the three columns that act as foreign keys later. They let joins
                    // and deletes on the principal side find dependent alert rows without a table
                    // scan.
                    b.HasIndex("AlertMessageId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("ActiveAlerts");
                });

            // Columns of the AlertMessages table, the widest alert shape here. It carries
            // per-severity email and text-message columns in addition to the columns it shares
            // with AlertMessageHistory.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertMessage", b =>
                {
                    b.Property<int>("AlertMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // AlertIdentificator is capped at 164 characters here but at 177 on
                    // AlertMessageHistory. A 170-character identifier therefore fits a history row
                    // but not this column.
                    b.Property<string>("AlertIdentificator")
                        .HasMaxLength(164)
                        .HasColumnType("varchar(164)");

                    b.Property<ulong>("BetriebszustandHande")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("BetriebszustandManuel")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("BinaryId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("Centralized")
                        .HasColumnType("bigint unsigned");

                    // DataGuid here is the required foreign key to Device, so each alert message
                    // belongs to one Device row and is deleted with it.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("Decentralized")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    // EmailTo and TextMessageTo columns come as one pair per severity, Error,
                    // Warning and Info, each stored as bigint unsigned.
                    b.Property<ulong>("EmailToError")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("EmailToWarning")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("EmailToInfo")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("ErrorMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("InfoMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    // The three TerminatedBy columns appear on both AlertMessage and
                    // AlertMessageHistory, all as bigint unsigned, so values can be copied between
                    // the two tables without conversion.
                    b.Property<ulong>("TerminatedByLimitTreshold")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TerminatedByReset")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TerminatedByTimeout")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TextMessageToError")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TextMessageToInfo")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TextMessageToWarning")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WarningMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithAxis")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithoutAxis")
                        .HasColumnType("bigint unsigned");

                    // Keyed by its own auto-increment AlertMessageId. ActiveAlert refers to this
                    // key through its nullable AlertMessageId.
                    b.HasKey("AlertMessageId");

                    // Indexes for the two foreign-key columns configured in the relationship pass.
                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("AlertMessages");
                });

            // Every column of this entity except its key also exists on AlertMessage. It lacks
            // BinaryId, the two Betriebszustand columns and the email and text-message columns. It
            // has its own key AlertMessageHistoryId, and no relationship links a history row to an
            // AlertMessages row; only Device and MessageGuid are linked.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertMessageHistory", b =>
                {
                    b.Property<int>("AlertMessageHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Same property name as on AlertMessage but a wider column, varchar(177)
                    // against varchar(164).
                    b.Property<string>("AlertIdentificator")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("Centralized")
                        .HasColumnType("bigint unsigned");

                    // Required foreign key to Device, whose collection navigation for these rows
                    // is AlertMessageHistories.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("Decentralized")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<ulong>("ErrorMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("InfoMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("TerminatedByLimitTreshold")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TerminatedByReset")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TerminatedByTimeout")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WarningMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithAxis")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithoutAxis")
                        .HasColumnType("bigint unsigned");

                    // Its own auto-increment key, independent of AlertMessageId values.
                    b.HasKey("AlertMessageHistoryId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    // The table name is singular, unlike AlertMessages. Raw SQL must use
                    // AlertMessageHistory as spelled.
                    b.ToTable("AlertMessageHistory");
                });

            // Devices table. Here Incoming and the state columns HasError, IsOn, IsOpen and
            // IsRunning are bools in tinyint(1), DeviceValue is a double, and Centralized is an
            // int, whereas on the alert tables Centralized is bigint unsigned.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // DeviceId is the key. The alert, message, value and warning tables reference
                    // it through their DataGuid column, and DeviceMessage and DeviceValue also
                    // through DeviceId.
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AutomaticOnOrOff")
                        .HasColumnType("int");

                    b.Property<int>("Centralized")
                        .HasColumnType("int");

                    // Here DataGuid is the required foreign key to FacilityData, one level up, and
                    // not to Device as it is in the tables that depend on Device.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("DeviceCategory")
                        .HasColumnType("int");

                    // A double column for the device reading. MySQL double has about 15 to 17
                    // significant decimal digits, the same as the CLR double, so values round-trip
                    // unchanged.
                    b.Property<double>("DeviceValue")
                        .HasColumnType("double");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    // Pomelo maps bool to tinyint(1). Values other than 0 and 1 written by raw SQL
                    // still read back as true when non-zero.
                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Incoming")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOpen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsRunning")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ManualValue")
                        .HasColumnType("int");

                    b.Property<int>("ManualValue1")
                        .HasColumnType("int");

                    // Required foreign key to MessageGuid, like the MessageGuid column on most
                    // other tables here.
                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    // Indexes for the DataGuid and MessageGuid foreign keys.
                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("Devices");
                });

            // DeviceMessages table. It holds two references to Device: DataGuid, the required
            // cascading link with the Device navigation, and DeviceId, a second link with no
            // navigation on either side. The two columns are independent and may name different
            // Device rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMessage", b =>
                {
                    b.Property<int>("DeviceMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AccessRecipe")
                        .HasColumnType("int");

                    b.Property<int>("AccessStorage")
                        .HasColumnType("int");

                    b.Property<int>("AccessValve")
                        .HasColumnType("int");

                    b.Property<int>("Connector")
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    // DeviceId is a non-nullable int, so each row stores some value here even
                    // though its relationship sets no IsRequired or OnDelete.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DiskShouldMove")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    // ErrorMessage, WarningMessage and InfoMessage use bigint unsigned here as on
                    // the alert tables, while most device settings in this entity are int.
                    b.Property<ulong>("ErrorMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("ErrorValue")
                        .HasColumnType("int");

                    // Incoming and Outgoing are both present on this entity, each as bigint
                    // unsigned.
                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("InfoMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("LocalRunMode")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<int>("NewOperation")
                        .HasColumnType("int");

                    b.Property<ulong>("Outgoing")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("PayloadNumber")
                        .HasColumnType("int");

                    b.Property<int>("Recipient")
                        .HasColumnType("int");

                    b.Property<int>("Station")
                        .HasColumnType("int");

                    b.Property<int>("StationGroup")
                        .HasColumnType("int");

                    b.Property<int>("Storage")
                        .HasColumnType("int");

                    b.Property<int>("Valve")
                        .HasColumnType("int");

                    b.Property<ulong>("WarningMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithAxis")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithoutAxis")
                        .HasColumnType("bigint unsigned");

                    // DeviceMessageId is the auto-increment key. The three indexes below cover the
                    // DataGuid, DeviceId and MessageGuid foreign keys.
                    b.HasKey("DeviceMessageId");

                    b.HasIndex("DataGuid");

                    // Index for the second Device link through DeviceId.
                    b.HasIndex("DeviceId");

                    b.HasIndex("MessageGuid");

                    b.ToTable("DeviceMessages");
                });

            // DeviceValues table. It repeats most of Device's state columns alongside DeviceId,
            // Outgoing and a ulong Timestamp. Like DeviceMessage, it links to Device both through
            // DataGuid and through DeviceId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AutomaticOnOrOff")
                        .HasColumnType("int");

                    b.Property<int>("Centralized")
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // The reading is stored in the column DeviceValue1 as a double, while on
                    // Device the matching property is DeviceValue.
                    b.Property<double>("DeviceValue1")
                        .HasColumnType("double");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOpen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsRunning")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ManualValue")
                        .HasColumnType("int");

                    b.Property<int>("ManualValue1")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("Outgoing")
                        .HasColumnType("bigint unsigned");

                    // Timestamp is a bigint unsigned number rather than a datetime, so its unit
                    // and epoch are set by the writer. Comparisons in SQL are plain integer
                    // comparisons.
                    b.Property<ulong>("Timestamp")
                        .HasColumnType("bigint unsigned");

                    // The auto-increment key DeviceValueId is what LastErrorWarning points at
                    // through DeviceValueId, DeviceValueId1 and DeviceValueId2.
                    b.HasKey("DeviceValueId");

                    b.HasIndex("DataGuid");

                    // Index for the optional second Device link through DeviceId.
                    b.HasIndex("DeviceId");

                    b.HasIndex("MessageGuid");

                    b.ToTable("DeviceValues");
                });

            // Holds a pair of readings, FirstValue and SecondValue as doubles, each with its own
            // ulong timestamp column. A row with FirstValue 20.5 and SecondValue 21.0 keeps both
            // readings side by side with their two timestamps.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required foreign key to Device, whose collection for these rows is
                    // DeviceValueChanges.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<double>("FirstValue")
                        .HasColumnType("double");

                    b.Property<ulong>("FirstValueTimestamp")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("Outgoing")
                        .HasColumnType("bigint unsigned");

                    b.Property<double>("SecondValue")
                        .HasColumnType("double");

                    b.Property<ulong>("SecondValueTimestamp")
                        .HasColumnType("bigint unsigned");

                    // DeviceValueChangeId is the key that LastErrorWarning's nullable
                    // DeviceValueChangeId refers to.
                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("DeviceValueChanges");
                });

            // BypassBoxInfos table with an IP address string and an int port. No foreign key or
            // relationship in this model touches it, so no cascade from another table reaches
            // these rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BypassBoxInfo", b =>
                {
                    b.Property<int>("BypassBoxId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Stored as varchar(177) text. The model applies no address format, only the
                    // length cap.
                    b.Property<string>("IpAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Port is a signed int column. The model sets no range limit, so values
                    // outside the usual TCP range of 0 to 65535 are accepted by the column.
                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.HasKey("BypassBoxId");

                    b.ToTable("BypassBoxInfos");
                });

            // Root of the cascade hierarchy. Device, Log, MessageGuid, Recipe, TargetRecipe and
            // WarningErrorCounter each hold DataGuid as a required foreign key to this entity with
            // cascade delete. Its own columns are ints and one bool, with no foreign keys of their
            // own.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FacilityData", b =>
                {
                    // DataId is the key the DataGuid columns of the dependent tables refer to.
                    // Deleting one FacilityData row cascades through all of them.
                    b.Property<int>("DataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FireControlPointId")
                        .HasColumnType("int");

                    b.Property<int>("GlobalMessageFSB")
                        .HasColumnType("int");

                    // The only bool column in this entity, stored as tinyint(1). The remaining
                    // columns are ints.
                    b.Property<bool>("IsPowerOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("NumberAlertTimeouts")
                        .HasColumnType("int");

                    b.Property<int>("NumberErrorAlerts")
                        .HasColumnType("int");

                    b.Property<int>("NumberErrorEvents")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas")
                        .HasColumnType("int");

                    b.Property<int>("NumberIdxDevices")
                        .HasColumnType("int");

                    b.Property<int>("NumberInfoAlerts")
                        .HasColumnType("int");

                    b.Property<int>("NumberInfoEvents")
                        .HasColumnType("int");

                    b.Property<int>("NumberLimitTresholdAlerts")
                        .HasColumnType("int");

                    b.Property<int>("NumberOpenEvents")
                        .HasColumnType("int");

                    b.Property<int>("NumberRecipes")
                        .HasColumnType("int");

                    b.Property<int>("NumberResetAlerts")
                        .HasColumnType("int");

                    b.Property<int>("NumberSns")
                        .HasColumnType("int");

                    b.Property<int>("NumberStorages")
                        .HasColumnType("int");

                    b.Property<int>("NumberTargetRecipes")
                        .HasColumnType("int");

                    b.Property<int>("NumberTelegrams")
                        .HasColumnType("int");

                    b.Property<int>("NumberTemperatureSensors")
                        .HasColumnType("int");

                    b.Property<int>("NumberValueSensors")
                        .HasColumnType("int");

                    b.Property<int>("NumberWarningAlerts")
                        .HasColumnType("int");

                    b.Property<int>("NumberWarningEvents")
                        .HasColumnType("int");

                    b.Property<int>("SilenceTelegrams")
                        .HasColumnType("int");

                    b.Property<int>("StartUpLevel")
                        .HasColumnType("int");

                    // Keyed only by DataId. No index is declared on the other columns, so lookups
                    // by them scan the table.
                    b.HasKey("DataId");

                    b.ToTable("FacilityData");
                });

            // Table LastErrorWarning. It references Device through DataGuid, MessageGuid through
            // MessageGuid, and has four optional references: DeviceValueChangeId to the YOUVI
            // DeviceValueChange, and DeviceValueId, DeviceValueId1 and DeviceValueId2 to three
            // possibly different DeviceValue rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastErrorWarning", b =>
                {
                    b.Property<int>("LastErrorWarningId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    // Each of these four columns is int?, so any of them may be null and a warning
                    // row can exist with none, some or all of them set.
                    b.Property<int?>("DeviceValueChangeId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueId1")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueId2")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    // Auto-increment key. Each foreign-key column below gets its own index, six in
                    // all.
                    b.HasKey("LastErrorWarningId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("DeviceValueId");

                    b.HasIndex("DeviceValueId1");

                    b.HasIndex("DeviceValueId2");

                    b.HasIndex("MessageGuid");

                    b.ToTable("LastErrorWarning");
                });

            // Logs table. DateTime is stored as datetime(6), which keeps microsecond precision.
            // Text is longtext, with no short length cap like the 179 that Name has.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Here DataGuid is the required foreign key to FacilityData, reached through
                    // the navigation named FacilityData.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    // datetime(6) stores no time zone. The DateTime Kind is not persisted, so a
                    // UTC value reads back with Kind Unspecified.
                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<int>("EventNumber")
                        .HasColumnType("int");

                    b.Property<int>("EventType")
                        .HasColumnType("int");

                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("Station")
                        .HasColumnType("int");

                    // longtext has no HasMaxLength, so large texts are stored without truncation
                    // by the model.
                    b.Property<string>("Text")
                        .HasColumnType("longtext");

                    b.HasKey("LogId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("Logs");
                });

            // Table MessageGuidRecivedFSB. Most other entities point their MessageGuid column at
            // this entity. Its own DataGuid ties each row to FacilityData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageGuid", b =>
                {
                    // DataGuid is both the first key column and the required cascading foreign key
                    // to FacilityData, so each row belongs to one facility row.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    // MessageGuidsId is auto-increment although it is only the second column of
                    // the composite key.
                    b.Property<int>("MessageGuidsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Composite primary key with DataGuid first. InnoDB requires an AUTO_INCREMENT
                    // column to lead some index, and here it does not lead the primary key; the
                    // separate index below meets that requirement.
                    b.HasKey("DataGuid", "MessageGuidsId");

                    // Being unique, this index also makes MessageGuidsId unique on its own. Rows
                    // (1, 7) and (2, 7) therefore cannot both exist even though their composite
                    // keys differ.
                    b.HasIndex("MessageGuidsId")
                        .IsUnique();

                    b.ToTable("MessageGuidRecivedFSB");
                });

            // MessageGuids table, a separate entity from MessageGuid. It has a key MessageGuidsId,
            // a Found flag and a MessageGuid int. No relationship in this model links it to
            // MessageGuid, even though that entity has a column of the same name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageGuids", b =>
                {
                    b.Property<int>("MessageGuidsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Found is a bool in tinyint(1). It is not part of any key or index.
                    b.Property<bool>("Found")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.HasKey("MessageGuidsId");

                    b.ToTable("MessageGuids");
                });

            // Recipes table. It is a required cascading child of FacilityData through DataGuid and
            // the principal of RecipeMessages and RecipeValue.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Recipe", b =>
                {
                    b.Property<int>("RecipeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    // Name allows 179 characters, the same cap as Log and TargetRecipe.
                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // RecipeMessage and RecipeValue refer to this RecipeId through their DataGuid
                    // column.
                    b.HasKey("RecipeId");

                    b.HasIndex("DataGuid");

                    b.ToTable("Recipes");
                });

            // RecipeMessages table. Here DataGuid is the required foreign key to Recipe, not to
            // Device or FacilityData, so deleting a Recipe deletes its messages.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RecipeMessage", b =>
                {
                    b.Property<int>("RecipeMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Corrosion is bigint unsigned while most recipe settings here are int, so
                    // code must not assume one integer width for all of them.
                    b.Property<ulong>("Corrosion")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("Devine")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<ulong>("ErrorMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("First")
                        .HasColumnType("int");

                    b.Property<int>("Fourth")
                        .HasColumnType("int");

                    b.Property<int>("Gas")
                        .HasColumnType("int");

                    b.Property<int>("GasType")
                        .HasColumnType("int");

                    b.Property<int>("Injection")
                        .HasColumnType("int");

                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("InfoMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Jandy1")
                        .HasColumnType("int");

                    b.Property<int>("Jandy2")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("NumberAddingFirst")
                        .HasColumnType("int");

                    b.Property<int>("NumberAddingSecond")
                        .HasColumnType("int");

                    b.Property<int>("NumberFirstStorage")
                        .HasColumnType("int");

                    b.Property<int>("NumberFourthStorage")
                        .HasColumnType("int");

                    // NumberGas1 to NumberGas6 are six separate int columns rather than a child
                    // table. Adding a seventh gas means a new column and migration.
                    b.Property<int>("NumberGas1")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas2")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas3")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas4")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas5")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas6")
                        .HasColumnType("int");

                    b.Property<int>("NumberSecondStorage")
                        .HasColumnType("int");

                    b.Property<int>("NumberThirdStorage")
                        .HasColumnType("int");

                    b.Property<int>("Second")
                        .HasColumnType("int");

                    b.Property<int>("Third")
                        .HasColumnType("int");

                    b.Property<int>("WarmGas")
                        .HasColumnType("int");

                    b.Property<ulong>("WarningMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("WashingGas")
                        .HasColumnType("int");

                    b.Property<ulong>("WithAxis")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithoutAxis")
                        .HasColumnType("bigint unsigned");

                    // RecipeMessageId is the auto-increment key. The indexes below cover the
                    // Recipe and MessageGuid foreign keys.
                    b.HasKey("RecipeMessageId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("RecipeMessages");
                });

            // Table RecipeValue, singular. Gas1Percentage to Gas6Percentage give six columns,
            // Percentage plus Percentage1 to Percentage5 give six more, and GasType plus GasType1
            // to GasType6 give seven gas-type columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RecipeValue", b =>
                {
                    b.Property<int>("RecipeValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required foreign key to Recipe. RecipeValue has no navigation back to
                    // Recipe, only Recipe's RecipeValues collection points here.
                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<int>("Gas1Percentage")
                        .HasColumnType("int");

                    b.Property<int>("Gas2Percentage")
                        .HasColumnType("int");

                    b.Property<int>("Gas3Percentage")
                        .HasColumnType("int");

                    b.Property<int>("Gas4Percentage")
                        .HasColumnType("int");

                    b.Property<int>("Gas5Percentage")
                        .HasColumnType("int");

                    b.Property<int>("Gas6Percentage")
                        .HasColumnType("int");

                    b.Property<int>("GasType")
                        .HasColumnType("int");

                    b.Property<int>("GasType1")
                        .HasColumnType("int");

                    b.Property<int>("GasType2")
                        .HasColumnType("int");

                    b.Property<int>("GasType3")
                        .HasColumnType("int");

                    b.Property<int>("GasType4")
                        .HasColumnType("int");

                    b.Property<int>("GasType5")
                        .HasColumnType("int");

                    b.Property<int>("GasType6")
                        .HasColumnType("int");

                    b.Property<int>("Jandy1")
                        .HasColumnType("int");

                    b.Property<int>("Jandy2")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    // Outgoing is bigint unsigned, matching the Outgoing column on the device
                    // tables.
                    b.Property<ulong>("Outgoing")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Percentage")
                        .HasColumnType("int");

                    b.Property<int>("Percentage1")
                        .HasColumnType("int");

                    b.Property<int>("Percentage2")
                        .HasColumnType("int");

                    b.Property<int>("Percentage3")
                        .HasColumnType("int");

                    b.Property<int>("Percentage4")
                        .HasColumnType("int");

                    b.Property<int>("Percentage5")
                        .HasColumnType("int");

                    b.HasKey("RecipeValueId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    // The singular table name must be used as spelled in raw SQL.
                    b.ToTable("RecipeValue");
                });

            // Table TargetRecipe, singular. It is a required cascading child of FacilityData, but
            // FacilityData has no collection navigation for it, so it is not listed among
            // FacilityData's navigations at the end.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipe", b =>
                {
                    b.Property<int>("TargetRecipeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // TargetRecipeMessage and TargetRecipeValue refer to this key through their
                    // DataGuid column.
                    b.HasKey("TargetRecipeId");

                    b.HasIndex("DataGuid");

                    b.ToTable("TargetRecipe");
                });

            // TargetRecipeMessages table. Its key property is called TargetRecipeId, the same name
            // as TargetRecipe's key, yet it is this table's own auto-increment key. The link to a
            // TargetRecipe goes through DataGuid.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipeMessage", b =>
                {
                    // Because this column is auto-increment, a value written here is not the id of
                    // the owning TargetRecipe. Set DataGuid for that.
                    b.Property<int>("TargetRecipeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("Corrosion")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("Devine")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<ulong>("ErrorMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Fourth")
                        .HasColumnType("int");

                    b.Property<int>("Gas")
                        .HasColumnType("int");

                    b.Property<int>("GasType")
                        .HasColumnType("int");

                    b.Property<int>("Injection")
                        .HasColumnType("int");

                    b.Property<ulong>("Incoming")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("InfoMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Jandy1")
                        .HasColumnType("int");

                    b.Property<int>("Jandy2")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    // Name is capped at 177 here but at 179 on RecipeMessage. Compared with
                    // RecipeMessage this entity also has no First column.
                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("NumberAddingFirst")
                        .HasColumnType("int");

                    b.Property<int>("NumberAddingSecond")
                        .HasColumnType("int");

                    b.Property<int>("NumberFirstStorage")
                        .HasColumnType("int");

                    b.Property<int>("NumberFourthStorage")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas1")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas2")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas3")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas4")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas5")
                        .HasColumnType("int");

                    b.Property<int>("NumberGas6")
                        .HasColumnType("int");

                    b.Property<int>("NumberSecondStorage")
                        .HasColumnType("int");

                    b.Property<int>("NumberThirdStorage")
                        .HasColumnType("int");

                    b.Property<int>("Second")
                        .HasColumnType("int");

                    b.Property<int>("Third")
                        .HasColumnType("int");

                    b.Property<int>("WarmGas")
                        .HasColumnType("int");

                    b.Property<ulong>("WarningMessage")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("WashingGas")
                        .HasColumnType("int");

                    b.Property<ulong>("WithAxis")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("WithoutAxis")
                        .HasColumnType("bigint unsigned");

                    // Primary key on the column named TargetRecipeId, the value generated on
                    // insert.
                    b.HasKey("TargetRecipeId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("TargetRecipeMessages");
                });

            // TargetRecipeValues table with only key, foreign-key, element and Outgoing columns.
            // DataGuid is its required link to TargetRecipe.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipeValue", b =>
                {
                    b.Property<int>("TargetRecipeValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("ElementId")
                        .HasColumnType("int");

                    b.Property<int>("ElementType")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<ulong>("Outgoing")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("TargetRecipeValueId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("TargetRecipeValues");
                });

            // WarningErrorCounters table holding int Errors and Warnings counts. It is tied to
            // FacilityData through DataGuid and to MessageGuid through MessageGuid.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WarningErrorCounter", b =>
                {
                    b.Property<int>("WarningErrorCounterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataGuid")
                        .HasColumnType("int");

                    b.Property<int>("Errors")
                        .HasColumnType("int");

                    b.Property<int>("MessageGuid")
                        .HasColumnType("int");

                    b.Property<int>("Warnings")
                        .HasColumnType("int");

                    b.HasKey("WarningErrorCounterId");

                    b.HasIndex("DataGuid");

                    b.HasIndex("MessageGuid");

                    b.ToTable("WarningErrorCounters");
                });

            // Second pass on the unqualified DeviceValueChange. Each OwnsMany defines a collection
            // of owned rows kept in its own table. Owned rows have no identity outside their
            // owner, are loaded with it by default, and their tables cascade on delete from it.
            modelBuilder.Entity("DeviceValueChange", b =>
                {
                    // Each owned row's key is the pair (DataGuid, generated id). DataGuid holds
                    // the owner's Id, and the second column auto-increments. The same shape
                    // repeats in the seven blocks after this one.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeAlertCondition", "AlertConditions", b1 =>
                        {
                            // Here DataGuid is the owner reference, an int matching
                            // DeviceValueChange's int Id.
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            // Generated on insert so that several conditions under the same owner
                            // get distinct key pairs.
                            b1.Property<int>("DeviceValueChangeAlertConditionsAlertConditionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            // The owner column comes first in the key, so the primary key index
                            // also serves lookups of all conditions for one owner.
                            b1.HasKey("DataGuid", "DeviceValueChangeAlertConditionsAlertConditionId");

                            // As with MessageGuid, this unique index gives the AUTO_INCREMENT
                            // column a leading index in InnoDB and makes the generated id unique
                            // across all owners.
                            b1.HasIndex("DeviceValueChangeAlertConditionsAlertConditionId")
                                .IsUnique();

                            // (string)null selects the ToTable overload that takes a schema and
                            // leaves the schema unset. A bare null would be ambiguous with the
                            // overload that takes a table-builder action.
                            b1.ToTable("DeviceValueChangeAlertConditions", (string)null);

                            // Ties each condition row to its owner through DataGuid. Cascade makes
                            // MySQL delete the owner's conditions when the DeviceValueChange row
                            // is deleted.
                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Bypass conditions, same key, index and cascade shape as the alert conditions
                    // above, stored in DeviceValueChangeBypassConditions.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeBypassCondition", "BypassConditions", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeBypassConditionsBypassConditionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DataGuid", "DeviceValueChangeBypassConditionsBypassConditionId");

                            b1.HasIndex("DeviceValueChangeBypassConditionsBypassConditionId")
                                .IsUnique();

                            b1.ToTable("DeviceValueChangeBypassConditions", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // The navigation is named ErrorCondition in the singular, but OwnsMany still
                    // makes it a collection with one table row per element.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeError", "ErrorCondition", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeErrorConditionErrorId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            // Key pair (DataGuid, DeviceValueChangeErrorConditionErrorId), with
                            // the second part auto-increment and uniquely indexed below.
                            b1.HasKey("DataGuid", "DeviceValueChangeErrorConditionErrorId");

                            b1.HasIndex("DeviceValueChangeErrorConditionErrorId")
                                .IsUnique();

                            b1.ToTable("DeviceValueChangeErrorConditions", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Gas alert conditions in their own table, keyed the same way.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeGasCondition", "GasAlertConditions", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeGasAlertConditionsGasConditionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DataGuid", "DeviceValueChangeGasAlertConditionsGasConditionId");

                            b1.HasIndex("DeviceValueChangeGasAlertConditionsGasConditionId")
                                .IsUnique();

                            b1.ToTable("DeviceValueChangeGasAlertConditions", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Gas run conditions, a separate collection and table from the gas alert
                    // conditions above.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeGasRunCondition", "GasAlertRunConditions", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeGasAlertRunConditionsGasRunConditionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DataGuid", "DeviceValueChangeGasAlertRunConditionsGasRunConditionId");

                            b1.HasIndex("DeviceValueChangeGasAlertRunConditionsGasRunConditionId")
                                .IsUnique();

                            b1.ToTable("DeviceValueChangeGasAlertRunConditions", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Its generated key column is named
                    // DeviceValueChangeLimitTresholdLimitTreshold, with no Id suffix unlike the
                    // others. SQL and later migrations must use it as spelled.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeLimitTreshold", "LimitTreshold", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeLimitTresholdLimitTreshold")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DataGuid", "DeviceValueChangeLimitTresholdLimitTreshold");

                            b1.HasIndex("DeviceValueChangeLimitTresholdLimitTreshold")
                                .IsUnique();

                            b1.ToTable("DeviceValueChangeLimitTresholds", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Reset conditions in DeviceValueChangeResetConditions, same
                    // owner-plus-generated-id key.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeResetCondition", "ResetConditions", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeResetConditionsResetConditionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DataGuid", "DeviceValueChangeResetConditionsResetConditionId");

                            b1.HasIndex("DeviceValueChangeResetConditionsResetConditionId")
                                .IsUnique();

                            b1.ToTable("DeviceValueChangeResetConditions", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Warning conditions, the eighth and last owned collection on this owner.
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceValueChangeWarning", "WarningConditions", b1 =>
                        {
                            b1.Property<int>("DataGuid")
                                .HasColumnType("int");

                            b1.Property<int>("DeviceValueChangeWarningConditionsWarningId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DataGuid", "DeviceValueChangeWarningConditionsWarningId");

                            b1.HasIndex("DeviceValueChangeWarningConditionsWarningId")
                                .IsUnique();

                            // Like the other owned tables, created in the default schema because
                            // no schema is given.
                            b1.ToTable("DeviceValueChangeWarningConditions", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("DataGuid")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Registers the eight owned collections as navigations of the owner. These
                    // calls add no columns or constraints.
                    b.Navigation("AlertConditions");

                    b.Navigation("BypassConditions");

                    b.Navigation("ErrorCondition");

                    b.Navigation("GasAlertConditions");

                    b.Navigation("GasAlertRunConditions");

                    b.Navigation("LimitTreshold");

                    b.Navigation("ResetConditions");

                    b.Navigation("WarningConditions");
                });

            // Relationship pass. Each HasOne names the principal entity and the navigation on this
            // side, WithMany names the inverse collection if there is one, and HasForeignKey names
            // the column configured in the first pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActiveAlert", b =>
                {
                    // Optional link with no OnDelete, so EF Core's default for optional
                    // relationships, ClientSetNull, applies. Tracked alerts get AlertMessageId set
                    // to null when their AlertMessage is deleted, and the database does not
                    // cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.AlertMessage", "AlertMessage")
                        .WithMany()
                        .HasForeignKey("AlertMessageId");

                    // Required and cascading through DataGuid, so deleting a Device deletes its
                    // active alerts. WithMany() is empty, so Device has no collection of them.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The navigation is named MessageGuids while the foreign-key column is
                    // MessageGuid. Cascade means deleting the referenced MessageGuid row deletes
                    // the alert too.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers the three navigations created above. They carry no columns of
                    // their own.
                    b.Navigation("AlertMessage");

                    b.Navigation("Device");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertMessage", b =>
                {
                    // Device exposes these rows as AlertMessages. Deleting a Device cascades to
                    // them, and through ActiveAlert's optional link, tracked active alerts lose
                    // their AlertMessageId.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("AlertMessages")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Same required cascading MessageGuid link as on ActiveAlert.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertMessageHistory", b =>
                {
                    // Device exposes these rows as AlertMessageHistories, so history rows are
                    // removed together with their Device.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("AlertMessageHistories")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Device belongs to FacilityData through DataGuid, exposed as Devices.
                    // Deleting one FacilityData row removes its Devices and, through the cascades
                    // in this pass, their alert, history, message, value, value-change and
                    // last-warning rows.
                    b.HasOne("YOUVI.Database.DAL.Models.FacilityData", "Data")
                        .WithMany("Devices")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Device also depends on MessageGuid. Deleting that MessageGuid row deletes
                    // the Device and everything cascading from it.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Data");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMessage", b =>
                {
                    // Primary Device link through DataGuid, required and cascading, with the
                    // Device navigation and the DeviceMessages collection.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceMessages")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second Device link through DeviceId with no navigation on either side and no
                    // OnDelete, so the convention default applies. It does not affect which Device
                    // the Device navigation returns.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Only the DataGuid relationship is reachable as the Device navigation.
                    b.Navigation("Device");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    // Same pattern as DeviceMessage: required cascading DataGuid link exposed as
                    // Device.DeviceValues.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValues")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second navigation-less Device link through DeviceId, configured like the one
                    // on DeviceMessage.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // The YOUVI DeviceValueChange belongs to Device through DataGuid, exposed as
                    // DeviceValueChanges, and is deleted with it.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastErrorWarning", b =>
                {
                    // Required cascading link to Device, exposed on Device as LastErrorWarnings.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("LastErrorWarnings")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional links with no OnDelete. A warning row may reference a
                    // DeviceValueChange and up to three DeviceValue rows, for example
                    // DeviceValueId 5, DeviceValueId1 9 and DeviceValueId2 null.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany()
                        .HasForeignKey("DeviceValueChangeId");

                    // The three DeviceValue relationships differ only by navigation and
                    // foreign-key name, so each needs its own HasOne; none has an inverse
                    // collection on DeviceValue.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany()
                        .HasForeignKey("DeviceValueId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue1")
                        .WithMany()
                        .HasForeignKey("DeviceValueId1");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue2")
                        .WithMany()
                        .HasForeignKey("DeviceValueId2");

                    // Same required cascading MessageGuid link as on the other tables.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers all six navigations of LastErrorWarning.
                    b.Navigation("Device");

                    b.Navigation("DeviceValue");

                    b.Navigation("DeviceValue1");

                    b.Navigation("DeviceValue2");

                    b.Navigation("DeviceValueChange");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
                {
                    // Log belongs to FacilityData through DataGuid, here with the navigation named
                    // FacilityData and the inverse collection Logs.
                    b.HasOne("YOUVI.Database.DAL.Models.FacilityData", "FacilityData")
                        .WithMany("Logs")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FacilityData");

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageGuid", b =>
                {
                    // MessageGuid belongs to FacilityData, exposed as MessageGuids. Many tables
                    // cascade from MessageGuid as well as from Device, so a FacilityData delete
                    // reaches them by more than one route.
                    b.HasOne("YOUVI.Database.DAL.Models.FacilityData", "Data")
                        .WithMany("MessageGuids")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Recipe", b =>
                {
                    // Recipe is a required cascading child of FacilityData, exposed there as
                    // Recipes.
                    b.HasOne("YOUVI.Database.DAL.Models.FacilityData", "Data")
                        .WithMany("Recipes")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RecipeMessage", b =>
                {
                    // RecipeMessage's DataGuid points at Recipe, exposed on Recipe as
                    // RecipeMessages.
                    b.HasOne("YOUVI.Database.DAL.Models.Recipe", "Recipe")
                        .WithMany("RecipeMessages")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting the referenced MessageGuid row also deletes the recipe message.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageGuids");

                    b.Navigation("Recipe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RecipeValue", b =>
                {
                    // No navigation on RecipeValue (null), only Recipe's RecipeValues collection.
                    // Code reaches a value's recipe through the DataGuid column or by loading the
                    // Recipe.
                    b.HasOne("YOUVI.Database.DAL.Models.Recipe", null)
                        .WithMany("RecipeValues")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipe", b =>
                {
                    // Required cascading link to FacilityData through the navigation Data, with no
                    // inverse collection on FacilityData.
                    b.HasOne("YOUVI.Database.DAL.Models.FacilityData", "Data")
                        .WithMany()
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipeMessage", b =>
                {
                    // Same required cascading MessageGuid link as elsewhere.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The collection on TargetRecipe is also named RecipeMessages, like Recipe's,
                    // but holds TargetRecipeMessage rows linked by DataGuid.
                    b.HasOne("YOUVI.Database.DAL.Models.TargetRecipe", "TargetRecipe")
                        .WithMany("RecipeMessages")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageGuids");

                    b.Navigation("TargetRecipe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipeValue", b =>
                {
                    // No navigation back from TargetRecipeValue. TargetRecipe's RecipeValues
                    // collection holds these rows and deletes them with it.
                    b.HasOne("YOUVI.Database.DAL.Models.TargetRecipe", null)
                        .WithMany("RecipeValues")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageGuids");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WarningErrorCounter", b =>
                {
                    // FacilityData exposes these rows through the collection named
                    // WarningErrorCounter, singular as spelled.
                    b.HasOne("YOUVI.Database.DAL.Models.FacilityData", "Data")
                        .WithMany("WarningErrorCounter")
                        .HasForeignKey("DataGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MessageGuid", "MessageGuids")
                        .WithMany()
                        .HasForeignKey("MessageGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Data");

                    b.Navigation("MessageGuids");
                });

            // Final pass: confirms the collection navigations on the principal side that the
            // WithMany calls above named. These calls add no columns or constraints.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Six collections in all, each filled by a required cascading DataGuid
                    // relationship from the matching dependent entity.
                    b.Navigation("AlertMessageHistories");

                    b.Navigation("AlertMessages");

                    b.Navigation("DeviceMessages");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("DeviceValues");

                    b.Navigation("LastErrorWarnings");
                });

            // FacilityData lists five collections. TargetRecipe is missing because its
            // relationship to FacilityData has no inverse navigation.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FacilityData", b =>
                {
                    b.Navigation("Devices");

                    b.Navigation("Logs");

                    b.Navigation("MessageGuids");

                    b.Navigation("Recipes");

                    b.Navigation("WarningErrorCounter");
                });

            // Both Recipe collections come from DataGuid relationships, RecipeMessages with a
            // navigation back and RecipeValues without one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Recipe", b =>
                {
                    b.Navigation("RecipeMessages");

                    b.Navigation("RecipeValues");
                });

            // TargetRecipe uses the same collection names as Recipe but holds TargetRecipeMessage
            // and TargetRecipeValue rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TargetRecipe", b =>
                {
                    b.Navigation("RecipeMessages");

                    b.Navigation("RecipeValues");
                });
#pragma warning restore 612, 618
        }
    }
}
