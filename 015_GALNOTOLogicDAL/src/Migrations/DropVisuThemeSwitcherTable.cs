/*
 * Declares the complete EF Core model that a MySQL database, reached through the Pomelo provider,
 * should match once the DropVisuThemeSwitcherTable migration has run. Entities are named by string
 * rather than by CLR type. BuildTargetModel makes three passes over the same ModelBuilder. The
 * first gives each entity its columns, key, indexes and table name. The second adds foreign-key
 * relationships and their delete behaviors, and the third configures navigation properties.
 * Entity(string) reopens an entity type that already exists instead of adding a second one, so
 * each later pass builds on what the earlier passes declared.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DropVisuThemeSwitcherTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Warnings 612 and 618, which report use of obsolete members, are switched off for the
            // whole body. The MaxIdentifierLength annotation of 64 tells EF Core to shorten any
            // generated index or constraint name longer than 64 characters, because MySQL rejects
            // longer identifiers.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.1.12.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // The first pass starts here and declares only columns, keys, indexes and table names.
            // AddedThemeGroupId is a plain int, so every AddedVisuAction row must carry a theme
            // group id. The relationship that turns this column into a required foreign key is
            // added in the second pass.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAction", b =>
                {
                    // Id is an int key generated on add, which Pomelo maps to an AUTO_INCREMENT
                    // column. The database assigns the value on insert, so new rows leave Id
                    // unset. Every key below marked ValueGeneratedOnAdd follows the same rule.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("ActionType")
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedThemeGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Indexing the foreign-key column lets lookups of all actions for one theme
                    // group use the index instead of scanning the table.
                    b.HasIndex("AddedThemeGroupId");

                    b.ToTable("AddedVisuActions");
                });

            // AddedVisuActionTable shares its column layout with the Control, Page, Group,
            // Sequence and Value table entities. Each has a required link to its parent item, an
            // optional theme group, a DependsOnTableId, an OwnTable flag and a ParentTableColumn
            // text.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuActionId")
                        .HasColumnType("int");

                    // The int? type makes this column nullable. A row may therefore exist without
                    // belonging to any theme group, and the relationship declared for it later is
                    // optional.
                    b.Property<int?>("AddedVisuThemeGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DependsOnTableId")
                        .HasColumnType("int");

                    // A bool property is stored as tinyint(1), MySQL's usual boolean column, which
                    // holds 0 for false and 1 for true.
                    b.Property<bool>("OwnTable")
                        .HasColumnType("tinyint(1)");

                    // A string with no maximum length becomes longtext. Such a column can hold
                    // very long text but cannot serve as a plain index key in MySQL.
                    b.Property<string>("ParentTableColumn")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // This index is not unique, so one AddedVisuAction may own any number of
                    // AddedVisuActionTable rows. The Page, Group and Sequence table entities
                    // differ here because their indexes are unique.
                    b.HasIndex("AddedVisuActionId");

                    b.HasIndex("AddedVisuThemeGroupId");

                    b.ToTable("AddedVisuActionTable");
                });

            // AddedVisuControlTable points to its parent AddedVisuControl through
            // AddedVisuControlId, and that link is required. The non-unique index on that column
            // allows many table rows per control.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuControlTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuControlId")
                        .HasColumnType("int");

                    b.Property<int?>("AddedVisuThemeGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DependsOnTableId")
                        .HasColumnType("int");

                    b.Property<bool>("OwnTable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ParentTableColumn")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("AddedVisuControlId");

                    b.HasIndex("AddedVisuThemeGroupId");

                    b.ToTable("AddedVisuControlTable");
                });

            // AddedVisuPage has the same shape as AddedVisuAction: an action id and type, an
            // activity id, and a required theme group id that the second pass makes a Restrict
            // foreign key.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuPage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("ActionType")
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedThemeGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddedThemeGroupId");

                    b.ToTable("AddedVisuPages");
                });

            // Id is not marked as generated on add, so the database does not create it. Whoever
            // inserts a ThemeSwitcherDescription must supply the key. The three language texts are
            // all nullable longtext columns.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherDescription", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("LangEn")
                        .HasColumnType("longtext");

                    b.Property<string>("LangEs")
                        .HasColumnType("longtext");

                    b.Property<string>("LangFr")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("ThemeSwitcherDescriptions");
                });

            // AddedVisuPageTable is the per-page table row, with the same column set as
            // AddedVisuActionTable.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuPageTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuPageId")
                        .HasColumnType("int");

                    b.Property<int?>("AddedVisuThemeGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DependsOnTableId")
                        .HasColumnType("int");

                    b.Property<bool>("OwnTable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ParentTableColumn")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Because this index is unique, each AddedVisuPage has at most one
                    // AddedVisuPageTable row. Inserting a second row with AddedVisuPageId 7 while
                    // one already exists fails with a duplicate-key error from MySQL.
                    b.HasIndex("AddedVisuPageId")
                        .IsUnique();

                    b.HasIndex("AddedVisuThemeGroupId");

                    b.ToTable("AddedVisuPageTable");
                });

            // AddedVisuGroup has the same layout as AddedVisuAction and AddedVisuPage, with a
            // required theme group id.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("ActionType")
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedThemeGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddedThemeGroupId");

                    b.ToTable("AddedVisuGroups");
                });

            // AddedVisuGroupTable belongs to an AddedVisuGroup and optionally to a theme group.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuGroupTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("AddedVisuThemeGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DependsOnTableId")
                        .HasColumnType("int");

                    b.Property<bool>("OwnTable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ParentTableColumn")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // The unique index allows one table row per group, matching the
                    // one-row-per-parent rule for pages and sequences.
                    b.HasIndex("AddedVisuGroupId")
                        .IsUnique();

                    b.HasIndex("AddedVisuThemeGroupId");

                    b.ToTable("AddedVisuGroupTable");
                });

            // AddedVisuSequence follows the same pattern, and its AddedThemeGroupId later becomes
            // a Restrict foreign key.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuSequence", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("ActionType")
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedThemeGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddedThemeGroupId");

                    b.ToTable("AddedVisuSequences");
                });

            // AddedVisuSequenceTable is the per-sequence table row, with the same column set as
            // the other table entities.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuSequenceTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuSequenceId")
                        .HasColumnType("int");

                    b.Property<int?>("AddedVisuThemeGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DependsOnTableId")
                        .HasColumnType("int");

                    b.Property<bool>("OwnTable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ParentTableColumn")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // This unique index limits each sequence to a single AddedVisuSequenceTable
                    // row.
                    b.HasIndex("AddedVisuSequenceId")
                        .IsUnique();

                    b.HasIndex("AddedVisuThemeGroupId");

                    b.ToTable("AddedVisuSequenceTable");
                });

            // AddedVisuThemeGroup is the entity that actions, pages, groups, sequences, values and
            // all the table entities point to. It in turn belongs to exactly one AddedVisuTheme
            // through the required AddedVisuThemeId, and Mode is stored as an int.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuThemeId")
                        .HasColumnType("int");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddedVisuThemeId");

                    b.ToTable("AddedVisuThemeGroups");
                });

            // AddedVisuValue has the same layout as AddedVisuAction, and its theme group link is
            // likewise required.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("ActionType")
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedThemeGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AddedThemeGroupId");

                    b.ToTable("AddedVisuValues");
                });

            // ThemeSwitcher keeps most of its settings as ints and longtext strings. Only
            // AddiVisuThemeId and InactiveStateId are nullable, so every other int column must
            // hold a value on insert.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcher", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActiveStateId")
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("AddedRefVisuActionTableId")
                        .HasColumnType("int");

                    b.Property<int>("AddedRefVisuAlertTableId")
                        .HasColumnType("int");

                    b.Property<int>("AddedRefVisuGroupTableId")
                        .HasColumnType("int");

                    b.Property<int>("AddedRefVisuSequenceTableId")
                        .HasColumnType("int");

                    // AddiVisuThemeId is nullable, so a switcher can exist without any
                    // AddedVisuTheme. The second pass makes it the foreign key behind
                    // AddedVisuTheme's ThemeSwitchers collection.
                    b.Property<int?>("AddiVisuThemeId")
                        .HasColumnType("int");

                    b.Property<int>("AutoState")
                        .HasColumnType("int");

                    b.Property<int>("DescriptionId")
                        .HasColumnType("int");

                    b.Property<int?>("InactiveStateId")
                        .HasColumnType("int");

                    b.Property<int>("IsEditableFrom")
                        .HasColumnType("int");

                    // IsPasswordProtected is stored as tinyint(1) and sits alongside
                    // PasswordColor, which is stored as free text.
                    b.Property<bool>("IsPasswordProtected")
                        .HasColumnType("tinyint(1)");

                    // In this entity Mode is a text column, whereas AddedVisuThemeGroup stores its
                    // Mode as an int. Values do not carry over between the two without conversion.
                    b.Property<string>("Mode")
                        .HasColumnType("longtext");

                    b.Property<string>("ModeParameter")
                        .HasColumnType("longtext");

                    b.Property<string>("PasswordColor")
                        .HasColumnType("longtext");

                    b.Property<string>("Placeholder")
                        .HasColumnType("longtext");

                    b.Property<string>("PlaceholderColor")
                        .HasColumnType("longtext");

                    b.Property<string>("Style")
                        .HasColumnType("longtext");

                    b.Property<string>("Tag")
                        .HasColumnType("longtext");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // This index backs the foreign key to AddedVisuTheme, so loading all switchers
                    // of one theme does not scan the ThemeSwitchers table.
                    b.HasIndex("AddiVisuThemeId");

                    b.ToTable("ThemeSwitchers");
                });

            // ThemeSwitcherOption rows hang off a ThemeSwitcher through RefThemeSwitcherId, and
            // the second pass makes that link required with Cascade. Colors, bitmap, class, IP
            // filter, style and tag are all nullable longtext.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherOption", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BackgroundColor")
                        .HasColumnType("longtext");

                    b.Property<string>("BackgroundColorPressed")
                        .HasColumnType("longtext");

                    b.Property<string>("Bitmap")
                        .HasColumnType("longtext");

                    b.Property<string>("Class")
                        .HasColumnType("longtext");

                    b.Property<int>("Column")
                        .HasColumnType("int");

                    b.Property<string>("FontColor")
                        .HasColumnType("longtext");

                    b.Property<string>("FontColorPressed")
                        .HasColumnType("longtext");

                    b.Property<string>("IpFilter")
                        .HasColumnType("longtext");

                    b.Property<int>("RefOnClickId")
                        .HasColumnType("int");

                    // This is the only nullable reference in the option. An option may have no
                    // description, while RefOnClickId and RefThemeSwitcherId must always hold a
                    // value.
                    b.Property<int?>("RefOptionDescriptionId")
                        .HasColumnType("int");

                    b.Property<int>("RefThemeSwitcherId")
                        .HasColumnType("int");

                    b.Property<int>("RowNumber")
                        .HasColumnType("int");

                    b.Property<string>("Style")
                        .HasColumnType("longtext");

                    b.Property<string>("Tag")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Indexing RefThemeSwitcherId serves both the cascade delete and the
                    // ThemeSwitcherOptions collection lookup.
                    b.HasIndex("RefThemeSwitcherId");

                    b.ToTable("ThemeSwitcherOptions");
                });

            // Activity lives under a different namespace string from the other entities. Names
            // here are only strings, so it takes part in this model in the same way as the rest.
            modelBuilder.Entity("GALNOTO.TaldaLorCore.DAL.Model.Activities.Activity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // AdaptedChatActivity and PrototypeId are nullable ints. Neither gets a
                    // relationship in this method's inline configuration.
                    b.Property<int?>("AdaptedChatActivity")
                        .HasColumnType("int");

                    b.Property<bool>("Adapted")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("PrototypeId")
                        .HasColumnType("int");

                    b.Property<int>("ResetEffectiveAtAC")
                        .HasColumnType("int");

                    b.Property<int>("SettingsMasterId")
                        .HasColumnType("int");

                    b.Property<int>("StatesMasterId")
                        .HasColumnType("int");

                    b.Property<string>("Video")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Both master ids are indexed because each becomes a required foreign key to
                    // StateCommand in the second pass.
                    b.HasIndex("SettingsMasterId");

                    b.HasIndex("StatesMasterId");

                    b.ToTable("Activities");
                });

            // AddedVisuControl has no theme group column and no index. It is reached only as the
            // required parent of AddedVisuControlTable.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuControl", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int>("ControlId")
                        .HasColumnType("int");

                    b.Property<int>("ControlType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("AddedVisuControls");
                });

            // StateCommand keeps one column per value kind, and each CLR type picks its MySQL
            // column type. short maps to smallint, int to int, long to bigint, float to float,
            // double to double and string to longtext. A row can therefore hold a value in any of
            // these slots at once.
            modelBuilder.Entity("GALNOTO.TaldaLorCore.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BitArray")
                        .HasColumnType("longtext");

                    b.Property<bool>("BitArrayInversion")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ByteArraySize")
                        .HasColumnType("int");

                    b.Property<int>("ByteArrayStartIndex")
                        .HasColumnType("int");

                    b.Property<string>("ByteArrayValue")
                        .HasColumnType("longtext");

                    b.Property<int>("DatapointType")
                        .HasColumnType("int");

                    b.Property<double>("DoubleValue")
                        .HasColumnType("double");

                    b.Property<float>("FloatValue")
                        .HasColumnType("float");

                    b.Property<short>("Int16Value")
                        .HasColumnType("smallint");

                    b.Property<int>("Int32Value")
                        .HasColumnType("int");

                    b.Property<string>("KnxValueDouble")
                        .HasColumnType("longtext");

                    b.Property<string>("KnxValueFloat")
                        .HasColumnType("longtext");

                    b.Property<string>("KnxValueInt32")
                        .HasColumnType("longtext");

                    b.Property<string>("KnxValueInt64")
                        .HasColumnType("longtext");

                    b.Property<string>("KnxValueObject")
                        .HasColumnType("longtext");

                    b.Property<string>("KnxValueString")
                        .HasColumnType("longtext");

                    b.Property<int>("KnxValueType")
                        .HasColumnType("int");

                    b.Property<long>("Int64Value")
                        .HasColumnType("bigint");

                    b.Property<object>("ObjectValue")
                        .HasColumnType("longtext");

                    b.Property<string>("StringValue")
                        .HasColumnType("longtext");

                    b.Property<string>("StringValueCode")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("StateCommands");
                });

            // Instead of an inline lambda, the AddedVisuAlert entity is configured by the
            // BuildAddedVisuAlert method passed as the Action over EntityTypeBuilder. It is called
            // at this point of the first pass, like the other Build methods below.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAlert", BuildAddedVisuAlert);

            // ThemeSwitcherMasterTable stores a name, an IsDefault flag and an activity id. Its
            // navigations are declared in the third pass, near the end of the method.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherMasterTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("ThemeSwitcherMasterTables");
                });

            // AddedVisuTheme links an activity to a VisuTheme through the indexed VisuThemeId. It
            // is the parent whose deletion cascades to its theme groups.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuTheme", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<string>("AddThemeName")
                        .HasColumnType("longtext");

                    b.Property<int>("VisuThemeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("VisuThemeId");

                    b.ToTable("AddedVisuThemes");
                });

            // AddedVisuValueTable has the same column set as the other table entities. It is the
            // only one that also indexes ActivityId and DependsOnTableId, so queries filtering on
            // those columns can use an index here.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuValueTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivityId")
                        .HasColumnType("int");

                    b.Property<int?>("AddedVisuThemeGroupId")
                        .HasColumnType("int");

                    b.Property<int>("AddedVisuValueId")
                        .HasColumnType("int");

                    b.Property<int>("DependsOnTableId")
                        .HasColumnType("int");

                    b.Property<bool>("OwnTable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ParentTableColumn")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Four separate single-column indexes are declared. A query filtering on
                    // several of these columns together gets no composite index from them.
                    b.HasIndex("ActivityId");

                    b.HasIndex("AddedVisuThemeGroupId");

                    b.HasIndex("AddedVisuValueId");

                    b.HasIndex("DependsOnTableId");

                    b.ToTable("AddedVisuValueTable");
                });

            // ThemeSwitcherOptionDescription has a generated int key and five non-nullable int
            // language columns. Each column must therefore receive a number on insert.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherOptionDescription", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LangEn")
                        .HasColumnType("int");

                    b.Property<int>("LangEs")
                        .HasColumnType("int");

                    b.Property<int>("LangFr")
                        .HasColumnType("int");

                    b.Property<int>("LangIt")
                        .HasColumnType("int");

                    b.Property<int>("LangPt")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("ThemeSwitcherOptionDescriptions");
                });

            // The remaining first-pass entities, from AddedVisuAlertTable through RoutineTrigger,
            // are configured by the methods named in each call. Their relationship and navigation
            // steps follow later, each through its own named method.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAlertTable", BuildAddedVisuAlertTable);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Routine", BuildRoutine);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.VisuTheme", BuildVisuTheme);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherState", BuildThemeSwitcherState);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherOnClick", BuildThemeSwitcherOnClick);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineStep", BuildRoutineStep);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineTrigger", BuildRoutineTrigger);

            // The second pass starts here. Calling Entity with a name already used returns the
            // same entity type, so these blocks only add relationships to the entities declared
            // above.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAction", b =>
                {
                    // The link is required, and Restrict means the database refuses to delete a
                    // theme group that an AddedVisuAction still references. Deleting theme group 3
                    // while action 10 points to it fails until action 10 is removed or repointed.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedThemeGroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionTable", b =>
                {
                    // With Cascade, deleting an AddedVisuAction also deletes every
                    // AddedVisuActionTable row whose AddedVisuActionId holds its id.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAction", "AddedVisuAction")
                        .WithMany()
                        .HasForeignKey("AddedVisuActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No OnDelete is set on this optional link, so EF Core's default for optional
                    // relationships applies. Dependents that EF is tracking have their
                    // AddedVisuThemeGroupId set to null, but the database does not cascade.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedVisuThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeGroupId");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuControlTable", b =>
                {
                    // Deleting an AddedVisuControl cascades to its AddedVisuControlTable rows.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuControl", "AddedVisuControl")
                        .WithMany()
                        .HasForeignKey("AddedVisuControlId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedVisuThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeGroupId");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuPage", b =>
                {
                    // Pages use the same Restrict rule as actions, so a referenced theme group
                    // cannot be deleted while pages still point to it.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedThemeGroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // The relationships of ThemeSwitcherDescription come from
            // BuildThemeSwitcherDescriptionRelations, which is called at this point in the second
            // pass.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherDescription", BuildThemeSwitcherDescriptionRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuPageTable", b =>
                {
                    // Combined with the unique index, this makes a one-to-one link in practice.
                    // Deleting page 5 removes its single AddedVisuPageTable row, if it has one.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuPage", "AddedVisuPage")
                        .WithMany()
                        .HasForeignKey("AddedVisuPageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedVisuThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeGroupId");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuGroup", b =>
                {
                    // Groups also block deletion of a theme group they reference.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedThemeGroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuGroupTable", b =>
                {
                    // Deleting an AddedVisuGroup removes its AddedVisuGroupTable row through the
                    // cascade.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuGroup", "AddedVisuGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedVisuThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeGroupId");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuSequence", b =>
                {
                    // Sequences block deletion of a referenced theme group in the same way.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedThemeGroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuSequenceTable", b =>
                {
                    // Deleting an AddedVisuSequence removes its AddedVisuSequenceTable row through
                    // the cascade.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuSequence", "AddedVisuSequence")
                        .WithMany()
                        .HasForeignKey("AddedVisuSequenceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedVisuThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeGroupId");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", b =>
                {
                    // Deleting an AddedVisuTheme cascades to its AddedVisuThemeGroups, but those
                    // groups are held by Restrict links from actions, pages, groups, sequences and
                    // values. Take theme 2 with group 3 that action 10 references: deleting theme
                    // 2 fails until action 10 is gone.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuTheme", "AddedVisuTheme")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuValue", b =>
                {
                    // Values also block deletion of a referenced theme group.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedThemeGroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcher", b =>
                {
                    // WithMany("ThemeSwitchers") names the collection on AddedVisuTheme that this
                    // foreign key fills. Because the key is nullable and no OnDelete is set,
                    // deleting a theme does not remove its switchers from the database.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuTheme", "AddiVisuTheme")
                        .WithMany("ThemeSwitchers")
                        .HasForeignKey("AddiVisuThemeId");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherOption", b =>
                {
                    // Options are owned by their switcher through a required Cascade link.
                    // Deleting switcher 4 deletes every option whose RefThemeSwitcherId is 4.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcher", "ThemeSwitcher")
                        .WithMany("ThemeSwitcherOptions")
                        .HasForeignKey("RefThemeSwitcherId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.TaldaLorCore.DAL.Model.Activities.Activity", b =>
                {
                    // Activity has two separate required links to StateCommand, told apart by the
                    // navigation names SettingsMaster and StatesMaster. Both cascade, so deleting
                    // one StateCommand removes every Activity that uses it in either role.
                    b.HasOne("GALNOTO.TaldaLorCore.DAL.Model.Activities.StateCommand", "SettingsMaster")
                        .WithMany()
                        .HasForeignKey("SettingsMasterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.TaldaLorCore.DAL.Model.Activities.StateCommand", "StatesMaster")
                        .WithMany()
                        .HasForeignKey("StatesMasterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The relationships of AddedVisuAlert and AddedVisuTheme come from their named
            // Relations methods, run in this order.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAlert", BuildAddedVisuAlertRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuTheme", BuildAddedVisuThemeRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuValueTable", b =>
                {
                    // The optional theme group link comes first here, but the order of HasOne
                    // calls inside one entity block does not change the resulting model.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuThemeGroup", "AddedVisuThemeGroup")
                        .WithMany()
                        .HasForeignKey("AddedVisuThemeGroupId");

                    // Deleting an AddedVisuValue cascades to its AddedVisuValueTable rows. Unlike
                    // the page, group and sequence tables, a value may have several such rows
                    // because this index is not unique.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.AddedVisuValue", "AddedVisuValue")
                        .WithMany()
                        .HasForeignKey("AddedVisuValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The relationships of the option description, alert table, routine, visu theme,
            // switcher state, on-click and routine entities are each added by their named methods.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherOptionDescription", BuildThemeSwitcherOptionDescriptionRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAlertTable", BuildAddedVisuAlertTableRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Routine", BuildRoutineRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.VisuTheme", BuildVisuThemeRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherState", BuildThemeSwitcherStateRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherOnClick", BuildThemeSwitcherOnClickRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineStep", BuildRoutineStepRelations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineTrigger", BuildRoutineTriggerRelations);

            // The third pass starts here and configures navigations through named methods.
            // Navigations come from relationships, so this pass has to run after the second.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuAction", BuildAddedVisuActionNavigations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionTable", BuildAddedVisuActionTableNavigations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuSequence", BuildAddedVisuSequenceNavigations);

            modelBuilder.Entity("GALNOTO.TaldaLorCore.DAL.Model.Activities.StateCommand", BuildStateCommandNavigations);

            // Navigation(name) only configures a navigation that already exists on the entity and
            // fails when none exists. These four names therefore depend on relationships declared
            // earlier in the method.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.ThemeSwitcherMasterTable", b =>
                {
                    b.Navigation("ThemeSwitchers");

                    b.Navigation("AddedVisuThemes");

                    b.Navigation("ThemeSwitcherOptions");

                    b.Navigation("ThemeSwitcherDescriptions");
                });

            // The navigation configuration of AddedVisuTheme, AddedVisuValueTable and
            // RoutineTrigger closes the model. Warning suppression ends right after these calls.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuTheme", BuildAddedVisuThemeNavigations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuValueTable", BuildAddedVisuValueTableNavigations);

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineTrigger", BuildRoutineTriggerNavigations);
#pragma warning restore 612, 618
        }
    }
}
