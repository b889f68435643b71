/*
 * Defines an Entity Framework Core migration for the YouviEntities context and, in
 * BuildTargetModel, records the complete MySQL model the context should have once this migration
 * is applied. The model is built on one ModelBuilder in three passes. The first pass declares each
 * entity's columns, keys, indexes and table. The second adds the relationships between entities.
 * The last adds principal-side collection navigations. Because a later Entity call for a name
 * already seen extends that entity's configuration instead of replacing it, the relationship
 * passes can refer to entities declared earlier. VisualizationModul is the root of a
 * table-per-type hierarchy whose three derived types each keep their own table keyed by the shared
 * Id.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620100639_AddedDeviceValueChangeTable")]
    public partial class AddedDeviceValueChangeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version that produced this model.
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length, and EF Core
            // shortens the names it generates, such as index and foreign key names, to fit within
            // it.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // This is the Pomelo MySQL provider's setting for key generation. Integer key columns
            // marked ValueGeneratedOnAdd become AUTO_INCREMENT, so the bigint Id columns below are
            // filled in by the database on insert.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Plugin records stored in ClientPlugins. String properties without IsRequired map to
            // nullable longtext columns. Each bool maps to MySQL tinyint(1), which holds 0 or 1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientPlugin", b =>
                {
                    // This is the surrogate key. EF Core treats a value of 0 as not yet set and
                    // leaves it out of the insert, so MySQL assigns the next AUTO_INCREMENT value
                    // and EF reads it back into the entity.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<bool>("CanBeStarted")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanBeUninstalled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanBeUpdated")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Creator")
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsPluginTemplate")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    // Revision is a non-nullable int, so it is stored as 0 when the application
                    // never sets it.
                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    // VisuHelpId is nullable, so a plugin may have no help module. It is the
                    // foreign key of the optional VisuHelp relationship declared in the
                    // relationship pass further down.
                    b.Property<int?>("VisuHelpId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // This index supports lookups and joins from ClientPlugins on VisuHelpId.
                    b.HasIndex("VisuHelpId");

                    b.ToTable("ClientPlugins");
                });

            // Devices that DeviceValueChange rows point to. Text is required, so it becomes a NOT
            // NULL longtext column and saving a Device with a null Text fails.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<bool>("IsDeletable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A byte maps to tinyint unsigned, so UsageScope can hold 0 to 255.
                    b.Property<byte>("UsageScope")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.ToTable("Devices");
                });

            // Each row links one Device to two Helper rows, one through ValueId and one through
            // VariableId. IsOnlyRealChange is a plain flag stored with the link.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // The Guid is stored as char(36), which is its 36-character hyphenated text
                    // form.
                    b.Property<Guid>("CommonId")
                        .HasColumnType("char(36)");

                    // DeviceId, ValueId and VariableId are non-nullable bigint columns. Each one
                    // backs a required relationship declared in the relationship pass, so every
                    // row must reference an existing Device and two existing Helper rows.
                    b.Property<long>("DeviceId")
                        .HasColumnType("bigint");

                    b.Property<bool>("IsOnlyRealChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<long>("ValueId")
                        .HasColumnType("bigint");

                    b.Property<long>("VariableId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // There is one index per foreign key column. Fetching the changes for one
                    // Device or one Helper therefore uses an index instead of scanning the table.
                    b.HasIndex("DeviceId");

                    b.HasIndex("ValueId");

                    b.HasIndex("VariableId");

                    b.ToTable("DeviceValueChanges");
                });

            // Every column here carries a MySql:ColumnOrder annotation. The provider uses it to
            // lay out the columns when it creates the table, independent of the alphabetical order
            // in which the properties are listed. For example, Id goes to position 2, AlarmGroup
            // to 4, IsLimitValue to 5 and Text to 6. All of these come before
            // AcknowledgementRequired at 11, even though it is listed first.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricalVariableValue", b =>
                {
                    // The key also gets a column order, so it sits near the front of the table
                    // instead of wherever alphabetical order would place it.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ColumnOrder", 2)
                        .HasColumnType("bigint");

                    b.Property<bool>("AcknowledgementRequired")
                        .HasAnnotation("MySql:ColumnOrder", 11)
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("AlarmGroup")
                        .HasAnnotation("MySql:ColumnOrder", 4)
                        .HasColumnType("longtext");

                    b.Property<string>("AlarmType")
                        .HasAnnotation("MySql:ColumnOrder", 9)
                        .HasColumnType("longtext");

                    b.Property<string>("ArchiveToName")
                        .HasAnnotation("MySql:ColumnOrder", 7)
                        .HasColumnType("longtext");

                    b.Property<string>("AssignToIndex")
                        .HasAnnotation("MySql:ColumnOrder", 12)
                        .HasColumnType("longtext");

                    b.Property<string>("AssignToUsage")
                        .HasAnnotation("MySql:ColumnOrder", 13)
                        .HasColumnType("longtext");

                    b.Property<string>("AssignValueIndex")
                        .HasAnnotation("MySql:ColumnOrder", 15)
                        .HasColumnType("longtext");

                    b.Property<string>("AssignValueName")
                        .HasAnnotation("MySql:ColumnOrder", 16)
                        .HasColumnType("longtext");

                    b.Property<string>("AssignValueText")
                        .HasAnnotation("MySql:ColumnOrder", 17)
                        .HasColumnType("longtext");

                    b.Property<string>("AssignValueUsage")
                        .HasAnnotation("MySql:ColumnOrder", 18)
                        .HasColumnType("longtext");

                    // datetime(6) keeps microsecond precision, so a DateTime round-trips with up
                    // to six fractional second digits.
                    b.Property<DateTime>("ChangeTimestamp")
                        .HasAnnotation("MySql:ColumnOrder", 10)
                        .HasColumnType("datetime(6)");

                    // uint? maps to a nullable int unsigned column, which covers 0 to 4294967295.
                    // Null is stored when no value is set.
                    b.Property<uint?>("ConfigVersion")
                        .HasAnnotation("MySql:ColumnOrder", 19)
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceText")
                        .HasAnnotation("MySql:ColumnOrder", 8)
                        .HasColumnType("longtext");

                    b.Property<bool?>("FirstOccurrence")
                        .HasAnnotation("MySql:ColumnOrder", 21)
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("FirstOccurrenceTask")
                        .HasAnnotation("MySql:ColumnOrder", 22)
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("FirstOccurrenceValueId")
                        .HasAnnotation("MySql:ColumnOrder", 23)
                        .HasColumnType("longtext");

                    // byte? maps to a nullable tinyint unsigned, so the value is either null or
                    // between 0 and 255.
                    b.Property<byte?>("InterventionRequirement")
                        .HasAnnotation("MySql:ColumnOrder", 20)
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("IsLimitValue")
                        .HasAnnotation("MySql:ColumnOrder", 5)
                        .HasColumnType("tinyint(1)");

                    // Marked as generated on both insert and update, so EF Core treats this column
                    // as produced by the database and reads its value back after saving. The
                    // column default is 0, so an insert that supplies no value stores 0.
                    b.Property<byte>("LastTriggerType")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasAnnotation("MySql:ColumnOrder", 27)
                        .HasDefaultValue((byte)0)
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("LeavingPictureTimestamp")
                        .HasAnnotation("MySql:ColumnOrder", 28)
                        .HasColumnType("datetime(6)");

                    b.Property<uint?>("LimitClass")
                        .HasAnnotation("MySql:ColumnOrder", 24)
                        .HasColumnType("int unsigned");

                    b.Property<string>("LimitValueType")
                        .HasAnnotation("MySql:ColumnOrder", 25)
                        .HasColumnType("longtext");

                    b.Property<int?>("LogIndex")
                        .HasAnnotation("MySql:ColumnOrder", 26)
                        .HasColumnType("int");

                    b.Property<string>("Text")
                        .HasAnnotation("MySql:ColumnOrder", 6)
                        .HasColumnType("longtext");

                    b.Property<int?>("TimeTrigger")
                        .HasAnnotation("MySql:ColumnOrder", 30)
                        .HasColumnType("int");

                    b.Property<bool?>("TimeTriggerPictureMoment")
                        .HasAnnotation("MySql:ColumnOrder", 29)
                        .HasColumnType("tinyint(1)");

                    // Timestamp and ChangeTimestamp are the only non-nullable date columns in this
                    // table. The other date column, LeavingPictureTimestamp, may be null.
                    b.Property<DateTime>("Timestamp")
                        .HasAnnotation("MySql:ColumnOrder", 14)
                        .HasColumnType("datetime(6)");

                    // Id is the only keyed column, and no further index is declared for this
                    // table. Queries that filter on Timestamp or other columns get no index
                    // support from this model.
                    b.HasKey("Id");

                    b.ToTable("HistoricalVariableValues");
                });

            // Join entity between HistoricalVariableValue and VariableVisu that also stores
            // per-link data, such as acknowledgement and communication user names and times, an
            // UpdateStatus and a CommonId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricalVariableValueVariableVisu", b =>
                {
                    b.Property<long>("HistoricalVariableValueId")
                        .HasColumnType("bigint");

                    b.Property<long>("VariableVisuId")
                        .HasColumnType("bigint");

                    // AcknowledgementTimestamp is nullable. A row can exist before anyone has
                    // acknowledged it, and ComTimestamp follows the same pattern.
                    b.Property<DateTime?>("AcknowledgementTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("AcknowledgementUserName")
                        .HasColumnType("longtext");

                    b.Property<Guid>("CommonId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime?>("ComTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ComUserName")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("UpdateStatus")
                        .HasColumnType("int");

                    // The composite key allows each pair of historical value and VariableVisu only
                    // once. Inserting a second row with the same two ids violates the primary key.
                    b.HasKey("HistoricalVariableValueId", "VariableVisuId");

                    // The composite key's index leads with HistoricalVariableValueId. A separate
                    // index on VariableVisuId therefore lets lookups from the VariableVisu side
                    // avoid a full scan.
                    b.HasIndex("VariableVisuId");

                    b.ToTable("HistoricalVariableValueVariableVisu");
                });

            // Modbus connection settings stored as plain columns. IpPort and ComPort are longtext,
            // so the column type enforces no numeric range or format on them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusConfig", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("ByteOrder")
                        .HasColumnType("longtext");

                    b.Property<string>("ComPort")
                        .HasColumnType("longtext");

                    // ConnectionType is stored as a plain int. Any int value is accepted by the
                    // column.
                    b.Property<int>("ConnectionType")
                        .HasColumnType("int");

                    b.Property<string>("FtpFiles")
                        .HasColumnType("longtext");

                    b.Property<string>("FtpPath")
                        .HasColumnType("longtext");

                    b.Property<string>("IpAddress")
                        .HasColumnType("longtext");

                    b.Property<string>("IpPort")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsMaster")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsServerAllAddresses")
                        .HasColumnType("tinyint(1)");

                    // RegisterCountAtOnce is a non-nullable int. It defaults to 0 when the
                    // application does not set it.
                    b.Property<int>("RegisterCountAtOnce")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("ModbusConfigs");
                });

            // Minimal entity with a key and two optional text columns, stored in UmlParticipants.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UmlParticipant", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Stereotype")
                        .HasColumnType("longtext");

                    b.Property<string>("Text")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("UmlParticipants");
                });

            // Username and Password are required, so both are NOT NULL columns, while AdConnection
            // is optional. No index or uniqueness constraint is declared on Username in this
            // model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AdConnection")
                        .HasColumnType("longtext");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Users");
                });

            // Each row ties a required Helper row, through VariableId, to display settings and to
            // up to seven optional VisualizationModul rows referenced by the Script...ActionId
            // columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableVisu", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<bool>("AlarmsAllowed")
                        .HasColumnType("tinyint(1)");

                    // BitMask and BitPosition are nullable unsigned ints. Null means no value is
                    // stored for that row.
                    b.Property<uint?>("BitMask")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("BitPosition")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("DoSave")
                        .HasColumnType("tinyint(1)");

                    // PdoRowKey is required and becomes a NOT NULL longtext column.
                    b.Property<string>("PdoRowKey")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PlugInData")
                        .HasColumnType("longtext");

                    // RemoteWatchableId is a non-nullable Guid. A row that never sets it stores
                    // the all-zero Guid in text form rather than null.
                    b.Property<Guid>("RemoteWatchableId")
                        .HasColumnType("char(36)");

                    // ScriptErrorOccuredActionId and the six other Script...ActionId columns are
                    // nullable bigint foreign keys to VisualizationModul. Null means no module is
                    // linked through that column.
                    b.Property<long?>("ScriptErrorOccuredActionId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ScriptLimitsReachedActionId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ScriptNoFeedbackActionId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ScriptPrecautionLimitUnreachedActionId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ScriptPrecautionLimitWarnActionId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ScriptRecoveryActionId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ScriptTriggerActionId")
                        .HasColumnType("bigint");

                    b.Property<long>("VariableId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // Each of the seven script action columns gets its own index. Lookups and
                    // joins from a VisualizationModul back to the VariableVisu rows that reference
                    // it through any one of these columns can then use an index.
                    b.HasIndex("ScriptErrorOccuredActionId");

                    b.HasIndex("ScriptLimitsReachedActionId");

                    b.HasIndex("ScriptNoFeedbackActionId");

                    b.HasIndex("ScriptPrecautionLimitUnreachedActionId");

                    b.HasIndex("ScriptPrecautionLimitWarnActionId");

                    b.HasIndex("ScriptRecoveryActionId");

                    b.HasIndex("ScriptTriggerActionId");

                    // VariableId is indexed for the required Helper relationship declared in the
                    // relationship pass.
                    b.HasIndex("VariableId");

                    b.ToTable("VariableVisus");
                });

            // Root of a table-per-type hierarchy. Its columns live in BaseVisualizationModuls.
            // Each derived type stores only its own extra columns in a separate table and shares
            // the same Id value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationModul", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Description and Text are required, so every module row, whatever its derived
                    // type, must have both.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Position is a non-nullable int stored on the base row. Every derived type
                    // therefore has one.
                    b.Property<int>("Position")
                        .HasColumnType("int");

                    b.Property<string>("RowAction")
                        .HasColumnType("longtext");

                    b.Property<string>("RowActionLong")
                        .HasColumnType("longtext");

                    b.Property<string>("RowActionShort")
                        .HasColumnType("longtext");

                    b.Property<string>("RowIns")
                        .HasColumnType("longtext");

                    b.Property<string>("RowInsLong")
                        .HasColumnType("longtext");

                    b.Property<string>("RowInsShort")
                        .HasColumnType("longtext");

                    b.Property<string>("RowName")
                        .HasColumnType("longtext");

                    b.Property<string>("RowNameLong")
                        .HasColumnType("longtext");

                    b.Property<string>("RowNameShort")
                        .HasColumnType("longtext");

                    b.Property<string>("RowRemarks")
                        .HasColumnType("longtext");

                    b.Property<string>("RowUnit")
                        .HasColumnType("longtext");

                    b.Property<bool>("TableIsReadable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("VisualizationModulPanelType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Base table for the hierarchy. A row of a derived type needs a matching row
                    // here with the same Id.
                    b.ToTable("BaseVisualizationModuls");
                });

            // Log entries stored almost entirely as text. Date, Time and Severity are longtext, so
            // sorting or comparing on them compares strings rather than dates or numbers.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvLogItem", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // CompleteLine and the other log fields are optional longtext columns. Only
                    // Id, ID, MsgCode and MsgNumber are non-nullable.
                    b.Property<string>("CompleteLine")
                        .HasColumnType("longtext");

                    b.Property<string>("Date")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceDescr")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceName")
                        .HasColumnType("longtext");

                    b.Property<long>("ID")
                        .HasColumnType("bigint");

                    b.Property<string>("Message")
                        .HasColumnType("longtext");

                    b.Property<int>("MsgCode")
                        .HasColumnType("int");

                    b.Property<int>("MsgNumber")
                        .HasColumnType("int");

                    b.Property<string>("PlugIn")
                        .HasColumnType("longtext");

                    b.Property<string>("PlugInDescr")
                        .HasColumnType("longtext");

                    b.Property<string>("Severity")
                        .HasColumnType("longtext");

                    b.Property<string>("Source")
                        .HasColumnType("longtext");

                    b.Property<string>("Time")
                        .HasColumnType("longtext");

                    b.Property<string>("VarName")
                        .HasColumnType("longtext");

                    b.Property<string>("VarValue")
                        .HasColumnType("longtext");

                    // Id is the key, and no other index is declared on this table.
                    b.HasKey("Id");

                    b.ToTable("YVLogItems");
                });

            // HasBaseType combined with its own ToTable places this type's columns in
            // VisualizationModulTypes. The inherited columns stay in BaseVisualizationModuls, and
            // the two tables are joined on Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationModulType", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.VisualizationModul");

                    // The nullable bool columns below can hold true, false or null, so a null
                    // value is distinct from false.
                    b.Property<string>("BlockamySectionType")
                        .HasColumnType("longtext");

                    b.Property<bool?>("HasAlarmActionColumn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HasAlarmInsColumn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HasAlarmTextColumn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HasAlarmUnitColumn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HasInitialValueColumn")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HasNameColumnShort")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HasTextColumn")
                        .HasColumnType("tinyint(1)");

                    // RowDisplayOrder is a non-nullable int and defaults to 0 when not set.
                    b.Property<int>("RowDisplayOrder")
                        .HasColumnType("int");

                    // This unique index is on Text, a column inherited from VisualizationModul.
                    // Two modules of this type must not share the same Text.
                    b.HasIndex("Text")
                        .IsUnique();

                    b.ToTable("VisualizationModulTypes");
                });

            // Derived type of VisualizationModul with its own table, VisualizationPanels. It holds
            // the panel display settings, most of them nullable flags.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationPanel", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.VisualizationModul");

                    b.Property<int?>("BaseTimeSlot")
                        .HasColumnType("int");

                    b.Property<bool?>("ClearIndication")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte?>("DeletePanelType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("DisplayInMaintenanceMode")
                        .HasColumnType("tinyint(1)");

                    // FilterFormulaAndIndication is the one required string in this derived type.
                    // A panel saved with a null value fails.
                    b.Property<string>("FilterFormulaAndIndication")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("LoadPanelContentCyclic")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("PanelIsLoaded")
                        .HasColumnType("tinyint(1)");

                    // RowCounter and RowProfile are nullable tinyint unsigned columns, so each one
                    // is either null or between 0 and 255.
                    b.Property<byte?>("RowCounter")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("RowDelete")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDeleteAfterScroll")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDisplayCode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDisplayDate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDisplayDescription")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDisplayGroup")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDisplayPlc")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowDisplayType")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("RowHeight")
                        .HasColumnType("int");

                    b.Property<bool?>("RowHighlight")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowHighlightAfterCycles")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowHighlightAfterTime")
                        .HasColumnType("tinyint(1)");

                    // RowInvisibleIfDataChanged and DisplayInMaintenanceMode are the only
                    // non-nullable bools in this type. They are stored as 0 when not set.
                    b.Property<bool>("RowInvisibleIfDataChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte?>("RowProfile")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("RowSortingNew")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowSortingOld")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("RowVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ScrollBarStartAtRow")
                        .HasColumnType("longtext");

                    b.Property<bool?>("TextIsEditable")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("TextIsReadable")
                        .HasColumnType("tinyint(1)");

                    // This index is on RowName, which is inherited from the base type.
                    b.HasIndex("RowName");

                    b.ToTable("VisualizationPanels");
                });

            // Derived type of VisualizationModul stored in VisualizationPanelRegisters. Unlike
            // VisualizationPanel, all of its flags are non-nullable bools.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationPanelRegister", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.VisualizationModul");

                    b.Property<bool>("CanGetWAV")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanGetWHJ")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanUseFilterFormula")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DataLabel")
                        .HasColumnType("longtext");

                    b.Property<bool>("DataLabelRowVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DataLabelVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DataLabelVisibleFoot")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DataLabelVisibleHead")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("PanelIsAllowedToBeAccessed")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowDbeText")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowDbeVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowHexAddress")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowHexIndex")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowHexPosition")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowIndexDecNumber")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowIndexList")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowMaximum")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowMinimum")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowSelectable")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowText")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RowVisuTable")
                        .HasColumnType("tinyint(1)");

                    // Type is a non-nullable int stored as is. The column places no limit on which
                    // values are allowed.
                    b.Property<int>("Type")
                        .HasColumnType("int");

                    // The three WatchReadOnly columns are nullable ints, so null is a possible
                    // value for each.
                    b.Property<int?>("WatchReadOnlyDirectVisu")
                        .HasColumnType("int");

                    b.Property<int?>("WatchReadOnlyDirectVisuTime")
                        .HasColumnType("int");

                    b.Property<int?>("WatchReadOnlyReducedVisu")
                        .HasColumnType("int");

                    // Indexes on DataLabel and on the RowText flag support lookups by either
                    // value.
                    b.HasIndex("DataLabel");

                    b.HasIndex("RowText");

                    b.ToTable("VisualizationPanelRegisters");
                });

            // Start of the relationship pass. It reopens ClientPlugin, which was declared above,
            // and adds its foreign key link without changing the columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientPlugin", b =>
                {
                    // Optional many-to-one link to VisualizationModul with no inverse collection,
                    // because WithMany is empty. A plugin may reference a module, and many plugins
                    // may share one module.
                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "VisuHelp")
                        .WithMany()
                        .HasForeignKey("VisuHelpId");

                    b.Navigation("VisuHelp");
                });

            // Three required links from DeviceValueChange. Each one has an explicit constraint
            // name instead of the name EF Core would generate.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // ClientSetNull gives the database constraint no cascading delete. Deleting a
                    // Device that DeviceValueChanges rows still reference is therefore refused by
                    // the database. It is not propagated to those rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_DeviceValueChange_Device");

                    // This is the first of two links to Helper. It pairs with the Helper
                    // collection DeviceValueChanges.
                    b.HasOne("YOUVI.Database.DAL.Models.Helper", "Value")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("ValueId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_DeviceValueChange_Helper");

                    // This is the second link to the same Helper type. It needs its own inverse
                    // collection, DeviceValueChanges1, so that EF Core keeps it apart from the
                    // ValueId relationship. Its constraint name is FK_DeviceValueChange_Helper1.
                    b.HasOne("YOUVI.Database.DAL.Models.Helper", "Variable")
                        .WithMany("DeviceValueChanges1")
                        .HasForeignKey("VariableId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_DeviceValueChange_Helper1");

                    // These three navigation calls expose the Device, Value and Variable
                    // references on the entity.
                    b.Navigation("Device");

                    b.Navigation("Value");

                    b.Navigation("Variable");
                });

            // Both sides of the join entity are required links without cascading delete. A
            // HistoricalVariableValue or a VariableVisu cannot be removed while rows here still
            // reference it. No explicit constraint names are given, so EF Core's naming
            // conventions apply.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricalVariableValueVariableVisu", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HistoricalVariableValue", "HistoricalVariableValue")
                        .WithMany("VariableVisus")
                        .HasForeignKey("HistoricalVariableValueId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    // Pairs with the HistoricalValues collection on VariableVisu, which completes
                    // the many-to-many path through this join table.
                    b.HasOne("YOUVI.Database.DAL.Models.VariableVisu", "VariableVisu")
                        .WithMany("HistoricalVariableValues")
                        .HasForeignKey("VariableVisuId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("HistoricalVariableValue");

                    b.Navigation("VariableVisu");
                });

            // Seven optional links from VariableVisu to VisualizationModul, each without an
            // inverse collection, followed by the required link to Helper.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableVisu", b =>
                {
                    // The foreign key is nullable, so the link is optional. Repeating the same
                    // pattern once per script action column lets one VariableVisu point at up to
                    // seven different modules.
                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptErrorOccuredAction")
                        .WithMany()
                        .HasForeignKey("ScriptErrorOccuredActionId");

                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptLimitsReachedAction")
                        .WithMany()
                        .HasForeignKey("ScriptLimitsReachedActionId");

                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptNoFeedbackAction")
                        .WithMany()
                        .HasForeignKey("ScriptNoFeedbackActionId");

                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptPrecautionLimitUnreachedAction")
                        .WithMany()
                        .HasForeignKey("ScriptPrecautionLimitUnreachedActionId");

                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptPrecautionLimitWarnAction")
                        .WithMany()
                        .HasForeignKey("ScriptPrecautionLimitWarnActionId");

                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptRecoveryAction")
                        .WithMany()
                        .HasForeignKey("ScriptRecoveryActionId");

                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", "ScriptTriggerAction")
                        .WithMany()
                        .HasForeignKey("ScriptTriggerActionId");

                    // This is the required link to Helper, with cascading delete turned off. A
                    // Helper row that VariableVisus rows still reference cannot be deleted by the
                    // database.
                    b.HasOne("YOUVI.Database.DAL.Models.Helper", "Variable")
                        .WithMany("VariableVisus")
                        .HasForeignKey("VariableId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_VariableVisu_Helper");

                    b.Navigation("ScriptErrorOccuredAction");

                    b.Navigation("ScriptLimitsReachedAction");

                    b.Navigation("ScriptNoFeedbackAction");

                    b.Navigation("ScriptPrecautionLimitUnreachedAction");

                    b.Navigation("ScriptPrecautionLimitWarnAction");

                    b.Navigation("ScriptRecoveryAction");

                    b.Navigation("ScriptTriggerAction");

                    b.Navigation("Variable");
                });

            // Table-per-type link. The derived table's Id is both its key and a one-to-one foreign
            // key to the base row with the same Id. A VisualizationModulType row therefore
            // requires its base row to exist first.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationModulType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.VisualizationModulType", "Id")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_VisualizationModulType_VisualizationModul");
                });

            // This is the same table-per-type link for VisualizationPanel, using its own
            // constraint name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationPanel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.VisualizationPanel", "Id")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_VisualizationPanel_VisualizationModul");
                });

            // This is the same table-per-type link for VisualizationPanelRegister. Deleting the
            // base row is not cascaded to this table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationPanelRegister", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.VisualizationModul", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.VisualizationPanelRegister", "Id")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("FK_VisualizationPanelRegister_VisualizationModul");
                });

            // Final pass, on the principal side. It exposes Device.DeviceValueChanges as the
            // collection end of the DeviceId relationship declared above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceValueChanges");
                });

            // Exposes HistoricalVariableValue.VariableVisus as the collection end of the
            // join-table relationship declared above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoricalVariableValue", b =>
                {
                    b.Navigation("VariableVisus");
                });
#pragma warning restore 612, 618
        }
    }
}
