/*
 * Describes to Entity Framework Core the full data model as it stands once the
 * ShlNumericSensorGroupTypeExtension migration has been applied: every entity type with its scalar
 * properties, store column types, key, indexes and table name, then the foreign-key relationships
 * between those types, then the navigations on the principal side. Nothing here touches a
 * database; BuildTargetModel only fills the ModelBuilder it is handed, and EF Core reads the
 * result through the migration's TargetModel. The calls fall into three passes: properties and
 * keys first, relationships second (naming foreign-key properties the first pass already typed),
 * and principal-side navigations last. Entity types are named by full type-name strings rather
 * than by CLR type.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <summary>
        /// Runs once when the migration's TargetModel is first needed and returns nothing; all its
        /// effect lies in the builder calls below. Editing it changes what EF Core believes the
        /// schema looks like after this migration but issues no SQL, so it has to stay consistent
        /// with the tables the migration actually creates or alters.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. ProductVersion records the EF Core version that produced
            // this description. Relational:MaxIdentifierLength caps generated identifiers such as
            // default index and constraint names at 128 characters; relational conventions shorten
            // any longer name to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // First pass for AlertDetails, mapped to the AlertDetails table. The entity is the
            // dependent end of four relationships set up later: three to User, through ChangedBy,
            // ChangedByType and UserId, and one to Panel, through PanelId. Each of those four
            // columns gets its own index at the end of this block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertDetails", b =>
                {
                    // Primary key marked ValueGeneratedOnAdd. With an int key on a relational
                    // store this is the auto-increment pattern: a new entity left at 0 is inserted
                    // without a key, the database assigns the next number, and EF Core writes that
                    // number back into the tracked entity after SaveChanges.
                    b.Property<int>("AlertDetailsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // C# int without '?' yields a NOT NULL column, so a row saved without setting
                    // ACHValue stores 0, never NULL. The same holds for every non-nullable
                    // value-type property in this model.
                    b.Property<int>("ACHValue")
                        .HasColumnType("int");

                    // ActiveStatus is a plain int with no relationship or constraint attached, so
                    // any 32-bit value from -2,147,483,648 to 2,147,483,647 is accepted by the
                    // store.
                    b.Property<int>("ActiveStatus")
                        .HasColumnType("int");

                    // AlertCounter, like AlertOccurrence below, is an ordinary signed int; the
                    // model attaches no default or check to it.
                    b.Property<int>("AlertCounter")
                        .HasColumnType("int");

                    // datetime(6) keeps six fractional-second digits, i.e. microseconds. A .NET
                    // DateTime carries 100-nanosecond ticks, so a time ending in .1234567 cannot
                    // be stored exactly and reads back with at most six fractional digits.
                    b.Property<DateTime>("AlertEnd")
                        .HasColumnType("datetime(6)");

                    // Non-nullable DateTime: when the property is never assigned, the value sent
                    // is DateTime.MinValue rather than NULL.
                    b.Property<DateTime>("AlertLastIn")
                        .HasColumnType("datetime(6)");

                    // AlertOccurrence is a plain int counter column with no relationship.
                    b.Property<int>("AlertOccurrence")
                        .HasColumnType("int");

                    // AlertStart, AlertEnd and AlertLastIn are all required datetime(6) columns;
                    // only the snooze times further down may be NULL.
                    b.Property<DateTime>("AlertStart")
                        .HasColumnType("datetime(6)");

                    // Foreign key of the required UserComment relationship to User declared in the
                    // second pass. It is NOT NULL and the relationship is Restrict, so a User
                    // referenced here cannot be deleted while this AlertDetails row exists.
                    b.Property<int>("ChangedBy")
                        .HasColumnType("int");

                    // Nullable foreign key of the optional ChagedByUser relationship to User. NULL
                    // means no related user; any non-null value must match an existing
                    // User.UserId, for example 5 is accepted only while user 5 exists.
                    b.Property<int?>("ChangedByType")
                        .HasColumnType("int");

                    // sbyte maps to signed tinyint, range -128 to 127. The '?' makes the column
                    // nullable, so NULL and 0 are stored as distinct values.
                    b.Property<sbyte?>("CheckStatus")
                        .HasColumnType("tinyint");

                    // No IsRequired, so the column accepts NULL. HasMaxLength(20) and varchar(20)
                    // both cap it at 20 characters; EF Core does not check the length on
                    // SaveChanges, so a longer string is refused or cut by the database according
                    // to its SQL mode.
                    b.Property<string>("LogId")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    // IsRequired makes the column NOT NULL: saving a null Message1 fails, while
                    // any string up to 1024 characters is accepted. IsUnicode(false) marks it as
                    // non-Unicode text in the model; the explicit column type fixes the store
                    // type.
                    b.Property<string>("Message1")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1024)");

                    // Same rules as Message1 with a smaller limit: NOT NULL, at most 128
                    // characters.
                    b.Property<string>("Message2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .IsUnicode(false)
                        .HasColumnType("varchar(128)");

                    // Foreign key of the required Panel relationship. NOT NULL and restricted on
                    // delete, so a Panel with alerts cannot be removed until those AlertDetails
                    // rows are deleted or moved to another panel.
                    b.Property<int>("PanelId")
                        .HasColumnType("int");

                    // Nullable, up to 255 characters. The differently limited SnoozeComment in the
                    // ENSIResult tables is NOT NULL and capped at 128, so values copied from here
                    // may need trimming.
                    b.Property<string>("SnoozeComment")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    // Unlike AlertStart and AlertEnd, both snooze times are nullable, so an alert
                    // that has never been snoozed can keep NULL in both instead of a placeholder
                    // date.
                    b.Property<DateTime?>("SnoozeEnd")
                        .HasColumnType("datetime(6)");

                    // Pairs with SnoozeEnd; the model sets no rule tying the two together, so
                    // either may be NULL on its own.
                    b.Property<DateTime?>("SnoozeStart")
                        .HasColumnType("datetime(6)");

                    // uint maps to int unsigned, range 0 to 4,294,967,295. A value such as
                    // 3,000,000,000 fits here although it would overflow a signed int column.
                    b.Property<uint>("StatusByte")
                        .HasColumnType("int unsigned");

                    // Signed tinyint, -128 to 127; the property is non-nullable, so unset rows
                    // store 0.
                    b.Property<sbyte>("Type")
                        .HasColumnType("tinyint");

                    // Foreign key of the third User relationship, required and restricted. It has
                    // no inverse collection, so rows reached through it do not appear in
                    // User.AlertDetails.
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    // AlertDetailsId is the single-column primary key; rows are identified by it
                    // alone.
                    b.HasKey("AlertDetailsId");

                    // Indexes on the four foreign-key columns, added by EF Core convention for
                    // every foreign key. They speed joins to User and Panel and let the database
                    // check restricted deletes without scanning the whole table.
                    b.HasIndex("ChangedBy");

                    b.HasIndex("ChangedByType");

                    b.HasIndex("PanelId");

                    b.HasIndex("UserId");

                    // The second argument is the schema: null keeps the table in the connection's
                    // default schema or database, and the cast picks the overload that takes a
                    // schema string. Every ToTable call in this model follows the same pattern.
                    b.ToTable("AlertDetails", (string)null);
                });

            // First pass for AlertSystemSetup. It is the dependent of three required relationships
            // to UnitMapping, through ACHLabel, USCodeNotFilled and USCodeSubText, and of one
            // optional relationship to SHLSupportEntity through ExternID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertSystemSetup", b =>
                {
                    // Auto-increment int key, as for AlertDetails: leave it at 0 on new entities
                    // and the database fills it in.
                    b.Property<int>("AlertSystemSetupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The length and non-Unicode facets are recorded in the model, but
                    // HasColumnType("int") fixes the store type. ACHLabel is the required foreign
                    // key to UnitMapping behind the UnitMapping_1 navigation, so it must hold an
                    // existing UnitMappingId.
                    b.Property<int>("ACHLabel")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // short maps to smallint, range -32,768 to 32,767; a value such as 40,000
                    // cannot be represented and must be kept out of this column.
                    b.Property<short>("ACHResult")
                        .HasColumnType("smallint");

                    // Also smallint, with the same range as ACHResult.
                    b.Property<short>("ACHUnitType")
                        .HasColumnType("smallint");

                    // Required datetime(6), with the same microsecond precision described for
                    // AlertDetails.
                    b.Property<DateTime>("AlertDateTimeLast")
                        .HasColumnType("datetime(6)");

                    // Plain int, indexed further down but not a foreign key in this model, so the
                    // database does not check it against another table.
                    b.Property<int>("AlertMessageOne")
                        .HasColumnType("int");

                    // Same as AlertMessageOne: an indexed int with no relationship.
                    b.Property<int>("AlertMessageTwo")
                        .HasColumnType("int");

                    // The four tinyint columns from here to BuildAlert are signed, non-nullable
                    // bytes; each stores 0 when unset.
                    b.Property<sbyte>("AlertType")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("AlertTypeExtension")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("AlertTypeRaising")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("BuildAlert")
                        .HasColumnType("tinyint");

                    // Ordinary int with no index or relationship.
                    b.Property<int>("EARIndex")
                        .HasColumnType("int");

                    // int, nullable. A NULL ExternID means no linked support entity.
                    b.Property<int?>("ExternID")
                        .HasColumnType("int");

                    // Signed tinyint like the AlertType columns; nothing restricts it to 0 and 1.
                    b.Property<sbyte>("SelfAcknowledge")
                        .HasColumnType("tinyint");

                    // Required foreign key to UnitMapping behind the UREntity_1 navigation;
                    // deleting the referenced UnitMapping is restricted.
                    b.Property<int>("USCodeNotFilled")
                        .HasColumnType("int");

                    // Required foreign key to UnitMapping behind UREntity_2; the same UnitMapping
                    // row may be referenced by this column, USCodeNotFilled and ACHLabel at the
                    // same time.
                    b.Property<int>("USCodeSubText")
                        .HasColumnType("int");

                    // AlertSystemSetupId is the primary key; the foreign keys below do not form
                    // part of it.
                    b.HasKey("AlertSystemSetupId");

                    // Convention index for the optional ExternID foreign key; NULL values are
                    // allowed in it.
                    b.HasIndex("ExternID");

                    // Together with the next index, covers AlertMessageOne and AlertMessageTwo.
                    // These are the only indexes in this block that do not back a foreign key.
                    b.HasIndex("AlertMessageOne");

                    b.HasIndex("AlertMessageTwo");

                    // Convention indexes for the three UnitMapping foreign keys, one per column,
                    // so a lookup by any single one of them can use an index.
                    b.HasIndex("ACHLabel");

                    b.HasIndex("USCodeNotFilled");

                    b.HasIndex("USCodeSubText");

                    // Mapped to table AlertSystemSetup in the default schema.
                    b.ToTable("AlertSystemSetup", (string)null);
                });

            // First pass for BuildingEntitySetup. Rows reference one another:
            // BuildingMasterEntitySetupId points at another BuildingEntitySetup row through the
            // one-to-one relationship with cascade delete set up in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingEntitySetup", b =>
                {
                    // Auto-increment key; it is also the value other rows store in
                    // BuildingMasterEntitySetupId, in Panel.BuildingEntitySetupId and in
                    // SHLSensorGroup.BuildingEntitySetupId.
                    b.Property<int>("BuildingEntitySetupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // NOT NULL foreign key of the required self-relationship, so every row must
                    // reference an existing BuildingEntitySetup row.
                    b.Property<int>("BuildingMasterEntitySetupId")
                        .HasColumnType("int");

                    // EntityType and ParentEntityId are ordinary ints; no relationship is
                    // configured on ParentEntityId, so the database does not check that it refers
                    // to any row.
                    b.Property<int>("EntityType")
                        .HasColumnType("int");

                    b.Property<int>("ParentEntityId")
                        .HasColumnType("int");

                    b.HasKey("BuildingEntitySetupId");

                    // Convention index on the self-referencing foreign key. It is not marked
                    // unique in this model.
                    b.HasIndex("BuildingMasterEntitySetupId");

                    b.ToTable("BuildingEntitySetup", (string)null);
                });

            // First pass for Device. Each Device belongs to exactly one Panel through PanelId, and
            // DeviceStatus and DeviceValueChange rows point back at it through their DeviceId
            // columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable varchar(255). It has no IsUnicode(false), so the model treats it as
                    // Unicode text, unlike most strings in this model.
                    b.Property<string>("DeviceType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // Required foreign key to Panel; the relationship is Restrict, so the panel
                    // cannot be deleted while this device exists.
                    b.Property<int>("PanelId")
                        .HasColumnType("int");

                    // Nullable, up to 255 characters, and not indexed, so lookups by serial number
                    // scan the table.
                    b.Property<string>("SerialNumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DeviceId");

                    // Convention index for the PanelId foreign key.
                    b.HasIndex("PanelId");

                    b.ToTable("Device", (string)null);
                });

            // First pass for DeviceStatus, a dependent of Device through DeviceId; Device has no
            // collection navigation for these rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.Property<int>("DeviceStatusId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // bool? maps to tinyint(1) holding 0 or 1, with NULL as a third, distinct
                    // value.
                    b.Property<bool?>("Detected")
                        .HasColumnType("tinyint(1)");

                    // Required foreign key to Device, restricted on delete.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // Nullable boolean like Detected.
                    b.Property<bool?>("Enabled")
                        .HasColumnType("tinyint(1)");

                    // NOT NULL, at most 211 characters, non-Unicode.
                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    // Carries length and Unicode facets, but HasColumnType("int") makes it a
                    // signed 32-bit integer column.
                    b.Property<int>("StatusMask")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // NOT NULL, at most 255 characters.
                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DeviceStatusId");

                    // Convention index on the Device foreign key.
                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceStatus", (string)null);
                });

            // First pass for DeviceValueChange, another dependent of Device. Several of its
            // numeric columns are unsigned, unlike the signed columns of DeviceStatus.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ACHValue")
                        .HasColumnType("int");

                    // uint as int unsigned, 0 to 4,294,967,295. Here AlertMessageOne is unsigned,
                    // while the column of the same name in AlertSystemSetup is a signed int, so
                    // copying between them needs a range check.
                    b.Property<uint>("AlertMessageOne")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int unsigned");

                    // Unsigned like AlertMessageOne; the length facets do not change the int
                    // unsigned store type.
                    b.Property<uint>("AlertMessageTwo")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int unsigned");

                    // Required datetime(6) timestamp with microsecond precision.
                    b.Property<DateTime>("AlertTime")
                        .HasColumnType("datetime(6)");

                    // Unsigned 32-bit AlertType, a different type from the signed tinyint
                    // AlertType in AlertSystemSetup.
                    b.Property<uint>("AlertType")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("int unsigned");

                    // Required foreign key to Device, restricted on delete.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // Stored as int unsigned, so all 32 bits are usable without negative numbers:
                    // a value with only the top bit set is 2,147,483,648.
                    b.Property<uint>("DeviceStatusMask")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("int unsigned");

                    // DeviceValueChangeId is the auto-increment primary key set at 264.
                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceId");

                    // Mapped to table DeviceValueChange in the default schema.
                    b.ToTable("DeviceValueChange", (string)null);
                });

            // First pass for ENSIResultACH. No relationship in this model is declared on it or
            // points at it, so none of its id-like columns are checked against other tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ENSIResultACH", b =>
                {
                    b.Property<int>("ENSIResultACHId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // smallint, -32,768 to 32,767.
                    b.Property<short>("ACH")
                        .HasColumnType("smallint");

                    // ActiveStatus is smallint here but int in AlertDetails; values above 32,767
                    // from AlertDetails do not fit.
                    b.Property<short>("ActiveStatus")
                        .HasColumnType("smallint");

                    // CheckStatus, SnoozeStart and SnoozeEnd are int unsigned numbers here,
                    // whereas AlertDetails holds CheckStatus as nullable tinyint and the snooze
                    // times as nullable datetime(6); moving data between these tables needs
                    // explicit conversion.
                    b.Property<uint>("CheckStatus")
                        .HasColumnType("int unsigned");

                    // Unsigned and non-nullable, unlike the nullable int ExternID in
                    // AlertSystemSetup; 0 is the unset value here.
                    b.Property<uint>("ExternID")
                        .HasColumnType("int unsigned");

                    // Nullable, up to 42 characters, longer than the 20-character LogId in
                    // AlertDetails.
                    b.Property<string>("LogID")
                        .HasMaxLength(42)
                        .IsUnicode(false)
                        .HasColumnType("varchar(42)");

                    // NOT NULL, up to 1024 characters, like AlertDetails.Message1.
                    b.Property<string>("Message1")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("Message2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .IsUnicode(false)
                        .HasColumnType("varchar(128)");

                    // Unlike AlertDetails.SnoozeComment, which is nullable and allows 255
                    // characters, this one is NOT NULL and limited to 128.
                    b.Property<string>("SnoozeComment")
                        .IsRequired()
                        .HasMaxLength(128)
                        .IsUnicode(false)
                        .HasColumnType("varchar(128)");

                    // A non-nullable unsigned integer, so an unsnoozed row must hold some number,
                    // typically 0, rather than NULL.
                    b.Property<uint>("SnoozeEnd")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SnoozeStart")
                        .HasColumnType("int unsigned");

                    // int unsigned, the same type as AlertDetails.StatusByte.
                    b.Property<uint>("StatusByte")
                        .HasColumnType("int unsigned");

                    // smallint, wider than the tinyint Type in AlertDetails.
                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    // Auto-increment primary key.
                    b.HasKey("ENSIResultACHId");

                    b.ToTable("ENSIResultACH", (string)null);
                });

            // First pass for ENSIResultUS. It has the same columns and types as ENSIResultACH
            // except that the smallint ACH column is replaced by the smallint US column; neither
            // table takes part in any relationship here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ENSIResultUS", b =>
                {
                    b.Property<int>("ENSIResultUSId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // smallint, as in ENSIResultACH.
                    b.Property<short>("ActiveStatus")
                        .HasColumnType("smallint");

                    b.Property<uint>("CheckStatus")
                        .HasColumnType("int unsigned");

                    // Unsigned, non-nullable, and not a foreign key.
                    b.Property<uint>("ExternID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LogID")
                        .HasMaxLength(42)
                        .IsUnicode(false)
                        .HasColumnType("varchar(42)");

                    b.Property<string>("Message1")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("Message2")
                        .IsRequired()
                        .HasMaxLength(128)
                        .IsUnicode(false)
                        .HasColumnType("varchar(128)");

                    // NOT NULL and capped at 128 characters, as in ENSIResultACH.
                    b.Property<string>("SnoozeComment")
                        .IsRequired()
                        .HasMaxLength(128)
                        .IsUnicode(false)
                        .HasColumnType("varchar(128)");

                    b.Property<uint>("SnoozeEnd")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SnoozeStart")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StatusByte")
                        .HasColumnType("int unsigned");

                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    // The only column that distinguishes this table's layout from ENSIResultACH;
                    // smallint range -32,768 to 32,767.
                    b.Property<short>("US")
                        .HasColumnType("smallint");

                    b.HasKey("ENSIResultUSId");

                    b.ToTable("ENSIResultUS", (string)null);
                });

            // First pass for FDReadyAlert. Several FDReadyAlert rows may point at the same
            // AlertDetails row, since the relationship in the second pass is WithMany and the
            // index on AlertDetailsId is not unique.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyAlert", b =>
                {
                    b.Property<int>("FDReadyAlertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required foreign key to AlertDetails, restricted, so an AlertDetails row
                    // cannot be deleted while an FDReadyAlert refers to it.
                    b.Property<int>("AlertDetailsId")
                        .HasColumnType("int");

                    // NOT NULL longtext with no HasMaxLength, so EF Core records no length limit.
                    b.Property<string>("Reason")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // An int column; the length facets do not apply to it.
                    b.Property<int>("ReasonGroups")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.HasKey("FDReadyAlertId");

                    // Convention index on AlertDetailsId.
                    b.HasIndex("AlertDetailsId");

                    b.ToTable("FDReadyAlert", (string)null);
                });

            // First pass for FDReadyEntity. FDReadyLinkedEntityId and LinkedToSupportEntity are
            // plain ints with no relationship configured, so neither value is checked by a foreign
            // key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyEntity", b =>
                {
                    b.Property<int>("FDReadyEntityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Plain int; nothing ties it to FDReadyLinkedEntity's key.
                    b.Property<int>("FDReadyLinkedEntityId")
                        .HasColumnType("int");

                    b.Property<int>("LinkedToSupportEntity")
                        .HasColumnType("int");

                    // Nullable int; NULL is kept apart from 0. SensorOutputMask below follows the
                    // same rule.
                    b.Property<int?>("SensorInputMask")
                        .HasColumnType("int");

                    b.Property<int?>("SensorOutputMask")
                        .HasColumnType("int");

                    b.HasKey("FDReadyEntityId");

                    b.ToTable("FDReadyEntity", (string)null);
                });

            // First pass for FDReadyLinkedEntity: a rack number, two nullable masks and four
            // nullable string identifiers.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyLinkedEntity", b =>
                {
                    b.Property<int>("FDReadyLinkedEntityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required int, 0 when unset.
                    b.Property<int>("RackNumber")
                        .HasColumnType("int");

                    b.Property<int?>("SensorInputMask")
                        .HasColumnType("int");

                    b.Property<int?>("SensorOutputMask")
                        .HasColumnType("int");

                    // Nullable here, whereas FDReadyNetworkEntity declares a column of the same
                    // name as NOT NULL; rows copied from here with NULL cannot be inserted there.
                    b.Property<string>("ShlLinkedEntityId")
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    // Nullable varchar(211), non-Unicode.
                    b.Property<string>("SupportEntityId")
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    // Nullable longtext with no length or Unicode facet.
                    b.Property<string>("SupportEntityName")
                        .HasColumnType("longtext");

                    // Nullable varchar(211); the same-named column in SHLSupportEntity is required
                    // and allows 420 characters.
                    b.Property<string>("YOUVINeutralId")
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    b.HasKey("FDReadyLinkedEntityId");

                    b.ToTable("FDReadyLinkedEntity", (string)null);
                });

            // First pass for FDReadyMessage, the dependent of two required, restricted
            // relationships: one to FDReadyAlert and one to FDReadySupportEntity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyMessage", b =>
                {
                    b.Property<int>("FDReadyMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required foreign key to FDReadyAlert; the chain FDReadyMessage to
                    // FDReadyAlert to AlertDetails means an AlertDetails row can only be deleted
                    // after its messages and FDReadyAlert rows are gone.
                    b.Property<int>("FDReadyAlertId")
                        .HasColumnType("int");

                    // Required foreign key to FDReadySupportEntity, restricted on delete.
                    b.Property<int>("FDReadySupportEntityId")
                        .HasColumnType("int");

                    // NOT NULL longtext with no length limit in the model.
                    b.Property<string>("MessageText")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("FDReadyMessageId");

                    // Convention indexes, one per foreign key.
                    b.HasIndex("FDReadyAlertId");

                    b.HasIndex("FDReadySupportEntityId");

                    b.ToTable("FDReadyMessage", (string)null);
                });

            // First pass for FDReadyNetworkEntity: three int identifiers and three required string
            // identifiers; unlike FDReadyLinkedEntity, all its string ids are NOT NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyNetworkEntity", b =>
                {
                    b.Property<int>("FDReadyNetworkEntityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Length facets are recorded, but the store type is int; the same applies to
                    // HlIdNSubNo and HlIndex.
                    b.Property<int>("HlIdNDevNo")
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("HlIdNSubNo")
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("HlIndex")
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // NOT NULL, up to 211 characters.
                    b.Property<string>("ShlLinkedEntityId")
                        .IsRequired()
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    // NOT NULL, up to 211 characters; not a foreign key.
                    b.Property<string>("SupportEntityId")
                        .IsRequired()
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    // NOT NULL varchar(211).
                    b.Property<string>("YOUVINeutralId")
                        .IsRequired()
                        .HasMaxLength(211)
                        .IsUnicode(false)
                        .HasColumnType("varchar(211)");

                    b.HasKey("FDReadyNetworkEntityId");

                    b.ToTable("FDReadyNetworkEntity", (string)null);
                });

            // First pass for Panel, which sits between BuildingEntitySetup above it and Device and
            // AlertDetails below it; its inverse collections are listed in the last pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Panel", b =>
                {
                    b.Property<int>("PanelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required foreign key to BuildingEntitySetup, restricted on delete; the
                    // relationship has no inverse collection.
                    b.Property<int>("BuildingEntitySetupId")
                        .HasColumnType("int");

                    // NOT NULL, up to 255 characters.
                    b.Property<string>("PanelDescription")
                        .IsRequired()
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    b.HasKey("PanelId");

                    // Convention index on the BuildingEntitySetup foreign key.
                    b.HasIndex("BuildingEntitySetupId");

                    b.ToTable("Panel", (string)null);
                });

            // First pass for PanelPlugin. Its key carries no ValueGeneratedOnAdd, so the database
            // does not generate it: each insert must bring a key chosen by the application. Two
            // new rows both left at 0 collide, and the second insert fails on the primary key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugin", b =>
                {
                    b.Property<int>("PanelPluginId")
                        .HasColumnType("int");

                    // ConnectionIndex, ListenPort, PluginIndex and PluginIpAddress are plain
                    // signed ints with no index or relationship.
                    b.Property<int>("ConnectionIndex")
                        .HasColumnType("int");

                    // Required foreign key to FilterPlugin, restricted on delete.
                    b.Property<int>("FilterPluginId")
                        .HasColumnType("int");

                    b.Property<int>("ListenPort")
                        .HasColumnType("int");

                    b.Property<int>("PluginIndex")
                        .HasColumnType("int");

                    b.Property<int>("PluginIpAddress")
                        .HasColumnType("int");

                    b.HasKey("PanelPluginId");

                    // Convention index on FilterPluginId.
                    b.HasIndex("FilterPluginId");

                    b.ToTable("PanelPlugin", (string)null);
                });

            // PluginACHMapping pairs a smallint ACHId with an int PluginACHId. Its key is not
            // store-generated, so callers must supply unique PluginACHMappingId values.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginACHMapping", b =>
                {
                    b.Property<int>("PluginACHMappingId")
                        .HasColumnType("int");

                    // smallint, so it holds the same range as the ACH column of ENSIResultACH.
                    b.Property<short>("ACHId")
                        .HasColumnType("smallint");

                    b.Property<int>("PluginACHId")
                        .HasColumnType("int");

                    b.HasKey("PluginACHMappingId");

                    b.ToTable("PluginACHMapping", (string)null);
                });

            // PluginUSMapping pairs two smallint values. As with PluginACHMapping, the key is not
            // generated by the database.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginUSMapping", b =>
                {
                    b.Property<int>("PluginUSMappingId")
                        .HasColumnType("int");

                    // smallint, -32,768 to 32,767; the same applies to UnitId.
                    b.Property<short>("PluginUSId")
                        .HasColumnType("smallint");

                    b.Property<short>("UnitId")
                        .HasColumnType("smallint");

                    b.HasKey("PluginUSMappingId");

                    b.ToTable("PluginUSMapping", (string)null);
                });

            // First pass for SHLNumericSensorGroup: double thresholds and intervals, a required
            // name and an optional unit text. No relationship touches it; its PanelID is a double
            // column, not a foreign key to Panel.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLNumericSensorGroup", b =>
                {
                    // Auto-increment int key.
                    b.Property<int>("SHLNumericSensorGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // int store type; the length facets do not change it.
                    b.Property<int>("ColorDropDownMenu")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Plain required int; every group row stores a value, 0 when unset.
                    b.Property<int>("GroupType")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // double is a 64-bit IEEE 754 float, so a value such as 0.1 is stored as its
                    // nearest binary value; compare these columns with a tolerance rather than
                    // with exact equality.
                    b.Property<double>("HighLimit")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // Non-generated double: 0.0 is written as given, unlike the
                    // ValueGeneratedOnAdd doubles that follow.
                    b.Property<double>("Hysteres")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // ValueGeneratedOnAdd on a non-key double means EF Core expects the store to
                    // supply the value on insert. If the property still holds 0.0, EF Core leaves
                    // the column out of the INSERT so the store's default applies; a value such as
                    // 2.5 is written as given. Afterwards EF Core reads the stored value back into
                    // the entity.
                    b.Property<double>("MWindowValue")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // Store-generated on add like MWindowValue: explicitly setting 0.0 on a new
                    // entity has the same effect as not setting it.
                    b.Property<double>("MonitoringInterval")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // Same insert rule: only a non-zero value reaches the INSERT.
                    b.Property<double>("MonitoringIntervalDays")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // NOT NULL, up to 100 characters, and Unicode because no IsUnicode(false) is
                    // set.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // A double, not an int, and store-generated on add, so 0.0 on a new row is
                    // replaced by the store default; it is not related to Panel.PanelId.
                    b.Property<double>("PanelID")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // Store-generated double, with the same insert rule as MWindowValue.
                    b.Property<double>("SelectDay")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // Plain double, written as given, including 0.0.
                    b.Property<double>("SubNo")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // Nullable, up to 100 characters; the only optional column in this entity.
                    b.Property<string>("Unit")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Plain double, written as given.
                    b.Property<double>("UnitValue")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("double");

                    // For bool the CLR default is false, so a new row with isTimeCounter false
                    // leaves the column out of the INSERT and gets the store default, while true
                    // is always written.
                    b.Property<bool>("isTimeCounter")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("tinyint(1)");

                    // Primary key of SHLNumericSensorGroup.
                    b.HasKey("SHLNumericSensorGroupId");

                    b.ToTable("SHLNumericSensorGroup", (string)null);
                });

            // First pass for SHLSensorGroup. It has an optional link to BuildingEntitySetup and
            // owns a collection of SHLSensorGroupAutomaticReset rows through their nullable
            // SHLSensorGroupId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSensorGroup", b =>
                {
                    // Auto-increment int key; the length facets do not affect it.
                    b.Property<int>("SHLSensorGroupId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Nullable foreign key to BuildingEntitySetup: NULL means no link, and a
                    // non-null value must exist in BuildingEntitySetup.
                    b.Property<int?>("BuildingEntitySetupId")
                        .HasColumnType("int");

                    // Plain int columns from here to Panel, each NOT NULL with 0 as the unset
                    // value.
                    b.Property<int>("GroupColor")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // bool stored as tinyint(1). It is not store-generated, so false is written
                    // explicitly on insert.
                    b.Property<bool>("GroupConditionHasError")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("GroupPlanId")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("GroupText")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("GroupType")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Plain int with no relationship, so the database does not check that it
                    // refers to an existing Panel.
                    b.Property<int>("Panel")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // NOT NULL, up to 255 characters, Unicode.
                    b.Property<string>("SHLSensorGroupName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("SHLSensorGroupId");

                    // Convention index on the optional BuildingEntitySetupId foreign key.
                    b.HasIndex("BuildingEntitySetupId");

                    b.ToTable("SHLSensorGroup", (string)null);
                });

            // First pass for SHLSensorGroupAutomaticReset. Rows belong to an SHLSensorGroup only
            // through the nullable SHLSensorGroupId; the relationship in the second pass has no
            // navigation on this side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSensorGroupAutomaticReset", b =>
                {
                    b.Property<int>("SHLSensorGroupAutomaticResetId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Five plain int settings follow; none is nullable, so every reset row stores
                    // a value for each, 0 when unset.
                    b.Property<int>("ResetBy")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("ResetEnabled")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("ResetInterval")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("ResetMethode")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("ResetNumberValue")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Nullable foreign key to SHLSensorGroup: NULL leaves the row unattached to
                    // any group.
                    b.Property<int?>("SHLSensorGroupId")
                        .HasColumnType("int");

                    b.HasKey("SHLSensorGroupAutomaticResetId");

                    // Convention index on SHLSensorGroupId.
                    b.HasIndex("SHLSensorGroupId");

                    b.ToTable("SHLSensorGroupAutomaticReset", (string)null);
                });

            // First pass for SHLSensorGroupMAndB: a key and three int columns, with no
            // relationship to SHLSensorGroup or any other entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSensorGroupMAndB", b =>
                {
                    b.Property<int>("SHLSensorGroupMAndBId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Plain int; the length facets do not change the store type.
                    b.Property<int>("Methode")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("WindowHistoryState")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("Window_history")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.HasKey("SHLSensorGroupMAndBId");

                    b.ToTable("SHLSensorGroupMAndB", (string)null);
                });

            // First pass for SHLSupportEntity, the widest entity in the model. Most columns are
            // NOT NULL ints carrying unused length facets; a few are double, bigint or
            // varchar(420). Its key YOUVI_ID is the target of AlertSystemSetup.ExternID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSupportEntity", b =>
                {
                    // Auto-increment int key; AlertSystemSetup.ExternID stores these values.
                    b.Property<int>("YOUVI_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // NOT NULL, up to 420 characters, Unicode.
                    b.Property<string>("DataModelParameter")
                        .IsRequired()
                        .HasMaxLength(420)
                        .HasColumnType("varchar(420)");

                    // Nullable int with no relationship, so NULL and 0 remain distinct.
                    b.Property<int?>("Entity_HL_id")
                        .HasColumnType("int");

                    // From here the columns are layout and display settings stored as NOT NULL
                    // ints; each needs a value on insert, 0 when unset.
                    b.Property<int>("Item_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("Item_GridPosition")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("ItemimageType")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("Power_Plugin_no")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Additional_Info_Lines")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Additional_Info_Lines_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Application_Type")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Application_Type_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // NOT NULL int; nothing in the model limits its range.
                    b.Property<int>("SHL_Blink_Delay")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Bruchn_Bitmask")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Button_Id")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Button_id")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Button_type")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // The cut-out offsets come as separate x and y columns for several positions;
                    // each is its own int column, so none of them is derived from another.
                    b.Property<int>("SHL_CutOut_DIV_Offset_x_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_DIV_Offset_x_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_DIV_Offset_y_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_DIV_Offset_y_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_Div_Offset_x_1_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_Div_Offset_x_3_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_Div_Offset_y_1_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_CutOut_Div_Offset_y_3_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_Connection_Type")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_subtext_Width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_subtext_Width_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_subtext_maxLength")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_subtext_maxLength_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_subtext_textSize")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_DIO_subtext_textSize_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Start of the Div1 families: a base column, numbered variants _2 to _4, and
                    // an _RF twin of most of them. Each is a separate NOT NULL int, so adding a
                    // variant means adding both a property here and a column in the table.
                    b.Property<int>("SHL_Div1_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Breite, Groesse and Hoehe each repeat the base, _2, _3 and _4 pattern with
                    // _RF, _Status_Info and info_container_RF variants.
                    b.Property<int>("SHL_Div1_DIV_Breite")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Breite_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Groesse_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_DIV_Hoehe_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Endposition colours and offsets follow the same numbered and _RF scheme as
                    // the Div1 size columns above.
                    b.Property<int>("SHL_Div1_Endposition_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Endposition_Offset_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Info position columns, again base, _2 to _4, and _RF variants, all NOT NULL
                    // ints.
                    b.Property<int>("SHL_Div1_Info_Position")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Info_Position_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Offset_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Subline_Text_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Div1 unit settings use the same families, including Status_Info and
                    // info_container_RF variants.
                    b.Property<int>("SHL_Div1_Unit")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Unit_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_Value_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div1_device_Name")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Div2 border settings; only a colour, a size and two _RF variants exist for
                    // Div2.
                    b.Property<int>("SHL_Div2_Border_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div2_Border_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div2_Border_Size")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Div2_Border_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // The SHL_FD columns pair a plain value with an _RF twin; all are ints except
                    // the four item size columns below.
                    b.Property<int>("SHL_FD_Device_ID")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Device_ID_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Device_Name")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Device_Name_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Item_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Item_Color_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // The FD item height and width columns are doubles with no length facet, so
                    // fractional sizes such as 12.5 are stored without rounding to an integer.
                    b.Property<double>("SHL_FD_Item_Height")
                        .HasColumnType("double");

                    b.Property<double>("SHL_FD_Item_Height_RF")
                        .HasColumnType("double");

                    b.Property<double>("SHL_FD_Item_Width")
                        .HasColumnType("double");

                    b.Property<double>("SHL_FD_Item_Width_RF")
                        .HasColumnType("double");

                    b.Property<int>("SHL_FD_Parent_ID")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Parent_ID_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Parent_Name")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Parent_Name_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Text")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_FD_Text_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Nr_Values_Main_Character_Scollbar")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Off-state settings repeat the Div1 families under the Off prefix.
                    b.Property<int>("SHL_Off_Div_Offset_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Div_Offset_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Endposition_Offset_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Info_Position_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Off_Subline_Text_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // On-state settings repeat the same families under the On prefix.
                    b.Property<int>("SHL_On_Div_Offset_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Div_Offset_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Endposition_Offset_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Info_Position_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_On_Subline_Text_Color_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Plain int with no relationship, like the other SHL display settings.
                    b.Property<int>("SHL_Panel_Text")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_SH_Str_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_SH_Str_1_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_SH_Str_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_SH_Str_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_SH_Str_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_SH_Str_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Subtext OFF and ON families, each with numbered, _RF, Status_Info and
                    // info_container_RF variants.
                    b.Property<int>("SHL_Subtext_OFF_Text")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_OFF_Text_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_Status_Info")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_Status_Info_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_Subtext_ON_Text_info_container_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // info_container_RF settings; the Message_Size columns come in six numbers,
                    // each paired with a Match_Div_width column.
                    b.Property<int>("SHL_info_container_RF_Border_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Border_Size")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Div_Breite")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Div_Groesse")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Div_Hoehe")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_DynamicDivShape")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Item_Color")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Color_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Color_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Color_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Color_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_1_Match_Div_width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_2_Match_Div_width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_3_Match_Div_width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_4_Match_Div_width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_5")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_5_Match_Div_width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_6")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Message_Size_6_Match_Div_width")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Status_Info_Div_Breite")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Status_Info_Div_Groesse")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("SHL_info_container_RF_Status_Info_Div_Hoehe")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // NOT NULL, up to 420 characters; longer than the 211-character YOUVINeutralId
                    // columns in the FDReady tables.
                    b.Property<string>("YOUVINeutralId")
                        .IsRequired()
                        .HasMaxLength(420)
                        .HasColumnType("varchar(420)");

                    // Plain int, not configured as a foreign key to FilterPlugin, unlike
                    // PanelPlugin.FilterPluginId.
                    b.Property<int>("YOUVI_FilterPluginId")
                        .HasColumnType("int");

                    // NOT NULL int; not related to FDReadyEntity.LinkedToSupportEntity by any
                    // relationship.
                    b.Property<int>("YOUVI_LinkedToSupportEntity")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // long? gives a nullable bigint. It is wider than the int SHLSensorGroupId key
                    // and no relationship links them, so a value here is not checked against
                    // SHLSensorGroup.
                    b.Property<long?>("YOUVI_SensorGroup_ID")
                        .HasColumnType("bigint");

                    // Nullable bigint like YOUVI_SensorGroup_ID, with the same absence of a
                    // foreign key.
                    b.Property<long?>("YOUVI_SensorGroup_IDRF")
                        .HasColumnType("bigint");

                    // The IdDev columns, numbered 1 to 4 with _RF twins, are ints without length
                    // facets.
                    b.Property<int>("YOUVI_SupportEntity_IdDev_1")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_1_RF")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_2")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_2_RF")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_3")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_3_RF")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_4")
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_IdDev_4_RF")
                        .HasColumnType("int");

                    // NOT NULL int columns for the support-entity parameters, values and flags
                    // follow.
                    b.Property<int>("YOUVI_SupportEntity_Low_Border_Max")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_Param")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_1_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_SubNo_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_Value")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Stored as int, not bool, so values other than 0 and 1 are accepted.
                    b.Property<int>("YOUVI_SupportEntity_isAlarm")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // The isStatusInfo columns are ints too, numbered 1 to 4 with _RF twins.
                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_1_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_2_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_3_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_isStatusInfo_4_RF")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // Four modulo and four percent int columns follow, numbered 1 to 4 with no _RF
                    // twins.
                    b.Property<int>("YOUVI_SupportEntity_modulo_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_modulo_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_modulo_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_modulo_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_percent_1")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_percent_2")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_percent_3")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    b.Property<int>("YOUVI_SupportEntity_percent_4")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("int");

                    // unit_1 to unit_4 and value_absolut_1 to value_absolut_4 are doubles, so
                    // fractional values are kept.
                    b.Property<double>("YOUVI_SupportEntity_unit_1")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_unit_2")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_unit_3")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_unit_4")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_value_absolut_1")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_value_absolut_2")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_value_absolut_3")
                        .HasColumnType("double");

                    b.Property<double>("YOUVI_SupportEntity_value_absolut_4")
                        .HasColumnType("double");

                    // YOUVI_ID does not follow EF Core's Id or <type name>Id key naming
                    // convention; this HasKey is what makes it the primary key.
                    b.HasKey("YOUVI_ID");

                    // Mapped to table SHLSupportEntity in the default schema.
                    b.ToTable("SHLSupportEntity", (string)null);
                });

            // First pass for SystemSettings: a handful of numeric switches and limits with no
            // relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemSettings", b =>
                {
                    b.Property<int>("SystemSettingsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // double, so fractional limits such as 0.75 are kept as floating-point values.
                    b.Property<double>("EARBorder")
                        .HasColumnType("double");

                    // int unsigned, 0 to 4,294,967,295; not a foreign key.
                    b.Property<uint>("EARdeviationID")
                        .HasColumnType("int unsigned");

                    // These switches are signed tinyint rather than tinyint(1) booleans, so values
                    // from -128 to 127 are accepted, not just 0 and 1.
                    b.Property<sbyte>("EnableMessageQueuing")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("IsCheckModeActive")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("MutingOfDevices")
                        .HasColumnType("tinyint");

                    // ulong as bigint unsigned, 0 to 18,446,744,073,709,551,615; a 64-bit value
                    // with the top bit set stays positive.
                    b.Property<ulong>("SimultaneousSubTextEnable")
                        .HasColumnType("bigint unsigned");

                    b.Property<sbyte>("SubtextEnable")
                        .HasColumnType("tinyint");

                    // Auto-increment primary key; the model does not limit the table to a single
                    // row.
                    b.HasKey("SystemSettingsId");

                    b.ToTable("SystemSettings", (string)null);
                });

            // First pass for UnitMapping, the principal of three AlertSystemSetup relationships,
            // none of which has an inverse collection here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnitMapping", b =>
                {
                    b.Property<int>("UnitMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable, up to 20 characters, Unicode.
                    b.Property<string>("LocalUnits")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Nullable varchar(20), like LocalUnits.
                    b.Property<string>("PluginUnits")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("UnitMappingId");

                    b.ToTable("UnitMapping", (string)null);
                });

            // First pass for User, the principal of the three AlertDetails relationships declared
            // below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Plain int with no range check in the model.
                    b.Property<int>("AccessLevel")
                        .HasColumnType("int");

                    // LastLogin is a string column, so any comparison or ordering in SQL is
                    // textual: '10' sorts before '9'.
                    b.Property<string>("LastLogin")
                        .IsRequired()
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    // NOT NULL, up to 255 characters; the model declares no unique index on it, so
                    // duplicate names are not rejected by the database.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    b.HasKey("UserId");

                    b.ToTable("User", (string)null);
                });

            // Second pass for AlertDetails, adding only relationships and navigations. Repeating
            // Entity with the same name extends the entity type declared in the first pass, so the
            // properties named here are the ones typed there.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertDetails", b =>
                {
                    // WithMany("AlertDetails") makes User.AlertDetails the inverse of this
                    // relationship only; the other two User relationships use WithMany() with no
                    // inverse. An alert with ChangedBy 5 and UserId 7 therefore appears in user
                    // 5's AlertDetails collection, not user 7's.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "UserComment")
                        .WithMany("AlertDetails")
                        .HasForeignKey("ChangedBy")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Optional relationship with no OnDelete, so EF Core's optional default
                    // ClientSetNull applies: when a tracked User is deleted, loaded AlertDetails
                    // rows get ChangedByType set to null, while the database constraint itself
                    // sets nothing and refuses the delete if unloaded rows still refer to it.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "ChagedByUser")
                        .WithMany()
                        .HasForeignKey("ChangedByType");

                    // Required and Restrict: the Panel cannot be deleted while alerts refer to it.
                    // WithMany("AlertDetails") is the inverse collection listed on Panel in the
                    // last pass.
                    b.HasOne("YOUVI.Database.DAL.Models.Panel", "Panel")
                        .WithMany("AlertDetails")
                        .HasForeignKey("PanelId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Third relationship to User, required and restricted, with no inverse
                    // navigation on User.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Each Navigation call refers to the reference navigation created by the
                    // matching HasOne above; every name must match a property on the AlertDetails
                    // type.
                    b.Navigation("ChagedByUser");

                    b.Navigation("Panel");

                    b.Navigation("User");

                    b.Navigation("UserComment");
                });

            // Second pass for AlertSystemSetup: three required relationships to UnitMapping and
            // one optional relationship to SHLSupportEntity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlertSystemSetup", b =>
                {
                    // One of three required relationships to UnitMapping, through ACHLabel,
                    // USCodeNotFilled and USCodeSubText. Each uses WithMany() with no inverse, so
                    // UnitMapping exposes no collection of setups, and deleting a UnitMapping row
                    // is refused while any of the three columns points at it.
                    b.HasOne("YOUVI.Database.DAL.Models.UnitMapping", "UnitMapping_1")
                        .WithMany()
                        .HasForeignKey("ACHLabel")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Optional, via the nullable ExternID. With no OnDelete the optional default
                    // ClientSetNull applies, so EF Core nulls ExternID on loaded rows when their
                    // SHLSupportEntity is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.SHLSupportEntity", "SHLSupportEntity")
                        .WithMany("AlertSystemSetup")
                        .HasForeignKey("ExternID");

                    // Required and restricted, through USCodeNotFilled.
                    b.HasOne("YOUVI.Database.DAL.Models.UnitMapping", "UREntity_1")
                        .WithMany()
                        .HasForeignKey("USCodeNotFilled")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required and restricted, through USCodeSubText.
                    b.HasOne("YOUVI.Database.DAL.Models.UnitMapping", "UREntity_2")
                        .WithMany()
                        .HasForeignKey("USCodeSubText")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Registers the four reference navigations defined by the HasOne calls above
                    // on AlertSystemSetup.
                    b.Navigation("SHLSupportEntity");

                    b.Navigation("UREntity_1");

                    b.Navigation("UREntity_2");

                    b.Navigation("UnitMapping_1");
                });

            // Second pass for BuildingEntitySetup: its self-referencing one-to-one relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingEntitySetup", b =>
                {
                    // In a one-to-one either side could hold the key, so HasForeignKey names the
                    // dependent type: the row holding BuildingMasterEntitySetupId is the
                    // dependent. Cascade means deleting row 1 also deletes a row whose
                    // BuildingMasterEntitySetupId is 1, and so on down the chain.
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingEntitySetup", "BuildingMasterEntitySetup")
                        .WithOne("BuildingEntitySetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BuildingEntitySetup", "BuildingMasterEntitySetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingMasterEntitySetup");
                });

            // Second pass for Device: its required link to Panel.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // WithMany("Device") makes Panel.Device the collection of a panel's devices.
                    // Restrict refuses deleting a Panel that still has devices.
                    b.HasOne("YOUVI.Database.DAL.Models.Panel", "Panel")
                        .WithMany("Device")
                        .HasForeignKey("PanelId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Panel");
                });

            // Second pass for DeviceStatus: a required, restricted link to Device with no inverse
            // collection on Device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            // Second pass for DeviceValueChange: a required, restricted link to Device. Like
            // DeviceStatus it uses WithMany() with no inverse, so a Device can only reach these
            // rows through a query.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            // Second pass for FDReadyAlert: a required, restricted link to AlertDetails with no
            // inverse collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyAlert", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlertDetails", "AlertDetails")
                        .WithMany()
                        .HasForeignKey("AlertDetailsId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("AlertDetails");
                });

            // Second pass for FDReadyMessage: two required, restricted relationships, both without
            // inverse collections.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FDReadyMessage", b =>
                {
                    // Required link to FDReadyAlert through FDReadyAlertId.
                    b.HasOne("YOUVI.Database.DAL.Models.FDReadyAlert", "FDReadyAlert")
                        .WithMany()
                        .HasForeignKey("FDReadyAlertId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required link to FDReadySupportEntity through FDReadySupportEntityId;
                    // deleting the referenced row is refused while messages point at it.
                    b.HasOne("YOUVI.Database.DAL.Models.FDReadySupportEntity", "FDReadySupportEntity")
                        .WithMany()
                        .HasForeignKey("FDReadySupportEntityId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("FDReadyAlert");

                    b.Navigation("FDReadySupportEntity");
                });

            // Second pass for Panel: a required, restricted link to BuildingEntitySetup with no
            // inverse collection, so a BuildingEntitySetup referenced by a panel cannot be
            // deleted. That is stricter than the cascade between BuildingEntitySetup rows
            // themselves.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Panel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingEntitySetup", "BuildingEntitySetup")
                        .WithMany()
                        .HasForeignKey("BuildingEntitySetupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("BuildingEntitySetup");
                });

            // Second pass for PanelPlugin: a required, restricted link to FilterPlugin through
            // FilterPluginId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FilterPlugin", "FilterPlugin")
                        .WithMany()
                        .HasForeignKey("FilterPluginId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("FilterPlugin");
                });

            // Second pass for SHLSensorGroup. The link to BuildingEntitySetup is optional because
            // its column is int?, but Restrict still applies to non-null values: a
            // BuildingEntitySetup row cannot be deleted while a group points at it, while groups
            // holding NULL do not block the delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSensorGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BuildingEntitySetup", "BuildingEntitySetup")
                        .WithMany()
                        .HasForeignKey("BuildingEntitySetupId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("BuildingEntitySetup");
                });

            // Second pass for SHLSensorGroupAutomaticReset.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSensorGroupAutomaticReset", b =>
                {
                    // Passing null for the navigation name leaves the reset row without a
                    // reference to its group; the group reaches its resets through the
                    // SHLSensorGroupAutomaticReset collection. With no OnDelete, the optional
                    // default ClientSetNull applies to the nullable SHLSensorGroupId.
                    b.HasOne("YOUVI.Database.DAL.Models.SHLSensorGroup", null)
                        .WithMany("SHLSensorGroupAutomaticReset")
                        .HasForeignKey("SHLSensorGroupId");
                });

            // Last pass: principal-side navigations, each already created by a WithMany or WithOne
            // call above. SHLSupportEntity.AlertSystemSetup is the collection of setups whose
            // ExternID equals its YOUVI_ID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSupportEntity", b =>
                {
                    b.Navigation("AlertSystemSetup");
                });

            // Inverse of the one-to-one self-relationship: the BuildingEntitySetup row whose
            // BuildingMasterEntitySetupId points at this one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingEntitySetup", b =>
                {
                    b.Navigation("BuildingEntitySetup");
                });

            // Panel's two collections: alerts through AlertDetails.PanelId and devices through
            // Device.PanelId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Panel", b =>
                {
                    b.Navigation("AlertDetails");

                    b.Navigation("Device");
                });

            // The group's reset rows, matched on their nullable SHLSensorGroupId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLSensorGroup", b =>
                {
                    b.Navigation("SHLSensorGroupAutomaticReset");
                });

            // Only alerts whose ChangedBy matches this user, since UserComment is the sole User
            // relationship declared with this inverse.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Navigation("AlertDetails");
                });
#pragma warning restore 612, 618
        }
    }
}
