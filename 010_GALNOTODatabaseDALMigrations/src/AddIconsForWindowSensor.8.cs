/*
 * Rewrites the Description text of four ErrorCode rows, keyed 0, 1, 2 and 4, and records the full
 * EF Core model as it stands once that change is applied. Up issues one UpdateData per row and
 * writes a fixed label into each Description. Down sets the same four Descriptions to null, so
 * running Up and then Down leaves those columns null whatever they held before. BuildTargetModel
 * does no database work. It rebuilds the model by entity name in three passes: columns, keys,
 * indexes and seed rows first, then the relationships between entities, then the remaining inverse
 * and owned navigations. EF Core compares this model with the model of the next migration, so
 * editing it changes what later diffs are computed against.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250401075412_AddIconsForWindowSensor")]
    public partial class AddIconsForWindowSensor : Migration
    {
        /// <summary>
        /// Each UpdateData below becomes a single UPDATE of one row: the row whose keyColumn equals
        /// keyValue gets value written into the named column. Rows with other Ids keep whatever
        /// they hold, and that includes Id 3, which is not listed. The four statements touch
        /// different rows, so their order has no effect on the result.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The text written for Id 0 is the same as the HasData seed for Id 0 in
            // BuildTargetModel. After Up, the stored row and the declared seed agree.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 0,
                column: "Description",
                value: "No Error");

            // Id 1 gets one combined text naming both conditions. It is a single value in a single
            // row, not two entries.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 1,
                column: "Description",
                value: "Undervoltage Overcurrent");

            // Same pattern for Id 2. Table, key column and target column are repeated literally on
            // every call, because each UpdateData stands alone and shares nothing with the others.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 2,
                column: "Description",
                value: "Short Circuit");

            // Key 4 comes straight after key 2, so no row with Id 3 is changed. If such a row
            // exists, it keeps its current Description after both Up and Down.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 4,
                column: "Description",
                value: "Cable Breakage");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down writes null instead of a text saved before Up ran. A rollback therefore empties
            // these four descriptions rather than restoring the values they had before this
            // migration.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 0,
                column: "Description",
                value: null);

            // Reverses the Id 1 update. Like the others, it targets only the Description column of
            // the row whose Id matches.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 1,
                column: "Description",
                value: null);

            // Reverses the Id 2 update in the same way, setting the column to null instead of to a
            // prior text.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 2,
                column: "Description",
                value: null);

            // Last of the four reversals. As in Up, the row with Id 3 is left alone.
            migrationBuilder.UpdateData(
                table: "ErrorCode",
                keyColumn: "Id",
                keyValue: 4,
                column: "Description",
                value: null);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. MaxIdentifierLength 64 is MySQL's limit on identifier
            // length, so EF shortens any generated key, index or constraint name that would be
            // longer than 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Pomelo's helper sets MySQL AUTO_INCREMENT as the value generation strategy for
            // integer keys. Keys marked ValueGeneratedOnAdd below get their values from the
            // database on insert through this strategy.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities in this snapshot are referred to by string name, not by CLR type. The same
            // string must be used again in the relationship and navigation blocks further down, or
            // EF treats it as a different entity.
            modelBuilder.Entity("AlarmDeviceData", b =>
            {
                // Primary key, filled by the database on insert through the auto-increment
                // strategy set above.
                b.Property<int>("AlarmDeviceDataId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // IsRequired together with the varchar length gives a NOT NULL column of at most
                // 177 characters. The same pair recurs on most required string columns in this
                // model.
                b.Property<string>("Data")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                // Nullable int, so an AlarmDeviceData row can exist with no DeviceId. It is also
                // the second column of the two-column foreign key declared in the relationship
                // section.
                b.Property<int?>("DeviceId")
                    .HasColumnType("int");

                b.HasKey("AlarmDeviceDataId");

                // Unique over the pair (AlarmDeviceDataId, DeviceId). These are the same two
                // columns, in the same order, that the later relationship to DeviceValueChange
                // uses as its foreign key.
                b.HasIndex("AlarmDeviceDataId", "DeviceId")
                    .IsUnique();

                // Single-column index on DeviceId. The composite index above leads with
                // AlarmDeviceDataId, so it cannot serve lookups by DeviceId alone; this one can.
                b.HasIndex("DeviceId");

                b.ToTable("AlarmDeviceData");
            });

            // Lookup table whose rows come from HasData. Editing the seed here changes the
            // inserts, updates or deletes that the next migration generates for these rows.
            modelBuilder.Entity("AlarmState", b =>
            {
                b.Property<int>("AlarmStateId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("AlarmStateId");

                b.ToTable("AlarmState");

                // The seed gives explicit Ids starting at 0, so these rows get the same keys in
                // every database this model is applied to.
                b.HasData(
                    new
                    {
                        AlarmStateId = 0,
                        Description = "OFF"
                    },
                    new
                    {
                        AlarmStateId = 1,
                        Description = "ON"
                    });
            });

            // Lookup table with the same shape as AlarmState: an auto-increment int key and a
            // required description.
            modelBuilder.Entity("AlarmType", b =>
            {
                b.Property<int>("AlarmTypeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("AlarmTypeId");

                b.ToTable("AlarmType");

                // Three seeded rows, keyed 0 to 2.
                b.HasData(
                    new
                    {
                        AlarmTypeId = 0,
                        Description = "No Alarm"
                    },
                    new
                    {
                        AlarmTypeId = 1,
                        Description = "Alarm"
                    },
                    new
                    {
                        AlarmTypeId = 2,
                        Description = "Alarm Area"
                    });
            });

            // CronTime holds the schedule as text, up to 177 characters.
            modelBuilder.Entity("CronJob", b =>
            {
                b.Property<int>("CronJobId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // CronJobType and RelatedId are plain ints with no relationship declared anywhere
                // in this model, so the database does not check what they point to.
                b.Property<int>("CronJobType")
                    .HasColumnType("int");

                b.Property<string>("CronTime")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("RelatedId")
                    .HasColumnType("int");

                b.HasKey("CronJobId");

                b.ToTable("CronJob");
            });

            // Numeric device readings, one row per value with its source and time.
            modelBuilder.Entity("DecimalDeviceValues", b =>
            {
                b.Property<int>("ValueId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // decimal(17,7) keeps 17 digits in total, 7 of them after the point, which leaves
                // 10 before it. The largest value it can hold is 9999999999.9999999.
                b.Property<decimal>("Data")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("Source")
                    .HasColumnType("int");

                // datetime(6) stores time with six fractional digits, that is, to the microsecond.
                b.Property<DateTime>("Timestamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("ValueId");

                // Composite index ordered Source, Data, Timestamp. A query filtering on Source, or
                // on Source and Data, can use it. A query filtering only on Timestamp cannot use
                // its leading part.
                b.HasIndex("Source", "Data", "Timestamp");

                b.ToTable("DecimalDeviceValues");
            });

            // The int DeviceId here is the foreign key to DeviceValueChange, set up later under
            // the navigation named Source. The string column also called Source is a separate
            // value and takes no part in that link.
            modelBuilder.Entity("DeviceActuationSource", b =>
            {
                b.Property<int>("DeviceActuationSourceId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DatabaseType")
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("DeviceActuationSourceId");

                b.HasIndex("DeviceId");

                b.ToTable("DeviceActuationSource");
            });

            // Command and DeviceId become foreign keys in the relationship section, to
            // EmergencyCommandType and to DeviceValueChange, each with its own index below.
            modelBuilder.Entity("DeviceCommand", b =>
            {
                b.Property<int>("DeviceCommandKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Command")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.HasKey("DeviceCommandKey");

                b.HasIndex("Command");

                b.HasIndex("DeviceId");

                b.ToTable("DeviceCommand");
            });

            // DeviceValueChange is both a table with its own key and, under the same name, the
            // owned type used for ShlDevice's Illuminance and WindspeedKmh.
            modelBuilder.Entity("DeviceValueChange", b =>
            {
                b.Property<int>("DeviceValueChangeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // Same decimal(17,7) range as the other value tables: up to 10 digits before the
                // point and 7 after it.
                b.Property<decimal>("Data")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("Source")
                    .HasColumnType("int");

                // Because the timestamp is marked as generated on add, EF leaves it to the
                // database when the property holds its default at insert time, then reads back the
                // generated value.
                b.Property<DateTime>("Timestamp")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("datetime(6)");

                b.HasKey("DeviceValueChangeId");

                // Unique over key, Data and Timestamp. Since the key column alone is already
                // unique, every row satisfies this constraint.
                b.HasIndex("DeviceValueChangeId", "Data", "Timestamp")
                    .IsUnique();

                // Source is the foreign key to DeviceValueType, declared in the relationship
                // section.
                b.HasIndex("Source");

                b.ToTable("DeviceValueChange");
            });

            // Role is the primary key, so there is at most one settings row per role. The three
            // flags are stored as MySQL tinyint(1) booleans.
            modelBuilder.Entity("EmergencySettings", b =>
            {
                b.Property<bool>("IsCmdAllowed")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("IsEditmodeAllowed")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("IsMessageAllowed")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("Role")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("Role");

                b.ToTable("EmergencySettings");
            });

            // A second Entity block for the same entity. Owned types are configured in their own
            // block, and EF merges all blocks that use the same name into one entity.
            modelBuilder.Entity("EmergencySettings", b =>
            {
                // OwnsMany maps the ToCSettings collection to a separate EmergencyTimeout table.
                // Each child row carries EmergencySettingsRole, which points back to the owning
                // settings row.
                b.OwnsMany("EmergencyTimeout", "ToCSettings", b1 =>
                {
                    b1.Property<int>("TimeoutValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required binary value of up to 177 bytes.
                    b1.Property<byte[]>("Compute")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varbinary(177)");

                    b1.Property<int>("EmergencySettingsRole")
                        .HasColumnType("int");

                    // TimeoutValue alone is the key of the child table. Two timeouts with the same
                    // value therefore cannot both exist, even when they belong to different roles.
                    b1.HasKey("TimeoutValue");

                    b1.HasIndex("EmergencySettingsRole");

                    b1.ToTable("EmergencyTimeout");

                    // WithOwner ties the collection to its owner through EmergencySettingsRole.
                    // The delete rule for that link is set in the relationship section, where it
                    // is Restrict.
                    b1.WithOwner()
                        .HasForeignKey("EmergencySettingsRole");
                });
            });

            // Entity registered as Errorcode, with a seed that repeats the four texts written by
            // Up. Id 3 is absent from the seed as well.
            modelBuilder.Entity("Errorcode", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Id");

                b.ToTable("Errorcode");

                // Seeded keys are 0, 1, 2 and 4. Changing any text here makes the next migration
                // emit matching UpdateData calls like the ones in Up.
                b.HasData(
                    new
                    {
                        Id = 0,
                        Description = "No Error"
                    },
                    new
                    {
                        Id = 1,
                        Description = "Undervoltage Overcurrent"
                    },
                    new
                    {
                        Id = 2,
                        Description = "Short Circuit"
                    },
                    new
                    {
                        Id = 4,
                        Description = "Cable Breakage"
                    });
            });

            // Three foreign keys, each with its own index: CommandId to EmergencyCommandType,
            // DeviceId to Channel and StateId to GpioStateType. All three cascade on delete.
            modelBuilder.Entity("GpioState", b =>
            {
                b.Property<int>("GpioId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CommandId")
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<int>("StateId")
                    .HasColumnType("int");

                b.HasKey("GpioId");

                b.HasIndex("CommandId");

                b.HasIndex("DeviceId");

                b.HasIndex("StateId");

                b.ToTable("GpioState");
            });

            // Source is free text here, not an int reference, and the composite index leads with
            // the primary key column.
            modelBuilder.Entity("GtpMessages", b =>
            {
                b.Property<int>("GtpMessageId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<decimal>("Data")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("Destination")
                    .HasColumnType("int");

                // Required source text of up to 177 characters, also the second column of the
                // index below.
                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("GtpMessageId");

                b.HasIndex("GtpMessageId", "Source", "Timestamp");

                b.ToTable("GtpMessages");
            });

            // Same shape and index order as DecimalDeviceValues, except that Data is an int.
            modelBuilder.Entity("IntegerDeviceValues", b =>
            {
                b.Property<int>("ValueId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Data")
                    .HasColumnType("int");

                b.Property<int>("Source")
                    .HasColumnType("int");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("ValueId");

                b.HasIndex("Source", "Data", "Timestamp");

                b.ToTable("IntegerDeviceValues");
            });

            // Same columns as the owned EmergencyTimeout, but a standalone table with no owner
            // column. Its key TimeoutValue is generated on add.
            modelBuilder.Entity("InternalToCSettings", b =>
            {
                b.Property<int>("TimeoutValue")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<byte[]>("Compute")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varbinary(177)");

                b.HasKey("TimeoutValue");

                b.ToTable("InternalToCSettings");
            });

            // Telegram rows linked to a command type and to a ShlDevice through the relationships
            // declared later.
            modelBuilder.Entity("NodeRedTelegrams", b =>
            {
                b.Property<int>("NodeRedTelegramKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Command")
                    .HasColumnType("int");

                // Data is nullable, so a telegram can be stored without a value.
                b.Property<decimal?>("Data")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                // Timestamp is an int column here, not datetime(6) as in the value tables, so it
                // holds a number rather than a date value.
                b.Property<int>("Timestamp")
                    .HasColumnType("int");

                b.HasKey("NodeRedTelegramKey");

                b.HasIndex("Command");

                b.HasIndex("DeviceId");

                b.ToTable("NodeRedTelegrams");
            });

            // Four seeded categories, keyed 0 to 3. NotificationSettings uses the same
            // NotificationCategoryId name as its own key.
            modelBuilder.Entity("NotificationCategory", b =>
            {
                b.Property<int>("NotificationCategoryId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("NotificationCategoryId");

                b.ToTable("NotificationCategory");

                b.HasData(
                    new
                    {
                        NotificationCategoryId = 0,
                        Description = "Information"
                    },
                    new
                    {
                        NotificationCategoryId = 1,
                        Description = "Warning"
                    },
                    new
                    {
                        NotificationCategoryId = 2,
                        Description = "Alert"
                    },
                    new
                    {
                        NotificationCategoryId = 3,
                        Description = "Error"
                    });
            });

            // One settings row per category: NotificationCategoryId is the primary key. Role is a
            // column but not part of the key.
            modelBuilder.Entity("NotificationSettings", b =>
            {
                b.Property<int>("NotificationCategoryId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool>("IsEnabled")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("Role")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // uint maps to int unsigned, so Timeout ranges from 0 to 4294967295 and cannot be
                // negative.
                b.Property<uint>("Timeout")
                    .HasColumnType("int unsigned");

                // HasName sets the primary key constraint name explicitly, instead of the default
                // name EF would derive from the table.
                b.HasKey("NotificationCategoryId")
                    .HasName("PK_SettingsTest");

                // Index over category and IsEnabled. Its leading column is also the key.
                b.HasIndex("NotificationCategoryId", "IsEnabled");

                b.ToTable("NotificationSettings");
            });

            // NotificationSettingsNotificationCategoryId matches the foreign key column named in
            // the Timeouts ownership on NotificationSettings.
            modelBuilder.Entity("NotificationSettingsTimeout", b =>
            {
                b.Property<int>("TimeoutValue")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<byte[]>("Compute")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varbinary(177)");

                b.Property<int>("NotificationSettingsNotificationCategoryId")
                    .HasColumnType("int");

                b.HasKey("TimeoutValue");

                b.HasIndex("NotificationSettingsNotificationCategoryId");

                b.ToTable("NotificationSettingsTimeout");
            });

            // A command package that can hold several PackageValue rows, which are linked back
            // through PackageCommandId.
            modelBuilder.Entity("PackageCommand", b =>
            {
                b.Property<int>("PackageCommandId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Command")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool>("ComesFromManual")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("CommandSource")
                    .HasColumnType("int");

                // DeviceId is nullable, so a package command may have no ShlDevice. The matching
                // relationship later is optional and sets no delete rule.
                b.Property<int?>("DeviceId")
                    .HasColumnType("int");

                b.Property<bool>("IsInternal")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                // Plain int priority. No constraint limits its range.
                b.Property<int>("PackagePriority")
                    .HasColumnType("int");

                b.HasKey("PackageCommandId");

                b.HasIndex("Command");

                b.HasIndex("DeviceId");

                b.ToTable("PackageCommand");
            });

            // One value inside a package. Data_Dec, Data_Int and Data_Str are all nullable, and
            // nothing in the schema forces exactly one of them to be filled.
            modelBuilder.Entity("PackageValue", b =>
            {
                b.Property<int>("PackageValueKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int?>("ClassId")
                    .HasColumnType("int");

                b.Property<decimal?>("Data_Dec")
                    .HasColumnType("decimal(17,7)");

                b.Property<int?>("Data_Int")
                    .HasColumnType("int");

                b.Property<string>("Data_Str")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                // DeviceValueType is the foreign key to the DeviceValueType entity, declared later
                // under the navigation named Description.
                b.Property<int>("DeviceValueType")
                    .HasColumnType("int");

                b.Property<int>("PackageCommandId")
                    .HasColumnType("int");

                b.HasKey("PackageValueKey");

                b.HasIndex("PackageCommandId");

                b.ToTable("PackageValue");
            });

            // Telegram sent on a date or time schedule. Command and DeviceId are indexed for their
            // foreign keys.
            modelBuilder.Entity("PeriodicDateTimeTelegram", b =>
            {
                b.Property<int>("PeriodicDateTimeTelegramKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Command")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                // Timestamp is nullable longtext, so it holds text rather than a date value and
                // has no length limit.
                b.Property<string>("Timestamp")
                    .HasColumnType("longtext");

                b.HasKey("PeriodicDateTimeTelegramKey");

                b.HasIndex("Command");

                b.HasIndex("DeviceId");

                b.ToTable("PeriodicDateTimeTelegram");
            });

            // Repeating telegram. Rhythm holds the repeat schedule as required text.
            modelBuilder.Entity("PeriodicTelegram", b =>
            {
                b.Property<int>("PeriodicTelegramKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Command")
                    .HasColumnType("int");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("Rhythm")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                // Stored as tinyint(1). It is only a flag in the schema; no column records what
                // the previous value was.
                b.Property<bool>("SendOnlyIfChanged")
                    .HasColumnType("tinyint(1)");

                b.HasKey("PeriodicTelegramKey");

                b.HasIndex("Command");

                b.HasIndex("DeviceId");

                b.ToTable("PeriodicTelegram");
            });

            // Room rows can form a tree through Parent_Group_Id and may hang under a Gateway
            // through Gateway_Id.
            modelBuilder.Entity("Room", b =>
            {
                b.Property<int>("Room_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int?>("Gateway_Id")
                    .HasColumnType("int");

                // IconId is a required plain int with no relationship declared, so the database
                // does not check it against any table.
                b.Property<int>("IconId")
                    .HasColumnType("int");

                // Nullable self-reference to another Room. A room with null here has no parent.
                b.Property<int?>("Parent_Group_Id")
                    .HasColumnType("int");

                b.Property<string>("Room_Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Room_Id");

                b.HasIndex("Gateway_Id");

                b.HasIndex("Parent_Group_Id");

                b.ToTable("Room");
            });

            // A saved rule for one ShlDevice, with its schedule, limits and state.
            modelBuilder.Entity("SavedRules", b =>
            {
                b.Property<int>("RuleId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("CronTime")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<bool>("DelayTimedOut")
                    .HasColumnType("tinyint(1)");

                // Unsigned delay, ranging from 0 to 4294967295.
                b.Property<uint>("DelayTimeout")
                    .HasColumnType("int unsigned");

                b.Property<bool>("Deleted")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("DeviceId")
                    .HasColumnType("int");

                b.Property<bool>("Enabled")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("MaxAmount")
                    .HasColumnType("int");

                // Optional link to a DeviceValueChange row, declared later as
                // MinimumDeviceValueToSwitch. A null value means the rule has no such minimum.
                b.Property<int?>("MinimumDeviceValueId")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("RuleType")
                    .HasColumnType("int");

                b.Property<int>("State")
                    .HasColumnType("int");

                b.HasKey("RuleId");

                b.HasIndex("DeviceId");

                b.HasIndex("MinimumDeviceValueId");

                b.ToTable("SavedRules");
            });

            // Its key is also called RuleId, but no relationship to SavedRules is declared, so the
            // database does not enforce any link between the two. Script is unbounded longtext.
            modelBuilder.Entity("SavedScripts", b =>
            {
                b.Property<int>("RuleId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Script")
                    .IsRequired()
                    .HasColumnType("longtext");

                b.HasKey("RuleId");

                b.ToTable("SavedScripts");
            });

            // Same shape as GtpMessages plus a required Gateway text. It is indexed by Source,
            // Gateway, Timestamp in that order.
            modelBuilder.Entity("SelfLearnedGtpMessages", b =>
            {
                b.Property<int>("SelfLearnedGtpMessageId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<decimal>("Data")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("Destination")
                    .HasColumnType("int");

                b.Property<string>("Gateway")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("SelfLearnedGtpMessageId");

                b.HasIndex("Source", "Gateway", "Timestamp");

                b.ToTable("SelfLearnedGtpMessages");
            });

            // Maps a command to a ShlDevice. Both ints are foreign keys with cascade delete,
            // declared in the relationship section.
            modelBuilder.Entity("ShlAssignCodesToCmd", b =>
            {
                b.Property<int>("ShlCodeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CommandId")
                    .HasColumnType("int");

                b.Property<int>("ShlDeviceId")
                    .HasColumnType("int");

                b.HasKey("ShlCodeId");

                b.HasIndex("CommandId");

                b.HasIndex("ShlDeviceId");

                b.ToTable("ShlAssignCodesToCmd");
            });

            // Same shape as ShlAssignCodesToCmd, under its own key and table.
            modelBuilder.Entity("ShlAssignDirectionToCmd", b =>
            {
                b.Property<int>("ShlDirectionId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CommandId")
                    .HasColumnType("int");

                b.Property<int>("ShlDeviceId")
                    .HasColumnType("int");

                b.HasKey("ShlDirectionId");

                b.HasIndex("CommandId");

                b.HasIndex("ShlDeviceId");

                b.ToTable("ShlAssignDirectionToCmd");
            });

            // Main device table. Its two owned values, Illuminance and WindspeedKmh, are stored in
            // the same row.
            modelBuilder.Entity("ShlDevice", b =>
            {
                // DeviceId is the primary key and also the foreign key of the one-to-one link to
                // Channel declared later, so each ShlDevice row shares its key with one Channel.
                b.Property<int>("DeviceId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool>("Busy")
                    .HasColumnType("tinyint(1)");

                // CurrentPos, Position and TargetPos share the decimal(17,7) type, so they hold up
                // to 7 decimal places.
                b.Property<decimal>("CurrentPos")
                    .HasColumnType("decimal(17,7)");

                b.Property<int?>("DeviceType")
                    .HasColumnType("int");

                b.Property<int>("Direction")
                    .HasColumnType("int");

                // ErrorId is a required int, but no relationship to the seeded error code table is
                // declared, so the database does not check its value.
                b.Property<int>("ErrorId")
                    .HasColumnType("int");

                b.Property<bool>("HighRain")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("HighRainText")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("HighRainValue")
                    .HasColumnType("int");

                b.Property<bool>("Horntype")
                    .HasColumnType("tinyint(1)");

                // IsActualized is an int, not a tinyint(1) flag like the other Is columns.
                b.Property<int>("IsActualized")
                    .HasColumnType("int");

                b.Property<bool>("IsMoving")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("IsRaining")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("IsSetEmergency")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<decimal>("Position")
                    .HasColumnType("decimal(17,7)");

                b.Property<decimal>("TargetPos")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("TappingMode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Type")
                    .HasColumnType("int");

                b.HasKey("DeviceId");

                b.HasIndex("DeviceId");

                b.ToTable("ShlDevice");
            });

            // Second block for ShlDevice, holding only the owned types.
            modelBuilder.Entity("ShlDevice", b =>
            {
                // OwnsOne with ToTable ShlDevice stores Illuminance in the owner's own row instead
                // of in a separate table. ShlDevicedeviceId is the link back to the owner.
                b.OwnsOne("DeviceValueChange", "Illuminance", b1 =>
                {
                    b1.Property<int?>("ShlDevicedeviceId")
                        .HasColumnType("int");

                    b1.Property<decimal>("ChangeAmount")
                        .HasColumnType("decimal(17,7)");

                    // ChangePercent is a double, while ChangeAmount is a decimal(17,7).
                    b1.Property<double>("ChangePercent")
                        .HasColumnType("double");

                    b1.HasIndex("ShlDevicedeviceId");

                    b1.ToTable("ShlDevice");

                    b1.WithOwner()
                        .HasForeignKey("ShlDevicedeviceId");
                });

                // WindspeedKmh uses the same owned type and the same table. EF's default naming
                // prefixes owned columns with the navigation name, so the two sets of ChangeAmount
                // and ChangePercent columns do not collide.
                b.OwnsOne("DeviceValueChange", "WindspeedKmh", b1 =>
                {
                    b1.Property<int?>("ShlDevicedeviceId")
                        .HasColumnType("int");

                    b1.Property<decimal>("ChangeAmount")
                        .HasColumnType("decimal(17,7)");

                    b1.Property<double>("ChangePercent")
                        .HasColumnType("double");

                    b1.HasIndex("ShlDevicedeviceId");

                    b1.ToTable("ShlDevice");

                    b1.WithOwner()
                        .HasForeignKey("ShlDevicedeviceId");
                });
            });

            // The key ShlScriptType is not generated, so the caller supplies it, and each type can
            // have only one script.
            modelBuilder.Entity("ShlScripts", b =>
            {
                b.Property<int>("ShlScriptType")
                    .HasColumnType("int");

                b.Property<string>("Script")
                    .IsRequired()
                    .HasColumnType("longtext");

                b.HasKey("ShlScriptType");

                b.ToTable("ShlScripts");
            });

            modelBuilder.Entity("StringDeviceValues", b =>
            {
                b.Property<int>("ValueId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // Nullable text of up to 177 characters, and part of the composite index below.
                b.Property<string>("Data")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("Source")
                    .HasColumnType("int");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("datetime(6)");

                b.HasKey("ValueId");

                b.HasIndex("Source", "Data", "Timestamp");

                b.ToTable("StringDeviceValues");
            });

            // Telegram table similar to NodeRedTelegrams, but without a device link. GatewayId and
            // RuleName are optional.
            modelBuilder.Entity("TkManagerTelegrams", b =>
            {
                b.Property<int>("TkManagerTelegramKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("Command")
                    .HasColumnType("int");

                b.Property<decimal?>("Data")
                    .HasColumnType("decimal(17,7)");

                b.Property<string>("GatewayId")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("RuleName")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<int>("Timestamp")
                    .HasColumnType("int");

                b.HasKey("TkManagerTelegramKey");

                b.HasIndex("Command");

                b.ToTable("TkManagerTelegrams");
            });

            // These last entities are named with their full CLR type name, unlike most entities
            // above, which use short names. Their relationship blocks must use the same full
            // string.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAssignValueChangeToCmd", b =>
            {
                b.Property<int>("ShlValueChangeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // The two actuator values and the sensor change threshold share decimal(17,7), so
                // each holds up to 7 decimal places.
                b.Property<decimal>("ActuatorComparatorValue")
                    .HasColumnType("decimal(17,7)");

                b.Property<decimal>("ActuatorValueOffset")
                    .HasColumnType("decimal(17,7)");

                b.Property<int>("CommandId")
                    .HasColumnType("int");

                b.Property<int>("ShlDeviceId")
                    .HasColumnType("int");

                b.Property<decimal>("SensorComparatorChange")
                    .HasColumnType("decimal(17,7)");

                b.HasKey("ShlValueChangeId");

                b.HasIndex("CommandId");

                b.HasIndex("ShlDeviceId");

                b.ToTable("ShlAssignValueChangeToCmd");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBacnetProperties", b =>
            {
                b.Property<int>("DeviceBacnetPropertiesId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // uint maps to int unsigned, and no relationship is declared on this DeviceId.
                b.Property<uint>("DeviceId")
                    .HasColumnType("int unsigned");

                b.Property<string>("DeviceSerial")
                    .HasColumnType("longtext");

                b.HasKey("DeviceBacnetPropertiesId");

                b.ToTable("ShlBacnetProperties");
            });

            // Note that the table name ShlBroadcastFeedbacks differs from the entity name.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBroadcastFeedback", b =>
            {
                b.Property<int>("ShlBroadcastFeedbackKey")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("CommandId")
                    .HasColumnType("int");

                // Required longtext device identifier. It is separate from ShlDeviceId, the int
                // foreign key to ShlDevice.
                b.Property<string>("DeviceId")
                    .IsRequired()
                    .HasColumnType("longtext");

                b.Property<int>("ShlDeviceId")
                    .HasColumnType("int");

                b.HasKey("ShlBroadcastFeedbackKey");

                b.HasIndex("CommandId");

                b.HasIndex("ShlDeviceId");

                b.ToTable("ShlBroadcastFeedbacks");
            });

            // From here on the snapshot declares relationships. Cascade means that deleting the
            // principal row also deletes these dependent rows in the database.
            modelBuilder.Entity("AlarmDeviceData", b =>
            {
                // Two-column foreign key over the same columns, in the same order, as the unique
                // index declared earlier on AlarmDeviceData.
                b.HasOne("DeviceValueChange", "Data")
                    .WithMany()
                    .HasForeignKey("AlarmDeviceDataId", "DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Data");
            });

            modelBuilder.Entity("DeviceActuationSource", b =>
            {
                // Deleting a DeviceValueChange row deletes the DeviceActuationSource rows that
                // reference it.
                b.HasOne("DeviceValueChange", "Source")
                    .WithMany()
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Source");
            });

            modelBuilder.Entity("DeviceCommand", b =>
            {
                // Two required links, each cascading. Removing either the command type or the
                // value change removes the DeviceCommand row.
                b.HasOne("EmergencyCommandType", "EmergencyCommand")
                    .WithMany()
                    .HasForeignKey("Command")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("DeviceValueChange", "SetDeviceValue")
                    .WithMany()
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("EmergencyCommand");

                b.Navigation("SetDeviceValue");
            });

            modelBuilder.Entity("DeviceValueChange", b =>
            {
                // Example of the cascade chain: deleting a DeviceValueType deletes its
                // DeviceValueChange rows, which in turn deletes matching DeviceActuationSource,
                // DeviceCommand and AlarmDeviceData rows. SavedRules link only optionally and set
                // no delete rule.
                b.HasOne("DeviceValueType", "DataSource")
                    .WithMany()
                    .HasForeignKey("Source")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("DataSource");
            });

            modelBuilder.Entity("EmergencySettings", b =>
            {
                b.OwnsMany("EmergencyTimeout", "ToCSettings", b1 =>
                {
                    // Restrict blocks deleting an EmergencySettings row while timeout rows still
                    // reference its Role.
                    b1.HasOne("EmergencySettings", null)
                        .WithMany()
                        .HasForeignKey("EmergencySettingsRole")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });
            });

            modelBuilder.Entity("GpioState", b =>
            {
                b.HasOne("EmergencyCommandType", "Command")
                    .WithMany()
                    .HasForeignKey("CommandId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // WithMany("GpioStates") names the collection on Channel. That navigation is
                // listed again near the end of the snapshot.
                b.HasOne("Channel", "Device")
                    .WithMany("GpioStates")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("GpioStateType", "State")
                    .WithMany()
                    .HasForeignKey("StateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Command");

                b.Navigation("Device");

                b.Navigation("State");
            });

            modelBuilder.Entity("NodeRedTelegrams", b =>
            {
                // Required, cascading links. Deleting a CommandType or a ShlDevice also deletes
                // the NodeRed telegrams that reference it.
                b.HasOne("CommandType", "Gtpcommand")
                    .WithMany()
                    .HasForeignKey("Command")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Shldevice")
                    .WithMany()
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Gtpcommand");

                b.Navigation("Shldevice");
            });

            modelBuilder.Entity("NotificationSettings", b =>
            {
                // The owned timeouts are tied to NotificationSettings with Restrict, so a settings
                // row cannot be deleted while it still has timeouts.
                b.OwnsMany("GALNOTO.API.Model.Rules.NotificationSettingsTimeout", "Timeouts", b1 =>
                {
                    b1.HasOne("NotificationSettings", null)
                        .WithMany()
                        .HasForeignKey("NotificationSettingsNotificationCategoryId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

                b.Navigation("Timeouts");
            });

            modelBuilder.Entity("PackageCommand", b =>
            {
                // The command type link is required and cascading. The ShlDevice link below is
                // optional and sets no delete rule.
                b.HasOne("CommandType", "Gtpcommand")
                    .WithMany()
                    .HasForeignKey("Command")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Shldevice")
                    .WithMany()
                    .HasForeignKey("DeviceId");

                b.Navigation("Gtpcommand");

                b.Navigation("Shldevice");
            });

            modelBuilder.Entity("PackageValue", b =>
            {
                b.HasOne("DeviceValueType", "Description")
                    .WithMany()
                    .HasForeignKey("DeviceValueType")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // WithMany("PackageValue") is the collection on PackageCommand. Example: deleting
                // a CommandType deletes its PackageCommands, which in turn deletes their
                // PackageValue rows.
                b.HasOne("PackageCommand", "PackageCommand")
                    .WithMany("PackageValue")
                    .HasForeignKey("PackageCommandId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Description");

                b.Navigation("PackageCommand");
            });

            modelBuilder.Entity("PeriodicDateTimeTelegram", b =>
            {
                // Same pattern as PackageCommand: a required cascading command link and a device
                // link without a delete rule.
                b.HasOne("CommandType", "Gtpcommand")
                    .WithMany()
                    .HasForeignKey("Command")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Shldevice")
                    .WithMany()
                    .HasForeignKey("DeviceId");

                b.Navigation("Gtpcommand");

                b.Navigation("Shldevice");
            });

            modelBuilder.Entity("PeriodicTelegram", b =>
            {
                b.HasOne("CommandType", "Gtpcommand")
                    .WithMany()
                    .HasForeignKey("Command")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Unlike the date-time variant, the device link here is required and cascading.
                b.HasOne("ShlDevice", "Shldevice")
                    .WithMany()
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Gtpcommand");

                b.Navigation("Shldevice");
            });

            modelBuilder.Entity("Room", b =>
            {
                // Both links are optional and set no delete rule. Gateway's Children collection is
                // the inverse side of the first link.
                b.HasOne("Gateway", "Gateway")
                    .WithMany("Children")
                    .HasForeignKey("Gateway_Id");

                // The parent is another Room, which gives a tree with no depth limit in the
                // schema.
                b.HasOne("Room", "Room_Parent_Group")
                    .WithMany()
                    .HasForeignKey("Parent_Group_Id");

                b.Navigation("Gateway");

                b.Navigation("Room_Parent_Group");
            });

            modelBuilder.Entity("SavedRules", b =>
            {
                // WithMany("Rules") is the collection on ShlDevice. Deleting a device deletes its
                // saved rules.
                b.HasOne("ShlDevice", "Device")
                    .WithMany("Rules")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Optional link; a rule with a null MinimumDeviceValueId has no such value.
                b.HasOne("DeviceValueChange", "MinimumDeviceValueToSwitch")
                    .WithMany()
                    .HasForeignKey("MinimumDeviceValueId");

                b.Navigation("Device");

                b.Navigation("MinimumDeviceValueToSwitch");
            });

            modelBuilder.Entity("ShlAssignCodesToCmd", b =>
            {
                // Same two cascading links as the direction, value-change and feedback assignments
                // that follow.
                b.HasOne("EmergencyCommandType", "Command")
                    .WithMany()
                    .HasForeignKey("CommandId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Device")
                    .WithMany()
                    .HasForeignKey("ShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Command");

                b.Navigation("Device");
            });

            modelBuilder.Entity("ShlAssignDirectionToCmd", b =>
            {
                b.HasOne("EmergencyCommandType", "Command")
                    .WithMany()
                    .HasForeignKey("CommandId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Device")
                    .WithMany()
                    .HasForeignKey("ShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Command");

                b.Navigation("Device");
            });

            modelBuilder.Entity("ShlDevice", b =>
            {
                // One-to-one with Channel through DeviceId. With a null navigation, ShlDevice has
                // no reference back to Channel. Deleting a Channel deletes its ShlDevice, and by
                // cascade that device's rules, assignments, feedback, NodeRed telegrams and
                // PeriodicTelegram rows.
                b.HasOne("Channel", null)
                    .WithOne("ShlDevice")
                    .HasForeignKey("ShlDevice", "DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAssignValueChangeToCmd", b =>
            {
                // Value-change assignments cascade from both their command type and their device.
                b.HasOne("EmergencyCommandType", "Command")
                    .WithMany()
                    .HasForeignKey("CommandId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Device")
                    .WithMany()
                    .HasForeignKey("ShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Command");

                b.Navigation("Device");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBroadcastFeedback", b =>
            {
                // Feedback rows cascade from both their command type and their device.
                b.HasOne("EmergencyCommandType", "Command")
                    .WithMany()
                    .HasForeignKey("CommandId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("ShlDevice", "Device")
                    .WithMany()
                    .HasForeignKey("ShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Command");

                b.Navigation("Device");
            });

            modelBuilder.Entity("Channel", b =>
            {
                // Inverse navigations only: GpioStates is the collection side of the GpioState
                // link, and ShlDevice is the one-to-one side set in the ShlDevice block.
                b.Navigation("GpioStates");

                b.Navigation("ShlDevice");
            });

            modelBuilder.Entity("Gateway", b =>
            {
                // Children is the inverse of Room's Gateway link.
                b.Navigation("Children");
            });

            modelBuilder.Entity("PackageCommand", b =>
            {
                // PackageValue is the collection filled from PackageValue.PackageCommandId.
                b.Navigation("PackageValue");
            });

            modelBuilder.Entity("ShlDevice", b =>
            {
                // Both owned values are required, so every ShlDevice row must carry Illuminance
                // and WindspeedKmh, and a loaded device never has null for them.
                b.Navigation("Illuminance")
                    .IsRequired();

                b.Navigation("Rules");

                b.Navigation("WindspeedKmh")
                    .IsRequired();
            });
#pragma warning restore 612, 618
        }
    }
}
