/*
 * Defines a database migration that changes no schema and instead runs a data-migration step
 * through a provider object. Up passes nothing to the migration builder, so EF Core generates no
 * schema SQL for this step, and the only work is the provider call. Down is empty, so reverting
 * this migration leaves data changed by Up as it is. BuildTargetModel records the full entity
 * model as it stands after this migration. EF Core compares that recorded model with the next
 * model to work out the schema changes for the next migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Providers;
using GALNOTO.Logic.DAL.Model.Activities;
using System;
using GALNOTO.Logic.DAL.Model;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// These attributes tie the migration to its DbContext type and give it the identifier that EF
    /// Core sorts by and writes to its migrations history table. Renaming the identifier makes a
    /// database that already applied it treat it as a new, pending migration.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200415090218_MigrateYouvi3Timers")]
    public class MigrateYouvi3Timers: Migration
    {
        /// <summary>
        /// The call goes through the IDataMigrationsProvider interface, so it binds to the
        /// interface's member rather than to any class member with the same name. Because
        /// migrationBuilder receives no operations, any failure or side effect comes only from the
        /// provider, not from generated SQL.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            ((IDataMigrationsProvider)new DataMigrationsProvider()).MigrateYouvi3TimersSetup();
        }

        /// <summary>
        /// Nothing is added here, so rolling back past this migration changes no tables and does
        /// not restore rows that the Up step rewrote.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Describes the model as it stands after this migration, using string entity names so that
        /// the snapshot does not depend on the current CLR types. Each entity's columns, keys,
        /// indexes and table are declared first. Relationships follow in a second group, so every
        /// name they refer to already has its properties and keys.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-level annotations record the EF Core version used to build the model and the
            // maximum identifier length the relational provider allows for generated names.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Log rows belong to one account through AccountId. The relationship is set further
            // down and cascades, so deleting an account deletes its logs.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationLog", t =>
                {
                    // The database generates the key on insert, so new rows leave Id unset and
                    // read it back after saving.
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("AccountId");

                    t.Property<string>("Text");

                    t.HasKey("Id");

                    // A non-unique index, so one account can own many log rows.
                    t.HasIndex("AccountId");

                    t.ToTable("ApplicationLogs");
                });

            // StateRoutineId ties each action to a state routine, and OrderNo is its position
            // within it. Duration is stored as a TimeSpan column.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AppAction", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<TimeSpan>("Duration");

                    t.Property<int>("OrderNo");

                    t.Property<int>("ScreenActionId");

                    t.Property<int>("StateRoutineId");

                    t.HasKey("Id");

                    t.HasIndex("StateRoutineId");

                    t.ToTable("AppActions");
                });

            // One configuration row per account: the unique index on AccountId below turns the
            // Account relationship into one-to-one at the database level.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Account.AccountConfiguration", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("AccountId");

                    t.Property<string>("ISO3166Country");

                    t.Property<string>("ISO639LanguageCode");

                    t.Property<string>("MedicalOptions");

                    t.HasKey("Id");

                    // Unique, so a second configuration for the same AccountId is rejected on
                    // insert.
                    t.HasIndex("AccountId")
                        .IsUnique();

                    t.ToTable("AccountConfigurations");
                });

            // Also one row per account, enforced by the unique AccountId index, matching the
            // WithOne relationship configured later.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Account.SubjectiveSetting", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("AccountId");

                    t.Property<string>("Name");

                    t.Property<int>("SetPrognoseValue");

                    t.Property<string>("Value");

                    t.HasKey("Id");

                    t.HasIndex("AccountId")
                        .IsUnique();

                    t.ToTable("SubjectiveSettings");
                });

            // Holds per-routine execution state, and the unique RoutineId index makes it
            // one-to-one with Routine. StateId is a Guid, and LastUpdate is kept as a string
            // rather than a date type.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateExcuter", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<string>("LastUpdate");

                    t.Property<int>("ProfessionalId");

                    t.Property<int>("RoutineId");

                    t.Property<Guid>("StateId");

                    t.HasKey("Id");

                    // Unique, so each routine has at most one of these rows.
                    t.HasIndex("RoutineId")
                        .IsUnique();

                    t.ToTable("StateExcuter");
                });

            // Another one-to-one child of Routine: the unique RoutineId index allows at most one
            // set per routine, and Done is a plain boolean flag.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.GeneratedSet", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<bool>("Done");

                    t.Property<int>("RoutineId");

                    t.Property<int>("Code");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId")
                        .IsUnique();

                    t.ToTable("GeneratedSet");
                });

            // Title and text are attached to at most one routine, enforced by the unique RoutineId
            // index.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Message", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("RoutineId");

                    t.Property<string>("Text");

                    t.Property<string>("Title");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId")
                        .IsUnique();

                    t.ToTable("Message");
                });

            // Links a resource to a theme; the unique ThemeId index makes each theme own at most
            // one resource, matching WithOne("Resource") below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CustomerResource", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("ResourceType");

                    t.Property<int>("ThemeId");

                    t.HasKey("Id");

                    t.HasIndex("ThemeId")
                        .IsUnique();

                    t.ToTable("CustomerResources");
                });

            // This entity lives in the Model namespace and maps to the table routinehistoryitem.
            // It is a separate entity from the Activities RoutineHistoryItem further down, which
            // maps to RoutineHistoryItems. Here RoutineId is a Guid rather than a foreign key, and
            // rows are tied to an account instead of a routine.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<string>("RoutineJson");

                    t.Property<int>("Duration");

                    t.Property<int>("AccountId");

                    // The routine is stored twice, as JSON text in RoutineJson and as raw bytes in
                    // RoutineData, with no length limits set on either.
                    t.Property<byte[]>("RoutineData");

                    t.Property<Guid>("RoutineId");

                    t.Property<string>("RoutineName");

                    t.HasKey("Id");

                    t.HasIndex("AccountId");

                    t.ToTable("routinehistoryitem");
                });

            // Each screen action belongs to one AppAction through AppActionId, and the
            // relationship cascades from it. VisuActionTableCode is a plain integer column.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ScreenAction", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("AppActionId");

                    t.Property<int>("VisuActionTableCode");

                    t.HasKey("Id");

                    t.HasIndex("AppActionId");

                    t.ToTable("ScreenActions");
                });

            // History rows that point at both a Routine (RoutineId) and a CustomRoutine (Code).
            // Both indexes exist because each column is a foreign key, and both relationships
            // cascade on delete.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineHistoryItem", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("Code");

                    t.Property<bool>("Keep");

                    t.Property<int>("RoutineId");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId");

                    // Code is indexed because it is the foreign key to CustomRoutine, configured
                    // below with no inverse navigation.
                    t.HasIndex("Code");

                    t.ToTable("RoutineHistoryItems");
                });

            // Per-routine totals; Created and Executed are stored as TimeSpan durations, not
            // timestamps.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineHistoryTotal", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("RoutineId");

                    t.Property<TimeSpan>("Created");

                    t.Property<TimeSpan>("Executed");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId");

                    t.ToTable("RoutineHistoryTotals");
                });

            // Images are identified both by the generated Id and by Name, which the alternate key
            // below makes unique. All three data columns are NOT NULL and have maximum lengths.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Images", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // IsRequired makes the column NOT NULL, and HasMaxLength caps the stored
                    // length. Inserting a longer value either fails or is rejected by the
                    // provider, depending on the database.
                    t.Property<byte[]>("ActiveImage")
                        .IsRequired()
                        .HasMaxLength(68);

                    t.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(66);

                    t.Property<string>("BrgResImage")
                        .IsRequired()
                        .HasMaxLength(67);

                    t.HasKey("Id");

                    // An alternate key makes Name unique and non-null, and lets other entities use
                    // it as a foreign-key target. The constraint is created under the name
                    // ImageAKey.
                    t.HasAlternateKey("Name")
                        .HasName("ImageAKey");

                    t.ToTable("images");
                });

            // Small name/value table whose rows are seeded by the model itself.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MigrationMeta", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("CurrentValue");

                    t.Property<string>("Name");

                    t.HasKey("Id");

                    // Seed rows are tracked by Id. If a later model changes or removes one of
                    // them, the next migration will contain update or delete operations for that
                    // row. Id must be given explicitly even though it is database-generated.
                    t.HasData(
                        new { Id = 1, CurrentValue = 2, Name = "Migration1" },
                        new { Id = 2, CurrentValue = 1, Name = "Migration2" },
                        new { Id = 3, CurrentValue = 0, Name = "Migration3" }
                    );

                    t.ToTable("MigrationMetas");
                });

            // Join table between Routine and RoutineSchedulerMeta. It has no surrogate key, and
            // each pairing appears at most once.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineSchedulerJob", t =>
                {
                    t.Property<int>("RoutineId");

                    t.Property<int>("RoutineSchedulerId");

                    // The composite key (RoutineId, RoutineSchedulerId) rejects duplicate pairs.
                    // Because RoutineId is its leading column, lookups by RoutineId can use the
                    // key.
                    t.HasKey("RoutineId", "RoutineSchedulerId");

                    // RoutineSchedulerId is the second key column, so it gets its own index for
                    // lookups and cascades from the scheduler side.
                    t.HasIndex("RoutineSchedulerId");

                    t.ToTable("RoutineSchedulerJobs");
                });

            // The root of most ownership chains in this model. Deleting an account cascades to its
            // logs, configuration, subjective setting, history items, custom routines, custom apps
            // and routines. Each deleted routine then cascades further, for example Account →
            // Routine → StateRoutine → AppAction → ScreenAction.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Account.Account", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<string>("Name");

                    t.Property<int>("LogoId");

                    t.Property<bool>("ModificationRightForPatients");

                    t.HasKey("Id");

                    t.ToTable("Accounts");
                });

            // Routine definitions owned by an account through CustomerId, with cascade delete.
            // Routines point back here with Restrict, so deleting a custom routine fails while any
            // routine still references it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.CustomRoutine", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("Code");

                    t.Property<int>("CustomerId");

                    t.Property<string>("Name");

                    t.HasKey("Id");

                    t.HasIndex("CustomerId");

                    t.ToTable("CustomRoutines");
                });

            // Central activity entity. Its outgoing links to Backup, CustomRoutine and Theme use
            // Restrict, while only the Account link cascades. Many child tables (state routines,
            // history, scheduler rows, messages) cascade from it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Routine", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("AccountId");

                    t.Property<string>("Title");

                    t.Property<int>("ThemeId");

                    // The only nullable foreign key here: a routine may have no backup, while
                    // CustomRoutineId and ThemeId are required.
                    t.Property<int?>("BackupId");

                    t.Property<int>("CustomRoutineId");

                    t.Property<bool>("Status");

                    t.HasKey("Id");

                    t.HasIndex("CustomRoutineId");

                    t.HasIndex("BackupId");

                    t.HasIndex("ThemeId");

                    t.HasIndex("AccountId");

                    t.ToTable("Routines");
                });

            // Commands recorded against a routine with a DateTime stamp and an integer command
            // type. The Routine link cascades, and Routine has no navigation back to these rows.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.StateCommand", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("CommandTypeId");

                    t.Property<DateTime>("StateCommandDateTimeStampUtc");

                    t.Property<int>("RoutineId");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId");

                    t.ToTable("statecommand");
                });

            // App settings per account (CustomerId) with no inverse collection on Account. The
            // rows are removed with the account through cascade delete.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CustomApp", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("CustomerId");

                    t.Property<string>("AppKey");

                    t.Property<string>("SelectorServerAddress");

                    t.Property<string>("IPadBundleId");

                    t.Property<bool>("WaitForReconnect");

                    t.HasKey("Id");

                    t.HasIndex("CustomerId");

                    t.ToTable("CustomApps");
                });

            // Id is not database-generated because it is also the foreign key to Theme. The row
            // shares its key with its theme, so inserts must supply the theme's Id.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ThemeSetting", t =>
                {
                    t.Property<int>("Id");

                    t.Property<double>("VisibleLightBarPos");

                    t.Property<double>("VisibleWallBulbPos");

                    t.HasKey("Id");

                    t.ToTable("ThemeSettings");
                });

            // Like ThemeSetting, this uses a shared primary key with Theme, so at most one entry
            // exists per theme and Id must equal the theme's Id. ValueXml is stored as bytes, not
            // text.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ThemeEntry", t =>
                {
                    t.Property<int>("Id");

                    t.Property<string>("Title");

                    t.Property<Guid>("ExternalId");

                    t.Property<string>("ValueText");

                    t.Property<byte[]>("ValueXml");

                    t.HasKey("Id");

                    t.ToTable("Theme");
                });

            // Id doubles as the foreign key to AppAction, giving one sleep routine per app action.
            // It also carries an ordinary many-to-one link to Routine through RoutineId.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.SleepRoutine", t =>
                {
                    t.Property<int>("Id");

                    t.Property<bool>("Interpolate");

                    t.Property<int>("RoutineId");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId");

                    t.ToTable("SleepRoutines");
                });

            // Scheduler state per routine: Id is both key and foreign key to Routine, so each
            // routine has at most one meta row. It also serves as the principal of the
            // RoutineSchedulerJobs join table.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineSchedulerMeta", t =>
                {
                    t.Property<int>("Id");

                    t.Property<string>("LastEntities_JsonString");

                    t.Property<int>("JobId");

                    t.Property<int>("JobStatus");

                    t.Property<DateTime>("Timestamp");

                    // The database fills this column with the SQL default when an insert omits it,
                    // so a new row without an interval reads back as a zero TimeSpan.
                    t.Property<TimeSpan>("JobInterval")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'00:00:00'");

                    t.HasKey("Id");

                    t.ToTable("RoutineSchedulerMetas");
                });

            // Ordered steps of a routine: OrderNo gives the position, and the RoutineId index
            // serves the cascading one-to-many relationship below.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateRoutine", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<int>("RoutineId");

                    t.Property<string>("ScriptName");

                    t.Property<int>("OrderNo");

                    t.HasKey("Id");

                    t.HasIndex("RoutineId");

                    t.ToTable("StateRoutines");
                });

            // Themes are referenced with Restrict from Routine, so deleting a theme that any
            // routine uses fails. Its resource, setting and entry rows are deleted with it by
            // cascade.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Theme", t =>
                {
                    t.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    t.Property<double>("DimmerValue");

                    t.Property<double>("FadeValue");

                    t.Property<string>("Title");

                    t.HasKey("Id");

                    t.ToTable("Themes");
                });

            // From here on, only relationships are configured. Each HasOne/WithMany or WithOne
            // pair names the navigation on both ends, and an unnamed WithMany means the principal
            // has no collection navigation.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationLog", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account")
                        .WithMany("ApplicationLogs")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a state routine deletes its app actions, which in turn delete their screen
            // actions and sleep routine.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.AppAction", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateRoutine", "StateRoutine")
                        .WithMany("AppActions")
                        .HasForeignKey("StateRoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // For a one-to-one relationship, the dependent type must be named in HasForeignKey to
            // say which side holds AccountId; here it is the configuration.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Account.AccountConfiguration", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account", "Account")
                        .WithOne("Configuration")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Account.AccountConfiguration", "AccountId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Account.SubjectiveSetting", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account", "Account")
                        .WithOne("SubjectiveSetting")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Account.SubjectiveSetting", "AccountId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one from Routine to StateExcuter, with the foreign key on
            // StateExcuter.RoutineId, matching the unique index declared above.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateExcuter", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithOne("StateExcuter")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.StateExcuter", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.GeneratedSet", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithOne("GeneratedSet")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.GeneratedSet", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Message", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithOne("Message")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.Message", "RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // CustomerResource is the dependent side, so deleting a theme removes its resource,
            // not the other way round.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CustomerResource", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Theme", "Theme")
                        .WithOne("Resource")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.CustomerResource", "ThemeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This links the Model-namespace history item to Account, not to Routine, so these
            // rows survive routine deletion and go only with the account.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account", "Account")
                        .WithMany("RoutineHistoryItems")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade from AppAction, so a screen action cannot outlive its parent action.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ScreenAction", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.AppAction", "AppAction")
                        .WithMany("ScreenActions")
                        .HasForeignKey("AppActionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading parents: deleting either the routine or the custom routine referenced
            // through Code removes the history row.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany("HistoryItems")
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Code is used as the foreign key to CustomRoutine, and WithMany() leaves
                    // CustomRoutine without a collection of these items.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.CustomRoutine", "CustomRoutine")
                        .WithMany()
                        .HasForeignKey("Code")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Totals cascade from their routine, through the HistoryTotals collection on Routine.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineHistoryTotal", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany("HistoryTotals")
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both sides of the join cascade, so deleting either a routine or a scheduler meta
            // removes the pairing rows that refer to it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.RoutineSchedulerJob", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany("SchedulerJobs")
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Because RoutineSchedulerMeta itself cascades from Routine, deleting a
                    // routine reaches these join rows both directly and through its scheduler
                    // meta.
                    b.HasOne("YOUVI.Logic.DAL.Model.RoutineSchedulerMeta", "RoutineScheduler")
                        .WithMany("SchedulerJobs")
                        .HasForeignKey("RoutineSchedulerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting an account deletes its custom routines through the Customer navigation and
            // CustomerId.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.CustomRoutine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account", "Customer")
                        .WithMany("CustomRoutines")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The Backup link points back at Routine itself, and Restrict means a routine cannot
            // be deleted while another routine names it as backup.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Backup")
                        .WithMany()
                        .HasForeignKey("BackupId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Restrict, so a custom routine cannot be deleted while routines use it, even
                    // though it sits under the same account as those routines.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.CustomRoutine", "CustomRoutine")
                        .WithMany("Routines")
                        .HasForeignKey("CustomRoutineId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // The only cascading parent of Routine, so routines are deleted together with
                    // their account.
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account", "Account")
                        .WithMany("Routines")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Restrict with no inverse collection on Theme: a theme in use by any routine
                    // cannot be deleted.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Theme", "Theme")
                        .WithMany()
                        .HasForeignKey("ThemeId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            // State commands go with their routine, and WithMany() keeps Routine free of a
            // navigation to them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.StateCommand", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany()
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Custom apps cascade from the account, and Account has no navigation listing them.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.CustomApp", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Account.Account", "Customer")
                        .WithMany()
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The foreign key is the dependent's own Id, which makes this a shared-primary-key
            // one-to-one with Theme.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ThemeSetting", b =>
                {
                    // Cascade removes the setting with its theme. Because the keys are shared, the
                    // setting cannot be re-pointed to another theme without changing its primary
                    // key.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Theme", "Theme")
                        .WithOne("ThemeSetting")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ThemeSetting", "Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same shared-key pattern as ThemeSetting: ThemeEntry.Id is the foreign key to Theme,
            // and the entry is deleted with it.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.ThemeEntry", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Theme", "Theme")
                        .WithOne("ThemeEntry")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.ThemeEntry", "Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading parents, Routine through RoutineId and AppAction through the shared
            // Id. Deleting either one removes the sleep routine.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.SleepRoutine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany()
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The foreign key is SleepRoutine.Id, so its key value must equal an existing
                    // AppAction's Id.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.AppAction", "AppAction")
                        .WithOne("SleepRoutine")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Activities.SleepRoutine", "Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // RoutineSchedulerMeta.Id is the foreign key to Routine, so each routine has at most
            // one scheduler meta row, sharing its key.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineSchedulerMeta", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithOne("SchedulerMeta")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.RoutineSchedulerMeta", "Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a routine deletes its state routines, which cascades on to their app
            // actions, screen actions and sleep routines.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateRoutine", b =>
                {
                    // The inverse collection is Routine.StateRoutines, and the RoutineId index
                    // declared above serves this relationship.
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.Routine", "Routine")
                        .WithMany("StateRoutines")
                        .HasForeignKey("RoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
