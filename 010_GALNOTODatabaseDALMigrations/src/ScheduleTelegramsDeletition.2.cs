/*
 * Describes for Entity Framework Core the data model the database should have once the
 * ScheduleTelegramsDeletition migration is applied: its tables, columns, keys, indexes and foreign
 * keys. BuildTargetModel sets up most entities in two passes. The first pass declares scalar
 * properties, lengths, column types, keys, indexes and table names. The second pass, after every
 * entity exists, adds the relationships and their delete behaviors. Entities are named by their
 * full type names as strings, so this model still describes the schema as of this migration even
 * if the model classes change later. The class attributes tie it to the GalnotoEntities context
 * and give the migration ID that sets its place in the ordered chain of migrations.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20191203153712_ScheduleTelegramsDeletition")]
    public partial class ScheduleTelegramsDeletition : Migration
    {
        /// <summary>
        /// EF Core calls this to build the migration's target model, which it consults when turning
        /// the migration's operations into SQL. Nothing here runs against the database. It only
        /// fills modelBuilder with metadata, so a change here alters what EF Core believes the
        /// schema is, not the schema itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // This annotation records the EF Core tooling version that built the model. It is
            // informational and adds no table, column or constraint.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

            // Area refers to itself: each row may name a parent Area through ParentAreaId, and
            // InverseParentArea is the parent's collection of children, which forms a tree. Only
            // the relationship is configured in this block.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Area", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "ParentArea")
                        .WithMany("InverseParentArea")
                        .HasForeignKey("ParentAreaId");
                });

            // AreaTranslation holds a Name for an AreaId in a LanguageCode. No index here is
            // unique, so nothing in this model stops two rows from sharing the same AreaId and
            // LanguageCode.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaTranslation", b =>
                {
                    // ValueGeneratedOnAdd means the database assigns Id on insert. New rows should
                    // leave it at its default, and EF Core reads the assigned value back after
                    // saving.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AreaId");

                    // HasMaxLength(2) bounds the column to two characters. EF Core does not check
                    // the length on save, so a longer code is left to the database column to deal
                    // with.
                    b.Property<string>("LanguageCode")
                        .HasMaxLength(2);

                    // Name is required and has no length limit, so it maps to a NOT NULL column of
                    // the provider's unbounded text type.
                    b.Property<string>("Name")
                        .IsRequired();

                    b.HasKey("Id");

                    // This non-unique index speeds up finding all translations of one area.
                    b.HasIndex("AreaId");

                    b.ToTable("AreaTranslation");
                });

            // DeviceValue rows are keyed by a generated Id. Their GroupAddress is indexed for
            // lookup, and DeviceValue is the principal for TaskGroup, UnitTranslatorDefinition and
            // Value in the relationships configured further down.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Description is optional and limited to 174 characters, the same limit used
                    // on several other Description columns in this model.
                    b.Property<string>("Description")
                        .HasMaxLength(174);

                    // GroupAddress is a non-nullable short that gets its own index, so rows can be
                    // looked up by it without a full scan.
                    b.Property<short>("GroupAddress");

                    b.Property<int>("Interval");

                    b.Property<string>("Name")
                        .HasMaxLength(21);

                    // Both scale bounds are nullable shorts, so a row may carry neither, one or
                    // both of them.
                    b.Property<short?>("ScaleLowerBound");

                    b.Property<short?>("ScaleUpperBound");

                    b.Property<short>("Type");

                    b.HasKey("Id");

                    b.HasIndex("GroupAddress");

                    b.ToTable("DeviceValue");
                });

            // DeviceValueChange is the principal that TaskGroup.DeviceValueChangeId points at.
            // DeviceValueId is indexed but has no relationship configured in this model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(174);

                    b.Property<int>("DeviceValueId");

                    // Telegram is NOT NULL and up to 254 characters, so every change row must
                    // carry a telegram string.
                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasMaxLength(254);

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueId");

                    b.ToTable("DeviceValueChange");
                });

            // Group rows are indexed by Address and by ParentGroupId. Group is also the principal
            // for GroupMembepr and ScheduleTask in the relationship blocks.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Address is required and limited to 21 characters. Its index is not unique,
                    // so two groups may share an address.
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(21);

                    b.Property<string>("Description")
                        .HasMaxLength(174);

                    // HasColumnType puts a MySQL enum column in place of a plain string column, so
                    // the database accepts only 'yes' or 'no' here. The property stays a string on
                    // the .NET side, and MainGroup is NOT NULL.
                    b.Property<string>("MainGroup")
                        .IsRequired()
                        .HasColumnType("enum('yes','no')");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(21);

                    // ParentGroupId is a nullable int with its own index. No relationship uses it
                    // in this model.
                    b.Property<int?>("ParentGroupId");

                    // Unlike MainGroup, SubGroups is not required, so the column can also hold
                    // NULL besides 'yes' and 'no'.
                    b.Property<string>("SubGroups")
                        .HasColumnType("enum('yes','no')");

                    b.HasKey("Id");

                    b.HasIndex("Address");

                    b.HasIndex("ParentGroupId");

                    b.ToTable("Group");
                });

            // GroupMembepr links a Group to a TaskGroup. Restrict means deleting a Group or
            // TaskGroup is refused while a GroupMembepr row still references it, and neither EF
            // Core nor the database cascades or nulls those rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupMembepr", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "Group")
                        .WithMany("GroupMembepr")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("GALNOTO.Database.DAL.Models.TaskGroup", "Task")
                        .WithMany("GroupMembepr")
                        .HasForeignKey("TaskId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            // ListingEntry is the principal for several string-named foreign keys configured
            // below, among them RuleOutputMapping.ConfigName, UnitpropertyDefinition.UnitName and
            // both string keys of UnitTranslatorDefinition.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ListingEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Definition")
                        .IsRequired();

                    // IsActiv is a required 'yes'/'no' enum column, so inserting without a value
                    // fails at the database.
                    b.Property<string>("IsActiv")
                        .IsRequired()
                        .HasColumnType("enum('yes','no')");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50);

                    // ParentListingEntryId is nullable and indexed, but no relationship is
                    // configured for it here.
                    b.Property<int?>("ParentListingEntryId");

                    b.Property<byte>("Type");

                    b.HasKey("Id");

                    b.HasIndex("ParentListingEntryId");

                    // This unique index spans Type, Name and Definition together. Rows (1, "A",
                    // "x") and (1, "A", "y") can coexist, but a second (1, "A", "x") is rejected
                    // on insert. Because Type comes first, the index also serves queries that
                    // filter on Type alone.
                    b.HasIndex("Type", "Name", "Definition")
                        .IsUnique();

                    b.ToTable("ListingEntry");
                });

            // Mem rows hold a required Command of up to 10 characters, three nullable 'yes'/'no'
            // enum columns and the integers Nr, Offset and Size. None of its columns is indexed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Mem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Command")
                        .IsRequired()
                        .HasMaxLength(10);

                    b.Property<string>("Description")
                        .HasMaxLength(174);

                    b.Property<string>("IsMaster")
                        .HasColumnType("enum('yes','no')");

                    b.Property<string>("IsWrite")
                        .HasColumnType("enum('yes','no')");

                    // LastUpdate is typed as a 'yes'/'no' enum column despite its name, so it
                    // holds one of those two values or NULL, not a time.
                    b.Property<string>("LastUpdate")
                        .HasColumnType("enum('yes','no')");

                    b.Property<int>("Nr");

                    b.Property<int>("Offset");

                    b.Property<int>("Size");

                    b.HasKey("Id");

                    b.ToTable("Mem");
                });

            // Rule stores integer and string parameters and links to RuleDefiniton. Rule is the
            // principal for RulePreConditionMapping, RuleProperty and RuleRequiredUnitMapping in
            // the relationship blocks below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Rule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LimitValue");

                    b.Property<int>("Parameter1");

                    b.Property<int>("Parameter2");

                    // Parameter3 and Parameter4 are optional strings of up to 177 characters,
                    // while Parameter1 and Parameter2 are non-nullable ints.
                    b.Property<string>("Parameter3")
                        .HasMaxLength(177);

                    b.Property<string>("Parameter4")
                        .HasMaxLength(177);

                    // HasColumnName maps this property to the column Rule_definiton. This nullable
                    // int is a separate column from RuleDefinitonId, and only RuleDefinitonId is
                    // used as the foreign key further down.
                    b.Property<int?>("RuleDefiniton")
                        .HasColumnName("Rule_definiton");

                    // RuleDefinitonId is nullable, so a rule may exist without a definition. The
                    // relationship on it is added in the second Rule block.
                    b.Property<int?>("RuleDefinitonId");

                    b.HasKey("Id");

                    b.HasIndex("RuleDefinitonId");

                    b.ToTable("Rule");
                });

            // RuleDefiniton describes a kind of rule with four numbered parameter description and
            // type slots. Rules point at it through RuleDefinitonId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleDefiniton", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("LimitType");

                    // Name allows 178 characters, one more than the 177 used for the other strings
                    // in this entity.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178);

                    b.Property<string>("Note")
                        .IsRequired()
                        .HasMaxLength(177);

                    // ParameterCount is a stored short. Nothing in this model ties its value to
                    // how many of the four parameter slots below are filled.
                    b.Property<short>("ParameterCount");

                    b.Property<string>("ParameterDescription1")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterDescription2")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterDescription3")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterDescription4")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterType1")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterType2")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterType3")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterType4")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("RuleDefiniton");
                });

            // RuleOutputMapping pairs a ConfigName with a ParameterName, both required and up to
            // 177 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleOutputMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The explicit column name equals the property name, so the column stays
                    // ConfigName. This is also the foreign-key column to ListingEntry configured
                    // later, and it is indexed for that lookup.
                    b.Property<string>("ConfigName")
                        .IsRequired()
                        .HasColumnName("ConfigName")
                        .HasMaxLength(177);

                    b.Property<string>("ParameterName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("ConfigName");

                    b.ToTable("RuleOutputMapping");
                });

            // RulePreConditionMapping joins two Rule rows: RuleId names the rule and
            // RulePreconditionId names the rule that acts as its precondition, while Type is a
            // byte stored alongside.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RulePreConditionMapping", b =>
                {
                    b.Property<int>("RuleId");

                    b.Property<int>("RulePreconditionId");

                    b.Property<byte>("Type");

                    // WithMany() is called without a collection name, so Rule has no navigation
                    // back to these mappings. Under ClientSetNull the database takes no action on
                    // delete, and since RuleId is a non-nullable int there is no null to set, so
                    // deleting a rule fails while a mapping still names it.
                    b.HasOne("GALNOTO.Database.DAL.Models.Rule", "Rule")
                        .WithMany()
                        .HasForeignKey("RuleId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    // The second link to Rule uses the same pattern for the precondition side. A
                    // rule that is used as a precondition also cannot be deleted until its
                    // mappings are removed.
                    b.HasOne("GALNOTO.Database.DAL.Models.Rule", "RulePrecondition")
                        .WithMany()
                        .HasForeignKey("RulePreconditionId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // RuleProperty stores a named Value for a rule, typed by a RulePropertyDefinition.
            // Both foreign keys are non-nullable and indexed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleProperty", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("RuleId");

                    b.Property<int>("RulePropertyDefinitionId");

                    // Value is optional, so a property row can exist with a Name and no value.
                    b.Property<string>("Value")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("RuleId");

                    b.HasIndex("RulePropertyDefinitionId");

                    b.ToTable("RuleProperty");
                });

            // RulePropertyDefinition holds a required ValueType string of unbounded length, plus
            // two byte event fields. RuleProperty points at it without a back collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RulePropertyDefinition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(174);

                    b.Property<byte>("InfingedEvent");

                    b.Property<byte>("RuleEvent");

                    b.Property<string>("ValueType")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("RulePropertyDefinition");
                });

            // RuleRequiredUnitMapping links a rule to a required unit. UnitId is tied to
            // ListingEntry in the relationship block further down, not to a Unit entity.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleRequiredUnitMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("RuleId");

                    b.Property<int>("UnitId");

                    b.HasKey("Id");

                    b.HasIndex("RuleId");

                    b.HasIndex("UnitId");

                    b.ToTable("RuleRequiredUnitMapping");
                });

            // ScheduleTask is the principal of ScheduleTelegram with a cascading delete. It may
            // belong to a Group and to a TaskGroup through nullable keys, and it is indexed by
            // Identification.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleTask", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Active must be 'yes' or 'no'. The column is NOT NULL, so every task states
                    // whether it is active.
                    b.Property<string>("Active")
                        .IsRequired()
                        .HasColumnType("enum('yes','no')");

                    b.Property<string>("Configldentification")
                        .IsRequired()
                        .HasMaxLength(10);

                    b.Property<int>("DeviceValueId");

                    // Function has no length limit and is nullable, so it maps to an unbounded
                    // optional text column.
                    b.Property<string>("Function");

                    b.Property<int?>("GroupId");

                    b.Property<int?>("GroupTaskId");

                    b.Property<string>("Identification")
                        .IsRequired()
                        .HasMaxLength(178);

                    // Time is a nullable int, so a task row may have no time value at all.
                    b.Property<int?>("Time");

                    // The enum column accepts exactly the three listed strings for Typ. Any other
                    // value is left to the database to reject or coerce, since EF Core does not
                    // check it.
                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("enum('state','Time','GroupTask')");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.HasIndex("GroupTaskId");

                    b.HasIndex("Identification");

                    b.ToTable("ScheduleTask");
                });

            // ScheduleTelegram stores a telegram string for a ScheduleTask. It is indexed by
            // Identification and by its task key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Configidentifikation")
                        .IsRequired()
                        .HasMaxLength(10);

                    b.Property<string>("Function");

                    b.Property<string>("Identification")
                        .IsRequired()
                        .HasMaxLength(158);

                    // ScheduleTaskId is a non-nullable int, so every telegram belongs to exactly
                    // one task, and the relationship configured later deletes telegrams together
                    // with their task.
                    b.Property<int>("ScheduleTaskId");

                    // Telegram and Identification are both required and capped at 158 characters.
                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasMaxLength(158);

                    b.HasKey("Id");

                    b.HasIndex("Identification");

                    b.HasIndex("ScheduleTaskId");

                    b.ToTable("ScheduleTelegram");
                });

            // Status rows hold a required Telegram, an optional Error text and two nullable
            // 'yes'/'no' flags, Read and Send. None of its columns is indexed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Status", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Error")
                        .HasMaxLength(158);

                    b.Property<string>("Read")
                        .HasColumnType("enum('yes','no')");

                    b.Property<string>("Send")
                        .HasColumnType("enum('yes','no')");

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasMaxLength(158);

                    b.HasKey("Id");

                    b.ToTable("Status");
                });

            // TaskGroup optionally references a DeviceValueChange and a DeviceValue. It is the
            // principal for GroupMembepr and for ScheduleTask.GroupTaskId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TaskGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Configld is required, limited to 13 characters and indexed on its own.
                    b.Property<string>("Configld")
                        .IsRequired()
                        .HasMaxLength(13);

                    // Both device keys are nullable, so a task group may reference a change, a
                    // value, both or neither.
                    b.Property<int?>("DeviceValueChangeId");

                    b.Property<int?>("DeviceValueId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(21);

                    b.Property<string>("Telegram")
                        .HasMaxLength(174);

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("DeviceValueId");

                    b.HasIndex("Configld");

                    // This composite index is not unique and covers four columns in this order. It
                    // helps queries that filter on DeviceValueChangeId first. A filter on Name
                    // alone cannot use it and falls back to other indexes or a scan.
                    b.HasIndex("DeviceValueChangeId", "DeviceValueId", "Configld", "Name");

                    b.ToTable("TaskGroup");
                });

            // UnitpropertyDefinition is keyed by UnitpropertyDefinitionId. Unlike most keys here,
            // it has no ValueGeneratedOnAdd, so the model expects the caller to supply the id on
            // insert.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitpropertyDefinition", b =>
                {
                    b.Property<int>("UnitpropertyDefinitionId");

                    b.Property<string>("DataType")
                        .IsRequired()
                        .HasMaxLength(45);

                    b.Property<string>("Default")
                        .HasMaxLength(255);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255);

                    // Group here is an int column and has no relationship to the Group entity in
                    // this model.
                    b.Property<int>("Group");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.Property<short>("Order");

                    // Readonly, Required and Visible, like Order, are stored as shorts rather than
                    // bools.
                    b.Property<short>("Readonly");

                    b.Property<short>("Required");

                    b.Property<string>("UnitName")
                        .HasMaxLength(255);

                    // ValueTabelVariableAssignment is an optional string of up to 255 characters.
                    b.Property<string>("ValueTabelVariableAssignment")
                        .HasMaxLength(255);

                    b.Property<short>("Visible");

                    b.HasKey("UnitpropertyDefinitionId");

                    b.HasIndex("UnitName");

                    b.ToTable("UnitpropertyDefinition");
                });

            // UnitpropertyMapping stores a Value and a Description per definition and mapping id,
            // with two extra integer columns.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitpropertyMapping", b =>
                {
                    b.Property<int>("UnitpropertyDefinitionId");

                    b.Property<int>("UnitpropertyMappingId");

                    b.Property<string>("Description")
                        .HasMaxLength(255);

                    b.Property<string>("Value")
                        .HasMaxLength(255);

                    b.Property<int>("ValueTableAutoIncrement");

                    b.Property<int>("VariableValue");

                    // The key combines three columns, so (5, 1, "a") and (5, 1, "b") are distinct
                    // rows while a repeat of (5, 1, "a") is rejected. Because Value is part of the
                    // key it cannot be null, and changing it means changing the row's identity.
                    b.HasKey("UnitpropertyDefinitionId", "UnitpropertyMappingId", "Value");

                    b.ToTable("UnitpropertyMapping");
                });

            // UnitTranslatorDefinition links a DeviceValue and two ListingEntry rows. Its
            // DeviceValueId, ListingEntryProperty and UnitName columns are each indexed and each
            // used as a foreign key below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitTranslatorDefinition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Definition");

                    b.Property<short>("DeviceValueId");

                    b.Property<string>("ListingEntryProperty");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<int>("Type");

                    // UnitName is required, so every translator must name a unit, unlike
                    // ListingEntryProperty, which may be null.
                    b.Property<string>("UnitName")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueId");

                    b.HasIndex("ListingEntryProperty");

                    b.HasIndex("UnitName");

                    b.ToTable("UnitTranslatorDefinition");
                });

            // User is keyed by the Username string, so usernames are unique and supplied by the
            // caller. The other columns are unbounded optional strings, plus Role as a byte.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<string>("Username");

                    b.Property<string>("FirstName");

                    b.Property<string>("LastName");

                    b.Property<string>("Password");

                    b.Property<byte>("Role");

                    b.HasKey("Username");

                    b.ToTable("User");
                });

            // The entity Value maps to the table named Values, so raw SQL must use that table
            // name.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Value", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // DeviceValueId is declared as a short here, while DeviceValue's own Id is an
                    // int.
                    b.Property<short>("DeviceValueId");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(179);

                    // IsFavorit is a non-nullable bool stored in the column Is_Favorit.
                    b.Property<bool>("IsFavorit")
                        .HasColumnName("Is_Favorit");

                    b.Property<int>("ListingEntryId");

                    b.Property<string>("Name");

                    b.Property<int>("ProjectId");

                    b.Property<int>("UnitId");

                    b.HasKey("Id");

                    b.ToTable("Values");
                });

            // ValueChange records a value change for a unit, with creation and update times stored
            // in snake_case columns. Rows are removed along with their Unit.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Both timestamps are non-nullable DateTime columns, so every row must carry
                    // both values.
                    b.Property<DateTime>("CreationTimestamp")
                        .HasColumnName("Creation_timestamp");

                    b.Property<string>("ModifiedValue");

                    // TransformedValue is required while ModifiedValue is optional, so a row
                    // always has a transformed value.
                    b.Property<string>("TransformedValue")
                        .IsRequired();

                    b.Property<int>("UnitId");

                    b.Property<DateTime>("UpdateTimestamp")
                        .HasColumnName("Update_timestamp");

                    b.HasKey("Id");

                    b.HasIndex("UnitId");

                    b.ToTable("ValueChange");
                });

            // ValueHistory has the same shape as ValueChange plus a required Telegram column. It
            // is also indexed by UnitId and deleted along with its Unit.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValueHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTimestamp")
                        .HasColumnName("Creation_timestamp");

                    b.Property<string>("ModifiedValue");

                    b.Property<string>("Telegram")
                        .IsRequired();

                    b.Property<string>("TransformedValue")
                        .IsRequired();

                    b.Property<int>("UnitId");

                    b.Property<DateTime>("UpdateTimestamp")
                        .HasColumnName("Update_timestamp");

                    b.HasKey("Id");

                    b.HasIndex("UnitId");

                    b.ToTable("ValueHistory");
                });

            // WeekTimeTask holds one short per weekday. Only its properties are declared in this
            // block.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.WeekTimeTask", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DayFri");

                    b.Property<short>("DayMon");

                    b.Property<short>("DaySat");

                    b.Property<short>("DaySun");

                    b.Property<short>("DayThu");

                    b.Property<short>("DayTue");

                    b.Property<short>("DayWend");
                });

            // ImportedProject uses ProjectId as both its key and its foreign key to Project, so a
            // project has at most one ImportedProject row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ImportedProject", b =>
                {
                    b.Property<int>("ProjectId");

                    // UseKNXProjectId and UseKNXProjectName are both optional and each is indexed
                    // for lookups.
                    b.Property<int?>("UseKNXProjectId");

                    b.Property<string>("UseKNXProjectName")
                        .HasMaxLength(64);

                    b.HasKey("ProjectId");

                    b.HasIndex("UseKNXProjectId");

                    b.HasIndex("UseKNXProjectName");

                    b.ToTable("ImportedProject");
                });

            // Plugin points at another Plugin one-to-one through Plugin2Id on the Plugin table
            // itself. Plugin1 and Plugin2 are the two navigation ends of that link, and under
            // ClientSetNull the database takes no action when the referenced plugin is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plugin", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "Plugin1")
                        .WithOne("Plugin2")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Plugin", "Plugin2Id")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // Project belongs to an Area, which lists its projects in the Project collection, and
            // to a ProjectType, which has no back collection. Both use ClientSetNull, so EF Core
            // clears the key only on tracked projects and the database does not cascade.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Project", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "Area")
                        .WithMany("Project")
                        .HasForeignKey("AreaId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("GALNOTO.Database.DAL.Models.ProjectType", "ProjectType")
                        .WithMany()
                        .HasForeignKey("ProjectTypeId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // Calling Entity for Rule a second time adds to the configuration from the first pass
            // rather than replacing it. This block ties RuleDefinitonId to RuleDefiniton, whose
            // Rule collection lists the rules that use it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Rule", b =>
                {
                    // No OnDelete is given, so EF Core's default for this optional relationship
                    // applies: tracked rules get their key set to null when the definition is
                    // deleted, and the database does not cascade.
                    b.HasOne("GALNOTO.Database.DAL.Models.RuleDefiniton", "RuleDefinition")
                        .WithMany("Rule")
                        .HasForeignKey("RuleDefinitonId");
                });

            // ConfigName, a string column, is the foreign key to ListingEntry here. Deleting a
            // listing entry that untracked mappings still name is left to the database, which
            // takes no action on delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleOutputMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ListingEntry", "ConfigNameNavigation")
                        .WithMany("RuleOutputMapping")
                        .HasForeignKey("ConfigName")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // RuleProperty gets two required links. The link to Rule fills Rule.RuleProperty, and
            // the link to RulePropertyDefinition has no back collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleProperty", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Rule", "Rule")
                        .WithMany("RuleProperty")
                        .HasForeignKey("RuleId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    // Because RulePropertyDefinitionId is a non-nullable int, ClientSetNull cannot
                    // null it, so a definition stays undeletable while properties reference it.
                    b.HasOne("GALNOTO.Database.DAL.Models.RulePropertyDefinition", "RulePropertyDefinition")
                        .WithMany()
                        .HasForeignKey("RulePropertyDefinitionId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // RuleRequiredUnitMapping links to Rule without a back collection and to ListingEntry
            // through UnitId, which ListingEntry lists as RuleRequiredUnitMapping.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RuleRequiredUnitMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Rule", "Rule")
                        .WithMany()
                        .HasForeignKey("RuleId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("GALNOTO.Database.DAL.Models.ListingEntry", "Unit")
                        .WithMany("RuleRequiredUnitMapping")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // Both ScheduleTask links are optional and set no delete behavior, so EF Core's
            // default for optional relationships, ClientSetNull, applies to Group and to TaskGroup
            // alike.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleTask", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "Group")
                        .WithMany("ScheduleTask")
                        .HasForeignKey("GroupId");

                    b.HasOne("GALNOTO.Database.DAL.Models.TaskGroup", "GroupTask")
                        .WithMany("ScheduleTask")
                        .HasForeignKey("GroupTaskId");
                });

            // Cascade makes the database delete every ScheduleTelegram of a task when the task is
            // deleted, and EF Core removes tracked ones as well. For example, deleting a task with
            // three telegrams removes four rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ScheduleTask", "ScheduleTask")
                        .WithMany("ScheduleTelegram")
                        .HasForeignKey("ScheduleTaskId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // TaskGroup's two optional links feed the TaskGroup collections on DeviceValueChange
            // and DeviceValue. The navigation to the change is named DeviceValue_Change.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TaskGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceValue_Change")
                        .WithMany("TaskGroup")
                        .HasForeignKey("DeviceValueChangeId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("TaskGroup")
                        .HasForeignKey("DeviceValueId");
                });

            // UnitName, a string column, links each definition to a ListingEntry, whose
            // UnitpropertyDefinition collection lists them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitpropertyDefinition", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ListingEntry", "UnitNameNavigation")
                        .WithMany("UnitpropertyDefinition")
                        .HasForeignKey("UnitName")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // UnitpropertyMapping's UnitpropertyDefinitionId is part of its composite key as well
            // as this foreign key. Under ClientSetNull it cannot be nulled, so a definition with
            // mappings cannot be deleted until they are removed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitpropertyMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UnitpropertyDefinition", "UnitpropertyDefinition")
                        .WithMany("UnitpropertyMapping")
                        .HasForeignKey("UnitpropertyDefinitionId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // UnitTranslatorDefinition has three links, all ClientSetNull. One goes to DeviceValue
            // through the navigation named Datapoint, and two go to ListingEntry with distinct
            // inverse collection names so EF Core can tell them apart.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitTranslatorDefinition", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "Datapoint")
                        .WithMany("UnitTranslatorDefinition")
                        .HasForeignKey("DeviceValueId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    // Because two relationships target ListingEntry from the same entity, each
                    // needs its own named inverse collection. Without that, EF Core could not
                    // decide which foreign key feeds which collection.
                    b.HasOne("GALNOTO.Database.DAL.Models.ListingEntry", "ListingEntryPropertyNavigation")
                        .WithMany("UnitTranslatorDefinitionListingEntryPropertyNavigation")
                        .HasForeignKey("ListingEntryProperty")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("GALNOTO.Database.DAL.Models.ListingEntry", "UnitNameNavigation")
                        .WithMany("UnitTranslatorDefinitionUnitNameNavigation")
                        .HasForeignKey("UnitName")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // Value depends on four principals, each with ClientSetNull. Deleting a DeviceValue,
            // ListingEntry, Project or Unit is therefore not cascaded to Values, and untracked
            // rows that still reference it leave the delete to the database.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Value", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("Value")
                        .HasForeignKey("DeviceValueId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("GALNOTO.Database.DAL.Models.ListingEntry", "ListingEntry")
                        .WithMany("Value")
                        .HasForeignKey("ListingEntryId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("GALNOTO.Database.DAL.Models.Project", "Project")
                        .WithMany("Value")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("GALNOTO.Database.DAL.Models.Unit", "Unit")
                        .WithMany("Value")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // Cascade here means deleting a Unit also deletes its ValueChange rows, unlike Value
            // rows, which block or null under ClientSetNull.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Unit", "Unit")
                        .WithMany("ValueChange")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // ValueHistory follows the same cascade as ValueChange, so removing a Unit removes its
            // whole history.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValueHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Unit", "Unit")
                        .WithMany("ValueHistory")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The one-to-one link from ImportedProject to Project cascades, so deleting a Project
            // deletes its ImportedProject row. The foreign key is declared on ImportedProject
            // through its key column ProjectId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ImportedProject", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Project", "Project")
                        .WithOne("ImportedProject")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ImportedProject", "ProjectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
