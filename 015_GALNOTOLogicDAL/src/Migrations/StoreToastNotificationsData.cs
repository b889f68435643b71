/*
 * Adds one seed row to the notifications table when the migration is applied, and records as a
 * snapshot the full entity model the context has once this step is done. Up issues a single raw
 * MySQL insert. BuildTargetModel walks the entities twice, first declaring each one's columns,
 * keys and indexes, then wiring the relationships and delete rules between the same entities. EF
 * Core reads the class attributes to bind the migration to its context and to order it among the
 * others, and it builds the migration's target model from BuildTargetModel.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// The context attribute ties this migration to the context type named in it, so migration
    /// commands only pick it up for that context. The id in the next attribute is the key EF Core
    /// sorts migrations by and writes to its history table after Up succeeds, so changing it makes
    /// an applied database treat the step as new.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200618150355_StoreToastNotificationsData")]
    public class StoreToastNotificationsData : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. EF Core then records the migration id in its history
        /// table, and that record is what stops the insert from running again on later database
        /// updates.
        /// </summary>
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Inserts one notification row through raw SQL and leaves NotificationTableId to the
            // auto-increment key. The C# literal \\' becomes \' in the SQL text, which is MySQL's
            // escaped quote, so the stored Description reads Let's start your Routine '{0}'! with
            // {0} kept as literal text, because Sql passes the string through without formatting
            // it. The backticks are MySQL identifier quoting. A value of 180 in
            // ToastNotificationTimeInSeconds is three minutes.
            migrationBuilder.Sql("INSERT INTO `notifications`(Title,ToastLogo,Description,ToastNotificationTimeInSeconds) VALUES('Time for your Routine!','ToastLogo.png','Let\\'s start your Routine \\'{0}\\'!',180);");
        }

        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Names every entity by a string instead of a CLR type, so the snapshot can be built
        /// without the current entity classes. The first pass ends with MethodTable. From the
        /// second ActivityStateCommandsTable block onward, each block adds only relationships, and
        /// it relies on every entity and foreign key column it names having been declared in the
        /// first pass.
        /// </summary>
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // A limit of 64 matches MySQL's maximum identifier length, so the names EF Core
            // generates for keys, indexes and constraints are kept within 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ActivityStateCommandsTable", b =>
            {
                // An Int32 key marked ValueGeneratedOnAdd is left to the database on insert, which
                // in MySQL means an auto-increment column. Where an entity below has a key without
                // this marker, the key is also the foreign key of a one-to-one link and is copied
                // from the principal row.
                b.Property<Int32>("StateCommandId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("ActivityId");

                b.Property<String>("StateCommand");

                b.HasKey("StateCommandId");

                // Indexes the foreign key to ActivityTable. The second pass makes it a cascade, so
                // deleting an activity deletes its state commands.
                b.HasIndex("ActivityId");

                b.ToTable("activity_statecommands");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ActivityTable", b =>
            {
                b.Property<Int32>("ActivityId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("Position");

                b.Property<TimeSpan>("Duration");

                // Foreign key to activity_method. Deleting a MethodTable row cascades to its
                // activities and from them to their state commands, adaptive connector row,
                // routine links and activity logs.
                b.Property<Int32>("ActivityMethodId");

                b.Property<Int32>("Repetitions");

                b.HasKey("ActivityId");

                b.HasIndex("ActivityMethodId");

                b.ToTable("activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.AdaptiveConnectorActiviyTable", b =>
            {
                b.Property<Int32>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<String>("AppName");

                b.Property<Int32>("DataId");

                b.Property<String>("Description");

                b.Property<String>("Parameters");

                b.HasKey("Id");

                // Unique because DataId carries the one-to-one link to ActivityTable, so each
                // activity has at most one row here.
                b.HasIndex("DataId")
                    .IsUnique();

                b.ToTable("adaptive_connector_activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LocalDeviceTable", b =>
            {
                b.Property<Int32>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<String>("Description");

                b.Property<Int32>("DeviceConnectionTableId");

                b.Property<Int32>("Port");

                b.Property<String>("Token");

                b.HasKey("Id");

                // The unique index enforces the one-to-one link with DeviceConnectionTable, so
                // each device connection has at most one local device row.
                b.HasIndex("DeviceConnectionTableId")
                    .IsUnique();

                b.ToTable("local_device");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UpnpLoginCredentials", b =>
            {
                // Has no value generation because LoginCredentialsId is both the key and the
                // foreign key to LocalDeviceTable.Id. A row must therefore take the Id of an
                // existing local device; for example, local device 5 gets credentials row 5.
                b.Property<Int32>("LoginCredentialsId");

                b.Property<String>("Description");

                b.Property<String>("Password");

                b.Property<String>("UserName");

                b.HasKey("LoginCredentialsId");

                b.ToTable("login_credentials_upnp_management");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationAccountsTable", b =>
            {
                b.Property<Int32>("ApplicationAccountTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("ApplicationTableId");

                b.Property<Guid>("AppAccountId");

                b.Property<String>("Description");

                b.Property<Int32>("AccountType");

                b.HasKey("ApplicationAccountTableId");

                // Unique, so each application has at most one account. With only the three seeded
                // applications, ids 1 to 3, the table can hold at most three accounts.
                b.HasIndex("ApplicationTableId")
                    .IsUnique();

                b.ToTable("application_account");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ConnectionFileTable", b =>
            {
                b.Property<Int32>("ConnectionFileTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Boolean>("Active");

                b.Property<Int32>("DeviceTableId");

                b.Property<Int32>("FileType");

                b.HasKey("ConnectionFileTableId");

                // DeviceTableId points at DeviceConnectionTable, as the second pass shows. The
                // unique index makes the link one-to-one.
                b.HasIndex("DeviceTableId")
                    .IsUnique();

                b.ToTable("file_on_connection");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceMethodTable", b =>
            {
                b.Property<Int32>("DeviceMethodsTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Boolean>("Active");

                b.Property<String>("MethodName");

                b.Property<String>("Section");

                b.Property<Int32>("WhoDeviceConnectorsTableId");

                b.HasKey("DeviceMethodsTableId");

                // WhoDeviceConnectorsTableId is the foreign key to DeviceConnectionTable. The
                // unique index makes the link one-to-one, so a connection has at most one
                // device_methods row.
                b.HasIndex("WhoDeviceConnectorsTableId")
                    .IsUnique();

                b.ToTable("device_methods");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.DatabaseAccessLogTable", b =>
            {
                b.Property<Int32>("AccessLogTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("Counter");

                b.Property<Int32>("DatabaseId");

                b.HasKey("AccessLogTableId");

                // Unique, so each DatabaseTable row has at most one access log row through the
                // one-to-one link declared later.
                b.HasIndex("DatabaseId")
                    .IsUnique();

                b.ToTable("accesslog");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MedicationTable", b =>
            {
                b.Property<Int32>("MedicationId")
                    .ValueGeneratedOnAdd();

                b.Property<Double>("CurrentDosis");

                b.Property<Double>("Dosis");

                b.Property<Int32>("Interval");

                b.Property<Int32>("RoutineId");

                b.HasKey("MedicationId");

                // RoutineId is a required foreign key, so every medication belongs to a routine
                // and is deleted with it by cascade. Its single history row, which shares the
                // medication's id, is deleted in turn.
                b.HasIndex("RoutineId");

                b.ToTable("medication");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Database.DatabaseManageHistory", b =>
            {
                b.Property<Int32>("HistoryId")
                    .ValueGeneratedOnAdd();

                // No maximum length is set, unlike Icon in DeviceConnectionTable, so the
                // provider's default binary column type applies.
                b.Property<Byte[]>("Audio");

                b.Property<Int32>("DatabaseTableId");

                b.Property<String>("Description");

                b.Property<Guid>("Identifier");

                b.Property<String>("Path");

                b.Property<Int32>("Status");

                b.HasKey("HistoryId");

                b.HasIndex("DatabaseTableId");

                b.ToTable("manage_history");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.PeriodicalLogTable", b =>
            {
                b.Property<Int32>("PeriodicalLogTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("LogMethodTableId");

                b.Property<Int32>("Method");

                b.HasKey("PeriodicalLogTableId");

                b.HasIndex("LogMethodTableId");

                b.ToTable("periodicallog");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Database.DatabaseTable", b =>
            {
                b.Property<Int32>("DatabaseTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Boolean>("Active");

                b.Property<Int32>("ApplicationTableId");

                b.Property<Int32>("DeviceConnectionTableId");

                b.HasKey("DatabaseTableId");

                // Each foreign key has its own index. The application side has a Databases
                // collection, but the device connection side has no navigation back to this table
                // (see WithMany() in the second pass).
                b.HasIndex("ApplicationTableId");

                b.HasIndex("DeviceConnectionTableId");

                b.ToTable("database");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.FunctionalityTable", b =>
            {
                b.Property<Int32>("FunctionalityId")
                    .ValueGeneratedOnAdd();

                // StartTime and FinishTime are TimeSpan values, so they map to time columns
                // without a date part.
                b.Property<TimeSpan>("FinishTime");

                b.Property<Int32>("RoutineId");

                b.Property<TimeSpan>("StartTime");

                b.HasKey("FunctionalityId");

                b.HasIndex("RoutineId");

                b.ToTable("routine_functionality");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceConnectionTable", b =>
            {
                b.Property<Int32>("DeviceConnectionTableId")
                    .ValueGeneratedOnAdd();

                // These three reference-type properties are required, which makes their columns
                // NOT NULL. Icon is capped at 65535 bytes, and Url and Name at 255 characters
                // each.
                b.Property<Byte[]>("Icon")
                    .IsRequired()
                    .HasMaxLength(65535);

                b.Property<String>("Url")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<String>("Name")
                    .IsRequired()
                    .HasMaxLength(255);

                b.HasKey("DeviceConnectionTableId");

                // The alternate key on Name creates a unique constraint named
                // AK_device_connection_Name. Two connections cannot share a name, and other
                // entities could reference a connection by its Name.
                b.HasAlternateKey("Name")
                    .HasName("AK_device_connection_Name");

                b.ToTable("device_connection");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationTable", b =>
            {
                b.Property<Int32>("ApplicationTableId")
                    .ValueGeneratedOnAdd();

                b.Property<String>("AppName");

                b.Property<Int32>("AppType");

                b.HasKey("ApplicationTableId");

                b.ToTable("application");

                // Seed rows need explicit keys even though ApplicationTableId is value-generated.
                // If these values change in the model, a later migration will contain the updates
                // or deletes needed to match them.
                b.HasData(
                    new { ApplicationTableId = 1, AppType = 1, AppName = "adaptive_connector" },
                    new { ApplicationTableId = 2, AppType = 2, AppName = "audio_app" },
                    new { ApplicationTableId = 3, AppType = 3, AppName = "texts_app" }
                );
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineActivityTable", b =>
            {
                b.Property<Int32>("RoutineId");

                b.Property<Int32>("ActivityId");

                // The composite key (RoutineId, ActivityId) makes this the join table between
                // routines and activities. It also rejects linking the same activity to the same
                // routine twice.
                b.HasKey("RoutineId", "ActivityId");

                // Only ActivityId gets its own index because RoutineId is the leading column of
                // the key, and the key's index already serves lookups by routine.
                b.HasIndex("ActivityId");

                b.ToTable("routine_activity");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.NotificationTable", b =>
            {
                // The key is generated by the database, which is why the insert in Up supplies no
                // NotificationTableId.
                b.Property<Int32>("NotificationTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Boolean>("Active");

                b.Property<Int32>("ToastNotificationTimeInSeconds");

                b.Property<String>("Title");

                b.HasKey("NotificationTableId");

                b.ToTable("notifications");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineTable", b =>
            {
                b.Property<Int32>("RoutineId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("Persona");

                b.Property<String>("RoutineName");

                b.Property<Int32>("ApplicationAccountTableId");

                b.HasKey("RoutineId");

                // Indexes the foreign key to ApplicationAccountsTable. Deleting an account
                // cascades to its routines and on to their medications, functionalities, activity
                // links, settings and history rows. Log rows that still reference a routine block
                // this, because that link is Restrict.
                b.HasIndex("ApplicationAccountTableId");

                b.ToTable("routine");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LogTable", b =>
            {
                b.Property<Int32>("LogTableId")
                    .ValueGeneratedOnAdd();

                b.Property<Int32>("ApplicationTableId");

                b.Property<Int32>("LogMethodTableId");

                b.Property<Int32>("DeviceConnectionTableId");

                b.Property<String>("Content");

                // RoutineId is nullable, so a log row may belong to no routine. The other three
                // foreign keys are non-nullable and must be set.
                b.Property<Int32?>("RoutineId");

                b.Property<Boolean>("Active");

                b.HasKey("LogTableId");

                b.HasIndex("ApplicationTableId");

                b.HasIndex("DeviceConnectionTableId");

                b.HasIndex("LogMethodTableId");

                b.HasIndex("RoutineId");

                b.ToTable("log");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.History.FauxRoutineHistoryTable", b =>
            {
                // Generated here, then copied as the key of the matching routine_history_log row
                // through the one-to-one link in the second pass.
                b.Property<Int32>("FauxRoutineHistoryId")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("Start");

                b.Property<Int32>("RoutineId");

                b.Property<Int32>("UsedPersona");

                b.HasKey("FauxRoutineHistoryId");

                b.HasIndex("RoutineId");

                b.ToTable("summary_history");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.ActivityLogTable", b =>
            {
                b.Property<Int32>("ActivityLogTableId")
                    .ValueGeneratedOnAdd();

                b.Property<String>("Application");

                b.Property<Int32>("ActivityId");

                b.Property<Boolean>("Active");

                b.Property<String>("Content");

                b.Property<String>("Subject");

                b.HasKey("ActivityLogTableId");

                b.HasIndex("ActivityId");

                b.ToTable("activity_log");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MedicationHistoryTable", b =>
            {
                // The key doubles as the foreign key to MedicationTable, so history row n belongs
                // to medication n, and no medication can have two history rows.
                b.Property<Int32>("MedicationHistoryId");

                b.Property<Double>("Amount");

                b.Property<Double>("Dosis");

                b.HasKey("MedicationHistoryId");

                b.ToTable("medicationhistory");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Database.DatabaseMigrationHistory", b =>
            {
                // MigrationId is both the key and the foreign key to DatabaseTable, so there is at
                // most one row per database, with the same id.
                b.Property<Int32>("MigrationId");

                b.Property<String>("MigrationName");

                b.Property<String>("ProductVersion");

                b.Property<Guid>("Identifier");

                b.Property<Byte[]>("Documentation");

                b.HasKey("MigrationId");

                b.ToTable("migration_history");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.FileInfoTable", b =>
            {
                // Has no value generation because FileInfoTableId is also the foreign key to
                // ConnectionFileTable. That gives each connection file at most one file row, with
                // the same id.
                b.Property<Int32>("FileInfoTableId");

                b.Property<String>("Extension");

                b.Property<String>("Name");

                b.Property<String>("Source");

                b.HasKey("FileInfoTableId");

                b.ToTable("file");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Settings.SettingsTable", b =>
            {
                // SettingsTableId is the key and the foreign key to ApplicationAccountsTable, so
                // an account has at most one settings row, carrying the account's id. RoutineId
                // separately ties the row to a routine.
                b.Property<Int32>("SettingsTableId");

                b.Property<Int32>("RoutineId");

                b.Property<Boolean>("Active");

                b.HasKey("SettingsTableId");

                b.HasIndex("RoutineId");

                b.ToTable("settings");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.RoutineHistoryLogTable", b =>
            {
                b.Property<Int32>("RoutineHistoryLogTableId");

                b.Property<Int32>("Actor");

                b.Property<String>("RoutineName");

                // The database default is zero. Because the property is ValueGeneratedOnAdd, EF
                // Core leaves the column out of the insert when the property holds TimeSpan.Zero,
                // and the server then fills in '00:00:00'.
                b.Property<TimeSpan>("Remaining")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValueSql("'00:00:00'");

                b.Property<Int32>("RoutineId");

                b.Property<DateTime>("Start");

                // The key comes from FauxRoutineHistoryTable through the one-to-one link below, so
                // a row here can only exist for an existing history row.
                b.HasKey("RoutineHistoryLogTableId");

                b.ToTable("routine_history_log");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MethodLogTable", b =>
            {
                b.Property<Int32>("MethodId")
                    .ValueGeneratedOnAdd();

                b.Property<String>("MethodName");

                b.Property<Int32>("ApplicationTableId");

                b.Property<Int32>("Error");

                b.HasKey("MethodId");

                b.HasIndex("ApplicationTableId");

                b.ToTable("log_methods");
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.MethodTable", b =>
            {
                b.Property<Int32>("ActivityMethodId")
                    .ValueGeneratedOnAdd();

                b.Property<String>("Method");

                b.Property<Double>("Minimum");

                b.Property<Double>("Maximum");

                b.HasKey("ActivityMethodId");

                b.ToTable("activity_method");
            });

            // The relationship pass starts here. With cascade, deleting an activity also deletes
            // its state commands, exposed on the activity as StateCommands.
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ActivityStateCommandsTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.ActivityTable")
                    .WithMany("StateCommands")
                    .HasForeignKey("ActivityId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ActivityTable", b =>
            {
                // This required link to MethodTable appears as Method on the activity and as
                // Activities on the method.
                b.HasOne("YOUVI.Logic.DAL.Model.Activities.MethodTable", "Method")
                    .WithMany("Activities")
                    .HasForeignKey("ActivityMethodId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.AdaptiveConnectorActiviyTable", b =>
            {
                // One-to-one links name the dependent entity in HasForeignKey so EF Core knows
                // which side holds the key. Here that column is DataId.
                b.HasOne("YOUVI.Logic.DAL.Model.ActivityTable", "Activity")
                    .WithOne("AdaptiveConnectorActivity")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.AdaptiveConnectorActiviyTable", "DataId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LocalDeviceTable", b =>
            {
                // Deleting a device connection cascades to its local device, and through the next
                // block to that device's UpnpLoginCredentials row.
                b.HasOne("YOUVI.Logic.DAL.Model.DeviceConnectionTable", "DeviceConnection")
                    .WithOne("LocalDevice")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.LocalDeviceTable", "DeviceConnectionTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.UpnpLoginCredentials", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.LocalDeviceTable", "LocalDevice")
                    .WithOne("LoginCredentials")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.UpnpLoginCredentials", "LoginCredentialsId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ApplicationAccountsTable", b =>
            {
                // Deleting an application removes its single account, and the cascades further
                // down then remove that account's routines and settings.
                b.HasOne("YOUVI.Logic.DAL.Model.ApplicationTable", "Application")
                    .WithOne("ApplicationAccount")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.ApplicationAccountsTable", "ApplicationTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.ConnectionFileTable", b =>
            {
                // Deleting a device connection removes its connection file, and through the
                // FileInfoTable link the file row keyed by the same id.
                b.HasOne("YOUVI.Logic.DAL.Model.DeviceConnectionTable", "Device")
                    .WithOne("ConnectionFile")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.ConnectionFileTable", "DeviceTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.DeviceMethodTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.DeviceConnectionTable", "DeviceConnection")
                    .WithOne("DeviceMethod")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.DeviceMethodTable", "WhoDeviceConnectorsTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.DatabaseAccessLogTable", b =>
            {
                // Deleting a database removes its one access log row.
                b.HasOne("YOUVI.Logic.DAL.Model.Database.DatabaseTable", "Database")
                    .WithOne("AccessLog")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Logs.DatabaseAccessLogTable", "DatabaseId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MedicationTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.RoutineTable", "Routine")
                    .WithMany("Medications")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Database.DatabaseManageHistory", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.Database.DatabaseTable", "Database")
                    .WithMany("ManageHistory")
                    .HasForeignKey("DatabaseTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.PeriodicalLogTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.MethodLogTable", "LogMethod")
                    .WithMany("PeriodicalLogs")
                    .HasForeignKey("LogMethodTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Database.DatabaseTable", b =>
            {
                // DatabaseTable depends on both an application and a device connection. Deleting
                // either one removes the database row along with its access log, manage history
                // and migration history.
                b.HasOne("YOUVI.Logic.DAL.Model.ApplicationTable", "Application")
                    .WithMany("Databases")
                    .HasForeignKey("ApplicationTableId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Logic.DAL.Model.DeviceConnectionTable", "DeviceConnection")
                    .WithMany()
                    .HasForeignKey("DeviceConnectionTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.FunctionalityTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.RoutineTable", "Routine")
                    .WithMany("Functionalities")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineActivityTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.ActivityTable", "Activity")
                    .WithMany("RoutineActivities")
                    .HasForeignKey("ActivityId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Logic.DAL.Model.RoutineTable", "Routine")
                    .WithMany("RoutineActivities")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.ApplicationAccountsTable", "ApplicationAccount")
                    .WithMany("Routines")
                    .HasForeignKey("ApplicationAccountTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LogTable", b =>
            {
                // Restrict on Application, DeviceConnection and Routine makes the database reject
                // deleting any of those rows while a log row still points at it. Of the log's four
                // links, only LogMethod cascades.
                b.HasOne("YOUVI.Logic.DAL.Model.ApplicationTable", "Application")
                    .WithMany()
                    .HasForeignKey("ApplicationTableId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Logic.DAL.Model.MethodLogTable", "LogMethod")
                    .WithMany("Logs")
                    .HasForeignKey("LogMethodTableId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Logic.DAL.Model.DeviceConnectionTable", "DeviceConnection")
                    .WithMany()
                    .HasForeignKey("DeviceConnectionTableId")
                    .OnDelete(DeleteBehavior.Restrict);

                // The link is Restrict even though RoutineId is nullable, so deleting a routine
                // does not set its logs' RoutineId to null. The delete fails while logs reference
                // that routine.
                b.HasOne("YOUVI.Logic.DAL.Model.RoutineTable", "Routine")
                    .WithMany("Logs")
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.History.FauxRoutineHistoryTable", b =>
            {
                // RoutineTable has no navigation to these rows. Deleting a routine deletes them,
                // and through the one-to-one with RoutineHistoryLogTable it also deletes their log
                // rows.
                b.HasOne("YOUVI.Logic.DAL.Model.RoutineTable", "Routine")
                    .WithMany()
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.ActivityLogTable", b =>
            {
                b.HasOne("YOUVI.Logic.DAL.Model.ActivityTable", "Activity")
                    .WithMany()
                    .HasForeignKey("ActivityId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MedicationHistoryTable", b =>
            {
                // MedicationHistoryId is the key and the foreign key to MedicationTable, so
                // deleting a medication removes its History row.
                b.HasOne("YOUVI.Logic.DAL.Model.MedicationTable", "Medication")
                    .WithOne("History")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.MedicationHistoryTable", "MedicationHistoryId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Database.DatabaseMigrationHistory", b =>
            {
                // The key is shared with DatabaseTable, so the one migration history row is
                // removed with its database.
                b.HasOne("YOUVI.Logic.DAL.Model.Database.DatabaseTable", "Database")
                    .WithOne("MigrationHistory")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Database.DatabaseMigrationHistory", "MigrationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.FileInfoTable", b =>
            {
                // FileInfoTableId is shared with ConnectionFileTable, so each connection file has
                // at most one FileInfo.
                b.HasOne("YOUVI.Logic.DAL.Model.ConnectionFileTable", "ConnectionFile")
                    .WithOne("FileInfo")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.FileInfoTable", "FileInfoTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Settings.SettingsTable", b =>
            {
                // Settings has two required links, one to a routine and one to an account.
                // Deleting either one deletes the settings row.
                b.HasOne("YOUVI.Logic.DAL.Model.RoutineTable", "Routine")
                    .WithMany()
                    .HasForeignKey("RoutineId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Logic.DAL.Model.ApplicationAccountsTable", "ApplicationAccount")
                    .WithOne("Settings")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Settings.SettingsTable", "SettingsTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Logs.RoutineHistoryLogTable", b =>
            {
                // RoutineHistoryLogTableId is shared with FauxRoutineHistoryTable, so each history
                // row has at most one RoutineHistoryLog and loses it on delete.
                b.HasOne("YOUVI.Logic.DAL.Model.History.FauxRoutineHistoryTable", "History")
                    .WithOne("RoutineHistoryLog")
                    .HasForeignKey("YOUVI.Logic.DAL.Model.Logs.RoutineHistoryLogTable", "RoutineHistoryLogTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.MethodLogTable", b =>
            {
                // Deleting an application cascades to its method log rows, and from them to their
                // Logs and PeriodicalLogs.
                b.HasOne("YOUVI.Logic.DAL.Model.ApplicationTable", "Application")
                    .WithMany("Methods")
                    .HasForeignKey("ApplicationTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
#pragma warning restore 612, 618
        }
    }
}
