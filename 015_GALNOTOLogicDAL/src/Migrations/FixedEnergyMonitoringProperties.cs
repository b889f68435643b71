/*
 * Defines an Entity Framework Core migration whose Up step opens its own MySQL connection inside a
 * TransactionScope and, for each of two column names in turn, runs a parameterized query against
 * information_schema.COLUMNS limited to schemas matching a LIKE pattern. Both queries share one
 * open connection, and the scope is completed only after both return. An exception in either
 * leaves the scope uncompleted, is logged through the static logger and is then rethrown. Down has
 * no body. BuildTargetModel rebuilds the model snapshot EF compares against, in three passes:
 * entity columns, keys and indexes first, then relationships, then principal-side navigations.
 */
using System;
using System.Transactions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.DAL.Helpers;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations;

/// <summary>
/// EF finds this class through these attributes. DbContext binds it to GalnotoLogicDbContext. The
/// migration id is the value EF stores in its history table and sorts on when it decides the order
/// in which migrations run.
/// </summary>
[DbContext(typeof(GalnotoLogicDbContext))]
[Migration("20230817093515_FixedEnergyMonitoringProperties")]
public class FixedEnergyMonitoringProperties : Migration
{
    #region Private Fields

    /// <summary>
    /// One logger shared by every instance of this migration. Failures in Up are written here and
    /// then rethrown.
    /// </summary>
    private static readonly LogManagerFactory _log = LogManager.GetLogger(typeof(FixedEnergyMonitoringProperties));

    #endregion Private Fields

    #region Protected Methods

