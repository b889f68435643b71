/*
 * Records the full EF Core model of the MySQL database as of the newest migration: tables, column
 * types and lengths, keys, indexes, one foreign key and seeded flatten_groups rows. When a
 * migration is added, EF tooling compares this model with the current entity classes and emits
 * only the differences. It then rewrites this file to match. Entities are named by string, and the
 * relationship comes after the entity definitions. Editing this file changes what future
 * migrations generate, not the live database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    partial class GalnotoEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Entity types are declared in full before the closing block configures the foreign key
        /// between TemperatureSensorSetup and ShlDevice, so both ends already exist when it is
        /// built.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 is MySQL's identifier length limit. EF shortens generated key, index and
            // constraint names that would go past it.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Integer keys default to AUTO_INCREMENT. Each UseMySqlIdentityColumn call below sets
            // that same strategy for one specific key.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // RecordId is a 64-bit key, so row numbering is not capped at int's 2,147,483,647.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("RecordId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("ChangeUtc")
                        .HasColumnType("datetime(6)");

                    // Data is nullable and limited to 50 characters. EF does not check the length
                    // before saving, so MySQL rejects or truncates longer strings, depending on
                    // its SQL mode.
                    b.Property<string>("Data")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ValueType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // RecordId alone is the primary key. ValueType is a nullable varchar(20) with
                    // no constraint.
                    b.HasKey("RecordId");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<long>(b.Property<long>("RecordId"));

                    // The index on ChangeUtc is not unique, so several changes can share one
                    // timestamp. Time-range filters can still use it.
                    b.HasIndex("ChangeUtc");

                    b.ToTable("device_value_changes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The property is int?, but IsRequired makes the column NOT NULL, so saving a
                    // group whose FlattenType is null fails at the database.
                    b.Property<int?>("FlattenType")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // decimal(18,2) keeps two fractional digits. For example, 6.3 is stored as
                    // 6.30, and 6.345 is rounded by MySQL to two places. The same applies to the
                    // three interval columns below.
                    b.Property<decimal?>("Inclination")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("IntervalEnd")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("IntervalStart")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("StartConstant")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    // The index on GroupName is not unique, so two groups may share a name even
                    // though the seeded names all differ.
                    b.HasIndex("GroupName");

                    b.ToTable("flatten_groups");

                    // Seed rows are matched by their explicit Id (1 to 7 and 17 to 22). Changing,
                    // adding or removing one here in the model makes the next migration emit
                    // UpdateData, InsertData or DeleteData for that Id. Rows 17 to 22 leave out
                    // Inclination, so it is stored as null for them. Ids must stay unique across
                    // all seeded rows.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            FlattenType = 0,
                            GroupName = "Measure-1",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 2,
                            FlattenType = 0,
                            GroupName = "Measure-2",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 3,
                            FlattenType = 0,
                            GroupName = "Measure-3",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 4,
                            FlattenType = 0,
                            GroupName = "Measure-4",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 5,
                            FlattenType = 0,
                            GroupName = "Measure-5",
                            Inclination = 2.7m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 6,
                            FlattenType = 2,
                            GroupName = "Sequence-1",
                            Inclination = 9.4m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 7,
                            FlattenType = 2,
                            GroupName = "Status-1",
                            Inclination = 6.3m,
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 17,
                            FlattenType = 2,
                            GroupName = "D1",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 18,
                            FlattenType = 2,
                            GroupName = "D2",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 19,
                            FlattenType = 2,
                            GroupName = "D3",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 20,
                            FlattenType = 2,
                            GroupName = "D4",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 21,
                            FlattenType = 2,
                            GroupName = "D5",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        },
                        new
                        {
                            Id = 22,
                            FlattenType = 2,
                            GroupName = "D6",
                            IntervalEnd = 20.5m,
                            IntervalStart = 0m,
                            StartConstant = 0m
                        });
                });

            // Only Version and the AppUpdated counter are stored, under an AUTO_INCREMENT id.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MobileTenantVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ulong maps to bigint unsigned, so the full range from 0 to
                    // 18,446,744,073,709,551,615 fits without sign loss.
                    b.Property<ulong>("AppUpdated")
                        .HasColumnType("bigint unsigned");

                    // decimal(10,2) allows eight integer digits, so the largest value is
                    // 99,999,999.99. Extra fractional digits are rounded to two.
                    b.Property<decimal>("Version")
                        .HasColumnType("decimal(10,2)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.ToTable("mobile_tenant_versions");
                });

            // The table name is singular, unlike the other tables here. Raw SQL must use it
            // exactly as written.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PermanentPushMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Icon")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Message")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Params")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // PermanentPushMessageGroup is the only unbounded string in this entity.
                    // Because it is longtext, MySQL can index it only with a prefix length.
                    b.Property<string>("PermanentPushMessageGroup")
                        .HasColumnType("longtext");

                    b.Property<string>("RouteName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // Size and Type are non-nullable, so an entity saved without setting them
                    // stores 0. The SubTitle columns and Value may be null.
                    b.Property<int>("Size")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle1")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle2")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle3")
                        .HasColumnType("int");

                    b.Property<int?>("SubTitle4")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<int?>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.ToTable("permanent_push_message");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // uint? maps to a nullable int unsigned, which holds 0 to 4,294,967,295.
                    b.Property<uint?>("ActiveBehaviors")
                        .HasColumnType("int unsigned");

                    // Each bool column here is tinyint(1) and holds 0 or 1.
                    b.Property<bool>("EventExecutor")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    // IpAddress, JsonData, Name and Url are NOT NULL. An empty string passes, but
                    // null fails on save.
                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("JsonData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("MaxCycleTime")
                        .HasColumnType("int");

                    b.Property<int?>("MaxDelayBetweenCycleFinishedAndAck")
                        .HasColumnType("int");

                    // Name is limited to 142 characters and is also the alternate key below.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<bool>("Paused")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("PowerMin")
                        .HasColumnType("int");

                    b.Property<int?>("SessionTimeOut")
                        .HasColumnType("int");

                    b.Property<int?>("SuperVisorPauseDelay")
                        .HasColumnType("int");

                    b.Property<int?>("SuperVisorSlowDownDelay")
                        .HasColumnType("int");

                    b.Property<bool>("Updating")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    // The alternate key creates a unique constraint on Name, so no two devices can
                    // share a name. EF also treats Name as a key value and does not allow changing
                    // it on a tracked device.
                    b.HasAlternateKey("Name");

                    b.ToTable("shl_devices");
                });

            // This block sets the properties, key and index. The foreign key is added by the
            // second block for the same entity further down, and EF merges both into one entity
            // type.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is a plain nullable int with no relationship in this model, so the
                    // database does not check it against any table.
                    b.Property<int?>("ThresholdShlStateAddressId")
                        .HasColumnType("int");

                    b.Property<double?>("ThresholdValue")
                        .HasColumnType("double");

                    b.Property<double?>("ToleranceValue")
                        .HasColumnType("double");

                    // The column is non-nullable because the relationship to ShlDevice is
                    // required. Each setup must name an existing device.
                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    // datetime(6) keeps microseconds.
                    b.Property<DateTime>("ValidFrom")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    MySqlPropertyBuilderExtensions
                        .UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    // The index on ShlDeviceId backs the foreign key, which MySQL requires on
                    // referencing columns. It is not unique, so one device may have many setups,
                    // for example one per ValidFrom.
                    b.HasIndex("ShlDeviceId");

                    b.ToTable("temperature_sensor_setups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    // WithMany() without an argument means ShlDevice has no collection of setups.
                    // Cascade delete removes a device's setups in the database, and EF also marks
                    // any tracked setups as deleted.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This registers the ShlDevice reference on TemperatureSensorSetup, so queries
                    // can load the owning device through it.
                    b.Navigation("ShlDevice");
                });
#pragma warning restore 612, 618
        }
    }
}
