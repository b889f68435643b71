/*
 * Adds two MySQL tables holding signed 64-bit numeric values: one attaches a number to an existing
 * DeviceValueChange row by reusing its key, and the other stores one number per pair of recorded
 * telegram and device value. Up creates both tables with their keys and cascading foreign keys,
 * then adds two secondary indexes on the history table. Down drops only those two tables, which
 * also removes their indexes and constraints and leaves the referenced tables untouched.
 * BuildTargetModel sends no SQL; it records the whole model as it stands once this migration is
 * applied, and EF Core diffs against that snapshot when it builds the next migration. In the
 * snapshot, entities are named by strings, and relationships and navigations are declared in a
 * second pass after every entity's columns.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227074701_AddedNumericHistoryData")]
    public partial class AddedNumericHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // device_value_change_id is both the primary key and the foreign key here, so each
            // DeviceValueChange row can own at most one numeric row, and no separate identity
            // value is generated for this table.
            migrationBuilder.CreateTable(
                name: "DeviceValueNumericChange",
                columns: table => new
                {
                    device_value_change_id = table.Column<long>(type: "bigint unsigned", nullable: false),
                    numeric_value = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // A key named PRIMARY matches the name MySQL itself gives every primary key,
                    // so the snapshot's HasName("PRIMARY") calls and the real database agree.
                    table.PrimaryKey("PRIMARY", x => x.device_value_change_id);
                    // With Cascade, deleting a DeviceValueChange row makes MySQL delete its
                    // numeric row in the same statement, so no numeric value is left pointing at a
                    // missing change; an insert whose id has no matching DeviceValueChange row
                    // fails.
                    table.ForeignKey(
                        name: "fk_device_value_numeric_change_device_value_change",
                        column: x => x.device_value_change_id,
                        principalTable: "DeviceValueChange",
                        principalColumn: "device_value_change_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Has no surrogate id; a row is identified only by the telegram it came from and the
            // device value it belongs to, so the same telegram can carry numbers for many device
            // values.
            migrationBuilder.CreateTable(
                name: "NumericHistoryData",
                columns: table => new
                {
                    numeric_value = table.Column<long>(type: "bigint", nullable: false),
                    telegram_recorded_id = table.Column<long>(type: "bigint unsigned", nullable: false),
                    device_value_id = table.Column<long>(type: "bigint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // The key columns run telegram first, then device value, so a second insert
                    // with the same pair is rejected as a duplicate; a query filtering on
                    // telegram_recorded_id alone can use this key's leading column.
                    table.PrimaryKey("PRIMARY", x => new { x.telegram_recorded_id, x.device_value_id });
                    // Deleting a DeviceValue row cascades to all of its history rows, so removing
                    // a device value also clears its numeric history.
                    table.ForeignKey(
                        name: "fk_NumericHistoryData_DeviceValue1",
                        column: x => x.device_value_id,
                        principalTable: "DeviceValue",
                        principalColumn: "device_value_id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a TelegramRecorded row cascades as well; a history row therefore
                    // disappears when either of its two parents is removed, whichever goes first.
                    table.ForeignKey(
                        name: "fk_NumericHistoryData_TelegramRecorded1",
                        column: x => x.telegram_recorded_id,
                        principalTable: "TelegramRecorded",
                        principalColumn: "telegram_recorded_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // device_value_id is the second column of the composite key, so a query by device
            // value alone cannot seek on the key; this index serves that lookup, for example
            // reading the history of one device value.
            migrationBuilder.CreateIndex(
                name: "idx_numeric_history_device_value_id",
                table: "NumericHistoryData",
                column: "device_value_id");

            // Gives telegram_recorded_id its own named index; the snapshot records the same name,
            // so later migrations see no difference to generate.
            migrationBuilder.CreateIndex(
                name: "idx_numeric_history_telegram_recorded_id",
                table: "NumericHistoryData",
                column: "telegram_recorded_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two tables do not reference each other, so they can be dropped in either order;
            // dropping a table also drops its indexes and foreign keys, so Down needs no separate
            // DropIndex or DropForeignKey steps.
            migrationBuilder.DropTable(
                name: "DeviceValueNumericChange");

            // Any data in NumericHistoryData is lost on rollback, since nothing copies it
            // elsewhere before the drop.
            migrationBuilder.DropTable(
                name: "NumericHistoryData");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide defaults: utf8mb4 with the utf8mb4_general_ci collation for text columns,
            // and a 64-character limit on identifiers, which constraint and index names such as
            // fk_device_value_date_time_change_device_value_change must stay within.
            modelBuilder
                .HasCharSet("utf8mb4")
                .HasAnnotation("Relational:Collation", "utf8mb4_general_ci")
                .HasAnnotation("ProductVersion", "8.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model's default value generation for keys to MySQL auto-increment; the
            // per-property UseMySqlIdentityColumn calls below mark the specific key columns that
            // get it.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Each entity is named by string rather than by CLR type, so the snapshot keeps
            // working even if the model classes later change or are renamed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CalendarDayEntry", b =>
                {
                    // ValueGeneratedOnAdd tells EF to leave the key out of INSERT and read the
                    // database-assigned value back into the entity afterwards.
                    b.Property<ulong>("CalendarDayEntryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("calendar_day_entry_id");

                    // Marks the column AUTO_INCREMENT; with an unsigned bigint the ids start from
                    // the table's counter and never go negative.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("CalendarDayEntryId"));

                    b.Property<string>("ByDay")
                        .HasColumnType("longtext")
                        .HasColumnName("by_day");

                    b.Property<int>("ByMonthDay")
                        .HasColumnType("int")
                        .HasColumnName("by_month_day");

                    b.Property<int>("ByMonth")
                        .HasColumnType("int")
                        .HasColumnName("by_month");

                    // Nullable, so an entry may have no end time; the int columns around it are
                    // not nullable and always hold a value, zero included.
                    b.Property<DateTime?>("Until")
                        .HasColumnType("datetime")
                        .HasColumnName("until");

                    b.Property<string>("Title")
                        .HasColumnType("longtext")
                        .HasColumnName("title");

                    // Stored as a plain signed bigint rather than a datetime, so whatever unit it
                    // holds is up to the code that writes it.
                    b.Property<long?>("Start")
                        .HasColumnType("bigint")
                        .HasColumnName("start");

                    b.Property<int>("Freq")
                        .HasColumnType("int")
                        .HasColumnName("freq");

                    b.Property<int>("Count")
                        .HasColumnType("int")
                        .HasColumnName("count");

                    // Every primary key in this model is given the name PRIMARY to match what
                    // MySQL reports, keeping the snapshot and the database consistent.
                    b.HasKey("CalendarDayEntryId")
                        .HasName("PRIMARY");

                    // The null second argument is the schema, so the table lives in the
                    // connection's default database under exactly this name.
                    b.ToTable("CalendarDayEntry", (string)null);
                });

            // Its id is referenced by DeviceValueChange and NumericHistoryData, both with
            // cascading deletes, so removing a DeviceValue removes rows in both of those tables
            // too.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<ulong>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("DeviceValueId"));

                    b.Property<ulong>("DeviceId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_id");

                    b.Property<ulong>("ValueDefLstId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("value_def_lst_id");

                    b.Property<ulong?>("FbGroupId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("fb_group_id");

                    b.Property<string>("Rid")
                        .HasColumnType("longtext")
                        .HasColumnName("rid");

                    // IsRequired maps to NOT NULL; saving a DeviceValue whose DatapointType is
                    // null fails in the database, and a value longer than 64 characters does not
                    // fit varchar(64).
                    b.Property<string>("DatapointType")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("datapoint_type");

                    b.Property<double?>("DisplayInterval")
                        .HasColumnType("double")
                        .HasColumnName("display_interval");

                    // bit(1) stores the bool as a single bit, zero for false and one for true.
                    b.Property<bool>("HasRecordInterval")
                        .HasColumnType("bit(1)")
                        .HasColumnName("has_record_interval");

                    b.Property<bool>("HasError")
                        .HasColumnType("bit(1)")
                        .HasColumnName("has_error");

                    b.Property<int>("CountErrors")
                        .HasColumnType("int")
                        .HasColumnName("count_errors");

                    b.HasKey("DeviceValueId")
                        .HasName("PRIMARY");

                    // Secondary indexes on the two id columns, under fixed names so that later
                    // migrations do not try to rename them.
                    b.HasIndex("DeviceId")
                        .HasDatabaseName("fk_device_value_device1_idx");

                    b.HasIndex("ValueDefLstId")
                        .HasDatabaseName("fk_device_value_value_def_lst1_idx");

                    b.ToTable("DeviceValue", (string)null);
                });

            // Has no UseMySqlIdentityColumn call: its key is copied from the owning
            // DeviceValueChange row, as its relationship further down shows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueBinaryChange", b =>
                {
                    b.Property<ulong>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_change_id");

                    // Held as an unsigned bigint, so it covers zero up to 2^64 - 1 but cannot hold
                    // negative values, unlike the signed numeric_value columns.
                    b.Property<ulong>("BinaryValue")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("binary_value");

                    b.HasKey("DeviceValueChangeId")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceValueBinaryChange", (string)null);
                });

            // Parent of the binary, date-time and numeric change tables; each of those shares this
            // table's key and is removed with it by cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<ulong>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_change_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("DeviceValueChangeId"));

                    b.Property<int>("UnitId")
                        .HasColumnType("int")
                        .HasColumnName("unit_id");

                    // Nullable, so a change row may exist without a DeviceValue; when it has one,
                    // deleting that DeviceValue deletes the change row and, through the cascades
                    // below, its typed child rows.
                    b.Property<ulong?>("DeviceValueId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_id");

                    // Required and capped at 64 characters, so every change row must carry a
                    // non-null description.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("description");

                    b.Property<string>("ValueString")
                        .HasColumnType("longtext")
                        .HasColumnName("value_string");

                    b.HasKey("DeviceValueChangeId")
                        .HasName("PRIMARY");

                    b.HasIndex("DeviceValueId")
                        .HasDatabaseName("fk_device_value_change_device_value1_idx");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            // Shares its key with DeviceValueChange in the same way as the binary and numeric
            // change tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDateTimeChange", b =>
                {
                    b.Property<ulong>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_change_id");

                    // The first string is required and the second optional, so a row holds either
                    // one or two periodic date-time strings.
                    b.Property<string>("PeriodicDateTimeString1")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("periodic_date_time_string1");

                    b.Property<string>("PeriodicDateTimeString2")
                        .HasColumnType("longtext")
                        .HasColumnName("periodic_date_time_string2");

                    b.HasKey("DeviceValueChangeId")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceValueDateTimeChange", (string)null);
                });

            // Matches the table created in Up: one signed bigint value keyed by the owning change
            // row's id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueNumericChange", b =>
                {
                    b.Property<ulong>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_change_id");

                    b.Property<long>("NumericValue")
                        .HasColumnType("bigint")
                        .HasColumnName("numeric_value");

                    b.HasKey("DeviceValueChangeId")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceValueNumericChange", (string)null);
                });

            // Keyed by device value and year together, so each device value has at most one
            // statistics row per year.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueYearDataStatistic", b =>
                {
                    b.Property<ulong>("DeviceValueId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_id");

                    b.Property<long>("RecordedYear")
                        .HasColumnType("bigint")
                        .HasColumnName("recorded_year");

                    // As a concurrency token, the value EF read is added to the WHERE clause of
                    // its UPDATE and DELETE statements; if another writer changed count_errors
                    // meanwhile, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting the other change.
                    b.Property<ulong>("CountErrors")
                        .IsConcurrencyToken()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("count_errors");

                    b.Property<ulong>("TelegramCount")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("telegram_count");

                    // Both key columns are supplied by the caller and neither is generated, so
                    // inserting an existing pair fails as a duplicate.
                    b.HasKey("DeviceValueId", "RecordedYear")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceValueYearDataStatistic", (string)null);
                });

            // The id is auto-incremented, but the key also includes EventType, so the key is the
            // pair of both values.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogListItem", b =>
                {
                    b.Property<ulong>("EventLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("event_log_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("EventLogId"));

                    b.Property<int>("EventType")
                        .HasColumnType("int")
                        .HasColumnName("event_type");

                    b.Property<ulong?>("DeviceId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_id");

                    b.Property<DateTime?>("TimestampRecorded")
                        .HasColumnType("datetime")
                        .HasColumnName("timestamp_recorded");

                    b.Property<DateTime?>("TimestampReceived")
                        .HasColumnType("datetime")
                        .HasColumnName("timestamp_received");

                    b.Property<int?>("SenderType")
                        .HasColumnType("int")
                        .HasColumnName("sender_type");

                    b.Property<string>("SenderLabel")
                        .HasColumnType("longtext")
                        .HasColumnName("sender_label");

                    b.Property<string>("Sender")
                        .HasColumnType("longtext")
                        .HasColumnName("sender");

                    b.Property<string>("Target")
                        .HasColumnType("longtext")
                        .HasColumnName("target");

                    // A composite key containing an AUTO_INCREMENT column, with the generated
                    // column listed first.
                    b.HasKey("EventLogId", "EventType")
                        .HasName("PRIMARY");

                    b.ToTable("EventLogListItem", (string)null);
                });

            // Its generated fb_group_id is also a column of FbFunctionInformation, FbFunctionList
            // and FbFunctionLog, though the snapshot declares no foreign keys between them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FbFunctionGroup", b =>
                {
                    b.Property<ulong>("FbGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("fb_group_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("FbGroupId"));

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasColumnType("varchar(256)")
                        .HasColumnName("comment");

                    b.HasKey("FbGroupId")
                        .HasName("PRIMARY");

                    b.ToTable("FbFunctionGroup", (string)null);
                });

            // Keyed by group and device id, so a group holds each device id at most once; both key
            // parts are supplied by the caller.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FbFunctionInformation", b =>
                {
                    b.Property<ulong>("FbGroupId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("fb_group_id");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("device_id");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(64)")
                        .HasColumnName("description");

                    // DeviceId is a string key part here, unlike the numeric device ids elsewhere,
                    // so it needs the bounded varchar(64) type to be indexable.
                    b.HasKey("FbGroupId", "DeviceId")
                        .HasName("PRIMARY");

                    b.ToTable("FbFunctionInformation", (string)null);
                });

            // Same column layout as FbFunctionGroup but with a shorter comment limit of 128
            // characters, plus its own identity counter.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FbFunctionList", b =>
                {
                    b.Property<ulong>("FbGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("fb_group_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("FbGroupId"));

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasColumnType("varchar(128)")
                        .HasColumnName("comment");

                    b.HasKey("FbGroupId")
                        .HasName("PRIMARY");

                    b.ToTable("FbFunctionList", (string)null);
                });

            // Log rows carry no generated id; they are identified by group, time and target
            // together.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FbFunctionLog", b =>
                {
                    b.Property<ulong>("FbGroupId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("fb_group_id");

                    b.Property<DateTime>("RecordedAt")
                        .HasColumnType("datetime")
                        .HasColumnName("recorded_at");

                    b.Property<string>("Target")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("target");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("varchar(128)")
                        .HasColumnName("value");

                    b.Property<string>("Info")
                        .HasColumnType("varchar(128)")
                        .HasColumnName("info");

                    // Two entries for the same group and target with the same recorded_at value
                    // collide; MySQL datetime without a precision holds whole seconds, so two such
                    // writes within one second conflict.
                    b.HasKey("FbGroupId", "RecordedAt", "Target")
                        .HasName("PRIMARY");

                    b.ToTable("FbFunctionLog", (string)null);
                });

            // A table of required name and value strings with a generated id; nothing here makes
            // cos_name unique, so the same name can appear more than once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GeneralData", b =>
                {
                    b.Property<ulong>("GeneralDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("general_data_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("GeneralDataId"));

                    b.Property<string>("CosName")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("cos_name");

                    b.Property<string>("CosValue")
                        .IsRequired()
                        .HasColumnType("varchar(256)")
                        .HasColumnName("cos_value");

                    b.HasKey("GeneralDataId")
                        .HasName("PRIMARY");

                    b.ToTable("GeneralData", (string)null);
                });

            // Each row is a history schema whose settings are all held in separate int columns
            // plus a start time and an optional title.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistorySchema", b =>
                {
                    b.Property<ulong>("HistorySchemaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("history_schema_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("HistorySchemaId"));

                    b.Property<int>("CountSplitTelegrams")
                        .HasColumnType("int")
                        .HasColumnName("count_split_telegrams");

                    b.Property<int>("DurationSecondsSplit")
                        .HasColumnType("int")
                        .HasColumnName("duration_seconds_split");

                    b.Property<int>("Duration")
                        .HasColumnType("int")
                        .HasColumnName("duration");

                    b.Property<int>("DayOfWeek")
                        .HasColumnType("int")
                        .HasColumnName("day_of_week");

                    b.Property<int>("DayOfMonth")
                        .HasColumnType("int")
                        .HasColumnName("day_of_month");

                    b.Property<int>("Month")
                        .HasColumnType("int")
                        .HasColumnName("month");

                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime")
                        .HasColumnName("start_time");

                    b.Property<string>("TitleSchema")
                        .HasColumnType("longtext")
                        .HasColumnName("title_schema");

                    b.HasKey("HistorySchemaId")
                        .HasName("PRIMARY");

                    b.ToTable("HistorySchema", (string)null);
                });

            // The snapshot's view of the table created in Up, with both parents required and
            // deletes cascading from each.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NumericHistoryData", b =>
                {
                    b.Property<ulong>("DeviceValueId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("device_value_id");

                    b.Property<ulong>("TelegramRecordedId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("telegram_recorded_id");

                    b.Property<long>("NumericValue")
                        .HasColumnType("bigint")
                        .HasColumnName("numeric_value");

                    // Lists DeviceValueId before TelegramRecordedId, while the CreateTable call in
                    // Up puts telegram_recorded_id first in the key.
                    b.HasKey("DeviceValueId", "TelegramRecordedId")
                        .HasName("PRIMARY");

                    b.HasIndex("DeviceValueId")
                        .HasDatabaseName("idx_numeric_history_device_value_id");

                    b.HasIndex("TelegramRecordedId")
                        .HasDatabaseName("idx_numeric_history_telegram_recorded_id");

                    b.ToTable("NumericHistoryData", (string)null);
                });

            // Keyed by a caller-supplied string; nothing here generates the key value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RefreshToken", b =>
                {
                    // A string primary key needs a bounded type such as varchar(255); MySQL cannot
                    // index an unbounded text column as a whole.
                    b.Property<string>("TokenKey")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("tokenKey");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("deviceID");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("varchar(254)")
                        .HasColumnName("Email");

                    b.Property<DateTime>("ValidUntil")
                        .HasColumnType("datetime")
                        .HasColumnName("validUntil");

                    b.HasKey("TokenKey")
                        .HasName("PRIMARY");

                    b.ToTable("RefreshToken", (string)null);
                });

            // Queued tasks with a generated id; user, task group and identifier are required,
            // while aux data and IP address may be null.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduledTask", b =>
                {
                    b.Property<ulong>("TaskId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("task_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("TaskId"));

                    b.Property<string>("AuxData")
                        .HasColumnType("longtext")
                        .HasColumnName("aux_data");

                    b.Property<string>("IpAddress")
                        .HasColumnType("longtext")
                        .HasColumnName("ip_address");

                    b.Property<int>("Priority")
                        .HasColumnType("int")
                        .HasColumnName("priority");

                    b.Property<string>("User")
                        .IsRequired()
                        .HasColumnType("varchar(254)")
                        .HasColumnName("user");

                    b.Property<DateTime>("ExecutionTime")
                        .HasColumnType("datetime")
                        .HasColumnName("execution_time");

                    b.Property<string>("TaskGroup")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("task_group");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("identifier");

                    b.HasKey("TaskId")
                        .HasName("PRIMARY");

                    b.ToTable("ScheduledTask", (string)null);
                });

            // The key pairs the generated id with RecordedAt, so each insert must still supply
            // recorded_at.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SecurityDataRecord", b =>
                {
                    b.Property<ulong>("SecurityDataRecordId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("security_data_record_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("SecurityDataRecordId"));

                    b.Property<DateTime>("RecordedAt")
                        .HasColumnType("datetime")
                        .HasColumnName("recorded_at");

                    b.Property<int>("EventType")
                        .HasColumnType("int")
                        .HasColumnName("event_type");

                    b.Property<string>("Sender")
                        .HasColumnType("longtext")
                        .HasColumnName("sender");

                    b.Property<string>("Target")
                        .HasColumnType("longtext")
                        .HasColumnName("target");

                    b.Property<string>("JsonObject")
                        .HasColumnType("longtext")
                        .HasColumnName("json_object");

                    // A composite key with the AUTO_INCREMENT column first, as in
                    // EventLogListItem.
                    b.HasKey("SecurityDataRecordId", "RecordedAt")
                        .HasName("PRIMARY");

                    b.ToTable("SecurityDataRecord", (string)null);
                });

            // A schema row with required start and end datetimes; nothing here checks that the end
            // lies after the start.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatisticSchema", b =>
                {
                    b.Property<ulong>("StatisticId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("statistic_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("StatisticId"));

                    b.Property<DateTime>("EndDateTime")
                        .HasColumnType("datetime")
                        .HasColumnName("end_date_time");

                    b.Property<DateTime>("StartDateTime")
                        .HasColumnType("datetime")
                        .HasColumnName("start_date_time");

                    b.Property<string>("TitleSchema")
                        .HasColumnType("longtext")
                        .HasColumnName("title_schema");

                    b.HasKey("StatisticId")
                        .HasName("PRIMARY");

                    b.ToTable("StatisticSchema", (string)null);
                });

            // Parent of NumericHistoryData; deleting a telegram removes every numeric history row
            // that points to it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramRecorded", b =>
                {
                    b.Property<ulong>("TelegramRecordedId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("telegram_recorded_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("TelegramRecordedId"));

                    b.Property<DateTime>("RecordedAt")
                        .HasColumnType("datetime")
                        .HasColumnName("recorded_at");

                    b.Property<string>("JsonValue")
                        .HasColumnType("longtext")
                        .HasColumnName("json_value");

                    // The second argument true makes the column stored: MySQL computes
                    // YEAR(recorded_at) on write and keeps it, and values EF tries to write to
                    // year are not used because the database derives them.
                    b.Property<int>("Year")
                        .HasColumnType("int")
                        .HasColumnName("year")
                        .HasComputedColumnSql("YEAR(`recorded_at`)", true);

                    b.HasKey("TelegramRecordedId")
                        .HasName("PRIMARY");

                    b.ToTable("TelegramRecorded", (string)null);
                });

            // Keyed by the Email string, so each email can belong to one user only.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<string>("Email")
                        .HasColumnType("varchar(254)")
                        .HasColumnName("Email");

                    b.Property<long>("FailedLoginCount")
                        .HasColumnType("bigint")
                        .HasColumnName("failedLoginCount");

                    // A bit(1) column mapped to ulong, so the property reads as 0 or 1.
                    b.Property<ulong>("IsLocked")
                        .HasColumnType("bit(1)")
                        .HasColumnName("isLocked");

                    b.Property<DateTime>("LastLogin")
                        .HasColumnType("datetime")
                        .HasColumnName("lastLogin");

                    b.Property<DateTime>("LastPasswordChange")
                        .HasColumnType("datetime")
                        .HasColumnName("lastPasswordChange");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("longtext")
                        .HasColumnName("PasswordHash");

                    b.Property<DateTime>("RegisterDate")
                        .HasColumnType("datetime")
                        .HasColumnName("registerDate");

                    b.HasKey("Email")
                        .HasName("PRIMARY");

                    b.ToTable("User", (string)null);
                });

            // Value definitions with a generated id; DeviceValue rows refer to them through
            // value_def_lst_id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueDefList", b =>
                {
                    b.Property<ulong>("ValueDefLstId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("value_def_lst_id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("ValueDefLstId"));

                    b.Property<string>("DeviceTypeName")
                        .IsRequired()
                        .HasColumnType("varchar(128)")
                        .HasColumnName("device_type_name");

                    b.Property<string>("DatapointType")
                        .IsRequired()
                        .HasColumnType("varchar(64)")
                        .HasColumnName("datapoint_type");

                    b.Property<double?>("DisplayInterval")
                        .HasColumnType("double")
                        .HasColumnName("display_interval");

                    b.Property<bool>("HasRecordInterval")
                        .HasColumnType("bit(1)")
                        .HasColumnName("has_record_interval");

                    b.HasKey("ValueDefLstId")
                        .HasName("PRIMARY");

                    b.ToTable("ValueDefList", (string)null);
                });

            // Required and cascading: a binary change cannot exist without its DeviceValueChange
            // row and is deleted with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueBinaryChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("DeviceValueBinaryChanges")
                        .HasForeignKey("DeviceValueChangeId")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_device_value_binary_change_device_value_change");

                    // Registers DeviceValueChange as a navigation property so EF fills it when
                    // related data is loaded.
                    b.Navigation("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDateTimeChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("DeviceValueDateTimeChanges")
                        .HasForeignKey("DeviceValueChangeId")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_device_value_date_time_change_device_value_change");

                    b.Navigation("DeviceValueChange");
                });

            // The EF side of fk_device_value_numeric_change_device_value_change from Up, with the
            // same constraint name and cascade rule.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueNumericChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("DeviceValueNumericChanges")
                        .HasForeignKey("DeviceValueChangeId")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_device_value_numeric_change_device_value_change");

                    b.Navigation("DeviceValueChange");
                });

            // Unlike the typed change tables, this link has no IsRequired call, so the foreign key
            // is optional.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // null as the navigation name means neither DeviceValueChange nor DeviceValue
                    // has a property for this link; only the DeviceValueId column ties them.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", null)
                        .WithMany()
                        .HasForeignKey("DeviceValueId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Records both foreign keys of NumericHistoryData under the constraint names used in
            // Up, so the next migration sees them unchanged.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NumericHistoryData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("NumericHistoryData")
                        .HasForeignKey("DeviceValueId")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_NumericHistoryData_DeviceValue1");

                    // Both parents are required, so saving a history row whose telegram or device
                    // value id has no matching row fails on the foreign key.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramRecorded", "TelegramRecorded")
                        .WithMany("NumericHistoryData")
                        .HasForeignKey("TelegramRecordedId")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("fk_NumericHistoryData_TelegramRecorded1");

                    // Both navigations are recorded, so a history row can be loaded together with
                    // its device value and its telegram.
                    b.Navigation("DeviceValue");

                    b.Navigation("TelegramRecorded");
                });

            // The inverse side of the relationship above: each DeviceValue exposes its
            // NumericHistoryData collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Navigation("NumericHistoryData");
                });

            // Each change row exposes three collections, one per typed child table; since the
            // children share the parent's key, each collection holds at most one row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("DeviceValueBinaryChanges");

                    b.Navigation("DeviceValueDateTimeChanges");

                    b.Navigation("DeviceValueNumericChanges");
                });

            // Each telegram exposes the numeric history rows recorded from it, the inverse of the
            // TelegramRecorded navigation declared above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramRecorded", b =>
                {
                    b.Navigation("NumericHistoryData");
                });
#pragma warning restore 612, 618
        }
    }
}
