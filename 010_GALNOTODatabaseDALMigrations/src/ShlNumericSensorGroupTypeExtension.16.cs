/*
 * Declares a migration whose Up and Down run no schema operations, so applying or reverting it
 * changes no tables, plus the target model EF Core attaches to it: every entity type, column, key,
 * index, check constraint and relationship the database is expected to match once the migration is
 * applied. The DbContext attribute binds the class to YouviEntities, and the Migration attribute
 * gives the identifier EF stores in its migrations history table. BuildTargetModel works in
 * passes. It sets model-wide annotations, then declares each entity's scalar properties, keys,
 * indexes and table. A second pass wires foreign keys between those entities, and a last pass
 * registers inverse navigations on the principal types. Entity types are named by strings rather
 * than CLR types, and a later Entity call with the same name adds to the type already declared.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records which EF Core tooling produced this model.
            // Relational:MaxIdentifierLength tells EF that names it generates for tables, columns,
            // keys, indexes and constraints may be at most 64 characters, MySQL's identifier
            // limit; longer generated names are shortened to fit. Explicit names given through
            // HasName or HasDatabaseName below should stay within that length too.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.14")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Tells the MySQL provider to use AUTO_INCREMENT for integer properties marked
            // ValueGeneratedOnAdd. The database then assigns ids such as ChDefinitionId or ErrorId
            // on insert, and EF reads the new value back into the entity during SaveChanges. Any
            // value the code sets on such a property before insert is not how the id is normally
            // produced.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // ChannelDefinition refers to ChannelType three times: through ChTypeId and through
            // the nullable ErrChTypeId and VisChTypeId. Those links are wired in the relationship
            // pass further down, and the three HasIndex calls here back them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelDefinition", b =>
                {
                    // The property is ChDefinitionId in code, but the column is CHDefinitionId.
                    // LINQ queries use the property name and EF translates it, whereas raw SQL
                    // against the table must use the column spelling.
                    b.Property<int>("ChDefinitionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("CHDefinitionId");

                    b.Property<int>("ChTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("ErrChTypeId")
                        .HasColumnType("int");

                    // Name has no IsRequired, so the column allows NULL. Type and Unit below add
                    // IsRequired and become NOT NULL. HasMaxLength(100) lets EF know the limit as
                    // well as the column type.
                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // MaxValue and MinValue map to MySQL DOUBLE, an 8-byte floating point type, so
                    // both limits can hold fractions. Both are NOT NULL because the CLR type is a
                    // non-nullable double.
                    b.Property<double>("MaxValue")
                        .HasColumnType("double");

                    b.Property<double>("MinValue")
                        .HasColumnType("double");

                    // Type is NOT NULL and allows up to two characters, but the check constraint
                    // at the end of this block narrows it to one of three single letters.
                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(2)
                        .HasColumnType("varchar(2)");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<int?>("VisChTypeId")
                        .HasColumnType("int");

                    // HasName fixes the primary key constraint name in the database. Renaming the
                    // key property in code would change the column reference but not this
                    // constraint name.
                    b.HasKey("ChDefinitionId")
                        .HasName("PK_ChannelDefinitions");

                    // EF creates an index on each foreign key column. This lets joins on ChTypeId,
                    // and deletes of a referenced ChannelType row, find the referencing
                    // ChannelDefinition rows without a full table scan.
                    b.HasIndex("ChTypeId");

                    b.HasIndex("ErrChTypeId");

                    b.HasIndex("VisChTypeId");

                    // The cast picks the ToTable overload that takes a schema string, and the null
                    // schema places the table in the connection's default database. Each entity
                    // block below repeats the same pattern.
                    b.ToTable("ChannelDefinitions", (string)null);

                    // The database rejects any insert or update whose Type is not exactly E, V or
                    // I. Saving Type = "X", for example, makes SaveChanges fail with a database
                    // exception rather than an EF validation error. A NULL cannot reach this
                    // check, because the column is NOT NULL.
                    b.HasCheckConstraint("CK_ChannelDefinitions_ChannelType", "`Type` = \'E\' OR `Type` = \'V\' OR `Type` = \'I\'");
                });

            // ChannelType is a lookup table with a database-generated id and an optional
            // description of up to 100 characters. It is the principal for all three
            // ChannelDefinition links.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelType", b =>
                {
                    b.Property<int>("ChTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("CHTypeId");

                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("ChTypeId")
                        .HasName("PK_ChannelTypes");

                    b.ToTable("ChannelTypes", (string)null);
                });

            // DataMigration requires State, Target and Version, with widths of 3, 10 and 50
            // characters. StateSetDateTime is nullable, so a row can exist before any state time
            // is written. The datetime columns store no time zone or offset.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataMigration", b =>
                {
                    b.Property<int>("DataMigrationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<DateTime?>("StateSetDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Target")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("DataMigrationId")
                        .HasName("PK_DataMigration");

                    b.ToTable("DataMigration", (string)null);
                });

            // DeviceItemValue stores Value and Comment as longtext, so neither has a length limit.
            // The ReadAt property is persisted in a column named ReadAtTime, and DeviceItemValueId
            // is spelled with an upper-case ID in its column name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceItemValue", b =>
                {
                    b.Property<int>("DeviceItemValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DeviceItemValueID");

                    b.Property<string>("Comment")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("ReadAt")
                        .HasColumnType("datetime")
                        .HasColumnName("ReadAtTime");

                    b.Property<string>("Type")
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    // This column's width comes only from its column type, with no HasMaxLength.
                    // Its varchar(150) matches the 150-character key of UnifiedDeviceItemName,
                    // which it references in the relationship pass.
                    b.Property<string>("UnifiedDeviceItemName")
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("DeviceItemValueId")
                        .HasName("PK_DeviceItemValues");

                    // The explicitly named index serves lookups of values by item name and also
                    // backs the foreign key to UnifiedDeviceItemName declared further down.
                    b.HasIndex("UnifiedDeviceItemName")
                        .HasDatabaseName("IX_DeviceItemValue_UnifiedDeviceItemName");

                    b.ToTable("DeviceItemValues", (string)null);
                });

            // The primary key is the pair (DeviceId, ProductId), so each device and product pair
            // can be stored once; inserting the same two codes twice fails with a duplicate-key
            // error. DeviceProductRelationId is generated on add but is not part of the key, so it
            // does not identify rows for EF.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProductRelation", b =>
                {
                    b.Property<string>("DeviceId")
                        .HasColumnType("varchar(4)");

                    b.Property<string>("ProductId")
                        .HasColumnType("varchar(4)");

                    b.Property<int>("DeviceProductRelationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "ProductId")
                        .HasName("PK_DeviceProductRelations");

                    b.ToTable("DeviceProductRelations", (string)null);
                });

            // This uses the same pattern as DeviceProductRelation: a composite key of a
            // 4-character DeviceId and an int VersionTypeId, plus a generated id outside the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeVersionRelation", b =>
                {
                    b.Property<string>("DeviceId")
                        .HasColumnType("varchar(4)");

                    b.Property<int>("VersionTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypeVersionRelationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "VersionTypeId")
                        .HasName("PK_DeviceTypeVersionRelations");

                    b.ToTable("DeviceTypeVersionRelations", (string)null);
                });

            // DeviceValueChange keeps old and new values of up to 50 characters each, with a
            // change time. No relationship is declared for DeviceItemValueId or
            // UnifiedDeviceItemName, so the database does not tie them to existing
            // DeviceItemValues or UnifiedDeviceItemName rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ChangedAt")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceItemValueId")
                        .HasColumnType("int");

                    b.Property<string>("NewValue")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("OldValue")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("UnifiedDeviceItemName")
                        .HasColumnType("varchar(150)");

                    b.HasKey("DeviceValueChangeId")
                        .HasName("PK_DeviceValueChange");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            // ErrorMessage uses a bigint key, so ErrorId values map to long in code. DeviceId and
            // Message are required, while node, array, system and state numbers are nullable ints.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorMessage", b =>
                {
                    b.Property<long>("ErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("ConfirmTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("DeviceArrayNo")
                        .HasColumnType("int");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int?>("DeviceNodeNo")
                        .HasColumnType("int");

                    // bool maps to tinyint(1), MySQL's usual boolean column, holding 0 for false
                    // and 1 for true.
                    b.Property<bool>("Downgraded")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("ErrorTime")
                        .HasColumnType("datetime");

                    b.Property<string>("HashCode")
                        .HasMaxLength(35)
                        .HasColumnType("varchar(35)");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("NormalOperatingMessage")
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<int?>("SystemId")
                        .HasColumnType("int");

                    b.HasKey("ErrorId")
                        .HasName("PK_Error");

                    b.HasIndex("StateId");

                    // The composite index follows the leftmost-prefix rule. A query filtering on
                    // HashCode, or on HashCode and Downgraded, or on all three columns can seek in
                    // it. A query filtering only on Downgraded or ConfirmTime cannot use it for a
                    // seek, so changing the column order changes which queries it helps.
                    b.HasIndex("HashCode", "Downgraded", "ConfirmTime")
                        .HasDatabaseName("IX_ErrorMessage_HashCode_Downgraded_ConfirmTime");

                    b.ToTable("ErrorMessages", (string)null);
                });

            // ErrorMessageState is a lookup with a generated StateID column and a required
            // description. ErrorMessage.State and ISHLInterface.State both point to it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorMessageState", b =>
                {
                    b.Property<int>("StateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("StateID");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("StateId")
                        .HasName("PK_ErrorState");

                    b.ToTable("ErrorMessageStates", (string)null);
                });

            // EventLogEntry keeps running counts as bigint and per-minute rates and percentages as
            // double, so rates can be fractional while counts stay whole. The Source text columns
            // are unbounded and have no index. DeviceId is the only column indexed here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogEntry", b =>
                {
                    b.Property<int>("EventLogEntryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long>("DataPoints")
                        .HasColumnType("bigint");

                    b.Property<long>("DataPointsPerMinute")
                        .HasColumnType("bigint");

                    b.Property<double>("DataPointsPerMinuteCurrent")
                        .HasColumnType("double");

                    b.Property<long>("DataPointsPerMinuteError")
                        .HasColumnType("bigint");

                    b.Property<double>("DataPointsPerMinuteErrorCurrent")
                        .HasColumnType("double");

                    b.Property<double>("DataPointsPerMinutePercent")
                        .HasColumnType("double");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceInterfaceTypeId")
                        .HasColumnType("int");

                    b.Property<long>("Errors")
                        .HasColumnType("bigint");

                    b.Property<long>("ErrorsPerMinute")
                        .HasColumnType("bigint");

                    b.Property<double>("ErrorsPerMinutePercent")
                        .HasColumnType("double");

                    b.Property<DateTime>("EventDateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("EventLogGroupId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModbusIpLastConnectTime")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ModbusRtuLastConnectTime")
                        .HasColumnType("datetime");

                    b.Property<string>("SourceEia")
                        .HasColumnType("text");

                    b.Property<string>("SourceJoin")
                        .HasColumnType("text");

                    b.Property<string>("SourceObjectId")
                        .HasColumnType("text");

                    b.Property<int?>("TransportTypeId")
                        .HasColumnType("int");

                    b.HasKey("EventLogEntryId")
                        .HasName("PK_EventLog");

                    b.HasIndex("DeviceId");

                    b.ToTable("EventLogEntries", (string)null);
                });

            // The JsonCached columns are plain text to the model. EF does not parse or validate
            // their content, so any JSON format is kept by the code that reads and writes them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogGroup", b =>
                {
                    b.Property<int>("EventLogGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CachedDatapoints")
                        .HasColumnType("int");

                    b.Property<int>("CachedErrors")
                        .HasColumnType("int");

                    b.Property<DateTime>("EventDateTime")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsAvailable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("JsonCachedAdapterConfigIds")
                        .HasColumnType("text");

                    b.Property<string>("JsonCachedDevices")
                        .HasColumnType("text");

                    // The property ResendAfterDaysToSeadpp is stored in a column spelled
                    // ResendAfterDaysToSEADPP; raw SQL must use the column spelling.
                    b.Property<int>("ResendAfterDaysToSeadpp")
                        .HasColumnName("ResendAfterDaysToSEADPP")
                        .HasColumnType("int");

                    b.Property<string>("UnifiedGroupId")
                        .HasColumnType("varchar(50)");

                    b.HasKey("EventLogGroupId")
                        .HasName("PK_EventLogGroup");

                    // The named index on UnifiedGroupId backs the FK_EventLogGroup_Group
                    // relationship declared in the relationship pass and speeds lookups of groups
                    // by that id.
                    b.HasIndex("UnifiedGroupId")
                        .HasDatabaseName("IX_EventLogGroup_UnifiedGroupId");

                    b.ToTable("EventLogGroups", (string)null);
                });

            // ExportedDataEntry has a generated key of its own. ExportedEntryId and
            // ExportedEntryTypeId describe the exported record, and the index on ExportedEntryId
            // supports finding export rows for a given entry. ExportReceiver is nullable.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExportedDataEntry", b =>
                {
                    b.Property<int>("ExportedDataEntryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("datetime");

                    b.Property<string>("ExportedEntryChecksum")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("ExportedEntryId")
                        .HasColumnType("int");

                    b.Property<int>("ExportedEntryTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("ExportReceiver")
                        .HasColumnType("int");

                    b.HasKey("ExportedDataEntryId")
                        .HasName("PK_ExportedDataEntry");

                    b.HasIndex("ExportedEntryId");

                    b.ToTable("ExportedDataEntry", (string)null);
                });

            // ISHLInterface maps to the ObjectData table and is the base type of the hierarchy
            // declared near the end of the entity pass. Its primary key is the pair (ObjectDataId,
            // ObjectDataType), so the same ObjectDataId may appear once per ObjectDataType.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ISHLInterface", b =>
                {
                    b.Property<string>("ObjectDataId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ObjectDataType")
                        .IsRequired()
                        .HasMaxLength(85)
                        .HasColumnType("varchar(85)");

                    // HashCode and PreviousHashCode share the same 64-character width. Both are
                    // nullable, so a row can exist before any hash is stored.
                    b.Property<string>("HashCode")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<double?>("HighValue")
                        .HasColumnType("double");

                    // IsNotService is a NOT NULL tinyint(1). HighValue, LowValue, ReadTimeInS and
                    // StateId are nullable and may be left empty.
                    b.Property<bool>("IsNotService")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("LowValue")
                        .HasColumnType("double");

                    b.Property<string>("OldOperatingState")
                        .HasColumnType("varchar(2)");

                    b.Property<string>("PreviousHashCode")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("ReadTimeInS")
                        .HasColumnType("int");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    // SubscribedTopic allows up to 256 characters and is indexed. The relationship
                    // pass uses it as the foreign key of the Subscription navigation.
                    b.Property<string>("SubscribedTopic")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ObjectDataId", "ObjectDataType")
                        .HasName("PK_ObjectData");

                    // The index on StateId backs the State relationship to ErrorMessageState.
                    // SubscribedTopic gets its own index on the next call.
                    b.HasIndex("StateId");

                    b.HasIndex("SubscribedTopic");

                    b.ToTable("ObjectData", (string)null);
                });

            // IslandInterface is keyed by the 4-character NodeId, which is also its required
            // foreign key to ElDeviceOperatingState. IslandId is generated on insert and indexed,
            // but it is not the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IslandInterface", b =>
                {
                    b.Property<string>("NodeId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int>("IslandId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("NodeId")
                        .HasName("PK_IslandInterface");

                    b.HasIndex("IslandId");

                    b.ToTable("IslandInterface", (string)null);
                });

            // The primary key is (LastSuccessfulDateTime, AdapterId, CreatedDateTime). EF throws
            // when a key property of a tracked entity is modified, so moving
            // LastSuccessfulDateTime forward means deleting the row and inserting a new one. Two
            // rows for the same adapter and creation time with different success times are
            // distinct rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastAdapterActivity", b =>
                {
                    b.Property<DateTime>("LastSuccessfulDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("AdapterId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<DateTime>("CreatedDateTime")
                        .HasColumnType("datetime");

                    // FailedCount and SuccessCount are NOT NULL ints. FailedDateTime and
                    // FailedMessage are nullable, so a row with no failure leaves them NULL.
                    b.Property<int>("FailedCount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("FailedDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("FailedMessage")
                        .HasColumnType("text");

                    b.Property<int>("SuccessCount")
                        .HasColumnType("int");

                    b.HasKey("LastSuccessfulDateTime", "AdapterId", "CreatedDateTime")
                        .HasName("PK_LastAdapterActivity");

                    b.ToTable("LastAdapterActivity", (string)null);
                });

            // Order has a generated OrderId plus a separate bigint OrderIdInFile. CompletedState
            // and Source are required and limited to 10 characters, while OrderTextId and
            // OrderType are required longtext without a length limit.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Order", b =>
                {
                    b.Property<int>("OrderId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AdapterId")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<DateTime>("ChangeDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("CompletedState")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime>("CreatedDateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("ErrorCode")
                        .HasColumnType("int");

                    // ErrorCode and ErrorMessage are both nullable, so an order row can be stored
                    // before any error is known. ErrorMessage allows at most 255 characters.
                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("ItemSymbolicAddress")
                        .HasColumnType("int");

                    b.Property<long>("OrderIdInFile")
                        .HasColumnType("bigint");

                    b.Property<string>("OrderTextId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OrderType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("Retries")
                        .HasColumnType("int");

                    b.Property<string>("Source")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("UnifiedDeviceItemName")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("OrderId")
                        .HasName("PK_Orders");

                    b.ToTable("Orders", (string)null);
                });

            // OrderResponse is keyed by the pair (DeviceItemValueId, OrderId). Here
            // DeviceItemValueId is a string of up to 49 characters, stored in a column spelled
            // DeviceItemValueID. OrderId is the foreign key to Order, wired with cascade delete
            // below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrderResponse", b =>
                {
                    b.Property<string>("DeviceItemValueId")
                        .IsRequired()
                        .HasMaxLength(49)
                        .HasColumnType("varchar(49)")
                        .HasColumnName("DeviceItemValueID");

                    b.Property<int>("OrderId")
                        .HasColumnType("int");

                    b.HasKey("DeviceItemValueId", "OrderId")
                        .HasName("PK_OrderResponse");

                    b.ToTable("OrderResponse", (string)null);
                });

            // This is a lookup table keyed by a 4-character Code. The property and table names
            // differ in case, OzUnabhaengigeAnforderungskennung against the table
            // OZUnabhaengigeAnforderungskennungen, so raw SQL must use the table spelling.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OzUnabhaengigeAnforderungskennung", b =>
                {
                    b.Property<string>("Code")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("AnforderungHsinfORealwert")
                        .HasColumnType("longtext");

                    b.Property<string>("AnforderungsmerkmaleAufEinzelgeraet")
                        .HasColumnType("longtext");

                    b.Property<string>("Bezeichnung")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Einheit")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Code")
                        .HasName("PK_OZUnabhaengigeAnforderungskennungen");

                    b.ToTable("OZUnabhaengigeAnforderungskennungen", (string)null);
                });

            // This table and the two that follow have the same shape: a key of (DeviceId,
            // TransgressionAfterScrId) and an int InterventionOption. The constraint and table
            // names use the PVm100, SASH and SHL spellings. A change to one shape needs checking
            // against the other two.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pvm100ActiveExportLimitTransgressionInterventionOption", b =>
                {
                    b.Property<string>("DeviceId")
                        .HasColumnType("varchar(4)");

                    b.Property<int>("TransgressionAfterScrId")
                        .HasColumnType("int");

                    b.Property<int>("InterventionOption")
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "TransgressionAfterScrId")
                        .HasName("PK_PVm100ActiveExportLimitTransgressionInterventionOptions");

                    b.ToTable("PVm100ActiveExportLimitTransgressionInterventionOptions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SashActiveExportLimitTransgressionInterventionOption", b =>
                {
                    b.Property<string>("DeviceId")
                        .HasColumnType("varchar(4)");

                    b.Property<int>("TransgressionAfterScrId")
                        .HasColumnType("int");

                    b.Property<int>("InterventionOption")
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "TransgressionAfterScrId")
                        .HasName("PK_SASHActiveExportLimitTransgressionInterventionOptions");

                    b.ToTable("SASHActiveExportLimitTransgressionInterventionOptions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlActiveExportLimitTransgressionInterventionOption", b =>
                {
                    b.Property<string>("DeviceId")
                        .HasColumnType("varchar(4)");

                    b.Property<int>("TransgressionAfterScrId")
                        .HasColumnType("int");

                    b.Property<int>("InterventionOption")
                        .HasColumnType("int");

                    b.HasKey("DeviceId", "TransgressionAfterScrId")
                        .HasName("PK_SHLActiveExportLimitTransgressionInterventionOptions");

                    b.ToTable("SHLActiveExportLimitTransgressionInterventionOptions", (string)null);
                });

            // The sum sample tables for month, total and year share the same columns. Each uses a
            // five-part primary key starting with TimeStamp, so one row exists per time, adapter,
            // EvuId and item pair.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SumSampleMonth", b =>
                {
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<string>("AdapterId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    // EvuId is required and at most 5 characters. ItemId1 and ItemId2 are required
                    // and at most 10 characters each, and all three are part of the key.
                    b.Property<string>("EvuId")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ItemId1")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<bool>("IsExported")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ItemId2")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    // MaxSumValue is a nullable int, while SumValue1 and SumValue2 are nullable
                    // doubles. A row can therefore carry a time and key with no sums yet.
                    b.Property<int?>("MaxSumValue")
                        .HasColumnType("int");

                    b.Property<double?>("SumValue1")
                        .HasColumnType("double");

                    b.Property<double?>("SumValue2")
                        .HasColumnType("double");

                    // TimeZoneOffsetInMinutes is stored on each row next to a datetime that itself
                    // holds no offset. Rows of one series may therefore carry different offsets.
                    b.Property<int>("TimeZoneOffsetInMinutes")
                        .HasColumnType("int");

                    b.HasKey("TimeStamp", "AdapterId", "EvuId", "ItemId1", "ItemId2")
                        .HasName("PK_SumSample_Month");

                    // Because the primary key leads with TimeStamp, it suits queries by time
                    // alone. This second index puts TimeStamp last. A query with equality on
                    // AdapterId, EvuId, ItemId1 and ItemId2 plus a TimeStamp range can seek on the
                    // four equalities and then scan only that range.
                    b.HasIndex("AdapterId", "EvuId", "ItemId1", "ItemId2", "TimeStamp")
                        .HasDatabaseName("IX_SumSample_Month_AdapterId_EvuId_ItemId1_ItemId2_TimeStamp");

                    b.ToTable("SumSample_Month", (string)null);
                });

            // SumSampleTotal has the same columns and key as the month and year tables, but it
            // declares no secondary index on AdapterId, EvuId, ItemId1, ItemId2 and TimeStamp.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SumSampleTotal", b =>
                {
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<string>("AdapterId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("EvuId")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ItemId1")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("ItemId2")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<bool>("IsExported")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("MaxSumValue")
                        .HasColumnType("int");

                    b.Property<double?>("SumValue1")
                        .HasColumnType("double");

                    b.Property<double?>("SumValue2")
                        .HasColumnType("double");

                    b.Property<int>("TimeZoneOffsetInMinutes")
                        .HasColumnType("int");

                    b.HasKey("TimeStamp", "AdapterId", "EvuId", "ItemId1", "ItemId2")
                        .HasName("PK_SumSample_Total");

                    b.ToTable("SumSample_Total", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SumSampleYear", b =>
                {
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.Property<string>("AdapterId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("EvuId")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ItemId1")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("ItemId2")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<bool>("IsExported")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("MaxSumValue")
                        .HasColumnType("int");

                    b.Property<double?>("SumValue1")
                        .HasColumnType("double");

                    b.Property<double?>("SumValue2")
                        .HasColumnType("double");

                    b.Property<int>("TimeZoneOffsetInMinutes")
                        .HasColumnType("int");

                    b.HasKey("TimeStamp", "AdapterId", "EvuId", "ItemId1", "ItemId2")
                        .HasName("PK_SumSample_Year");

                    // This is the same secondary index as on SumSample_Month, with TimeStamp last
                    // for per-series range queries.
                    b.HasIndex("AdapterId", "EvuId", "ItemId1", "ItemId2", "TimeStamp")
                        .HasDatabaseName("IX_SumSample_Year_AdapterId_EvuId_ItemId1_ItemId2_TimeStamp");

                    b.ToTable("SumSample_Year", (string)null);
                });

            // This lookup table and the next two use the same shape: a 4-character Code key and a
            // Bezeichnung of up to 50 characters. Each has its own explicitly named primary key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Tabe4Produkttyp", b =>
                {
                    b.Property<string>("Code")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("Bezeichnung")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Code")
                        .HasName("PK_Tabe4Produkttypen");

                    b.ToTable("Tabe4Produkttypen", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Tabe5AktuelleSollwertvorgabe", b =>
                {
                    b.Property<string>("Code")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("Bezeichnung")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Code")
                        .HasName("PK_Tabe5AktuelleSollwertvorgaben");

                    b.ToTable("Tabe5AktuelleSollwertvorgaben", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Tabe9SystembetriebszustandSfaDesEVU", b =>
                {
                    b.Property<string>("Code")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("Bezeichnung")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Code")
                        .HasName("PK_Tabe9SystembetriebszustaendeSfaDesEVU");

                    b.ToTable("Tabe9SystembetriebszustaendeSfaDesEVU", (string)null);
                });

            // TelegramDefaultValue is keyed by the three strings AdapterConfigId, TelegramConfigId
            // and UnifiedDeviceItemName. TelegramDefaultValueId is an int that is neither part of
            // the key nor generated, so the code must set it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefaultValue", b =>
                {
                    b.Property<string>("AdapterConfigId")
                        .HasColumnType("varchar(4)");

                    b.Property<string>("TelegramConfigId")
                        .HasColumnType("varchar(4)");

                    b.Property<string>("UnifiedDeviceItemName")
                        .HasColumnType("varchar(150)");

                    b.Property<int>("TelegramDefaultValueId")
                        .HasColumnType("int");

                    b.HasKey("AdapterConfigId", "TelegramConfigId", "UnifiedDeviceItemName")
                        .HasName("PK_TelegramDefaultValues");

                    b.ToTable("TelegramDefaultValues", (string)null);
                });

            // TelegramDefinition has a generated key. It holds a required 4-character
            // AdapterConfigId, a bigint JsonExpressionEditorId and a required 3-character Type.
            // The nullable ExtensionForTelegramDefinitionId points back at another
            // TelegramDefinition row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefinition", b =>
                {
                    b.Property<int>("TelegramDefinitionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AdapterConfigId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<int?>("ExtensionForTelegramDefinitionId")
                        .HasColumnType("int");

                    b.Property<long>("JsonExpressionEditorId")
                        .HasColumnType("bigint");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.HasKey("TelegramDefinitionId")
                        .HasName("PK_TelegramDefinitions");

                    // The index on ExtensionForTelegramDefinitionId backs the self-reference wired
                    // in the relationship pass. It lets EF find definitions that extend a given
                    // one without a scan.
                    b.HasIndex("ExtensionForTelegramDefinitionId");

                    b.ToTable("TelegramDefinitions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefinitionUnifiedDeviceItemName", b =>
                {
                    // The key is (TelegramDefinitionId, UnifiedDeviceItemName), so each name can
                    // be attached to a definition once. Adding the same pair twice fails with a
                    // duplicate-key error.
                    b.Property<int>("TelegramDefinitionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Stored as a single varchar(150) per row. Each key part is limited to 150
                    // characters.
                    b.Property<string>("UnifiedDeviceItemName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.HasKey("TelegramDefinitionId", "UnifiedDeviceItemName")
                        .HasName("PK_DefinitionId");

                    b.ToTable("TelegramDefinitionUnifiedDeviceItemName", (string)null);
                });

            // TelegramSchedule stores TelegramDateTime and ChangeableDateTime as bigint rather
            // than datetime. The model fixes no unit for them, so converting to and from dates is
            // up to the code.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSchedule", b =>
                {
                    b.Property<int>("TelegramScheduleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AdapterConfigId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<long?>("ChangeableDateTime")
                        .HasColumnType("bigint");

                    b.Property<string>("ChangeableTelegramDefinitionId")
                        .HasColumnType("varchar(4)");

                    b.Property<string>("EvuId")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    // Quality is a primitive collection. EF serializes the whole list of strings
                    // into this single mediumtext column as JSON instead of using a child table.
                    // Because the column is required, an empty list is stored as an empty JSON
                    // array, not NULL. Queries over its elements are translated to JSON functions.
                    b.PrimitiveCollection<string>("Quality")
                        .IsRequired()
                        .HasColumnType("mediumtext");

                    b.Property<string>("TelegramConfigId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<long>("TelegramDateTime")
                        .HasColumnType("bigint");

                    b.HasKey("TelegramScheduleId")
                        .HasName("PK_TelegramSchedule");

                    // The index on TelegramConfigId backs the TelegramDefinition relationship
                    // declared in the relationship pass.
                    b.HasIndex("TelegramConfigId");

                    b.ToTable("TelegramSchedule", (string)null);
                });

            // TelegramStateId is the key but has no ValueGeneratedOnAdd, so the database assigns
            // nothing. The caller must supply a unique id, and inserting an existing one fails
            // with a duplicate-key error.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramState", b =>
                {
                    b.Property<int>("TelegramStateId")
                        .HasColumnType("int");

                    b.Property<long>("Hash")
                        .HasColumnType("bigint");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.HasKey("TelegramStateId")
                        .HasName("PK_TelegramState");

                    b.ToTable("TelegramState", (string)null);
                });

            // UnifiedDeviceItemName is keyed by its own 150-character name. Several tables refer
            // to it by that string. DeviceItemNameType is nullable and at most 2 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedDeviceItemName", b =>
                {
                    b.Property<string>("DeviceItemName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DeviceItemNameType")
                        .HasMaxLength(2)
                        .HasColumnType("varchar(2)");

                    b.Property<string>("DeviceTypeId")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("UnifiedDeviceItemName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.HasKey("UnifiedDeviceItemName")
                        .HasName("PK_UnifiedDeviceItemName");

                    b.HasIndex("UnifiedDeviceItemName");

                    b.ToTable("UnifiedDeviceItemName", (string)null);

                    // The database accepts only ES or HS in DeviceItemNameType. A SQL CHECK passes
                    // when its condition evaluates to unknown, so a row with DeviceItemNameType
                    // NULL is accepted. A row with "XX" is rejected.
                    b.HasCheckConstraint("CK_UnifiedDeviceItemName_DeviceItemNameType", "`DeviceItemNameType` = \'ES\' OR `DeviceItemNameType` = \'HS\'");
                });

            // UnifiedGroupIdRelation has a generated key. It ties a required UnifiedGroupId of up
            // to 50 characters to a typed entry, with an optional UnifiedDeviceItemName.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedGroupIdRelation", b =>
                {
                    b.Property<int>("UnifiedGroupIdRelationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)");

                    b.Property<string>("UnifiedDeviceItemName")
                        .HasColumnType("varchar(150)");

                    b.Property<string>("UnifiedGroupId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("UnifiedGroupIdRelationId")
                        .HasName("PK_UnifiedGroupIdRelation");

                    b.ToTable("UnifiedGroupIdRelation", (string)null);

                    // Type must be one of the nine listed strings, compared in full. Any other
                    // value makes the insert or update fail in the database. Adding a new kind of
                    // entry means changing this constraint as well as the code.
                    b.HasCheckConstraint("CK_UnifiedGroupIdRelation_DeviceConfigElementKeyType", "`Type` = \'DeviceLabel\' OR `Type` = \'DeviceName\' OR `Type` = \'NumericSensorName\' OR `Type` = \'ListSensorName\' OR `Type` = \'ApcCode\' OR `Type` = \'DeviceType\' OR `Type` = \'ErrorCodes\' OR `Type` = \'EventCode\' OR `Type` = \'DataClass\'");
                });

            // The key is the pair (UnifiedDeviceItemName, UnifiedGroupId), so a name joins a given
            // group at most once. GroupRelationId is generated but not part of the key.
            // DateCreated is NOT NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedGroupRelation", b =>
                {
                    b.Property<string>("UnifiedDeviceItemName")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("UnifiedGroupId")
                        .HasColumnType("varchar(50)");

                    b.Property<int>("GroupRelationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.HasKey("UnifiedDeviceItemName", "UnifiedGroupId")
                        .HasName("PK_UnifiedGroupRelation");

                    b.HasIndex("UnifiedDeviceItemName");

                    b.ToTable("UnifiedGroupRelation", (string)null);
                });

            // UnifiedProclamationIdRelation has a generated key. It links an optional item name to
            // a required UnifiedProclamationTypeId of up to 100 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedProclamationIdRelation", b =>
                {
                    b.Property<int>("UnifiedProclamationIdRelationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("UnifiedDeviceItemName")
                        .HasColumnType("varchar(150)");

                    b.Property<string>("UnifiedProclamationTypeId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("UnifiedProclamationIdRelationId")
                        .HasName("PK_UnifiedProclamationIdRelation");

                    // The unique index allows at most one relation row per item name. A second row
                    // with the same name fails on insert. MySQL unique indexes permit several
                    // NULLs, so rows without a name are not limited by it.
                    b.HasIndex("UnifiedDeviceItemName")
                        .IsUnique()
                        .HasDatabaseName("IX_UnifiedProclamationIdRelation_UnifiedDeviceItemName");

                    b.ToTable("UnifiedProclamationIdRelation", (string)null);
                });

            // ElDeviceOperatingState derives from ISHLInterface but maps to its own table. This is
            // table-per-type mapping: its own columns live in ElDeviceOperatingState, the
            // inherited ones live in ObjectData, and loading an instance joins the two tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElDeviceOperatingState", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.ISHLInterface");

                    // NodeId links each row to its ObjectData row through the one-to-one
                    // relationship in the relationship pass. IslandInterface, TelegramDefinition
                    // and others refer to this type by that value.
                    b.Property<string>("NodeId")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.HasKey("NodeId")
                        .HasName("PK_ElDeviceOperatingState");

                    b.ToTable("ElDeviceOperatingState", (string)null);
                });

            // ElEnergyCounter also derives from ISHLInterface with its own table. It adds an
            // optional 2-character DeviceItemType next to its NodeId key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElEnergyCounter", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.ISHLInterface");

                    b.Property<string>("NodeId")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.Property<string>("DeviceItemType")
                        .HasMaxLength(2)
                        .HasColumnType("varchar(2)");

                    b.HasKey("NodeId")
                        .HasName("PK_ElEnergyCounter");

                    b.ToTable("ElEnergyCounter", (string)null);
                });

            // ElDesfaDesEVU adds no columns, yet it has its own table. Loading one joins
            // ObjectData, ElDeviceOperatingState and ElDesfaDesEVU, and its type is told apart by
            // whether a matching row exists in that last table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElDesfaDesEVU", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.ElDeviceOperatingState");

                    b.ToTable("ElDesfaDesEVU", (string)null);
                });

            // ElNumericSensor works the same way one level below ElEnergyCounter. A row in
            // ElNumericSensor marks an energy counter as this derived type, and loading it joins
            // ObjectData, ElEnergyCounter and ElNumericSensor.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElNumericSensor", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.ElEnergyCounter");

                    b.ToTable("ElNumericSensor", (string)null);
                });

            // The relationship pass starts here. It reopens the entity types declared above by
            // name and adds foreign keys and navigations to them; it does not create new types.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelDefinition", b =>
                {
                    // Many ChannelDefinition rows can point at one ChannelType through the ChType
                    // navigation. WithMany() with no argument means ChannelType has no collection
                    // back to them.
                    b.HasOne("YOUVI.Database.DAL.Models.ChannelType", "ChType")
                        .WithMany()
                        .HasForeignKey("ChTypeId");

                    // ErrChTypeId and VisChTypeId are declared as one-to-one links to ChannelType
                    // with no navigation property on either side. Code reaches these types only
                    // through the id values.
                    b.HasOne("YOUVI.Database.DAL.Models.ChannelType", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ChannelDefinition", "ErrChTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.ChannelType", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ChannelDefinition", "VisChTypeId");

                    b.Navigation("ChType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceItemValue", b =>
                {
                    // Each value row can point at one UnifiedDeviceItemName, and the name exposes
                    // all its values through DeviceItemValues. The foreign key string is nullable,
                    // so a value may exist without a name. The constraint name is fixed
                    // explicitly.
                    b.HasOne("YOUVI.Database.DAL.Models.UnifiedDeviceItemName", "UnifiedDeviceItemNameNavigation")
                        .WithMany("DeviceItemValues")
                        .HasForeignKey("UnifiedDeviceItemName")
                        .HasConstraintName("FK_DeviceItemValue_UnifiedDeviceItemName");

                    b.Navigation("UnifiedDeviceItemNameNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorMessage", b =>
                {
                    // The optional StateId links an error to ErrorMessageState without an inverse
                    // collection. An error with a NULL StateId has no state.
                    b.HasOne("YOUVI.Database.DAL.Models.ErrorMessageState", "State")
                        .WithMany()
                        .HasForeignKey("StateId");

                    b.Navigation("State");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogEntry", b =>
                {
                    // EventLogEntry.Device links to ElDeviceOperatingState through DeviceId with
                    // no inverse navigation. The index on DeviceId declared above backs it.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogGroup", b =>
                {
                    // EventLogGroup.UnifiedGroup uses UnifiedGroupId as its foreign key, with the
                    // database constraint named FK_EventLogGroup_Group.
                    b.HasOne("YOUVI.Database.DAL.Models.UnifiedGroupIdRelation", "UnifiedGroup")
                        .WithMany()
                        .HasForeignKey("UnifiedGroupId")
                        .HasConstraintName("FK_EventLogGroup_Group");

                    b.Navigation("UnifiedGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ISHLInterface", b =>
                {
                    // State links an ObjectData row to ErrorMessageState, and
                    // ErrorMessageState.Devices is the inverse collection. The derived device
                    // types inherit this navigation through the base type.
                    b.HasOne("YOUVI.Database.DAL.Models.ErrorMessageState", "State")
                        .WithMany("Devices")
                        .HasForeignKey("StateId");

                    // Subscription resolves SubscribedTopic to an ElDeviceOperatingState. There is
                    // no inverse navigation, and a NULL topic means no subscription.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "Subscription")
                        .WithMany()
                        .HasForeignKey("SubscribedTopic");

                    b.Navigation("State");

                    b.Navigation("Subscription");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IslandInterface", b =>
                {
                    // Each IslandInterface belongs to exactly one ElDeviceOperatingState, reached
                    // as Node, and the device sees it as Island. With cascade delete, removing the
                    // device row removes its IslandInterface row as well.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "Node")
                        .WithOne("Island")
                        .HasForeignKey("YOUVI.Database.DAL.Models.IslandInterface", "NodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Node");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrderResponse", b =>
                {
                    // Order.OrderResponses is the inverse of OrderResponse.Order. With cascade
                    // delete, deleting an Order removes all of its response rows, and a response
                    // cannot be saved without an existing OrderId.
                    b.HasOne("YOUVI.Database.DAL.Models.Order", "Order")
                        .WithMany("OrderResponses")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Order");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefaultValue", b =>
                {
                    // AdapterConfig is required but declares no OnDelete, unlike the
                    // TelegramDefinition link just below, which cascades.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "AdapterConfig")
                        .WithMany()
                        .HasForeignKey("AdapterConfigId")
                        .IsRequired();

                    // The foreign key to TelegramDefinition is the pair (AdapterConfigId,
                    // TelegramConfigId). With cascade delete, removing the definition removes
                    // these default values.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramDefinition", "TelegramDefinition")
                        .WithMany()
                        .HasForeignKey("AdapterConfigId", "TelegramConfigId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AdapterConfig");

                    b.Navigation("TelegramDefinition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefinition", b =>
                {
                    // Each TelegramDefinition requires an ElDeviceOperatingState through
                    // AdapterConfigId. Deleting that device cascades to its telegram definitions,
                    // and from them to their name links and schedules.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "AdapterConfig")
                        .WithMany()
                        .HasForeignKey("AdapterConfigId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // ExtensionForTelegramDefinition is an optional self-reference with no cascade
                    // declared. A chain of definitions extending one another is held only through
                    // these nullable ids.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramDefinition", "ExtensionForTelegramDefinition")
                        .WithMany()
                        .HasForeignKey("ExtensionForTelegramDefinitionId");

                    b.Navigation("AdapterConfig");

                    b.Navigation("ExtensionForTelegramDefinition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefinitionUnifiedDeviceItemName", b =>
                {
                    // TelegramDefinition.UnifiedDeviceItemNames is the inverse collection.
                    // Deleting a definition removes its name links through cascade delete.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramDefinition", "TelegramDefinition")
                        .WithMany("UnifiedDeviceItemNames")
                        .HasForeignKey("TelegramDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TelegramDefinition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSchedule", b =>
                {
                    // The schedule's AdapterConfigId is required to match an
                    // ElDeviceOperatingState, with no OnDelete declared for this link.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "AdapterConfig")
                        .WithMany()
                        .HasForeignKey("AdapterConfigId")
                        .IsRequired();

                    // HasPrincipalKey makes the foreign key target the pair (AdapterConfigId,
                    // TelegramConfigId) on TelegramDefinition instead of its primary key
                    // TelegramDefinitionId. TelegramDefinition.TelegramSchedules is the inverse,
                    // and deleting the definition cascades to its schedules.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramDefinition", "TelegramDefinition")
                        .WithMany("TelegramSchedules")
                        .HasForeignKey("TelegramConfigId")
                        .HasPrincipalKey("AdapterConfigId", "TelegramConfigId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AdapterConfig");

                    b.Navigation("TelegramDefinition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedGroupRelation", b =>
                {
                    // UnifiedGroupRelation links to UnifiedDeviceItemName through its key column,
                    // with UnifiedGroupRelations as the inverse. Deleting a name cascades to its
                    // group relations.
                    b.HasOne("YOUVI.Database.DAL.Models.UnifiedDeviceItemName", "UnifiedDeviceItemNameNavigation")
                        .WithMany("UnifiedGroupRelations")
                        .HasForeignKey("UnifiedDeviceItemName")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("UnifiedDeviceItemNameNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedProclamationIdRelation", b =>
                {
                    // This one-to-one link with a named constraint pairs with the unique index
                    // declared above. Each UnifiedDeviceItemName has at most one
                    // UnifiedProclamationIdRelation, reached from the name side as
                    // UnifiedProclamationIdRelation.
                    b.HasOne("YOUVI.Database.DAL.Models.UnifiedDeviceItemName", "UnifiedDeviceItemNameRelation")
                        .WithOne("UnifiedProclamationIdRelation")
                        .HasForeignKey("YOUVI.Database.DAL.Models.UnifiedProclamationIdRelation", "UnifiedDeviceItemName")
                        .HasConstraintName("FK_UnifiedProclamationIdRelation_UnifiedDeviceItemName");

                    b.Navigation("UnifiedDeviceItemNameRelation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElDeviceOperatingState", b =>
                {
                    // This is the table-per-type link. NodeId in ElDeviceOperatingState references
                    // the row in ObjectData that holds its inherited columns, and cascade delete
                    // removes the derived row together with its base row.
                    b.HasOne("YOUVI.Database.DAL.Models.ISHLInterface", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "NodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElEnergyCounter", b =>
                {
                    // ElEnergyCounter.Node is a required one-to-one link to ElDeviceOperatingState
                    // through NodeId. Deleting that device row deletes the energy counter row.
                    b.HasOne("YOUVI.Database.DAL.Models.ElDeviceOperatingState", "Node")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ElEnergyCounter", "NodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Node");
                });

            // The last pass registers the principal-side navigations named in the WithMany and
            // WithOne calls above. Renaming a navigation on one side means renaming it on the
            // other, or the two no longer describe one relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UnifiedDeviceItemName", b =>
                {
                    b.Navigation("DeviceItemValues");

                    b.Navigation("UnifiedGroupRelations");

                    b.Navigation("UnifiedProclamationIdRelation");
                });

            // Devices is the collection behind ISHLInterface.State. It lists the ObjectData rows,
            // including derived device types, that point at a given state.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorMessageState", b =>
                {
                    b.Navigation("Devices");
                });

            // OrderResponses holds the responses tied to this order through OrderId, and cascade
            // delete clears them together with the order.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Order", b =>
                {
                    b.Navigation("OrderResponses");
                });

            // TelegramSchedules and UnifiedDeviceItemNames are the inverse collections of the two
            // cascade relationships declared for TelegramSchedule and
            // TelegramDefinitionUnifiedDeviceItemName.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramDefinition", b =>
                {
                    b.Navigation("TelegramSchedules");

                    b.Navigation("UnifiedDeviceItemNames");
                });

            // Island is the reference side of the IslandInterface one-to-one link. It is NULL when
            // no IslandInterface row exists for the device's NodeId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ElDeviceOperatingState", b =>
                {
                    b.Navigation("Island");
                });
#pragma warning restore 612, 618
        }
    }
}
