/*
 * Records, for the EF Core migration tools, the database model of the GalnotoEntities context as
 * it stood after the latest migration, mapped to MySQL through the Pomelo provider. When a new
 * migration is added, the tools build the current model from the context, compare it with the
 * model that BuildModel produces here, and turn each difference into migration operations.
 * BuildModel works in three passes: each entity with its columns, keys, indexes, table name and
 * seed rows; then the foreign-key relationships; then the collection navigations on the principal
 * side. Entities are named by string rather than by CLR type, and the running context does not
 * read this model at runtime.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    partial class GalnotoEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// The tools call this on an empty ModelBuilder. Whatever is configured here is treated as
        /// the current database shape, so a value changed here (not in the context) changes what
        /// the next migration will generate, not the database itself.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Sets the model-wide value generation strategy to MySQL AUTO_INCREMENT. The
            // UseMySqlIdentityColumn calls below apply it to each generated key, so the database
            // assigns the next number on insert and EF reads it back into the entity.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);
            // Puts utf8mb4 on the database itself, and tables and columns inherit it unless they
            // override it. utf8mb4 takes up to 4 bytes per character, so an indexed varchar(142)
            // may need 568 bytes of index key and varchar(178) up to 712.
            MySqlModelBuilderExtensions.HasCharSet(modelBuilder, "utf8mb4", DelegationModes.ApplyToDatabases);

            // Announcement rows have an int AUTO_INCREMENT key and an optional link to a user,
            // whose relationship is configured in the second pass further down.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Announcement", b =>
                {
                    // ValueGeneratedOnAdd with the identity call below makes Id AUTO_INCREMENT, so
                    // a new announcement normally leaves Id at 0 and gets its value from the
                    // database.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // A non-nullable DateTime maps to a NOT NULL datetime column, so every row
                    // carries a value here, unlike the nullable ActualUntil on appsettings.
                    b.Property<DateTime>("ActualUntil")
                        .HasColumnType("datetime");

                    // IsRequired makes the column NOT NULL, and the 142 limit appears both as EF
                    // max-length metadata and in the column type itself.
                    b.Property<string>("MessageText")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("NextQuestion")
                        .HasColumnType("datetime");

                    // Nullable int, so an announcement can exist without any user; the column is
                    // the foreign key to users configured in the second pass.
                    b.Property<int?>("UserNum")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // EF creates an index for each foreign-key column by convention, and InnoDB
                    // needs one on a referencing column anyway; the snapshot records it explicitly
                    // so index changes show up in migrations.
                    b.HasIndex("UserNum");

                    b.ToTable("announcements");
                });

            // AppSetting maps to appsettings, which is seeded with the single row Id 1 below; two
            // of its nullable columns point to an area and a user.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AppSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Nullable here, so the column allows NULL and the seed row stores NULL in it.
                    b.Property<DateTime?>("ActualUntil")
                        .HasColumnType("datetime");

                    // Optional text column capped at 179 characters; without IsRequired it accepts
                    // NULL as well as strings.
                    b.Property<string>("EmailAdress")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<DateTime>("Lastrun")
                        .HasColumnType("datetime");

                    b.Property<string>("LogLevel")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("LogTo")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // Pomelo stores bool as tinyint(1); false is written as 0 and true as 1.
                    b.Property<bool>("ParseGroupAreas")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Provacykey")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int>("QuestionInterval")
                        .HasColumnType("int");

                    // bigint unsigned holds 0 to 18446744073709551615, exactly the range of ulong,
                    // so any ulong value round-trips without overflow or sign change.
                    b.Property<ulong>("RemoteAccess")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("RemovedHistoryAfter")
                        .HasColumnType("bigint unsigned");

                    // Foreign key to areas (see the second pass); NULL when no area is linked.
                    b.Property<int?>("SelectedUserLimit")
                        .HasColumnType("int");

                    // Foreign key to users; NULL means no user is linked.
                    b.Property<int?>("SelectedUserNum")
                        .HasColumnType("int");

                    b.Property<int>("ServerWatchdog")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // One index per foreign-key column, matching the two relationships configured
                    // for AppSetting later.
                    b.HasIndex("SelectedUserNum");

                    b.HasIndex("SelectedUserLimit");

                    b.ToTable("appsettings");

                    // Seed data: the row is inserted by the migration that introduced it. Editing
                    // any of these values in the live model makes the next migration emit an
                    // UpdateData, and removing the row emits a DeleteData. The key must be given
                    // explicitly even though Id is AUTO_INCREMENT. Typed nulls such as (int?)null
                    // give the anonymous object's members the nullable type that the property
                    // expects.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ActualUntil = (DateTime?)null,
                            EmailAdress = "",
                            Lastrun = new DateTime(2022, 7, 7, 17, 23, 2, 370, DateTimeKind.Local).AddTicks(9541),
                            LogLevel = "11111111",
                            LogTo = "",
                            ParseGroupAreas = false,
                            Provacykey = "auf 42",
                            QuestionInterval = 1,
                            RemoteAccess = 0ul,
                            RemovedHistoryAfter = 0ul,
                            SelectedUserLimit = (int?)null,
                            SelectedUserNum = (int?)null,
                            ServerWatchdog = 1
                        });
                });

            // Area is the hub of the model: besides its own columns it refers to itself four times
            // (parent, security sector, sunrise and sunset limits), belongs optionally to a
            // storey, and is the principal of status details, allocations and area groupings.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Area", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Nullable bigint unsigned; rows may leave it NULL.
                    b.Property<ulong?>("DeletedUTC")
                        .HasColumnType("bigint unsigned");

                    // MySQL's json type checks that a written value is a valid JSON document, so a
                    // malformed string is rejected on insert or update rather than stored.
                    b.Property<string>("GeoCoordinates")
                        .HasColumnType("json");

                    b.Property<string>("GeoCoordinatesAsGeoJSON")
                        .HasColumnType("json");

                    // String property stored as longblob, a binary column with no character set,
                    // unlike the json columns above it.
                    b.Property<string>("GeoCoordinatesAsGeoJSONAsGeoJSON0")
                        .HasColumnType("longblob");

                    b.Property<bool>("HasDoorSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasTwilight")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasWindowSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ParentAreaNum")
                        .HasColumnType("int");

                    b.Property<int>("SafeGuard")
                        .HasColumnType("int");

                    // Required, so the longblob column is NOT NULL and each area row must supply
                    // it.
                    b.Property<string>("SafeGuardZwiff")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("SafeLevel")
                        .HasColumnType("int");

                    // Four NOT NULL int columns; as non-nullable value types they default to 0 in
                    // a new entity that never sets them.
                    b.Property<int>("SecSpan")
                        .HasColumnType("int");

                    b.Property<int>("SecSpan1")
                        .HasColumnType("int");

                    b.Property<int>("SecSpan2")
                        .HasColumnType("int");

                    b.Property<int>("SecSpan3")
                        .HasColumnType("int");

                    // Nullable foreign key back into areas, used by the SecuritySector
                    // relationship in the second pass.
                    b.Property<int?>("SecuritySectorId")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .HasColumnType("longblob");

                    // Maps to the column statusChanged instead of a column named after the
                    // property; the other StatusChange properties in this model keep default
                    // names. ValueGeneratedOnAddOrUpdate records that the database produces the
                    // value on insert and on update and EF reads it back.
                    b.Property<uint>("StatusChange")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned")
                        .HasColumnName("statusChanged");

                    // Nullable bigint unsigned with no relationship configured for it in this
                    // model, so the database has no foreign key on it.
                    b.Property<ulong?>("StatusDetailsNum")
                        .HasColumnType("bigint unsigned");

                    // Nullable foreign key to storeys; an area can exist without a storey.
                    b.Property<int?>("StoreyNum")
                        .HasColumnType("int");

                    // Sunrise and sunset limits are both nullable foreign keys into areas, each
                    // with its own index below.
                    b.Property<int?>("SunriseLimit")
                        .HasColumnType("int");

                    b.Property<int?>("SunsetLimit")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Each of the five self or storey references gets its own index, one per
                    // foreign-key column, in the same order as the relationships defined later.
                    b.HasIndex("ParentAreaNum");

                    b.HasIndex("SecuritySectorId");

                    b.HasIndex("StoreyNum");

                    b.HasIndex("SunriseLimit");

                    b.HasIndex("SunsetLimit");

                    b.ToTable("areas");
                });

            // AreaAllocation links area devices to areas. Each row carries the AlsoActLike flag,
            // and the two foreign keys together form the key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaAllocation", b =>
                {
                    // Neither key part is generated, so the application must set both before
                    // insert.
                    b.Property<ulong>("AreaDeviceNum")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("AreaNum")
                        .HasColumnType("int");

                    b.Property<bool>("AlsoActLike")
                        .HasColumnType("tinyint(1)");

                    // Composite key in this order: one pair may occur once; for example (10, 3)
                    // and (10, 4) can coexist but a second (10, 3) fails. Lookups by AreaDeviceNum
                    // alone can use this key, since it is the leading column.
                    b.HasKey("AreaDeviceNum", "AreaNum");

                    // AreaNum is the second key column, so it gets a separate index for lookups
                    // and for its foreign key.
                    b.HasIndex("AreaNum");

                    b.ToTable("areaallocation");
                });

            // AreaDevice has a bigint unsigned AUTO_INCREMENT key and an optional device
            // reference. It is the principal of area allocations and both sides of area
            // filterings.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaDevice", b =>
                {
                    b.Property<ulong>("Num")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Num"));

                    b.Property<string>("DeviceCommand")
                        .HasColumnType("longblob");

                    // Nullable, so an area device can exist without a device; the relationship is
                    // defined in the second pass.
                    b.Property<ulong?>("DeviceNum")
                        .HasColumnType("bigint unsigned");

                    // Stored as int unsigned; like StatusChange it is recorded as produced by the
                    // database on every insert and update and read back by EF.
                    b.Property<uint>("UpdateCounter")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    b.HasKey("Num");

                    b.HasIndex("DeviceNum");

                    b.ToTable("areadevices");
                });

            // AreaFiltering relates two area devices, AreaDeviceFnum and AreaDeviceNum, per
            // ParamValue, with a database-maintained update counter.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaFiltering", b =>
                {
                    // Both key parts here are never generated. EF therefore includes them in
                    // INSERT statements, and rows get their key values from the application.
                    b.Property<ulong>("AreaDeviceFnum")
                        .ValueGeneratedNever()
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("AreaDeviceNum")
                        .ValueGeneratedNever()
                        .HasColumnType("bigint unsigned");

                    // Part of the key and never generated; a row that never sets it is inserted
                    // with 0, so two unset rows for the same pair of area devices collide.
                    b.Property<int>("ParamValue")
                        .HasColumnType("int");

                    b.Property<uint>("UpdateCounter")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    // Three-part key: (5, 7, 1) and (5, 7, 2) can both exist, but a second (5, 7,
                    // 1) is rejected as a duplicate.
                    b.HasKey("AreaDeviceFnum", "AreaDeviceNum", "ParamValue");

                    // Both foreign-key columns get their own index, matching the two cascade
                    // relationships in the second pass.
                    b.HasIndex("AreaDeviceNum");

                    b.HasIndex("AreaDeviceFnum");

                    b.ToTable("areafiltering");
                });

            // AreaStatusDetail rows belong to one area and point to a device through
            // LiveFunctionNum, with priority, flags and timing columns.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaStatusDetail", b =>
                {
                    b.Property<ulong>("Num")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Num"));

                    // Non-nullable foreign key to areas; deleting the area cascades to these rows.
                    b.Property<int>("AreaNum")
                        .HasColumnType("int");

                    b.Property<int>("Flags")
                        .HasColumnType("int");

                    // Foreign key to devices through the Device navigation configured in the
                    // second pass.
                    b.Property<ulong>("LiveFunctionNum")
                        .HasColumnType("bigint unsigned");

                    // Database-generated on insert and update like the other StatusChange
                    // properties, but kept under its default column name.
                    b.Property<uint>("StatusChange")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    // int unsigned covers 0 to 4294967295, the same range as uint, so values read
                    // back without loss.
                    b.Property<uint>("StatusPriority")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("StatusTransientUntil")
                        .HasColumnType("int unsigned");

                    b.HasKey("Num");

                    b.HasIndex("AreaNum");

                    b.HasIndex("LiveFunctionNum");

                    b.ToTable("areastatusdetails");
                });

            // AutomationStep has a bigint unsigned AUTO_INCREMENT key, flags, a JSON payload with
            // a format number, trigger fields and an optional link to a device as Scheduler.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutomationStep", b =>
                {
                    b.Property<ulong>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Id"));

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsAfterAutomation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsPassive")
                        .HasColumnType("tinyint(1)");

                    // Nullable json column; MySQL rejects text that is not valid JSON here.
                    b.Property<string>("Payload")
                        .HasColumnType("json");

                    b.Property<uint>("PayloadFormat")
                        .HasColumnType("int unsigned");

                    // Nullable foreign key to devices, named for the Scheduler navigation defined
                    // in the second pass.
                    b.Property<ulong?>("SchedulerNum")
                        .HasColumnType("bigint unsigned");

                    // Nullable, so steps may have no sequence number; the column is indexed below.
                    b.Property<uint?>("SequenceNumber")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ShortDescription")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<uint>("Trigger")
                        .HasColumnType("int unsigned");

                    // The length 177 lives only in the column type; without HasMaxLength, EF
                    // itself carries no max-length facet for this property.
                    b.Property<string>("TriggerCommand")
                        .IsRequired()
                        .HasColumnType("varchar(177)");

                    b.Property<string>("TriggerSource")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    b.HasIndex("Id");

                    // Indexes on the payload format, sequence number, trigger command and
                    // scheduler columns support lookups filtered by each of them.
                    b.HasIndex("PayloadFormat");

                    b.HasIndex("SequenceNumber");

                    b.HasIndex("TriggerCommand");

                    b.HasIndex("SchedulerNum");

                    // Unlike the other tables, this name uses capitals; whether MySQL treats table
                    // names case-sensitively depends on the server's lower_case_table_names
                    // setting.
                    b.ToTable("AutomationSteps");
                });

            // Device has a bigint unsigned AUTO_INCREMENT key, is the principal of function blocks
            // and device values, and is referenced by area devices, status details and automation
            // steps.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<ulong>("Num")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Num"));

                    b.Property<string>("Category")
                        .HasColumnType("longblob");

                    b.Property<string>("DeviceProperties")
                        .HasColumnType("longblob");

                    // Two non-nullable double columns stored as MySQL double.
                    b.Property<double>("Factor")
                        .HasColumnType("double");

                    // Required and capped at 178 characters; it leads the composite index below.
                    b.Property<string>("HardwareId")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LastCommand")
                        .HasColumnType("longblob");

                    b.Property<int>("Source")
                        .HasColumnType("int");

                    // Database-generated on insert and update and read back by EF, with the
                    // default column name.
                    b.Property<uint>("StatusChange")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    b.Property<int>("Timer1")
                        .HasColumnType("int");

                    b.Property<double>("Toleranz")
                        .HasColumnType("double");

                    b.HasKey("Num");

                    // Composite index on (HardwareId, Source): a query filtering on HardwareId
                    // alone, or on both, can use it, but one filtering only on Source cannot,
                    // because Source is the second column.
                    b.HasIndex("HardwareId", "Source");

                    b.ToTable("devices");
                });

            // DeviceValue rows hang off both a function block and a host device, and carry values,
            // dimmer data, raw telegram data and metadata.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<ulong>("Num")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Num"));

                    // Several uint columns use int unsigned, range 0 to 4294967295; a nullable one
                    // (DevToken) allows NULL.
                    b.Property<uint>("DataUpdateTimeUTC")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DataUpdateType")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DevToken")
                        .HasColumnType("int unsigned");

                    b.Property<float>("DimmerStartvalue")
                        .HasColumnType("float");

                    b.Property<float>("DimmerTargetvalue")
                        .HasColumnType("float");

                    b.Property<uint>("DimTimeUpdateTimeUTC")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DimTimeUTC")
                        .HasColumnType("int unsigned");

                    // Required binary column of at most 173 bytes; a larger array does not fit
                    // varbinary(173).
                    b.Property<byte []>("ExDatagram")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varbinary(173)");

                    // Required foreign key to functionblocks, with cascade delete in the second
                    // pass.
                    b.Property<ulong>("FunctionBlockNum")
                        .HasColumnType("bigint unsigned");

                    // Property name used exactly as written, so the column is named hasError.
                    b.Property<bool>("hasError")
                        .HasColumnType("tinyint(1)");

                    // Required foreign key to devices; together with FunctionBlockNum this row has
                    // two parents.
                    b.Property<ulong>("HostDeviceNum")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("InstanceNumber")
                        .HasColumnType("int unsigned");

                    // Nullable json column; OpcData below is a plain varchar capped at 179.
                    b.Property<string>("Metadata")
                        .HasColumnType("json");

                    b.Property<string>("OpcData")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // Required longtext, so NOT NULL with no practical length cap.
                    b.Property<string>("OpcString")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Two required columns: one longblob and one json, the latter validated by
                    // MySQL as JSON.
                    b.Property<string>("TelegramSource")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<string>("TelegramSourceAsJson")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    // Recorded as database-generated on insert and update, so EF reads the flag
                    // back after saving rather than treating it as an ordinary writable column.
                    b.Property<bool>("IsDeleted")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Num");

                    // One index per foreign key, matching the two cascade relationships defined
                    // later.
                    b.HasIndex("FunctionBlockNum");

                    b.HasIndex("HostDeviceNum");

                    b.ToTable("devicevalues");
                });

            // DeviceValueChange rows each belong to one device value and record old and new values
            // with change metadata.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<ulong>("Num")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Num"));

                    b.Property<int>("ChangeType")
                        .HasColumnType("int");

                    // Required foreign key to devicevalues; these rows are removed with their
                    // device value.
                    b.Property<ulong>("DeviceValueNum")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("LongTimeUsage")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LongTimeUsageChanged")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Priority")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ValueChanged")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ValueSequence")
                        .HasColumnType("int unsigned");

                    // Value_New and Value_Old are non-nullable doubles, so both are stored for
                    // each change row.
                    b.Property<double>("Value_New")
                        .HasColumnType("double");

                    b.Property<double>("Value_Old")
                        .HasColumnType("double");

                    b.HasKey("Num");

                    b.HasIndex("DeviceValueNum");

                    b.ToTable("devicevaluechanges");
                });

            // FunctionBlock has a bigint unsigned AUTO_INCREMENT key, belongs to one device and is
            // the principal of device values.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionBlock", b =>
                {
                    b.Property<ulong>("Num")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Num"));

                    // Non-nullable foreign key to devices with cascade delete.
                    b.Property<ulong>("DeviceNum")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("FunctionType")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("InstanceNumber")
                        .HasColumnType("int unsigned");

                    // Nullable bool, so the tinyint(1) column holds 0, 1 or NULL.
                    b.Property<bool?>("IsOutput")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("NotUsed")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Num");

                    b.HasIndex("DeviceNum");

                    b.ToTable("functionblocks");
                });

            // GroupedArea links one area (host) to another (link) with an int AnyOf value.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupedArea", b =>
                {
                    b.Property<int>("GroupedAreaHost")
                        .HasColumnType("int");

                    b.Property<int>("GroupedAreaLink")
                        .HasColumnType("int");

                    b.Property<int>("AnyOf")
                        .HasColumnType("int");

                    // Composite key (host, link): each pair appears once, and lookups by
                    // GroupedAreaHost can use this key as its leading column.
                    b.HasKey("GroupedAreaHost", "GroupedAreaLink");

                    // GroupedAreaLink is second in the key, so it gets its own index for lookups
                    // and its foreign key.
                    b.HasIndex("GroupedAreaLink");

                    b.ToTable("groupedareas");
                });

            // Storey has an int AUTO_INCREMENT key, is the optional parent of areas, and is seeded
            // with one row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Storey", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("IsOutDoor")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LongDescription")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("ShortDescription")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    // The index gets the explicit name ShortDescription_UNIQUE instead of EF's
                    // default IX_ name; no IsUnique call is chained, unlike the Username index on
                    // users.
                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("ShortDescription"), "ShortDescription_UNIQUE");

                    b.ToTable("storeys");

                    // Seeds storey Id 1; as with appsettings, changing or removing this row in the
                    // live model produces UpdateData or DeleteData in the next migration.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            IsOutDoor = false,
                            LongDescription = "remove later",
                            ShortDescription = "remove later"
                        });
                });

            // User has an int AUTO_INCREMENT key, a required binary API key, an optional plain
            // key, and a unique username.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Required byte array marked fixed-length with max length 173, mapped to a
                    // MySQL blob column.
                    b.Property<byte []>("EncryptedApiKey")
                        .IsRequired()
                        .IsFixedLength()
                        .HasMaxLength(173)
                        .HasColumnType("blob");

                    // Optional, capped at 174 characters; it is the first column of the composite
                    // index below.
                    b.Property<string>("PlainApiKey")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.Property<DateTime>("Registered")
                        .HasColumnType("datetime");

                    b.Property<bool>("Rights")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    // Composite index over both key columns, named APIkeys_UNIQUE explicitly; no
                    // IsUnique is chained on it.
                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("PlainApiKey", "EncryptedApiKey"), "APIkeys_UNIQUE");

                    // Unique index: inserting or renaming a user to an existing Username fails in
                    // the database and surfaces in EF as a DbUpdateException.
                    b.HasIndex("Username")
                        .IsUnique();

                    b.ToTable("users");
                });

            // Second pass: relationships. Any relationship without an OnDelete call uses EF's
            // default for optional links, ClientSetNull: the database foreign key does not
            // cascade, and EF nulls the key only on dependents it is tracking when the principal
            // is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Announcement", b =>
                {
                    // Null navigation names and an empty WithMany mean neither Announcement nor
                    // User exposes a navigation for this link; only the UserNum column ties them.
                    b.HasOne("GALNOTO.Database.DAL.Models.User", null)
                        .WithMany()
                        .HasForeignKey("UserNum");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AppSetting", b =>
                {
                    // Optional link from the settings row to an area through SelectedUserLimit;
                    // deleting that area is refused by the database while the column still
                    // references it, unless EF has nulled it first.
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "SelectedUserLimitArea")
                        .WithMany()
                        .HasForeignKey("SelectedUserLimit");

                    // Optional link to a user through SelectedUserNum, exposed as the SelectedUser
                    // navigation.
                    b.HasOne("GALNOTO.Database.DAL.Models.User", "SelectedUser")
                        .WithMany()
                        .HasForeignKey("SelectedUserNum");

                    b.Navigation("SelectedUser");

                    b.Navigation("SelectedUserLimitArea");
                });

            // All five Area references here are optional, so none cascades; deleting an area that
            // others point to needs those keys cleared first.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Area", b =>
                {
                    // Parent and children form a tree through ParentAreaNum; nothing in this model
                    // stops a cycle such as area 3 under area 4 and area 4 under area 3.
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "ParentArea")
                        .WithMany("ChildrenArea")
                        .HasForeignKey("ParentAreaNum");

                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "SecuritySector")
                        .WithMany()
                        .HasForeignKey("SecuritySectorId");

                    // Optional link to a storey, with Areas as the storey's collection.
                    b.HasOne("GALNOTO.Database.DAL.Models.Storey", "Storey")
                        .WithMany("Areas")
                        .HasForeignKey("StoreyNum");

                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "SunriseLimitArea")
                        .WithMany()
                        .HasForeignKey("SunriseLimit");

                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "SunsetLimitArea")
                        .WithMany()
                        .HasForeignKey("SunsetLimit");

                    b.Navigation("ParentArea");

                    b.Navigation("SecuritySector");

                    b.Navigation("Storey");

                    b.Navigation("SunriseLimitArea");

                    b.Navigation("SunsetLimitArea");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaAllocation", b =>
                {
                    // Required with cascade: deleting an area device deletes its allocations,
                    // reachable from the device through AreaAllocations.
                    b.HasOne("GALNOTO.Database.DAL.Models.AreaDevice", "AreaDevice")
                        .WithMany("AreaAllocations")
                        .HasForeignKey("AreaDeviceNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Also cascade, so deleting an area removes every allocation row that names
                    // it.
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "Area")
                        .WithMany()
                        .HasForeignKey("AreaNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Area");

                    b.Navigation("AreaDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaDevice", b =>
                {
                    // Optional link to a device; deleting the device does not cascade to area
                    // devices.
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceNum");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaFiltering", b =>
                {
                    // First of two references to AreaDevice; this one has no inverse collection.
                    // Both cascade, so deleting an area device removes filterings that name it in
                    // either column.
                    b.HasOne("GALNOTO.Database.DAL.Models.AreaDevice", "AreaDeviceF")
                        .WithMany()
                        .HasForeignKey("AreaDeviceFnum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second reference, with AreaFilterings as the inverse collection on
                    // AreaDevice.
                    b.HasOne("GALNOTO.Database.DAL.Models.AreaDevice", "AreaDevice")
                        .WithMany("AreaFilterings")
                        .HasForeignKey("AreaDeviceNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AreaDevice");

                    b.Navigation("AreaDeviceF");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaStatusDetail", b =>
                {
                    // Deleting an area cascades to its status details, reachable as StatusDetails.
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "Area")
                        .WithMany("StatusDetails")
                        .HasForeignKey("AreaNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional in this model, with no OnDelete, so it follows the ClientSetNull
                    // default.
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("LiveFunctionNum");

                    b.Navigation("Area");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutomationStep", b =>
                {
                    // Optional link to a device as Scheduler; deleting the device does not cascade
                    // to steps.
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Scheduler")
                        .WithMany()
                        .HasForeignKey("SchedulerNum");

                    b.Navigation("Scheduler");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    // Two cascade paths reach devicevalues: through the function block and
                    // directly through the host device. Deleting a device removes its function
                    // blocks and device values, and their changes follow.
                    b.HasOne("GALNOTO.Database.DAL.Models.FunctionBlock", "FunctionBlock")
                        .WithMany("DeviceValues")
                        .HasForeignKey("FunctionBlockNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Direct device-to-values cascade, with DeviceValues as the inverse collection
                    // on Device.
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "HostDevice")
                        .WithMany("DeviceValues")
                        .HasForeignKey("HostDeviceNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FunctionBlock");

                    b.Navigation("HostDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Last link in the cascade chain Device, FunctionBlock, DeviceValue,
                    // DeviceValueChange; removing any of those removes the change rows below it.
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany()
                        .HasForeignKey("DeviceValueNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionBlock", b =>
                {
                    // Function blocks are removed with their device, and their device values then
                    // follow through the FunctionBlock cascade.
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("FunctionBlocks")
                        .HasForeignKey("DeviceNum")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupedArea", b =>
                {
                    // Both ends cascade: deleting an area removes every grouping where it is the
                    // host or the link.
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "GroupedAreaHostNavigation")
                        .WithMany("GroupedAreaAreaHostNavigations")
                        .HasForeignKey("GroupedAreaHost")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "GroupedAreaLinkNavigation")
                        .WithMany("GroupedAreaAreaLinkNavigations")
                        .HasForeignKey("GroupedAreaLink")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GroupedAreaHostNavigation");

                    b.Navigation("GroupedAreaLinkNavigation");
                });

            // Third pass: declares the inverse collection navigations named in the WithMany calls
            // above, so the snapshot lists each navigation on the principal side as well.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Area", b =>
                {
                    b.Navigation("ChildrenArea");

                    b.Navigation("GroupedAreaAreaHostNavigations");

                    b.Navigation("GroupedAreaAreaLinkNavigations");

                    b.Navigation("StatusDetails");
                });

            // AreaDevice's two collections: allocations, and filterings where it is the
            // AreaDeviceNum side.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaDevice", b =>
                {
                    b.Navigation("AreaAllocations");

                    b.Navigation("AreaFilterings");
                });

            // Device exposes both its values and its function blocks, matching the two required
            // relationships.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceValues");

                    b.Navigation("FunctionBlocks");
                });

            // A function block's device values, the inverse of the FunctionBlock navigation on
            // DeviceValue.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionBlock", b =>
                {
                    b.Navigation("DeviceValues");
                });

            // A storey's areas, the inverse of the optional Storey navigation on Area.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Storey", b =>
                {
                    b.Navigation("Areas");
                });
#pragma warning restore 612, 618
        }
    }
}
