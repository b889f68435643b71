/*
 * Removes the ToastNotifications table from the database and, when rolled back, recreates it
 * empty, along with its key, its cascading foreign key to Activities and a unique index on the
 * activity column. The migration runner calls Up to apply the migration and Down to revert it.
 * Down must rebuild exactly what Up removed, so that reverting returns the schema to where the
 * previous migration left it. BuildTargetModel sends nothing to the database; it describes the
 * whole entity model as it stands after Up, and no toast notification entity appears in that
 * description. Every entity and relationship there is named by a string, so the description stays
 * fixed even if the model classes change later.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// Ties this migration to the context type named here, so tooling and the runner apply it only
    /// through that context. The id in the next attribute is the key by which migrations are sorted
    /// into order, and it is the value recorded in the migrations history table once this one is
    /// applied.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200618151413_DropToastNotificationsTable")]
    public class DropToastNotificationsTable : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward past this migration. Dropping the table also
        /// drops its primary key, foreign key and index. Every row it held is deleted, and nothing
        /// here copies those rows elsewhere first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable("ToastNotifications");
        }

        /// <summary>
        /// Reverts Up by rebuilding only the table's structure, so the table comes back with no
        /// rows. The Activities table and its ID column must already exist when this runs, or
        /// creating the foreign key fails.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The anonymous object's property names become the column names, and the constraint
            // lambdas below refer back to those properties (x.Id, x.ActivityId) rather than to
            // strings. The identity annotation on Id makes the MySQL provider create an
            // auto-incremented column, so inserts get their Id from the database.
            migrationBuilder.CreateTable(
                name: "ToastNotifications",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ActivityId = table.Column<int>(nullable: false),
                    ImageUIPath = table.Column<string>(nullable: true),
                    IsFirstClickActionDone = table.Column<bool>(nullable: false),
                    Tag = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Names the primary-key constraint explicitly; that name is what the database
                    // stores and what any later change to this key would have to refer to.
                    table.PrimaryKey("PK_ToastNotifications", x => x.Id);
                    // Each notification row must point at an existing Activities.ID. With Cascade,
                    // deleting an activity also deletes the notification rows that point at it, so
                    // no row is left referring to a missing activity.
                    table.ForeignKey(
                        name: "FK_ToastNotifications_Activities_ActivityID",
                        column: x => x.ActivityId,
                        principalTable: "Activities",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Must come after CreateTable, because the index needs the table to exist. Being
            // unique, it allows at most one notification per activity: a second row with
            // ActivityID 7 is rejected while one with 7 exists, which makes the link to Activities
            // one-to-one in practice.
            migrationBuilder.CreateIndex(
                name: "IX_ToastNotifications_ActivityID",
                table: "ToastNotifications",
                column: "ActivityID",
                unique: true);
        }

        /// <summary>
        /// Describes in memory the complete model that the database is expected to match once Up
        /// has run. Entities are declared first, each with its columns, key, indexes and table; the
        /// relationships follow in a second pass further down.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // 64 is MySQL's limit on identifier length. EF shortens any generated key, index or
            // constraint name that would exceed it.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // ValueGeneratedOnAdd on ID marks the key as assigned by the database on insert; the
            // same call appears on every surrogate ID below. Declaring an entity again further
            // down with the same name configures the same entity, so the relationship pass adds to
            // these definitions instead of replacing them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("RoutineID");

                    b.Property<string>("ToolboxUIPath");

                    b.HasKey("ID");

                    // Non-unique, because one routine owns many activities; the matching
                    // relationship further down is WithMany.
                    b.HasIndex("RoutineID");

                    b.ToTable("Activities");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuAction", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActionType");

                    b.Property<int>("ActivityID");

                    b.Property<TimeSpan>("Delay");

                    b.Property<int>("LeftOut");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID");

                    // The table name is set explicitly here and in every other block. Without
                    // ToTable, EF would derive the name from the context's set or the entity's
                    // name.
                    b.ToTable("AddedVisuActionTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<string>("CustomInitialState");

                    b.Property<string>("StartArgs");

                    b.Property<string>("StopArgs");

                    b.HasKey("ID");

                    // Unique, because each activity has at most one state command; this index is
                    // what enforces the WithOne relationship declared later. ActivityStatistics,
                    // ApplicationMonitoring, DependencyProperty and IntArgument follow the same
                    // pattern.
                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.ToTable("StateCommands");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityStatistics", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<string>("AvarageDurationRaw");

                    b.Property<int>("Executions");

                    b.Property<string>("TimeDurationRaw");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.ToTable("ActivityStatisticsTable");
                });

            // No surrogate ID: ActivityID is both the primary key and the foreign key, so each
            // activity has at most one row here and the key itself makes a separate unique index
            // unnecessary. ActivityPosition, ActivityIcon, ActivityFavorite, RoutineDescription
            // and RoutineSchedule use the same shared-key layout, keyed by their owner's ID.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.UsageStatistics", b =>
                {
                    b.Property<int>("ActivityID");

                    b.Property<string>("Date");

                    b.Property<string>("DurationRaw");

                    b.Property<string>("UsageCountRaw");

                    b.HasKey("ActivityID");

                    b.ToTable("ActivityUseStatisticsTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationMonitoring", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<string>("CustomWelcomeMessage");

                    b.Property<int>("DeveloperID");

                    b.Property<Guid>("PublisherGuid");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.ToTable("ApplicationMonitoring");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DependencyProperty", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<bool>("IsFavoriteDependency");

                    b.Property<int>("ResourceID");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID")
                        .IsUnique();

                    b.ToTable("DependencyTable");
                });

            // Hangs off StateCommand rather than Activity, and its unique index allows one per
            // state command. Deleting an activity therefore cascades to its state command and from
            // there to that command's IntArgument.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.IntArgument", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("StateCommandID");

                    b.Property<int>("Value");

                    b.HasKey("ID");

                    b.HasIndex("StateCommandID")
                        .IsUnique();

                    b.ToTable("IntArgumentTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ProcessItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("OrderNr");

                    b.Property<int>("RoutineID");

                    b.Property<double>("StartDelay");

                    b.Property<double>("StopDelay");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.ToTable("ProcessItemTable");
                });

            // The int property named RoutineState is the foreign key to the RoutineState entity
            // (navigation State, configured further down). A value of 2, for example, points at
            // the seeded Running row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ProcessState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AssignedVisuActionRaw");

                    b.Property<int>("CpuPrioClass");

                    b.Property<Guid>("ProcessGuid");

                    b.Property<int>("RoutineState");

                    b.Property<string>("RtSignalHandlers");

                    b.Property<byte[]>("SerializedInLinks");

                    b.HasKey("ID");

                    // Indexes the foreign-key column so that finding every process state for one
                    // routine state does not scan the table.
                    b.HasIndex("RoutineState");

                    b.ToTable("ProcessStateTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ProcessVisuActionState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActionType");

                    b.Property<int>("ProcessStateID");

                    b.HasKey("ID");

                    b.HasIndex("ProcessStateID");

                    b.ToTable("ProcessVisuActionTable");
                });

            // Carries two foreign keys, LocationID and StartStateID, and each gets its own index
            // below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("CreditsIsInstantLoaded");

                    b.Property<int>("LocationID");

                    b.Property<int>("StartStateID");

                    b.HasKey("ID");

                    b.HasIndex("LocationID");

                    b.HasIndex("StartStateID");

                    b.ToTable("RoutineTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<TimeSpan>("DrawTimeSinceRoutineStart");

                    b.Property<TimeSpan>("Duration");

                    b.Property<int>("RoutineID");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.ToTable("RoutineHistoryTable");
                });

            // The only entity here with required columns and length limits: ImageHash holds at
            // most 32 bytes, Name at most 64 characters and RoutineImageSourceUri at most 255. An
            // insert that leaves any of them null fails. RoutineItem takes part in no relationship
            // in this model.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>("ImageHash")
                        .IsRequired()
                        .HasMaxLength(32);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.Property<string>("RoutineImageSourceUri")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("ID");

                    // Making Name an alternate key forces names to be unique and non-null, and
                    // lets another entity reference a RoutineItem by name instead of by ID. The
                    // constraint name is given explicitly.
                    b.HasAlternateKey("Name")
                        .HasName("AK_RoutineItemTable_Name");

                    b.ToTable("RoutineItemTable");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("StateType");

                    b.HasKey("ID");

                    b.ToTable("RoutineStateTable");

                    // Seeds three fixed rows in which ID is always StateType plus one: ID 1 is
                    // StateType 0 (Idle), 2 is 1 (Running) and 3 is 2 (Stopped). Routines and
                    // process states point at these IDs. Editing this seed data makes EF emit
                    // inserts, updates or deletes for these rows in the next generated migration.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            StateType = 0,
                            Name = "Idle"
                        },
                        new
                        {
                            ID = 2,
                            StateType = 1,
                            Name = "Running"
                        },
                        new
                        {
                            ID = 3,
                            StateType = 2,
                            Name = "Stopped"
                        });
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineTimeOutState", b =>
                {
                    b.Property<int>("ProcessID");

                    b.Property<int>("RoutineID");

                    // Composite key, so each pair of process item and routine appears at most
                    // once.
                    b.HasKey("ProcessID", "RoutineID");

                    // The key's own index already starts with ProcessID, so only RoutineID needs a
                    // separate index to support its foreign key.
                    b.HasIndex("RoutineID");

                    b.ToTable("RoutineTimeOutStateTable");
                });

            // Setting has no key other than ID and no relationship, so the model allows two rows
            // with the same Name.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Setting", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsEnabled");

                    b.Property<string>("Name");

                    b.Property<int>("Value");

                    b.HasKey("ID");

                    b.ToTable("Settings");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Scene", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<string>("Name");

                    b.Property<int>("OrderNr");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID");

                    b.ToTable("Scenes");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.SceneItem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<bool>("IsVisible");

                    b.Property<string>("Label");

                    b.Property<int>("ProcessItemID");

                    // The only nullable foreign key in this model, so a scene item may belong to
                    // no routine. Its other three foreign keys are required.
                    b.Property<int?>("RoutineID");

                    b.Property<int>("SceneID");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID");

                    b.HasIndex("ProcessItemID");

                    b.HasIndex("RoutineID");

                    b.HasIndex("SceneID");

                    b.ToTable("SceneItems");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityLogEntry", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<int>("EventType");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID");

                    b.ToTable("ActivityLog");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityParameter", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityID");

                    b.Property<string>("DefaultValue");

                    b.Property<bool>("IsRequired");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("ID");

                    b.HasIndex("ActivityID");

                    b.ToTable("ActivityParameters");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityPosition", b =>
                {
                    b.Property<int>("ActivityID");

                    b.Property<double>("PositionX");

                    b.Property<double>("PositionY");

                    b.HasKey("ActivityID");

                    b.ToTable("ActivityPositions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityIcon", b =>
                {
                    b.Property<int>("ActivityID");

                    b.Property<string>("FileName");

                    b.Property<byte[]>("ImageData");

                    b.Property<Guid>("ImageGuid");

                    b.Property<string>("MimeType");

                    b.HasKey("ActivityID");

                    b.ToTable("ActivityIcons");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineDescription", b =>
                {
                    b.Property<int>("RoutineID");

                    b.Property<string>("Category");

                    b.Property<string>("Text");

                    b.Property<string>("Title");

                    b.HasKey("RoutineID");

                    b.ToTable("RoutineDescriptions");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityFavorite", b =>
                {
                    b.Property<int>("ActivityID");

                    b.Property<bool>("IsPinned");

                    b.Property<int>("SceneID");

                    b.HasKey("ActivityID");

                    b.HasIndex("SceneID");

                    b.ToTable("ActivityFavorites");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineSchedule", b =>
                {
                    b.Property<int>("RoutineID");

                    b.Property<string>("CronExpression");

                    // When an inserted row's Duration is left at TimeSpan's default, EF leaves it
                    // out of the INSERT, the database fills in '00:00:00', and EF reads that value
                    // back. Either way the stored duration is zero.
                    b.Property<TimeSpan>("Duration")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'00:00:00'");

                    b.Property<int>("Priority");

                    b.Property<int>("RepeatCount");

                    b.Property<DateTime>("StartTime");

                    b.HasKey("RoutineID");

                    b.ToTable("RoutineSchedules");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineStep", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Command");

                    b.Property<int>("OrderNr");

                    b.Property<int>("RoutineID");

                    b.HasKey("ID");

                    b.HasIndex("RoutineID");

                    b.ToTable("RoutineSteps");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Location", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Latitude");

                    b.Property<double>("Longitude");

                    b.Property<string>("Name");

                    b.HasKey("ID");

                    b.ToTable("Locations");
                });

            // Relationship pass. Deleting a routine removes its activities through this Cascade,
            // and each activity's cascades below then remove its visu actions, state command,
            // statistics, monitoring, dependency, scenes, log entries, parameters, position, icon
            // and favorite. No navigation name is given, so Activity has no property leading to
            // its Routine, while Routine's Activities collection does lead here.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine")
                        .WithMany("Activities")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AddedVisuAction", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany("AddedVisuActions")
                        .HasForeignKey("ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne, together with the dependent type named in HasForeignKey, tells EF which
            // side holds the key: StateCommand carries ActivityID, and Activity carries the single
            // StateCommand navigation. The other one-to-one blocks below use the same form.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("StateCommand")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.StateCommand", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityStatistics", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("ActivityStatistics")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityStatistics", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.UsageStatistics", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("UsageStatistics")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.UsageStatistics", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationMonitoring", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("ApplicationMonitoring")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.ApplicationMonitoring", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DependencyProperty", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("DependencyProperty")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.DependencyProperty", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.IntArgument", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateCommand", "StateCommand")
                        .WithOne("IntArgument")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.IntArgument", "StateCommandID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ProcessItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("ProcessItems")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a RoutineState row cascades to every ProcessState whose RoutineState column
            // holds its ID, and through the next block on to those states' visu action rows.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ProcessState", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.RoutineState", "State")
                        .WithMany("ProcessStates")
                        .HasForeignKey("RoutineState")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ProcessVisuActionState", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.ProcessState", "ProcessState")
                        .WithMany("VisuActions")
                        .HasForeignKey("ProcessStateID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Location removes its routines, and deleting a RoutineState removes every
            // routine whose StartStateID points at it; each removed routine then continues through
            // its own cascades. The empty WithMany() means RoutineState has no collection of the
            // routines that start in it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Location", "Location")
                        .WithMany("Routines")
                        .HasForeignKey("LocationID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.RoutineState", "StartState")
                        .WithMany()
                        .HasForeignKey("StartStateID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("HistoryItems")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both parents cascade, so a time-out row disappears when either its process item or
            // its routine is deleted.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineTimeOutState", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.ProcessItem", "Process")
                        .WithMany("TimeOutStates")
                        .HasForeignKey("ProcessID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("TimeOutStates")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Scene", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany("Scenes")
                        .HasForeignKey("ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The only block using Restrict. While a scene item refers directly to an activity,
            // process item or routine, the database refuses to delete that row, whereas deleting
            // the item's scene removes the item through Cascade. A routine referred to by a scene
            // item cannot be deleted until that item is removed or its RoutineID is set to null.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.SceneItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany()
                        .HasForeignKey("ActivityID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.DAL.Model.ProcessItem", "ProcessItem")
                        .WithMany()
                        .HasForeignKey("ProcessItemID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("SceneItems")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.DAL.Model.Scene", "Scene")
                        .WithMany("SceneItems")
                        .HasForeignKey("SceneID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no name leaves Activity without a collection of its log entries, yet
            // the entries are still deleted together with their activity. The parameters block
            // below works the same way.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityLogEntry", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany()
                        .HasForeignKey("ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityParameter", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany()
                        .HasForeignKey("ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityPosition", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("Position")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityPosition", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityIcon", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("Icon")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityIcon", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineDescription", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithOne("Description")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineDescription", "RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A favorite is removed when either its activity or the scene it points at is deleted.
            // Because ActivityID is also its key, each activity has at most one favorite, while
            // many favorites can name the same scene.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ActivityFavorite", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Scene", "Scene")
                        .WithMany()
                        .HasForeignKey("SceneID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("Favorite")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ActivityFavorite", "ActivityID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One schedule per routine, sharing the routine's key and deleted with it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineSchedule", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithOne("Schedule")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineSchedule", "RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Many steps per routine; a step's position comes from its OrderNr column and not from
            // this relationship.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineStep", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Routine", "Routine")
                        .WithMany("Steps")
                        .HasForeignKey("RoutineID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
