/*
 * Records the last known shape of the MySQL schema behind YouviLogicDbContext for Entity Framework
 * Core migrations. The migrations tooling compares the model the context builds now against this
 * one to work out what the next migration must change. BuildModel fills a single ModelBuilder in
 * three passes: each entity's columns, keys, indexes and table name, then the foreign keys with
 * their delete rules, then the inverse navigations on principal types. Repeated Entity calls with
 * the same type name configure the same entity, so the passes add to one another rather than
 * redefine. Routine is the hub for activities, adventures, history and calendar rows, while stages
 * and thingies form a second tree of adventure content and user progress.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute is how the tooling pairs this snapshot with YouviLogicDbContext when
    /// it looks for the model of that context.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    class YouviLogicDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Only declares model metadata and opens no connection. Each entity type is named by its
        /// full type name as a string, so building this model does not need the CLR classes
        /// themselves.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            // 64 is MySQL's limit on identifier length; convention-built names for keys, indexes
            // and constraints longer than that are shortened to fit.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.10").HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Adventure belongs to one Routine through RoutineId, and the index on RoutineId is
            // not unique, so a routine may own many adventures. With nullable checks off, a string
            // property without IsRequired maps to a longtext column that allows NULL, as Name does
            // here and in most entities below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Adventure", Db =>
            {
                // An int key named id with ValueGeneratedOnAdd becomes an AUTO_INCREMENT primary
                // key in MySQL: inserts leave it unset and the generated value is read back. Every
                // entity with an id column follows this pattern.
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<string>("Name").HasColumnType("longtext");
                Db.Property<int>("RoutineId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("RoutineId");
                Db.ToTable("adventure_");
            });

            // Activity rows are ordered inside a routine by IndexInRoutine, but no index makes
            // that value unique per routine, so the database accepts gaps and duplicates.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                // TimeSpan maps to MySQL TIME with six fractional digits. A TimeSpan counts 100 ns
                // ticks, so its seventh fractional digit cannot be stored. TIME also only reaches
                // about plus or minus 838 hours, so a 40-day value (960 hours) does not fit.
                Db.Property<TimeSpan>("AllottedTime").HasColumnType("time(6)");
                Db.Property<int>("IndexInRoutine").HasColumnType("int");
                Db.Property<int>("NextActionStepIndex").HasColumnType("int");
                Db.Property<int>("RoutineId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("RoutineId");
                Db.ToTable("activity_");
            });

            // CommandView, ThumbnailImage, VisuActionLink and ActivityOptions each have their own
            // id but a unique index on ActivityId. That index is what holds each activity to at
            // most one such row: a second insert for the same activity fails on it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.CommandView", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("ActivityId").HasColumnType("int");
                Db.Property<string>("Command").HasColumnType("longtext");
                Db.Property<string>("Description").HasColumnType("longtext");
                Db.Property<string>("Title").HasColumnType("longtext");
                Db.HasKey("id");
                Db.HasIndex("ActivityId").IsUnique();
                Db.ToTable("command_view_");
            });

            // ImageId is a plain int with no relationship configured, so the database does not
            // check that it refers to any row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ThumbnailImage", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("ActivityId").HasColumnType("int");
                Db.Property<string>("Caption").HasColumnType("longtext");
                Db.Property<int>("ImageId").HasColumnType("int");
                Db.Property<string>("Title").HasColumnType("longtext");
                Db.HasKey("id");
                Db.HasIndex("ActivityId").IsUnique();
                Db.ToTable("thumbnail_image_");
            });

            // StateCommand, ActivityText and ActivityNote use ActivityId itself as the primary key
            // instead of a separate id. The key alone therefore allows only one row per activity,
            // and no unique index is needed.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", Db =>
            {
                Db.Property<int>("ActivityId").HasColumnType("int");
                Db.Property<string>("Command").HasColumnType("longtext");
                Db.Property<string>("Description").HasColumnType("longtext");
                Db.Property<string>("Name").HasColumnType("longtext");
                // No ValueGeneratedOnAdd here: the key is not generated and must be set to the
                // owning activity's id before insert.
                Db.HasKey("ActivityId");
                Db.ToTable("state_command_");
            });

            // No relationship in this model connects VisuActionLink to VisuAction. Its Guid,
            // VisuFlexUuid and ActionIndex columns carry no foreign key, so the database checks
            // none of them against other tables.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuActionLink", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("ActionIndex").HasColumnType("int");
                Db.Property<int>("ActivityId").HasColumnType("int");
                // Guid maps to char(36), the 36-character text form, here and in ThingyImage and
                // StageImage.
                Db.Property<Guid>("Guid").HasColumnType("char(36)");
                Db.Property<string>("VisuFlexUuid").HasColumnType("longtext");
                Db.HasKey("id");
                Db.HasIndex("ActivityId").IsUnique();
                Db.ToTable("visu_action_link_");
            });

            // RepeatCount is a plain int with no check constraint, so zero or negative counts are
            // not rejected by the database.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityOptions", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("ActivityId").HasColumnType("int");
                Db.Property<bool>("IsGroup").HasColumnType("tinyint(1)");
                Db.Property<int>("RepeatCount").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("ActivityId").IsUnique();
                Db.ToTable("activity_options_");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityText", Db =>
            {
                Db.Property<int>("ActivityId").HasColumnType("int");
                Db.Property<string>("Body").HasColumnType("longtext");
                Db.Property<string>("Footer").HasColumnType("longtext");
                Db.Property<string>("Header").HasColumnType("longtext");
                // tinyint(1) is the MySQL column type used for every bool in this model.
                Db.Property<bool>("IsVisible").HasColumnType("tinyint(1)");
                Db.HasKey("ActivityId");
                Db.ToTable("activity_text_");
            });

            // Unlike Adventure, UserAdventure has a unique index on RoutineId, so a routine has at
            // most one. AccountUuid is free text with no key to any other table.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.UserAdventure", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<string>("AccountUuid").HasColumnType("longtext");
                Db.Property<int>("CurrentStageIndex").HasColumnType("int");
                Db.Property<string>("Mode").HasColumnType("longtext");
                Db.Property<int>("RoutineId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("RoutineId").IsUnique();
                Db.ToTable("user_adventure_");
            });

            // Keyed on ActivityId like StateCommand and ActivityText, so each activity has at most
            // one note row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityNote", Db =>
            {
                Db.Property<int>("ActivityId").HasColumnType("int");
                Db.Property<string>("Text").HasColumnType("longtext");
                Db.HasKey("ActivityId");
                Db.ToTable("activity_note_");
            });

            // Waypoints are X and Y doubles ordered within a stage by IndexInStage. As with the
            // other index columns, the database enforces neither uniqueness nor a contiguous
            // range.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Waypoint", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("IndexInStage").HasColumnType("int");
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<double>("X").HasColumnType("double");
                Db.Property<double>("Y").HasColumnType("double");
                Db.HasKey("id");
                Db.HasIndex("StageId");
                Db.ToTable("waypoint_");
            });

            // Stores image bytes inline as longblob, with MimeType and Title as nullable text.
            // IndexInSet orders a thingy's images, and the non-unique ThingyId index serves
            // loading all images of one thingy.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Things.ThingyImage", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<Guid>("Guid").HasColumnType("char(36)");
                Db.Property<byte[]>("ImageData").HasColumnType("longblob");
                Db.Property<int>("IndexInSet").HasColumnType("int");
                Db.Property<string>("MimeType").HasColumnType("longtext");
                Db.Property<int>("ThingyId").HasColumnType("int");
                Db.Property<string>("Title").HasColumnType("longtext");
                Db.HasKey("id");
                Db.HasIndex("ThingyId");
                Db.ToTable("thingy_image_");
            });

            // Checkpoint hangs off a UserStage through the indexed UserStageId, not off a Stage.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Checkpoint", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("IndexInStage").HasColumnType("int");
                Db.Property<int>("UserStageId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("UserStageId");
                Db.ToTable("checkpoint_");
            });

            // StageReward links a stage to a thingy but has its own id as key, so unlike
            // StageThingy the same stage and thingy pair may appear more than once. Each of the
            // two foreign keys gets its own index.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageReward", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<bool>("IsCommon").HasColumnType("tinyint(1)");
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<int>("ThingyId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("StageId");
                Db.HasIndex("ThingyId");
                Db.ToTable("stage_reward_");
            });

            // Each row pairs a routine with two TimeSpan columns and a success flag. The RoutineId
            // index is not unique, so a routine can have any number of rows.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<TimeSpan>("ExecutionTime").HasColumnType("time(6)");
                Db.Property<int>("RoutineId").HasColumnType("int");
                Db.Property<TimeSpan>("SelectionTime").HasColumnType("time(6)");
                Db.Property<bool>("Succeeded").HasColumnType("tinyint(1)");
                Db.HasKey("id");
                Db.HasIndex("RoutineId");
                Db.ToTable("routineHistoryItem_");
            });

            // VisuAction is the only entity here whose columns are all required and length-capped.
            // ActionStepIds is an alternate key, so it is NOT NULL and unique, and other entities
            // could target it with a foreign key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuAction", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                // A bounded varchar rather than longtext is what lets MySQL build a full unique
                // index on this column. MySQL cannot index a longtext column in full, so widening
                // the column to longtext would break the alternate key.
                Db.Property<string>("ActionStepIds").IsRequired().HasMaxLength(66).HasColumnType("varchar(66)");
                Db.Property<string>("CommandType").IsRequired().HasMaxLength(67).HasColumnType("varchar(67)");
                // The varbinary column has a fixed cap. A longer byte array is rejected or cut
                // short by MySQL depending on its SQL mode, so values must stay within that size.
                Db.Property<byte[]>("ProcessedActionStepIndexArray").IsRequired().HasMaxLength(68).HasColumnType("varbinary(68)");
                Db.HasKey("id");
                // The key name is set explicitly rather than built by convention. Later migrations
                // refer to the database constraint by exactly this name.
                Db.HasAlternateKey("ActionStepIds").HasName("AK_visu_action_ActionStepIds");
                Db.ToTable("visu_action_");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineCategory", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<string>("Name").HasColumnType("longtext");
                Db.Property<int>("SortIndex").HasColumnType("int");
                Db.HasKey("id");
                Db.ToTable("routine_category_");
                // Seeds three categories with fixed ids 1 to 3; migrations insert these rows.
                // Editing or removing an entry here produces update or delete operations in the
                // next migration. Every Routine needs a CategoryId, and these ids are the ones
                // present from the start.
                Db.HasData(
                    new { id = 1, SortIndex = 1, Name = "Category1" },
                    new { id = 2, SortIndex = 2, Name = "Category2" },
                    new { id = 3, SortIndex = 3, Name = "Category3" });
            });

            // StageThingy is a join table between Stage and Thingy, keyed on the pair (StageId,
            // ThingyId), so a duplicate pair is rejected. The composite key's index leads with
            // StageId, so the separate ThingyId index is what serves lookups from the thingy side.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageThingy", Db =>
            {
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<int>("ThingyId").HasColumnType("int");
                Db.HasKey("StageId", "ThingyId");
                Db.HasIndex("ThingyId");
                Db.ToTable("stage_thingy_");
            });

            // Thingy has no foreign key of its own. It is the principal for images, a GUI property
            // row, stage links, rewards, unlock rows and user stages.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Things.Thingy", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<string>("CategoryTag").HasColumnType("longtext");
                Db.Property<bool>("CommonReward").HasColumnType("tinyint(1)");
                Db.Property<int>("Level").HasColumnType("int");
                Db.HasKey("id");
                Db.ToTable("thingy_");
            });

            // Stage belongs to an Adventure and is ordered within it by IndexInAdventure. Its
            // layout, image and unlock rows share its id as their key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Stage", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("AdventureId").HasColumnType("int");
                Db.Property<int>("IndexInAdventure").HasColumnType("int");
                Db.Property<string>("Name").HasColumnType("longtext");
                Db.HasKey("id");
                Db.HasIndex("AdventureId");
                Db.ToTable("stage_");
            });

            // UserStage ties one Stage to a UserAdventure, with a Done flag, a Result text and two
            // thingy references. Each of its four foreign keys has its own index.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.UserStage", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<bool>("Done").HasColumnType("tinyint(1)");
                // EvolvedThingyId is an int? and not marked required, so the column allows NULL
                // and the relationship to Thingy is optional.
                Db.Property<int?>("EvolvedThingyId").HasColumnType("int");
                Db.Property<string>("Result").HasColumnType("longtext");
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<int>("ThingyId").HasColumnType("int");
                Db.Property<int>("UserAdventureId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("EvolvedThingyId");
                Db.HasIndex("StageId");
                Db.HasIndex("ThingyId");
                Db.HasIndex("UserAdventureId");
                Db.ToTable("user_stage_");
            });

            // AccountId is a plain int with no relationship and no index. RoutineId, by contrast,
            // is indexed and tied to Routine below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CalendarDay", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("AccountId").HasColumnType("int");
                // datetime(6) keeps microseconds but stores no offset or time zone.
                Db.Property<DateTime>("Date").HasColumnType("datetime(6)");
                Db.Property<int>("RoutineId").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("RoutineId");
                Db.ToTable("calendar_day_");
            });

            // Items hang off a CalendarDay through the indexed CalendarDayId, and a day may have
            // any number of them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CalendarRoutineItem", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("CalendarDayId").HasColumnType("int");
                Db.Property<string>("Color").HasColumnType("longtext");
                Db.Property<bool>("IsGroup").HasColumnType("tinyint(1)");
                Db.Property<string>("Note").HasColumnType("longtext");
                Db.Property<string>("Title").HasColumnType("longtext");
                Db.HasKey("id");
                Db.HasIndex("CalendarDayId");
                Db.ToTable("calendar_routine_item_");
            });

            // StageLayout, StageImage and StageUnlock are keyed on StageId, so each stage has at
            // most one of each.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageLayout", Db =>
            {
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<double>("Height").HasColumnType("double");
                Db.Property<double>("Width").HasColumnType("double");
                Db.HasKey("StageId");
                Db.ToTable("stage_layout_");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageImage", Db =>
            {
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<Guid>("Guid").HasColumnType("char(36)");
                Db.Property<byte[]>("ImageData").HasColumnType("longblob");
                Db.Property<int>("IndexInSet").HasColumnType("int");
                Db.Property<string>("MimeType").HasColumnType("longtext");
                Db.Property<string>("Title").HasColumnType("longtext");
                Db.HasKey("StageId");
                Db.ToTable("stage_image_");
            });

            // Keyed on ThingyId like the stage companions, so each thingy has at most one GUI
            // property row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Things.ThingyGuiProperty", Db =>
            {
                Db.Property<int>("ThingyId").HasColumnType("int");
                Db.Property<string>("Color").HasColumnType("longtext");
                Db.Property<string>("Icon").HasColumnType("longtext");
                Db.Property<string>("Label").HasColumnType("longtext");
                Db.HasKey("ThingyId");
                Db.ToTable("thingy_gui_property_");
            });

            // Besides its StageId key, StageUnlock names one thingy through a required
            // RequiredThingyId, indexed for finding the unlock rows that name a given thingy.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageUnlock", Db =>
            {
                Db.Property<int>("StageId").HasColumnType("int");
                Db.Property<bool>("IsUnlocked").HasColumnType("tinyint(1)");
                Db.Property<int>("RequiredThingyId").HasColumnType("int");
                Db.HasKey("StageId");
                Db.HasIndex("RequiredThingyId");
                Db.ToTable("stage_unlock_");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryMetaData", Db =>
            {
                Db.Property<int>("RoutineId").HasColumnType("int");
                // ValueGeneratedOnAdd with a SQL default of 0 means that when a new row carries
                // TimeSpan.Zero, the CLR default, EF leaves the column out of the insert and the
                // database default fills it. Any other value is written as given.
                Db.Property<TimeSpan>("BestExecutionTimeForFullRun").ValueGeneratedOnAdd().HasColumnType("time(6)").HasDefaultValueSql("0");
                Db.Property<int>("BestTotalRuns").HasColumnType("int");
                Db.Property<DateTime>("CreatedDateTime").HasColumnType("datetime(6)");
                Db.Property<int>("ExecutedTotalCount").HasColumnType("int");
                Db.Property<string>("Mode").HasColumnType("longtext");
                Db.HasKey("RoutineId");
                Db.ToTable("routine_history_metadata_");
            });

            // Routine requires a category through the indexed CategoryId, and SortIndex orders it
            // within that category.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<int>("CategoryId").HasColumnType("int");
                Db.Property<string>("Name").HasColumnType("longtext");
                Db.Property<int>("SortIndex").HasColumnType("int");
                Db.HasKey("id");
                Db.HasIndex("CategoryId");
                Db.ToTable("routine_");
            });

            // Template stands alone: no relationship links it to any other entity in this model.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Templates.Template", Db =>
            {
                Db.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("int");
                Db.Property<double>("Height").HasColumnType("double");
                Db.Property<string>("Name").HasColumnType("longtext");
                Db.Property<double>("Width").HasColumnType("double");
                Db.HasKey("id");
                Db.ToTable("template_");
            });

            // Second pass: relationships. The null navigation name means Adventure has no property
            // pointing to its Routine; only Routine.Adventures points the other way. Required plus
            // Cascade means deleting a routine deletes its adventures.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Adventure", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Routine", null)
                    .WithMany("Adventures")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // Removing a routine cascades to its activities and, through the one-to-one cascades
            // below, to each activity's command view, thumbnail, state command, link, options,
            // text and note.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                    .WithMany("Activities")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Routine");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.CommandView", Db =>
            {
                // WithOne plus a HasForeignKey that names the dependent type tells EF which side
                // of a one-to-one holds the key. Here CommandView holds ActivityId, and the same
                // shape repeats for the other activity companions.
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("CommandView")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.CommandView", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ThumbnailImage", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("ThumbnailImage")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ThumbnailImage", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("StateCommand")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.StateCommand", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.VisuActionLink", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("VisuActionLink")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.VisuActionLink", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityOptions", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("Options")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityOptions", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityText", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("Text")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityText", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.UserAdventure", Db =>
            {
                // One-to-one with Routine. Together with the unique RoutineId index, this means a
                // second user adventure for the same routine fails on insert.
                Db.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                    .WithOne("UserAdventure")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Adventures.UserAdventure", "RoutineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Routine");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityNote", Db =>
            {
                // This is the only relationship that sets its constraint name instead of using the
                // convention-built one. Later migrations drop or alter this foreign key by exactly
                // this name, so it has to match the constraint in the database.
                Db.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                    .WithOne("Note")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityNote", "ActivityId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_activity_note__activity_ActivityId");

                Db.Navigation("Activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Waypoint", Db =>
            {
                // Deleting a stage removes its waypoints.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithMany("Waypoints")
                    .HasForeignKey("StageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Stage");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Things.ThingyImage", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "Thingy")
                    .WithMany("Images")
                    .HasForeignKey("ThingyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Thingy");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Checkpoint", Db =>
            {
                // Deleting a user stage removes its checkpoints, so checkpoints go whenever the
                // owning UserAdventure is deleted.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.UserStage", "UserStage")
                    .WithMany("Checkpoints")
                    .HasForeignKey("UserStageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("UserStage");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageReward", Db =>
            {
                // Both keys cascade, so deleting either the stage or the thingy removes the reward
                // row.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithMany("Rewards")
                    .HasForeignKey("StageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // WithMany() with no name gives Thingy no collection of rewards; the link is
                // visible only from StageReward.
                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "Thingy")
                    .WithMany()
                    .HasForeignKey("ThingyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Stage");

                Db.Navigation("Thingy");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                    .WithMany("HistoryItems")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Routine");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageThingy", Db =>
            {
                // Both sides cascade and both expose a StageThingies collection, so deleting
                // either the stage or the thingy removes the join rows.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithMany("StageThingies")
                    .HasForeignKey("StageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "Thingy")
                    .WithMany("StageThingies")
                    .HasForeignKey("ThingyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Stage");

                Db.Navigation("Thingy");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Stage", Db =>
            {
                // Stages cascade from their adventure. Deleting a routine therefore reaches its
                // adventures, then their stages, then each stage's waypoints, rewards, links,
                // layout, image and unlock row.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Adventure", "Adventure")
                    .WithMany("Stages")
                    .HasForeignKey("AdventureId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Adventure");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.UserStage", Db =>
            {
                // Restrict on Stage, Thingy and EvolvedThingy means a stage or thingy still
                // referenced by a UserStage cannot be deleted on its own. The user stage has to be
                // removed first, for example by deleting its UserAdventure, which cascades.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithMany()
                    .HasForeignKey("StageId")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // This is the relationship that fills Thingy.UserStages. The required Thingy link
                // below has no inverse collection, so Thingy.UserStages lists only the user stages
                // where that thingy is the evolved one.
                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "EvolvedThingy")
                    .WithMany("UserStages")
                    .HasForeignKey("EvolvedThingyId")
                    .OnDelete(DeleteBehavior.Restrict);

                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "Thingy")
                    .WithMany()
                    .HasForeignKey("ThingyId")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // Only this relationship of UserStage cascades, so user stages go with their
                // UserAdventure and, through it, with the routine.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.UserAdventure", "UserAdventure")
                    .WithMany("UserStages")
                    .HasForeignKey("UserAdventureId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("EvolvedThingy");

                Db.Navigation("Stage");

                Db.Navigation("Thingy");

                Db.Navigation("UserAdventure");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CalendarDay", Db =>
            {
                // WithMany() with no name gives Routine no collection of calendar days, yet
                // deleting a routine still removes them by cascade.
                Db.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                    .WithMany()
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Routine");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CalendarRoutineItem", Db =>
            {
                // Items cascade from their day, so a routine's deletion reaches its calendar days
                // and then their items.
                Db.HasOne("YOUVI.Logic.DAL.Model.CalendarDay", "CalendarDay")
                    .WithMany()
                    .HasForeignKey("CalendarDayId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("CalendarDay");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageLayout", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithOne("Layout")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Adventures.StageLayout", "StageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Stage");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageImage", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithOne("Image")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Adventures.StageImage", "StageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Stage");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Things.ThingyGuiProperty", Db =>
            {
                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "Thingy")
                    .WithOne("GuiProperty")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Things.ThingyGuiProperty", "ThingyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Thingy");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.StageUnlock", Db =>
            {
                // Deleting a thingy removes every unlock row that names it as the required thingy.
                Db.HasOne("YOUVI.Logic.DAL.Model.Things.Thingy", "RequiredThingy")
                    .WithMany()
                    .HasForeignKey("RequiredThingyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // One-to-one with Stage, keyed on StageId, so an unlock row goes with its stage.
                Db.HasOne("YOUVI.Logic.DAL.Model.Adventures.Stage", "Stage")
                    .WithOne("Unlock")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Adventures.StageUnlock", "StageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("RequiredThingy");

                Db.Navigation("Stage");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryMetaData", Db =>
            {
                // One-to-one keyed on RoutineId: a routine has at most one metadata row, and the
                // row is deleted with the routine.
                Db.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                    .WithOne("HistoryMetaData")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineHistoryMetaData", "RoutineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Routine");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", Db =>
            {
                // Cascade here means deleting a category removes every routine in it, with
                // everything those routines cascade to. No Restrict applies to this path.
                Db.HasOne("YOUVI.Logic.DAL.Model.RoutineCategory", "Category")
                    .WithMany("Routines")
                    .HasForeignKey("CategoryId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                Db.Navigation("Category");
            });

            // Third pass: inverse navigations on the principal types. Each name given here must
            // match one given in WithMany or WithOne above.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Adventure", Db =>
            {
                Db.Navigation("Stages");
            });

            // All seven activity companions are reachable from Activity, each as a single
            // reference, matching the one-to-one relationships above.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", Db =>
            {
                Db.Navigation("CommandView");

                Db.Navigation("Note");

                Db.Navigation("Options");

                Db.Navigation("StateCommand");

                Db.Navigation("Text");

                Db.Navigation("ThumbnailImage");

                Db.Navigation("VisuActionLink");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.UserAdventure", Db =>
            {
                Db.Navigation("UserStages");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineCategory", Db =>
            {
                Db.Navigation("Routines");
            });

            // These four are the only inverse navigations on Thingy; rewards, unlock rows and the
            // required UserStage.Thingy link have none.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Things.Thingy", Db =>
            {
                Db.Navigation("GuiProperty");

                Db.Navigation("Images");

                Db.Navigation("StageThingies");

                Db.Navigation("UserStages");
            });

            // Stage exposes its three one-to-one companions and its three collections, so all
            // cascaded stage data is reachable from a loaded stage.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.Stage", Db =>
            {
                Db.Navigation("Image");

                Db.Navigation("Layout");

                Db.Navigation("Rewards");

                Db.Navigation("StageThingies");

                Db.Navigation("Unlock");

                Db.Navigation("Waypoints");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Adventures.UserStage", Db =>
            {
                Db.Navigation("Checkpoints");
            });

            // CalendarDay has no navigation here, so Routine does not list its calendar days even
            // though deleting the routine removes them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", Db =>
            {
                Db.Navigation("Activities");

                Db.Navigation("Adventures");

                Db.Navigation("HistoryItems");

                Db.Navigation("HistoryMetaData");

                Db.Navigation("UserAdventure");
            });
        }
    }
}