    /// <summary>
    /// Runs its work on its own MySqlConnection opened from ConnectionStringManager, not through
    /// migrationBuilder. It therefore uses that connection string rather than EF's migration
    /// connection. All exceptions are caught, logged and rethrown, so EF does not record this
    /// migration as applied when the body fails.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Catching here logs a database or data error before it is rethrown and aborts the
        // migration run.
        try
        {
            // The scope is created before the connection so that the connection, when opened, can
            // enlist in this ambient transaction. If the scope is disposed without reaching
            // Complete, anything enlisted is rolled back.
            using (var scope = new TransactionScope())
            {
                // The using block closes the connection before scope.Complete is called. The
                // commit itself happens only when the outer scope is disposed after Complete.
                using (var conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    // Opening the connection inside the scope is the step at which it can join the
                    // ambient transaction. An unreachable server or rejected credentials throws
                    // MySqlException here, and that exception goes to the first catch below.
                    conn.Open();

                    // The two column names are handled one after another on the same open
                    // connection. If the first call throws, the second never runs and Complete is
                    // skipped.
                    ReplacePropertyNames(conn, "XXXCornerNumber");
                    ReplacePropertyNames(conn, "XXXEntityState");
                }

                // This line is reached only when both calls return without throwing. It marks the
                // scope to commit on disposal; without it, disposal would roll everything back.
                scope.Complete();
            }
        }
        catch (MySqlException ex)
        {
            // The MySqlException clause must come before the general Exception clause, because C#
            // rejects a catch for a derived type placed after one for its base type. The bare
            // throw rethrows the same exception with its original stack trace, so the migrator
            // sees the real failure.
            _log.Error($"There's an error with the connection to database", ex);
            throw;
        }
        catch (Exception e)
        {
            // Any other exception type raised inside the try is logged with a general message and
            // rethrown unchanged, which aborts the migration run just as the database case does.
            _log.Error("Something went wrong when migrating database", e);
            throw;
        }
    }

    /// <summary>
    /// The method has no body. Reverting past this migration therefore issues no database commands
    /// and leaves the data as Up left it.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }

    #endregion Protected Methods

    private void ReplacePropertyNames(MySqlConnection conn, string propName)
    {
        // The using declaration disposes the command when the method exits. The connection itself
        // stays open for the next call from Up.
        using var cmd = conn.CreateCommand();
        cmd.CommandText = @"SELECT TABLE_NAME, TABLE_SCHEMA FROM information_schema.COLUMNS WHERE COLUMN_NAME = @propName AND TABLE_SCHEMA LIKE 'ait_c21_201_2%'";
        // AddWithValue infers the parameter type from the string argument. The same parameter name
        // is used in the command text above, so the two must be kept in step.
        cmd.Parameters.AddWithValue("@propName", propName);
        // Runs the statement on the shared connection. Any SQL error surfaces to Up as a
        // MySqlException.
        cmd.ExecuteNonQuery();
    }

    #region Protected Methods

    /// <summary>
    /// Rebuilds the model as it stood at this migration. Entity types are referred to by name
    /// strings rather than CLR types, so the snapshot does not depend on the model classes in their
    /// present form. EF uses this model as the baseline when it diffs for the next migration, so
    /// editing it changes what EF believes the schema was at this point.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Records the EF Core version the snapshot came from and MySQL's 64-character identifier
        // limit. EF uses that limit when it shortens generated key, index and constraint names.
        modelBuilder.HasAnnotation("ProductVersion", "6.0.19")
            .HasAnnotation("Relational:MaxIdentifierLength", 64);

        // First pass: each entity is declared with its columns, keys and indexes. Relationships
        // between these entities are configured further down, after every entity has been
        // declared.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.Activity", t =>
        {
            // ValueGeneratedOnAdd marks the key as database-generated, which is auto-increment on
            // MySQL. Inserts therefore leave the key unset and read the value back afterwards.
            t.Property<int>("ActivityId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("RoutineId")
                .HasColumnType("int");

            t.Property<string>("Value")
                .HasColumnType("longtext");

            // Entities whose key is not marked ValueGeneratedOnAdd below share their key value
            // with a principal entity through a one-to-one relationship.
            t.HasKey("ActivityId");

            // RoutineId is indexed because it is the foreign key to Routine configured in the
            // second pass. The index is not unique, since one Routine holds many Activity rows
            // through ActivityItems.
            t.HasIndex("RoutineId");

            // Table names need not match entity names. Reads and writes for Activity go to the
            // table named in this call.
            t.ToTable("A2d_Battery_3");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Routine", t =>
        {
            t.Property<int>("RoutineId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("AreaId")
                .HasColumnType("int");

            t.Property<int>("CornerNumber")
                .HasColumnType("int");

            // TimeSpan maps to MySQL time(6), which keeps microsecond precision.
            t.Property<TimeSpan>("Duration")
                .HasColumnType("time(6)");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            t.HasKey("RoutineId");

            // AreaId is the foreign key to Area, and the index is non-unique because one Area has
            // many Routines.
            t.HasIndex("AreaId");

            t.ToTable("A2d_Battery_2");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionAreaActivity", t =>
        {
            t.Property<int>("AddedVisuActionAreaActivityId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<string>("Code")
                .HasColumnType("longtext");

            t.Property<int>("RoutineId")
                .HasColumnType("int");

            t.Property<string>("Topic")
                .HasColumnType("longtext");

            t.Property<string>("Value")
                .HasColumnType("longtext");

            t.HasKey("AddedVisuActionAreaActivityId");

            // The index is unique because this entity is the dependent side of a one-to-one
            // relationship with Routine. Each Routine therefore has at most one row here; a second
            // row with the same RoutineId is rejected.
            t.HasIndex("RoutineId")
                .IsUnique();

            t.ToTable("A1d_SensitiveData_3");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionTable", t =>
        {
            t.Property<int>("AddedVisuActionTableId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<string>("CalculatedValue")
                .HasColumnType("longtext");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            t.Property<int>("RoutineId")
                .HasColumnType("int");

            t.Property<string>("ValueAdded")
                .HasColumnType("longtext");

            t.HasKey("AddedVisuActionTableId");

            // This unique index enforces the same one-to-one rule: at most one
            // AddedVisuActionTable row per Routine.
            t.HasIndex("RoutineId")
                .IsUnique();

            t.ToTable("A2d_Climate_1");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.StateCommand", t =>
        {
            // The key has no ValueGeneratedOnAdd because StateCommandId is both the primary key
            // and the foreign key to Routine. Its value must be an existing RoutineId; for
            // example, the StateCommand for Routine 7 has StateCommandId 7.
            t.Property<int>("StateCommandId")
                .HasColumnType("int");

            t.Property<string>("AutoOn")
                .HasColumnType("longtext");

            t.Property<string>("Status")
                .HasColumnType("longtext");

            t.Property<string>("Value")
                .HasColumnType("longtext");

            t.HasKey("StateCommandId");

            t.ToTable("A3d_Home_1");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Action", t =>
        {
            t.Property<int>("ActionId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // Guid maps to char(36), the hyphenated text form of the Guid.
            t.Property<Guid>("ActionGuid")
                .HasColumnType("char(36)");

            t.Property<string>("ActionState")
                .HasColumnType("longtext");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            t.Property<int>("RoutineId")
                .HasColumnType("int");

            t.HasKey("ActionId");

            // This unique index makes Action one-to-one with Routine, so a Routine can have only
            // one Action.
            t.HasIndex("RoutineId")
                .IsUnique();

            t.ToTable("A4d_Privacy_1");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.AreaDetail", t =>
        {
            t.Property<int>("AreaDetailId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // bool maps to tinyint(1) on MySQL, with 0 for false and 1 for true.
            t.Property<bool>("MultipleStateColor")
                .HasColumnType("tinyint(1)");

            t.Property<int>("RoutineId")
                .HasColumnType("int");

            t.Property<int>("Type")
                .HasColumnType("int");

            t.HasKey("AreaDetailId");

            t.HasIndex("RoutineId")
                .IsUnique();

            t.ToTable("AreaDetail");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.AreaType", t =>
        {
            // As with StateCommand, AreaTypesId is not generated. It is also the foreign key to
            // Routine, so each AreaType row takes its Routine's id.
            t.Property<int>("AreaTypesId")
                .HasColumnType("int");

            t.Property<bool>("IsDefault")
                .HasColumnType("tinyint(1)");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.Property<string>("PrimaryLEDColor")
                .HasColumnType("longtext");

            t.Property<string>("SecondaryLEDColor")
                .HasColumnType("longtext");

            t.HasKey("AreaTypesId");

            t.ToTable("A3d_Home_3");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyMonitoring", t =>
        {
            t.Property<int>("EnergyMonitoringId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.Property<int>("SettingsProfileId")
                .HasColumnType("int");

            t.Property<int>("Type")
                .HasColumnType("int");

            t.Property<string>("Unity")
                .HasColumnType("longtext");

            t.HasKey("EnergyMonitoringId");

            // The unique index allows one EnergyMonitoring per SettingsProfile, matching the
            // WithOne relationship configured below.
            t.HasIndex("SettingsProfileId")
                .IsUnique();

            t.ToTable("Sensor_Monitoring");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyTable", t =>
        {
            // EnergyTableId is not generated because it is also the foreign key to
            // SettingsProfile. Each EnergyTable row takes its profile's SettingsProfileId.
            t.Property<int>("EnergyTableId")
                .HasColumnType("int");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.HasKey("EnergyTableId");

            t.ToTable("A2d_ClimateControl_2");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.DefaultValue", t =>
        {
            t.Property<int>("DefaultValueId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            t.Property<int>("SettingsProfileId")
                .HasColumnType("int");

            t.Property<double>("StepDown")
                .HasColumnType("double");

            t.Property<double>("StepUp")
                .HasColumnType("double");

            t.HasKey("DefaultValueId");

            // The index is non-unique, so a SettingsProfile can have any number of DefaultValue
            // rows.
            t.HasIndex("SettingsProfileId");

            t.ToTable("Default_Value");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyUnit", t =>
        {
            t.Property<int>("EnergyUnitId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<string>("EnergyTableName")
                .HasColumnType("longtext");

            t.Property<Guid>("EnergyUnitGuid")
                .HasColumnType("char(36)");

            // byte[] maps to longblob, so the icon is stored inline in the row.
            t.Property<byte[]>("Icon")
                .HasColumnType("longblob");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.Property<int>("SettingsProfileId")
                .HasColumnType("int");

            t.HasKey("EnergyUnitId");

            // Non-unique index: a SettingsProfile can have several EnergyUnit rows.
            t.HasIndex("SettingsProfileId");

            t.ToTable("A2d_ClimateControl_3");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.FloorPlanAreaMarking", t =>
        {
            t.Property<int>("FloorPlanAreaMarkingId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("RowStart")
                .HasColumnType("int");

            t.Property<int>("SettingsProfileId")
                .HasColumnType("int");

            t.HasKey("FloorPlanAreaMarkingId");

            t.HasIndex("SettingsProfileId");

            t.ToTable("FloorPlanAreaMarking");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.LogMessage", t =>
        {
            t.Property<int>("LogMessageId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<bool>("IsRead")
                .HasColumnType("tinyint(1)");

            t.Property<int>("ModuleDeviceId")
                .HasColumnType("int");

            t.Property<int>("SettingsProfileId")
                .HasColumnType("int");

            t.HasKey("LogMessageId");

            // LogMessage has two foreign keys, and each gets its own index.
            t.HasIndex("ModuleDeviceId");

            t.HasIndex("SettingsProfileId");

            t.ToTable("LogMessage");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineHistoryItem", t =>
        {
            t.Property<int>("RoutineHistoryItemId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<TimeSpan>("Duration")
                .HasColumnType("time(6)");

            t.Property<bool>("IsOn")
                .HasColumnType("tinyint(1)");

            t.Property<int>("ModuleDeviceId")
                .HasColumnType("int");

            t.Property<TimeSpan>("Time")
                .HasColumnType("time(6)");

            t.HasKey("RoutineHistoryItemId");

            t.HasIndex("ModuleDeviceId");

            t.ToTable("A5d_Colors_0");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.License", t =>
        {
            t.Property<int>("LicenseId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // IsRequired together with HasMaxLength(256) gives a NOT NULL varchar(256). A bounded
            // length is also what lets MySQL index this column for the alternate key below.
            t.Property<string>("LicenseKey")
                .IsRequired()
                .HasMaxLength(256)
                .HasColumnType("varchar(256)");

            t.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnType("varchar(100)");

            // The signature is required and limited to 64 bytes, stored as varbinary(64).
            t.Property<byte[]>("Signature")
                .IsRequired()
                .HasMaxLength(64)
                .HasColumnType("varbinary(64)");

            t.HasKey("LicenseId");

            // The alternate key makes LicenseKey unique and lets other entities reference it as a
            // principal key. The explicit name fixes the constraint name so that EF does not
            // generate one.
            t.HasAlternateKey("LicenseKey")
                .HasName("AK_License_LicenseKey");

            t.ToTable("License");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.DefaultValueOption", t =>
        {
            t.Property<int>("DefaultValueOptionId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<string>("DefaultValue")
                .HasColumnType("longtext");

            t.Property<int>("StepValue")
                .HasColumnType("int");

            t.HasKey("DefaultValueOptionId");

            t.ToTable("Default_Value_option");

            t.HasData(
                new
                {
                    DefaultValueOptionId = 1,
                    StepValue = 1,
                    DefaultValue = "Low"
                },
                new
                {
                    DefaultValueOptionId = 2,
                    StepValue = 2,
                    DefaultValue = "Medium"
                },
                new
                {
                    DefaultValueOptionId = 3,
                    StepValue = 3,
                    DefaultValue = "High"
                });
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.ModuleInstanceCornerMapping", t =>
        {
            t.Property<int>("CornerNumber")
                .HasColumnType("int");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            // Composite key: a pair (CornerNumber, InstanceId) can occur only once. Only
            // InstanceId gets a separate index, because CornerNumber is the leading column of the
            // primary key and lookups on it can use that index.
            t.HasKey("CornerNumber", "InstanceId");

            t.HasIndex("InstanceId");

            t.ToTable("ModuleInstanceCornerMapping");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.ModuleDevice", t =>
        {
            t.Property<int>("ModuleDeviceId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.Property<bool>("SendToGUI")
                .HasColumnType("tinyint(1)");

            t.Property<int>("Usage")
                .HasColumnType("int");

            t.HasKey("ModuleDeviceId");

            t.ToTable("A3d_Home_2");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SettingsProfile", t =>
        {
            t.Property<int>("SettingsProfileId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("ModuleDeviceId")
                .HasColumnType("int");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.Property<int>("VisuType")
                .HasColumnType("int");

            t.HasKey("SettingsProfileId");

            // ModuleDeviceId is the foreign key to ModuleDevice, and one device can have many
            // profiles.
            t.HasIndex("ModuleDeviceId");

            t.ToTable("Settings_Profile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Area", t =>
        {
            t.Property<int>("AreaId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("ActionId")
                .HasColumnType("int");

            t.Property<int>("ActivityId")
                .HasColumnType("int");

            // The nullable int makes EnergyMonitoringId optional, so an Area can exist with no
            // EnergyMonitoring. This matches the relationship below, which omits IsRequired.
            t.Property<int?>("EnergyMonitoringId")
                .HasColumnType("int");

            t.Property<int>("ModuleDeviceId")
                .HasColumnType("int");

            t.Property<bool>("Simulation")
                .HasColumnType("tinyint(1)");

            t.Property<string>("Topic")
                .HasColumnType("longtext");

            t.HasKey("AreaId");

            // Each of the four foreign keys on Area gets its own non-unique index.
            t.HasIndex("ActionId");

            t.HasIndex("ActivityId");

            t.HasIndex("EnergyMonitoringId");

            t.HasIndex("ModuleDeviceId");

            t.ToTable("Area");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.FloorPlan", t =>
        {
            t.Property<int>("FloorPlanId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // DateTime maps to datetime(6), which keeps microseconds.
            t.Property<DateTime>("CreateDateTime")
                .HasColumnType("datetime(6)");

            t.Property<int>("ModuleDeviceId")
                .HasColumnType("int");

            t.Property<int>("NumberOfRows")
                .HasColumnType("int");

            t.HasKey("FloorPlanId");

            t.HasIndex("ModuleDeviceId");

            t.ToTable("FloorPlan");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorDataInDay", t =>
        {
            t.Property<int>("SensorDataInDayId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // Date is stored as longtext rather than a date type. Ordering or range filters on
            // this column compare text, not dates.
            t.Property<string>("Date")
                .HasColumnType("longtext");

            t.Property<string>("DeviceType")
                .HasColumnType("longtext");

            t.Property<bool>("IsValid")
                .HasColumnType("tinyint(1)");

            t.Property<int>("RoutineId")
                .HasColumnType("int");

            t.Property<string>("Status")
                .HasColumnType("longtext");

            t.HasKey("SensorDataInDayId");

            t.HasIndex("RoutineId");

            t.ToTable("A1d_SensitiveData_1");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateHumidity", t =>
        {
            // SensorStateHumidity is keyed by ModuleDeviceId with no generation, because that key
            // is also the foreign key of a one-to-one relationship with ModuleDevice.
            t.Property<int>("ModuleDeviceId")
                .HasColumnType("int");

            t.Property<double>("Humidex")
                .HasColumnType("double");

            t.Property<double>("RelativeHumidity")
                .HasColumnType("double");

            t.HasKey("ModuleDeviceId");

            t.ToTable("A2d_ClimateControl_1");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateMovement", t =>
        {
            t.Property<int>("MotionId")
                .HasColumnType("int");

            t.Property<string>("Position")
                .HasColumnType("longtext");

            // ProduktId has no relationship configured below, so it is a plain column with no
            // index or foreign key.
            t.Property<int>("ProduktId")
                .HasColumnType("int");

            t.Property<byte[]>("RawData")
                .HasColumnType("longblob");

            t.Property<Guid>("SensorGuid")
                .HasColumnType("char(36)");

            t.Property<string>("State")
                .HasColumnType("longtext");

            // MotionId is the primary key and also the foreign key of a one-to-one relationship
            // with Motion, which is why it is not generated.
            t.HasKey("MotionId");

            t.ToTable("A3d_Home_4");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateTemperature", t =>
        {
            t.Property<int>("MotionId")
                .HasColumnType("int");

            t.Property<string>("Daytime")
                .HasColumnType("longtext");

            t.Property<string>("Season")
                .HasColumnType("longtext");

            t.Property<string>("Temperature")
                .HasColumnType("longtext");

            t.HasKey("MotionId");

            t.ToTable("A2d_ClimateControl_4");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateWindow", t =>
        {
            t.Property<int>("MotionId")
                .HasColumnType("int");

            t.Property<bool>("IsOpen")
                .HasColumnType("tinyint(1)");

            // ProductId, unlike ProduktId above, is the foreign key to ModuleDevice configured in
            // the second pass, hence the index below.
            t.Property<int>("ProductId")
                .HasColumnType("int");

            t.HasKey("MotionId");

            t.HasIndex("ProductId");

            t.ToTable("Sensor_State_Window");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SimulationConfiguration", t =>
        {
            t.Property<int>("MotionId")
                .HasColumnType("int");

            t.Property<int>("CornerNumber")
                .HasColumnType("int");

            t.Property<DateTime>("CreateDateTime")
                .HasColumnType("datetime(6)");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            // ValueGeneratedOnAdd together with the SQL default lets the database supply
            // '00:00:00' when an insert omits Interval, and EF reads the stored value back.
            t.Property<TimeSpan>("Interval")
                .ValueGeneratedOnAdd()
                .HasColumnType("time(6)")
                .HasDefaultValueSql("'00:00:00'");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            // MotionId is again a shared key: one SimulationConfiguration per Motion, with the
            // same id.
            t.HasKey("MotionId");

            t.ToTable("A6d_Background_Tasks_1");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Motion", t =>
        {
            t.Property<int>("MotionId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<int>("DefaultValueOptionId")
                .HasColumnType("int");

            t.Property<int>("InstanceId")
                .HasColumnType("int");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            t.HasKey("MotionId");

            // The index is non-unique, so many Motions can point at the same DefaultValueOption,
            // for example all at seeded option 1.
            t.HasIndex("DefaultValueOptionId");

            t.ToTable("Motion");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SimulationConfigurationItem", t =>
        {
            t.Property<int>("SimulationConfigurationItemId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            t.Property<double>("ReportLaufzeitValue")
                .HasColumnType("double");

            t.Property<double>("SimulationValue")
                .HasColumnType("double");

            t.Property<string>("Name")
                .HasColumnType("longtext");

            // No relationship below refers to SimulationConfigurationItem, so its table has no
            // foreign keys in this model.
            t.HasKey("SimulationConfigurationItemId");

            t.ToTable("A6d_Background_Tasks_2");
        });

        // Second pass: relationships. The null navigation name means Activity has no property
        // pointing back to Routine, while Routine exposes the collection ActivityItems. Cascade
        // means deleting a Routine deletes its Activity rows.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.Activity", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", null)
                .WithMany("ActivityItems")
                .HasForeignKey("RoutineId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Routine", b =>
        {
            // Cascade from Area to Routine means deleting an Area removes its Routines. Through
            // the cascades on Routine's dependents, every row tied to those Routines is removed as
            // well.
            b.HasOne("GALNOTO.Logic.DAL.Model.Area", "Area")
                .WithMany("Routines")
                .HasForeignKey("AreaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Area");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionAreaActivity", b =>
        {
            // In a one-to-one relationship EF cannot infer which side holds the foreign key.
            // Naming the dependent entity type in HasForeignKey puts RoutineId on
            // AddedVisuActionAreaActivity.
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithOne("AddedVisuActionAreaActivity")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionAreaActivity", "RoutineId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionTable", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithOne("AddedVisuActionTable")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.Activities.AddedVisuActionTable", "RoutineId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.StateCommand", b =>
        {
            // The foreign key is StateCommandId, which is the table's own primary key. This is
            // what makes the StateCommand id equal to its Routine's id.
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithOne("StateCommand")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.Activities.StateCommand", "StateCommandId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Action", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithOne("Action")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.Action", "RoutineId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.AreaDetail", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithOne("AreaDetail")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.AreaDetail", "RoutineId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.AreaType", b =>
        {
            // As with StateCommand, AreaType's key doubles as its foreign key to Routine. Deleting
            // the Routine deletes the matching AreaType row.
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithOne("AreaType")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.AreaType", "AreaTypesId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyMonitoring", b =>
        {
            // This relationship is one-to-one and backed by the unique SettingsProfileId index.
            // Deleting a profile deletes its EnergyMonitoring.
            b.HasOne("GALNOTO.Logic.DAL.Model.SettingsProfile", "SettingsProfile")
                .WithOne("EnergyMonitoring")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.EnergyMonitoring", "SettingsProfileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("SettingsProfile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyTable", b =>
        {
            // The explicit constraint name replaces the name EF would generate for this foreign
            // key. The key column is EnergyTableId itself, the table's primary key.
            b.HasOne("GALNOTO.Logic.DAL.Model.SettingsProfile", "SettingsProfile")
                .WithOne("EnergyTable")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.EnergyTable", "EnergyTableId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_EnergyTable_SettingsProfile_EnergyTableId");

            b.Navigation("SettingsProfile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.DefaultValue", b =>
        {
            // DefaultValue rows belong to one SettingsProfile each and are deleted together with
            // it.
            b.HasOne("GALNOTO.Logic.DAL.Model.SettingsProfile", "SettingsProfile")
                .WithMany("DefaultValues")
                .HasForeignKey("SettingsProfileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("SettingsProfile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyUnit", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.SettingsProfile", "SettingsProfile")
                .WithMany("EnergyUnits")
                .HasForeignKey("SettingsProfileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("SettingsProfile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.FloorPlanAreaMarking", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.SettingsProfile", "SettingsProfile")
                .WithMany("FloorPlanAreaMarkings")
                .HasForeignKey("SettingsProfileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("SettingsProfile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.LogMessage", b =>
        {
            // LogMessage depends on two principals, and deleting either one deletes the message.
            // WithMany() with no name below means ModuleDevice has no collection of LogMessages.
            b.HasOne("GALNOTO.Logic.DAL.Model.SettingsProfile", "SettingsProfile")
                .WithMany("LogMessages")
                .HasForeignKey("SettingsProfileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany()
                .HasForeignKey("ModuleDeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");

            b.Navigation("SettingsProfile");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineHistoryItem", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany("RoutineHistoryItems")
                .HasForeignKey("ModuleDeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.ModuleInstanceCornerMapping", b =>
        {
            // CornerNumber is both part of the composite key and the foreign key to ModuleDevice,
            // and InstanceId points to Motion. For example, the row (3, 12) requires ModuleDevice
            // 3 and Motion 12 to exist, and deleting either removes the row.
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany("ModuleInstanceCornerMappings")
                .HasForeignKey("CornerNumber")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("GALNOTO.Logic.DAL.Model.Motion", "Motion")
                .WithMany("ModuleInstanceCornerMappings")
                .HasForeignKey("InstanceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");

            b.Navigation("Motion");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SettingsProfile", b =>
        {
            // Deleting a ModuleDevice cascades to its SettingsProfiles and from there to every
            // profile-owned row configured above.
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany("SettingsProfiles")
                .HasForeignKey("ModuleDeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Area", b =>
        {
            // Restrict means that deleting a ModuleDevice or Action still referenced by an Area
            // fails instead of removing the Area. The Area rows must be deleted or repointed
            // first.
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany()
                .HasForeignKey("ModuleDeviceId")
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();

            b.HasOne("GALNOTO.Logic.DAL.Model.Action", "Action")
                .WithMany()
                .HasForeignKey("ActionId")
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();

            // Unlike the other Area relationships, this one cascades: deleting an Activity deletes
            // the Areas that reference it.
            b.HasOne("GALNOTO.Logic.DAL.Model.Activities.Activity", "Activity")
                .WithMany("Areas")
                .HasForeignKey("ActivityId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // The relationship is optional and restricted. Areas with a null EnergyMonitoringId
            // are unaffected, while a non-null reference blocks deletion of that EnergyMonitoring.
            b.HasOne("GALNOTO.Logic.DAL.Model.EnergyMonitoring", "EnergyMonitoring")
                .WithMany("Areas")
                .HasForeignKey("EnergyMonitoringId")
                .OnDelete(DeleteBehavior.Restrict);

            b.Navigation("Action");

            b.Navigation("Activity");

            b.Navigation("EnergyMonitoring");

            b.Navigation("ModuleDevice");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.FloorPlan", b =>
        {
            // FloorPlan has no inverse collection on ModuleDevice, yet it is still deleted along
            // with its device.
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany()
                .HasForeignKey("ModuleDeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorDataInDay", b =>
        {
            // WithMany() with no name means Routine exposes no collection for SensorDataInDay. The
            // rows are still deleted with their Routine.
            b.HasOne("GALNOTO.Logic.DAL.Model.Routine", "Routine")
                .WithMany()
                .HasForeignKey("RoutineId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Routine");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateHumidity", b =>
        {
            // One-to-one keyed on ModuleDeviceId: each device has at most one humidity row, and it
            // shares the device's id.
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithOne("SensorStateHumidity")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.SensorStateHumidity", "ModuleDeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateMovement", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Motion", "Motion")
                .WithOne("SensorStateMovement")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.SensorStateMovement", "MotionId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Motion");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateTemperature", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Motion", "Motion")
                .WithOne("SensorStateTemperature")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.SensorStateTemperature", "MotionId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Motion");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SensorStateWindow", b =>
        {
            // SensorStateWindow depends on two principals. ProductId links it to a ModuleDevice,
            // many per device, and MotionId makes it one-to-one with Motion. Deleting either
            // principal deletes the row.
            b.HasOne("GALNOTO.Logic.DAL.Model.ModuleDevice", "ModuleDevice")
                .WithMany()
                .HasForeignKey("ProductId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("GALNOTO.Logic.DAL.Model.Motion", "Motion")
                .WithOne("SensorStateWindow")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.SensorStateWindow", "MotionId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ModuleDevice");

            b.Navigation("Motion");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SimulationConfiguration", b =>
        {
            b.HasOne("GALNOTO.Logic.DAL.Model.Motion", "Motion")
                .WithOne("SimulationConfiguration")
                .HasForeignKey("GALNOTO.Logic.DAL.Model.SimulationConfiguration", "MotionId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Motion");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Motion", b =>
        {
            // Deleting a DefaultValueOption, including one of the seeded rows, cascades to every
            // Motion referencing it and then on to Motion's own dependents.
            b.HasOne("GALNOTO.Logic.DAL.Model.DefaultValueOption", "DefaultValueOption")
                .WithMany("Motions")
                .HasForeignKey("DefaultValueOptionId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("DefaultValueOption");
        });

        // Third pass: navigations on the principal side. These name the inverse properties that
        // the relationship calls above already refer to, so EF binds both ends of each
        // relationship.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.Activity", b =>
        {
            b.Navigation("Areas");
        });

        // Routine holds seven navigations here: five single references from one-to-one
        // relationships and two collections, ActivityItems and Routines' counterpart on Area.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Routine", b =>
        {
            b.Navigation("Action");

            b.Navigation("ActivityItems");

            b.Navigation("AddedVisuActionAreaActivity");

            b.Navigation("AddedVisuActionTable");

            b.Navigation("AreaDetail");

            b.Navigation("AreaType");

            b.Navigation("StateCommand");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.EnergyMonitoring", b =>
        {
            b.Navigation("Areas");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.DefaultValueOption", b =>
        {
            b.Navigation("Motions");
        });

        // These are the inverse ends of the ModuleDevice relationships that declared a navigation
        // name. Relationships configured with WithMany() have no entry here.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.ModuleDevice", b =>
        {
            b.Navigation("ModuleInstanceCornerMappings");

            b.Navigation("RoutineHistoryItems");

            b.Navigation("SensorStateHumidity");

            b.Navigation("SettingsProfiles");
        });

        // SettingsProfile's navigations pair its two one-to-one children, EnergyMonitoring and
        // EnergyTable, with its four collection children.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.SettingsProfile", b =>
        {
            b.Navigation("DefaultValues");

            b.Navigation("EnergyMonitoring");

            b.Navigation("EnergyTable");

            b.Navigation("EnergyUnits");

            b.Navigation("FloorPlanAreaMarkings");

            b.Navigation("LogMessages");
        });

        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Area", b =>
        {
            b.Navigation("Routines");
        });

        // Motion's navigations cover one collection and four one-to-one dependents, each of which
        // shares Motion's key as its own.
        modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Motion", b =>
        {
            b.Navigation("ModuleInstanceCornerMappings");

            b.Navigation("SensorStateMovement");

            b.Navigation("SensorStateTemperature");

            b.Navigation("SensorStateWindow");

            b.Navigation("SimulationConfiguration");
        });
    }

    #endregion Protected Methods
}
