/*
 * Records a schema migration for an Entity Framework Core context. Its Up step sends no schema or
 * data operations of its own. BuildTargetModel describes the whole entity model that EF Core takes
 * to be in place once this migration has run. It first declares each entity's columns, key,
 * indexes, table and seed rows. It then reopens several entities by name to add their foreign
 * keys, delete rules and navigations, so each relationship block relies on the key columns
 * declared earlier.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230621082214_AddedShlDeviceGuidToHistoryDataTables")]
    public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. With an empty body it changes no tables, columns or
        /// rows, and the migrator only records the migration ID as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Names entity types by string rather than by CLR type, so this model stays fixed even if
        /// the entity classes change. Every entity is declared before the relationship blocks that
        /// follow.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ChangeHistory is the principal side of ProtocolDevice.ChangeHistoryId, wired up
            // further down, and exposes the ProtocolDevices collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChangeHistory", b =>
                {
                    // Integer key filled by the database on insert, so a new row keeps Id at 0
                    // until SaveChanges returns the generated value.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required, so the column is NOT NULL and saving a null value fails; strings
                    // of up to 333 characters fit.
                    b.Property<string>("ValueScopeJson")
                        .IsRequired()
                        .HasMaxLength(333)
                        .HasColumnType("varchar(333)");

                    // Optional column: NULL is allowed and values are capped at 20 characters.
                    b.Property<string>("ValueScopeType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("Id");

                    // Non-unique index, so duplicate ValueScopeJson values are allowed while
                    // lookups on the column can still use the index.
                    b.HasIndex("ValueScopeJson");

                    // A null schema argument selects the database's default schema.
                    b.ToTable("ChangeHistory", (string)null);
                });

            // DeviceValueChange holds per-change timestamps and delays and optionally references
            // an AglLink row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable foreign key to AglLink: null means no linked row, and the SetNull
                    // rule below writes null here when the linked row is deleted.
                    b.Property<int?>("AglLinkId")
                        .HasColumnType("int");

                    b.Property<string>("Flags")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    // ulong maps to bigint unsigned, so values range from 0 to
                    // 18446744073709551615 and negative values cannot be stored.
                    b.Property<ulong>("MillisecondsSince1970")
                        .HasColumnType("bigint unsigned");

                    // Nullable, unlike the two neighbouring timestamp columns, so a row may have
                    // no value here.
                    b.Property<ulong?>("MillisecondsSince1970DoneDelay")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("MillisecondsSince1970UpdateDelay")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("TCPConnectionId")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    // Plain int with no constraint in this model, so any int value is accepted.
                    b.Property<int>("ValueChangeType")
                        .HasColumnType("int");

                    // Primary key on the generated Id; the later relationship blocks reference
                    // this column.
                    b.HasKey("Id");

                    b.HasIndex("AglLinkId");

                    // Rows live in the DeviceActionChange table, not one named after the entity,
                    // so raw SQL must use that table name.
                    b.ToTable("DeviceActionChange");
                });

            // Each row records old, new and error values for one protocol device, optionally
            // linked to a DeviceValueChange.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeProtocolDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double?>("ActualSubscribeValue")
                        .HasColumnType("double");

                    b.Property<int?>("DeviceAddon")
                        .HasColumnType("int");

                    // Required, at most 15 characters.
                    b.Property<string>("DeviceGuid")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<int?>("DeviceIntelliCeDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceSaveFlag")
                        .HasColumnType("int");

                    b.Property<double?>("ErrorValue")
                        .HasColumnType("double");

                    b.Property<int?>("HasError")
                        .HasColumnType("int");

                    b.Property<double?>("NewValue")
                        .HasMaxLength(163)
                        .HasColumnType("double");

                    b.Property<double?>("OldValue")
                        .HasColumnType("double");

                    // Required and capped at 27 characters, the same declaration ProtocolDevice
                    // uses for its ShlDeviceGuid column.
                    b.Property<string>("ShlDeviceGuid")
                        .IsRequired()
                        .HasMaxLength(27)
                        .HasColumnType("varchar(27)");

                    // Required, at most 163 characters.
                    b.Property<string>("ShlDeviceVariableName")
                        .IsRequired()
                        .HasMaxLength(163)
                        .HasColumnType("varchar(163)");

                    // Nullable foreign key holding a DeviceValueChange Id; the relationship is set
                    // up below.
                    b.Property<int?>("ValueChangeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Indexes the foreign key, which serves joins to DeviceValueChange and the
                    // null-setting update when a parent row is deleted.
                    b.HasIndex("ValueChangeId");

                    b.ToTable("DeviceValueChangeProtocolDevice");
                });

            // DiscoveredDevice stores a name plus optional network addresses, driver, serial
            // number and data handler reference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiscoveredDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DataHandlerId")
                        .HasMaxLength(257)
                        .HasColumnType("varchar(257)");

                    b.Property<string>("DriverName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Same 39-character limit as IPv6Address, so a host address of that length or
                    // shorter fits.
                    b.Property<string>("HostAddress")
                        .HasMaxLength(39)
                        .HasColumnType("varchar(39)");

                    b.Property<string>("IPv4Address")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    // 39 characters fits a full IPv6 address: 8 groups of 4 hex digits plus 7
                    // colons is 32 + 7.
                    b.Property<string>("IPv6Address")
                        .HasMaxLength(39)
                        .HasColumnType("varchar(39)");

                    // Name is the only required column besides the key.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    // Non-unique index on the optional DataHandlerId; several rows may share a
                    // value, and rows may have NULL.
                    b.HasIndex("DataHandlerId");

                    b.ToTable("DiscoveredDevice", (string)null);
                });

            // FlattenGroup is a named group that ProtocolDevice rows can reference through
            // FlattenGroupId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    b.ToTable("FlattenGroup", (string)null);

                    // Seeds one row. Seed rows are matched by Id when later migrations are built,
                    // so changing this Id is treated as removing one row and inserting another.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "Starter Patch"
                        });
                });

            // MessageData carries timestamps and type information, and is the dependent side of a
            // one-to-one link to DeviceValueChange.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Comment")
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22)");

                    // This column is the foreign key of the one-to-one link below, so it holds a
                    // DeviceValueChange Id rather than a size.
                    b.Property<int?>("DataContentSize")
                        .HasColumnType("int");

                    // Required, up to 142 characters.
                    b.Property<string>("DataHistoryType")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    // Required int with its own index below; no relationship is declared for it in
                    // this model.
                    b.Property<int>("DataTypeId")
                        .HasColumnType("int");

                    b.Property<ulong>("MillisecondsSince1970")
                        .HasColumnType("bigint unsigned");

                    // Optional timestamp, unlike the required MillisecondsSince1970 above.
                    b.Property<ulong?>("MillisecondsSince1970Due")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("DataContentSize");

                    b.HasIndex("DataTypeId");

                    b.ToTable("MessageData");
                });

            // PeriodicDateTime holds timer settings referenced by ProtocolDevice and
            // PeriodicDateTimeTelegram.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTime", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("CronExpressionCoding")
                        .HasColumnType("int");

                    // Optional text of at most 50 characters.
                    b.Property<string>("CronExpressionRaw")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // uint maps to int unsigned, so the range is 0 to 4294967295.
                    b.Property<uint>("MillisecondsRandomFactor")
                        .HasColumnType("int unsigned");

                    b.Property<int>("TimeElapsedCoding")
                        .HasColumnType("int");

                    // If the value counts milliseconds, as the name says, the 4294967295 maximum
                    // is about 49.7 days, that is 4294967295 / 86400000.
                    b.Property<uint>("TimerDurationInMilliseconds")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Non-unique index on the nullable CronExpressionCoding column.
                    b.HasIndex("CronExpressionCoding");

                    b.ToTable("PeriodicDateTime", (string)null);
                });

            // Links a circuit and a user, both required, to an optional PeriodicDateTime.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required, up to 200 characters, and indexed below for lookups by circuit.
                    b.Property<string>("CircuitId")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // Nullable foreign key to PeriodicDateTime; the SetNull rule below clears it
                    // when that row is deleted.
                    b.Property<int?>("PeriodicDateTimeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CircuitId");

                    b.HasIndex("PeriodicDateTimeId");

                    b.ToTable("PeriodicDateTimeTelegram", (string)null);
                });

            // The entity PeriodicDateType maps to the table PeriodicDataType, whose name differs
            // from the entity's.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DataPeriodicType")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.ToTable("PeriodicDataType", (string)null);

                    // Five fixed rows with Ids 0 to 4. Listing order does not matter because each
                    // row is identified by its Id; for example, Id 2 is the ShlPingTelegram entry.
                    b.HasData(
                        new
                        {
                            Id = 4,
                            DataPeriodicType = "SamplingFilter"
                        },
                        new
                        {
                            Id = 2,
                            DataPeriodicType = "ShlPingTelegram"
                        },
                        new
                        {
                            Id = 1,
                            DataPeriodicType = "ActuateVector"
                        },
                        new
                        {
                            Id = 3,
                            DataPeriodicType = "ElevatorSequencer"
                        },
                        new
                        {
                            Id = 0,
                            DataPeriodicType = "none"
                        });
                });

            // ProtocolDevice is the widest entity. It holds value ranges, timing, error and update
            // settings, and three optional links: to ChangeHistory, FlattenGroup and
            // PeriodicDateTime.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable foreign key to ChangeHistory, paired with its ProtocolDevices
                    // collection below.
                    b.Property<int?>("ChangeHistoryId")
                        .HasColumnType("int");

                    // Optional unsigned 64-bit value; NULL is stored when none is set.
                    b.Property<ulong?>("DeleteAfterSeconds")
                        .HasColumnType("bigint unsigned");

                    b.Property<double?>("Deviation")
                        .HasColumnType("double");

                    b.Property<int?>("DeviceAddon")
                        .HasColumnType("int");

                    // Optional here, unlike the required DeviceGuid on
                    // DeviceValueChangeProtocolDevice, though both are capped at 15 characters.
                    b.Property<string>("DeviceGuid")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<int?>("DeviceIntelliCeDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DigitalBitMask")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<int?>("DigitalStateFormat")
                        .HasColumnType("int");

                    b.Property<int?>("Distance")
                        .HasColumnType("int");

                    // Not nullable, so every row stores a value, and an unset property is written
                    // as the CLR default 0.
                    b.Property<ulong>("DurationInMilliseconds")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint?>("ErrorDeviationTime")
                        .HasColumnType("int unsigned");

                    b.Property<int?>("ErrorTimeScopeInMilliseconds")
                        .HasColumnType("int");

                    b.Property<double?>("ErrorValue")
                        .HasColumnType("double");

                    b.Property<uint?>("ErrorValueGenerateType")
                        .HasColumnType("int unsigned");

                    // Nullable foreign key to FlattenGroup.
                    b.Property<int?>("FlattenGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("Highscore")
                        .HasColumnType("int");

                    b.Property<double?>("InitValue")
                        .HasMaxLength(101)
                        .HasColumnType("double");

                    b.Property<double?>("MaxValue")
                        .HasColumnType("double");

                    b.Property<uint?>("MaxWorkingErrorRepeat")
                        .HasColumnType("int unsigned");

                    b.Property<double?>("MinValue")
                        .HasColumnType("double");

                    // Foreign key behind the navigation named PeriodicData, pointing at
                    // PeriodicDateTime.
                    b.Property<int?>("PeriodicDateTimeId")
                        .HasColumnType("int");

                    b.Property<int?>("Priority")
                        .HasColumnType("int");

                    b.Property<int?>("ProtocolMode")
                        .HasColumnType("int");

                    b.Property<int?>("RangeInMilliseconds")
                        .HasColumnType("int");

                    b.Property<int?>("ResetType")
                        .HasColumnType("int");

                    b.Property<int?>("SaveFlag")
                        .HasColumnType("int");

                    b.Property<int?>("SequenzerNodesMandatoryFlag")
                        .HasColumnType("int");

                    b.Property<int?>("SequenzerUpdateMode")
                        .HasColumnType("int");

                    // Required, at most 27 characters, so inserts must supply a non-null value.
                    b.Property<string>("ShlDeviceGuid")
                        .IsRequired()
                        .HasMaxLength(27)
                        .HasColumnType("varchar(27)");

                    b.Property<double?>("Slope")
                        .HasColumnType("double");

                    b.Property<int?>("SpecialResetDelay")
                        .HasColumnType("int");

                    b.Property<int?>("SpeedInUnitsPerMillisecond")
                        .HasColumnType("int");

                    b.Property<int?>("StartDelay")
                        .HasColumnType("int");

                    b.Property<double?>("StartValue")
                        .HasMaxLength(101)
                        .HasColumnType("double");

                    b.Property<double?>("StopValue")
                        .HasMaxLength(101)
                        .HasColumnType("double");

                    // Unsigned int stored alongside the optional 163-character
                    // UpdateModeExpression text.
                    b.Property<uint?>("UpdateMode")
                        .HasColumnType("int unsigned");

                    b.Property<string>("UpdateModeExpression")
                        .HasMaxLength(163)
                        .HasColumnType("varchar(163)");

                    // Each of the three foreign key columns gets its own non-unique index below.
                    b.HasKey("Id");

                    b.HasIndex("ChangeHistoryId");

                    b.HasIndex("FlattenGroupId");

                    b.HasIndex("PeriodicDateTimeId");

                    b.ToTable("ProtocolDevice", (string)null);
                });

            // ProtocolDeviceHeadStep stores StartValue and StopValue as strings of up to 101
            // characters, whereas ProtocolDevice stores columns of the same names as doubles.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolDeviceHeadStep", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("StartDelay")
                        .HasColumnType("int");

                    b.Property<string>("StartValue")
                        .HasMaxLength(101)
                        .HasColumnType("varchar(101)");

                    b.Property<string>("StopValue")
                        .HasMaxLength(101)
                        .HasColumnType("varchar(101)");

                    b.HasKey("Id");

                    // Mapped to a table of the same name in the default schema.
                    b.ToTable("ProtocolDeviceHeadStep");
                });

            // Entity with an existing name returns the entity type already declared above, so this
            // block adds to it instead of creating a second one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Many DeviceValueChange rows may reference one AglLink. WithMany() without a
                    // name means AglLink gets no collection back to them. Deleting an AglLink sets
                    // AglLinkId to NULL instead of deleting the changes, which works because the
                    // column is nullable.
                    b.HasOne("YOUVI.Database.DAL.Models.AglLink", "AglLink")
                        .WithMany()
                        .HasForeignKey("AglLinkId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Declares AglLink as the navigation property through which the referenced row
                    // is reached.
                    b.Navigation("AglLink");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeProtocolDevice", b =>
                {
                    // Links ValueChangeId to DeviceValueChange. Deleting the DeviceValueChange
                    // sets ValueChangeId to NULL, so the protocol rows remain.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany()
                        .HasForeignKey("ValueChangeId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageData", b =>
                {
                    // One-to-one: each side has at most one partner. The two-argument
                    // HasForeignKey is needed because either side could hold the key; it makes
                    // MessageData the dependent, with DataContentSize as the key column. Deleting
                    // the DeviceValueChange sets DataContentSize to NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithOne("MessageData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MessageData", "DataContentSize")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    // Many telegrams may share one PeriodicDateTime; deleting it sets
                    // PeriodicDateTimeId to NULL on those telegrams.
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicDateTime", "PeriodicDateTime")
                        .WithMany()
                        .HasForeignKey("PeriodicDateTimeId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PeriodicDateTime");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolDevice", b =>
                {
                    // Naming ProtocolDevices in WithMany pairs this reference with the collection
                    // on ChangeHistory, so both navigations describe one relationship rather than
                    // two.
                    b.HasOne("YOUVI.Database.DAL.Models.ChangeHistory", "ChangeHistory")
                        .WithMany("ProtocolDevices")
                        .HasForeignKey("ChangeHistoryId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // FlattenGroup has no collection back to ProtocolDevice; deleting a group sets
                    // FlattenGroupId to NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "FlattenGroup")
                        .WithMany()
                        .HasForeignKey("FlattenGroupId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // The navigation is called PeriodicData while the key column is
                    // PeriodicDateTimeId, so code reaches the linked PeriodicDateTime through
                    // PeriodicData.
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicDateTime", "PeriodicData")
                        .WithMany()
                        .HasForeignKey("PeriodicDateTimeId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChangeHistory");

                    b.Navigation("FlattenGroup");

                    b.Navigation("PeriodicData");
                });

            // Collection navigation holding every ProtocolDevice whose ChangeHistoryId equals this
            // row's Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChangeHistory", b =>
                {
                    b.Navigation("ProtocolDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Marks the MessageData navigation as required from the DeviceValueChange
                    // side, while the DataContentSize column itself stays nullable as declared
                    // above.
                    b.Navigation("MessageData")
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
