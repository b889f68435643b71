/*
 * Records, through EF Core's ModelBuilder, the complete database model this migration leaves
 * behind: for each entity, its columns and SQL types, nullability, lengths, keys, indexes, table
 * name and seed rows. EF Core treats this model as the migration's target state, and it compares
 * the HasData seed rows by key to decide which rows to insert, update or delete. Entities are
 * named by string. No relationship between entities is declared, so a column that lines up with
 * another table's key, such as ProcessData.DeviceId with Device.DeviceId, only shares that key's
 * type. In this model the NumericData table's Unit column is an nvarchar(max) string.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangeNumericUnitToString : Migration
    {
        /// <summary>
        /// Overrides Migration.BuildTargetModel, which EF Core calls with a fresh ModelBuilder to
        /// describe the schema as it stands after this migration. The method only configures
        /// modelBuilder and returns nothing. Each Entity block stands on its own, so the order of
        /// the blocks has no effect on the resulting model. Editing a type, length or seed row here
        /// changes what EF believes the database looks like without touching the database itself.
        /// These values must therefore agree with the real schema, or later comparisons will
        /// produce wrong operations.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The product-version annotation is stored on the model as metadata only; it adds no
            // table, column or seed row.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.2");

            // Entities are addressed by their full type name as a string rather than by CLR type,
            // so this block keeps describing the Client table even if the class it names changes.
            // The builder b collects the properties, key, table name and seed rows for this one
            // entity.
            modelBuilder.Entity("Youvi.Core.DAL.Models.Client", b =>
                {
                    // smallint holds -32768 to 32767, so a Client key can never exceed 32767.
                    // ValueGeneratedOnAdd tells EF that the database supplies the key on insert,
                    // and EF reads the value back into the entity after saving.
                    b.Property<short>("ClientId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    // A non-nullable bool maps to bit NOT NULL, so every Client row has Active
                    // set; an entity saved without setting it stores false, the CLR default.
                    b.Property<bool>("Active")
                        .HasColumnType("bit");

                    // Description is nullable and limited to 50 characters. nvarchar counts UTF-16
                    // code units, so 50 characters take up to 100 bytes. SQL Server rejects a
                    // longer value with a truncation error rather than cutting it.
                    b.Property<string>("Description")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // ClientId is the primary key, so each seed row below must carry a distinct
                    // ClientId.
                    b.HasKey("ClientId");

                    // ToTable fixes the SQL table name as Client; the seeding operations and any
                    // hand-written SQL refer to that name.
                    b.ToTable("Client");

                    // Seeds thirteen Client rows with explicit keys 1 to 13, all with Active set
                    // to true. HasData rows are anonymous objects matched to the properties above
                    // by name, and EF tracks them by key. Changing a value for an existing
                    // ClientId yields an update in a later migration, removing a row yields a
                    // delete, and adding one with a new key yields an insert. Row 13 carries the
                    // Description "Default", and each Description fits within the 50-character
                    // limit.
                    b.HasData(
                        new
                        {
                            ClientId = (short)1,
                            Active = true,
                            Description = "03:Northwind"
                        },
                        new
                        {
                            ClientId = (short)2,
                            Active = true,
                            Description = "04:Brightsmile"
                        },
                        new
                        {
                            ClientId = (short)3,
                            Active = true,
                            Description = "06:HindiApp "
                        },
                        new
                        {
                            ClientId = (short)4,
                            Active = true,
                            Description = "07:CSF"
                        },
                        new
                        {
                            ClientId = (short)5,
                            Active = true,
                            Description = "08:Contoso app"
                        },
                        new
                        {
                            ClientId = (short)6,
                            Active = true,
                            Description = "09:Fabrikam Generic"
                        },
                        new
                        {
                            ClientId = (short)7,
                            Active = true,
                            Description = "10:Fabrikam App"
                        },
                        new
                        {
                            ClientId = (short)8,
                            Active = true,
                            Description = "11:Tailspin"
                        },
                        new
                        {
                            ClientId = (short)9,
                            Active = true,
                            Description = "12:Litware Generic"
                        },
                        new
                        {
                            ClientId = (short)10,
                            Active = true,
                            Description = "13:LW+"
                        },
                        new
                        {
                            ClientId = (short)11,
                            Active = true,
                            Description = "14:Fabrikam Generic"
                        },
                        new
                        {
                            ClientId = (short)12,
                            Active = true,
                            Description = "15:TenToppers"
                        },
                        new
                        {
                            ClientId = (short)13,
                            Active = true,
                            Description = "Default"
                        });
                });

            // Device rows are found by a required short text key and carry the id of their
            // DeviceType. No seed data is declared, so this table starts empty.
            modelBuilder.Entity("Youvi.Core.DAL.Models.Device", b =>
                {
                    // The int key is filled in by the database on insert (ValueGeneratedOnAdd) and
                    // ranges up to 2,147,483,647.
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DeviceKey is required (NOT NULL) and capped at 33 characters. An empty
                    // string satisfies NOT NULL, while a null value fails at the database when
                    // saved.
                    b.Property<string>("DeviceKey")
                        .IsRequired()
                        .HasMaxLength(33)
                        .HasColumnType("nvarchar(33)");

                    // DeviceTypeId is a plain non-nullable int with the same type as
                    // DeviceType.DeviceTypeId. No relationship is declared, so nothing in this
                    // model stops it from naming a type that is not in DeviceType. A Device saved
                    // without setting it gets 0, which none of the seeded DeviceType rows uses.
                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    // Non-unique index, so lookups by DeviceKey can seek instead of scanning the
                    // table. Because it is not marked unique, two devices may share a key and a
                    // lookup may return more than one row.
                    b.HasIndex("DeviceKey");

                    // Supports filtering devices by their type. It is also non-unique, since many
                    // devices can share one type.
                    b.HasIndex("DeviceTypeId");

                    b.ToTable("Device");
                });

            // DeviceType is a lookup list of device kinds, each with a display description,
            // optional icon data and an Editable flag; nineteen kinds are seeded below.
            modelBuilder.Entity("Youvi.Core.DAL.Models.DeviceType", b =>
                {
                    // The int key is supplied by the database on insert; the seeded rows below fix
                    // ids 1 to 19 explicitly.
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Optional description of at most 50 characters; it is also indexed below for
                    // lookups by description.
                    b.Property<string>("Description")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Editable combines bool with ValueGeneratedOnAdd. When an entity is added
                    // with Editable still false, the CLR default, EF leaves the column out of the
                    // INSERT and reads back whatever the database stores. A database default, if
                    // one exists, therefore takes the place of false, while a value of true is
                    // always sent.
                    b.Property<bool>("Editable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit");

                    // Icon is unbounded, nullable nvarchar(max) text, so it can hold large
                    // content, but SQL Server does not accept such a column as an index key.
                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    // IconSrc has the same unbounded, nullable type as Icon; the model places no
                    // link between the two, so either can be set alone.
                    b.Property<string>("IconSrc")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DeviceTypeId");

                    // Non-unique index on Description. Because Description is nullable, several
                    // rows may hold null, and all of them are kept in the index under the same
                    // null key.
                    b.HasIndex("Description");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("DeviceType");

                    // Seeds 19 device types with ids 1 to 19. Only ids 3 and 6 are Editable; every
                    // other row sets it to false. Icon and IconSrc are not given, so the seeded
                    // rows store null in both. Descriptions all fit the 50-character cap, and
                    // because the Description index is not unique, a repeated description would
                    // also be accepted.
                    b.HasData(
                        new
                        {
                            DeviceTypeId = 1,
                            Description = "Reporter",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 2,
                            Description = "Mobile",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 3,
                            Description = "IPC",
                            Editable = true
                        },
                        new
                        {
                            DeviceTypeId = 4,
                            Description = "PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 5,
                            Description = "SPS Client",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 6,
                            Description = "SBC",
                            Editable = true
                        },
                        new
                        {
                            DeviceTypeId = 7,
                            Description = "Windows10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 8,
                            Description = "Yaskawa/Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 9,
                            Description = "Wingtip/Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 10,
                            Description = "Pickup/ Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 11,
                            Description = "FMT/ Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 12,
                            Description = "Formatica/ Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 13,
                            Description = "Embalaje/ Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 14,
                            Description = "Electrica/ Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 15,
                            Description = "Fotec/ Win10 PC",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 16,
                            Description = "Adventure Works",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 17,
                            Description = "Proseware",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 18,
                            Description = "Manualmix Pro",
                            Editable = false
                        },
                        new
                        {
                            DeviceTypeId = 19,
                            Description = "Robot Teach PC WinOS",
                            Editable = false
                        });
                });

            // LogRawData holds up to four unbounded text payloads per row, keyed by a bigint and
            // attached to a ProcessData id; no seed rows are declared.
            modelBuilder.Entity("Youvi.Core.DAL.Models.LogRawData", b =>
                {
                    // The bigint key (up to about 9.2 quintillion) is supplied by the database on
                    // insert, so this log can grow far past the int range used by ProcessData's
                    // own key.
                    b.Property<long>("RawDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Non-nullable int that lines up with ProcessData.ProcessDataId; an entity
                    // saved without setting it stores 0.
                    b.Property<int>("ProcessDataId")
                        .HasColumnType("int");

                    // RawData1 to RawData4 are nullable nvarchar(max), so each holds text of any
                    // size up to SQL Server's large-value limit, and each may be null
                    // independently of the others.
                    b.Property<string>("RawData1")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RawData2")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RawData3")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RawData4")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("RawDataId");

                    // Index on ProcessDataId alone, for finding all raw-data rows that belong to
                    // one process record.
                    b.HasIndex("ProcessDataId");

                    // Composite index ordered by ProcessDataId, then RawDataId. A query that
                    // filters on one ProcessDataId and sorts or ranges on RawDataId can read the
                    // index in key order. For example, process 7 with RawDataId above 1000 is one
                    // contiguous seek.
                    b.HasIndex("ProcessDataId", "RawDataId");

                    b.ToTable("LogRawData");
                });

            // LogServiceCall stores one row per recorded service call: when it was made, how long
            // it took, the raw request and response text, the URL and a telegram id. No seed rows
            // are declared.
            modelBuilder.Entity("Youvi.Core.DAL.Models.LogServiceCall", b =>
                {
                    // The int key is supplied by the database on insert.
                    b.Property<int>("ServiceCallId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // datetime2 keeps the full DateTime range at 100-nanosecond precision but
                    // stores no DateTimeKind, so a Local or Utc value is read back as Unspecified.
                    b.Property<DateTime>("CallOfTime")
                        .HasColumnType("datetime2");

                    // TimeSpan maps to SQL Server time, which covers values from zero up to just
                    // under 24 hours. A negative duration, or one of a day or more, cannot be
                    // stored in this column.
                    b.Property<TimeSpan>("DurationOfCall")
                        .HasColumnType("time");

                    // RawRequest and RawResponse are nullable nvarchar(max), so payloads of any
                    // size fit. An empty payload can be kept as null or as an empty string, and
                    // the database treats these as different values.
                    b.Property<string>("RawRequest")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RawResponse")
                        .HasColumnType("nvarchar(max)");

                    // TelegramId is a non-nullable int, stored as 0 when unset, and indexed below.
                    b.Property<int>("TelegramId")
                        .HasColumnType("int");

                    // Url is nullable and limited to 255 characters; a longer URL makes the save
                    // fail with a truncation error instead of being shortened.
                    b.Property<string>("Url")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.HasKey("ServiceCallId");

                    // Non-unique index, so the calls that carry one telegram id can be found
                    // without scanning the table.
                    b.HasIndex("TelegramId");

                    b.ToTable("LogServiceCall");
                });

            // MsgTelegram is a small lookup of telegrams, each with a required name and a numeric
            // type; no seed rows are declared.
            modelBuilder.Entity("Youvi.Core.DAL.Models.MsgTelegram", b =>
                {
                    // The smallint key is supplied by the database on insert, so at most 32767
                    // positive ids are available.
                    b.Property<short>("TelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    // TelegramName is NOT NULL with a 50-character cap, so a telegram cannot be
                    // saved without a name, though an empty string passes.
                    b.Property<string>("TelegramName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // TelegramType is a non-nullable smallint; the model gives no meaning to its
                    // values, and an unset one is stored as 0.
                    b.Property<short>("TelegramType")
                        .HasColumnType("smallint");

                    b.HasKey("TelegramId");

                    b.HasIndex("TelegramId");

                    b.ToTable("MsgTelegram");
                });

            // ProcessData is the central record, one row per processed event. Each row holds a
            // timestamp, a device, an optional client, state, error, location, batch, recipe
            // category and step, a severity and a link to raw data. Each reference is a plain
            // column whose type matches the key of the table it lines up with. No relationship is
            // declared, so this model enforces no foreign keys. No seed rows are declared.
            modelBuilder.Entity("Youvi.Core.DAL.Models.ProcessData", b =>
                {
                    // The int key is supplied by the database on insert. LogRawData and
                    // NumericData each have a ProcessDataId int column that lines up with it.
                    b.Property<int>("ProcessDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Non-nullable datetime2. A record saved without setting it holds
                    // default(DateTime), which datetime2 accepts, unlike SQL Server's older
                    // datetime type.
                    b.Property<DateTime>("BatchListComplete")
                        .HasColumnType("datetime2");

                    // Nullable smallint, the same type as Client.ClientId, so a record may have no
                    // client at all.
                    b.Property<short?>("ClientId")
                        .HasColumnType("smallint");

                    // Non-nullable int matching Device.DeviceId. Every record names a device, and
                    // 0 is stored if none is set.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    // Nullable int matching the seeded DeviceStates ids (1, 2, 3, 4, 9, 16 and so
                    // on); null means no state was recorded.
                    b.Property<int?>("DeviceStateId")
                        .HasColumnType("int");

                    // ErrorClass is an optional smallint. Together with ErrorText, an error can be
                    // recorded by class, by text, by both or not at all.
                    b.Property<short?>("ErrorClass")
                        .HasColumnType("smallint");

                    // ErrorText is nvarchar(max), so it stays out of the indexes below; SQL Server
                    // does not accept such a column as an index key.
                    b.Property<string>("ErrorText")
                        .HasColumnType("nvarchar(max)");

                    // Nullable int matching T_Location.Location_ID. Location names repeat across
                    // ids, so the id rather than the name identifies the exact place.
                    b.Property<int?>("Location_ID")
                        .HasColumnType("int");

                    // Nullable int that lines up by type with T_Batch.Batch_ID; null means the
                    // record has no batch.
                    b.Property<int?>("NewBatch_ID")
                        .HasColumnType("int");

                    // ProcessedTelegram_ID is a non-nullable smallint, the type of
                    // MsgTelegram.TelegramId. Unlike most other references it cannot be null, so
                    // every record names a telegram, with 0 when unset.
                    b.Property<short>("ProcessedTelegram_ID")
                        .HasColumnType("smallint");

                    // Nullable bigint matching LogRawData.RawDataId, so a record may point at one
                    // raw-data row or none. It has no index below, unlike ClientId, DeviceId and
                    // the other reference columns.
                    b.Property<long?>("RawDataId")
                        .HasColumnType("bigint");

                    // Nullable smallint matching T_RecipeCategory.RecipeCategory_ID. 0 is a seeded
                    // category ("Unknown Step"), so 0 and null mean different things: 0 names that
                    // row, and null names none.
                    b.Property<short?>("RecipeCategory_ID")
                        .HasColumnType("smallint");

                    // Nullable smallint matching T_RecipeStep.Step_ID. There, 0 is likewise the
                    // seeded "Unknown Step" row and differs from null.
                    b.Property<short?>("RecipeStep_ID")
                        .HasColumnType("smallint");

                    // Result is a non-nullable int with no meaning attached in the model; it is 0
                    // when unset.
                    b.Property<int>("Result")
                        .HasColumnType("int");

                    // Nullable int matching Severity.SeverityId, whose seeded values are 1 (Ok), 2
                    // (Warning) and 3 (Stop).
                    b.Property<int?>("SeverityId")
                        .HasColumnType("int");

                    // Nullable text capped at 150 characters. Calling HasColumnType before
                    // HasMaxLength has the same effect as the reverse order used elsewhere; both
                    // only set facets on the same property.
                    b.Property<string>("StateText")
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    // Non-nullable datetime2 event time; no index on it is declared below.
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime2");

                    // User_ID is a non-nullable int. No user entity exists in this model, so the
                    // column holds a bare number, 0 when unset.
                    b.Property<int>("User_ID")
                        .HasColumnType("int");

                    // ProcessDataId is the primary key; each index that follows covers one
                    // reference column.
                    b.HasKey("ProcessDataId");

                    // Each single-column, non-unique index here supports lookups by one reference,
                    // for example all records with DeviceId 5. On the nullable columns, null
                    // values are indexed as well, so all records without a client share one index
                    // key.
                    b.HasIndex("ClientId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceStateId");

                    b.HasIndex("Location_ID");

                    b.HasIndex("NewBatch_ID");

                    b.HasIndex("ProcessedTelegram_ID");

                    b.HasIndex("RecipeCategory_ID");

                    b.HasIndex("RecipeStep_ID");

                    b.HasIndex("SeverityId");

                    b.ToTable("ProcessData");
                });

            // Severity is a three-row lookup that gives each level a color name, a description, an
            // icon name, a sort position and a timestamp.
            modelBuilder.Entity("Youvi.Core.DAL.Models.Severity", b =>
                {
                    // The int key is supplied by the database on insert; the seed rows fix 1, 2
                    // and 3.
                    b.Property<int>("SeverityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Color is nullable with a 30-character cap; the seeded values are plain color
                    // names such as "Red".
                    b.Property<string>("Color")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    // Description is nullable with a 30-character cap; the seeded values are "Ok",
                    // "Warning" and "Stop".
                    b.Property<string>("Description")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    // Icon is unbounded, nullable text; the seed rows store short icon names in
                    // it.
                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    // SortOrder is a nullable int, so a row may have no position in an ordering by
                    // this column. The seeded rows use 1 to 3, in the same order as their ids.
                    b.Property<int?>("SortOrder")
                        .HasColumnType("int");

                    // UpdatedBy holds a non-nullable DateTime stored as datetime2, not a reference
                    // to any user row.
                    b.Property<DateTime>("UpdatedBy")
                        .HasColumnType("datetime2");

                    b.HasKey("SeverityId");

                    b.ToTable("Severity");

                    // Seeds three severities. Each UpdatedBy value is built from one fixed moment
                    // plus a few ticks, so the values are constants and the seed data does not
                    // change between models. A tick is 100 ns, so the gap between the first two
                    // rows, 1806 − 1135 = 671 ticks, is 67.1 microseconds. DateTimeKind.Local is
                    // dropped on storage, since datetime2 keeps no kind.
                    b.HasData(
                        new
                        {
                            SeverityId = 1,
                            Color = "DarkGreen",
                            Description = "Ok",
                            Icon = "icoOk",
                            SortOrder = 1,
                            UpdatedBy = new DateTime(2021, 3, 29, 14, 20, 41, 53, DateTimeKind.Local).AddTicks(1135)
                        },
                        new
                        {
                            SeverityId = 2,
                            Color = "Orange",
                            Description = "Warning",
                            Icon = "icoWarning",
                            SortOrder = 2,
                            UpdatedBy = new DateTime(2021, 3, 29, 14, 20, 41, 53, DateTimeKind.Local).AddTicks(1806)
                        },
                        new
                        {
                            SeverityId = 3,
                            Color = "Red",
                            Description = "Stop",
                            Icon = "icoStop",
                            SortOrder = 3,
                            UpdatedBy = new DateTime(2021, 3, 29, 14, 20, 41, 53, DateTimeKind.Local).AddTicks(1818)
                        });
                });

            // T_Batch holds batches, each with a required name and description, optional step and
            // x-axis numbers and an optional short code; no seed rows are declared.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_Batch", b =>
                {
                    // The int key is supplied by the database on insert; ProcessData.NewBatch_ID
                    // has the same type.
                    b.Property<int>("Batch_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Batch_Name is NOT NULL with a 200-character cap.
                    b.Property<string>("Batch_Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // Batch_Step is a nullable smallint, the same type as T_RecipeStep.Step_ID.
                    b.Property<short?>("Batch_Step")
                        .HasColumnType("smallint");

                    // Batch_Xaxis is a nullable smallint, the same type as the ID_Xaxis columns of
                    // both mapping tables below.
                    b.Property<short?>("Batch_Xaxis")
                        .HasColumnType("smallint");

                    // CodeData is nullable and capped at 16 characters, so a 17-character value
                    // fails on save.
                    b.Property<string>("CodeData")
                        .HasMaxLength(16)
                        .HasColumnType("nvarchar(16)");

                    // Description is NOT NULL with a 200-character cap, like Batch_Name, so a
                    // batch needs both before it can be saved.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Batch_ID");

                    b.HasIndex("Batch_ID");

                    b.ToTable("T_Batch");
                });

            // T_DeviceStates lists device states, each with a required name and an optional
            // severity level. Its table is named DeviceStates rather than after the entity.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_DeviceStates", b =>
                {
                    // The int key is supplied by the database on insert. The seed uses chosen ids
                    // with gaps, so ids such as 5 or 10 have no row.
                    b.Property<int>("DeviceStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DeviceState is NOT NULL with a 50-character cap.
                    b.Property<string>("DeviceState")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Severity is a nullable int that lines up with Severity.SeverityId; all
                    // seeded values fall in 1 to 3.
                    b.Property<int?>("Severity")
                        .HasColumnType("int");

                    b.HasKey("DeviceStateId");

                    // The index on DeviceState is not unique, and the seed rows depend on this:
                    // several ids carry the same text, for example "Logging Agent running" at 32,
                    // 33 and 34.
                    b.HasIndex("DeviceState");

                    // The table name DeviceStates differs from the entity name T_DeviceStates, so
                    // SQL written against this data must use DeviceStates.
                    b.ToTable("DeviceStates");

                    // Seeds 26 device states. The ids are not consecutive, so code that looks
                    // states up must use the exact id. The same text appears under several ids: 35
                    // to 37 share one text, and "Mixer ready" appears at 39, 41 and 43, so text
                    // alone does not pick one row. Severity values point at the seeded severities,
                    // for example 1 for Running, 2 for Warning, and 3 for Stopped, Alarm and No
                    // Connection.
                    b.HasData(
                        new
                        {
                            DeviceStateId = 1,
                            DeviceState = "Running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 2,
                            DeviceState = "Warning",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 3,
                            DeviceState = "Stopped",
                            Severity = 3
                        },
                        new
                        {
                            DeviceStateId = 4,
                            DeviceState = "Defective (General Problem)",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 9,
                            DeviceState = "Alarm",
                            Severity = 3
                        },
                        new
                        {
                            DeviceStateId = 16,
                            DeviceState = "No Connection",
                            Severity = 3
                        },
                        new
                        {
                            DeviceStateId = 24,
                            DeviceState = "Client CPU too high",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 25,
                            DeviceState = "Client CPU too high (Orange)",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 26,
                            DeviceState = "Client CPU too high (Red)",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 32,
                            DeviceState = "Logging Agent running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 33,
                            DeviceState = "Logging Agent running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 34,
                            DeviceState = "Logging Agent running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 35,
                            DeviceState = "W10 Update running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 36,
                            DeviceState = "W10 Update running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 37,
                            DeviceState = "W10 Update running",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 39,
                            DeviceState = "Mixer ready",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 40,
                            DeviceState = "Mixer not ready",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 41,
                            DeviceState = "Mixer ready",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 42,
                            DeviceState = "Mixer not ready",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 43,
                            DeviceState = "Mixer ready",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 44,
                            DeviceState = "Mixer not ready",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 45,
                            DeviceState = "Mixer automation allowed",
                            Severity = 1
                        },
                        new
                        {
                            DeviceStateId = 46,
                            DeviceState = "Mixer automation not allowed",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 48,
                            DeviceState = "Checking PC performance",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 51,
                            DeviceState = "Checking PC performance running",
                            Severity = 2
                        },
                        new
                        {
                            DeviceStateId = 54,
                            DeviceState = "Checking PC performance ok",
                            Severity = 1
                        });
                });

            // T_Location lists named places, each with a required name, a required description and
            // a Manual flag; 249 places are seeded.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_Location", b =>
                {
                    // The int key is supplied by the database on insert; the seed fixes ids 1 to
                    // 249.
                    b.Property<int>("Location_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Description is NOT NULL with a 100-character cap; every seeded row repeats
                    // its Location_Name here.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // Location_Name is NOT NULL with a 100-character cap. As nvarchar that is at
                    // most 200 bytes, small enough to serve as the index key below.
                    b.Property<string>("Location_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // Manual is a non-nullable bit; every seeded row sets it to false, including
                    // the row whose name is "Manual".
                    b.Property<bool>("Manual")
                        .HasColumnType("bit");

                    b.HasKey("Location_ID");

                    // Non-unique index on Location_Name. It must stay non-unique for the seed
                    // data, because many names repeat under different ids, for example "From
                    // Storage" at 1, 21, 48 and more. A lookup by name can therefore return
                    // several rows.
                    b.HasIndex("Location_Name");

                    b.ToTable("T_Location");

                    // Seeds 249 locations with explicit ids 1 to 249. Ids, not names, tell places
                    // apart, since many names recur, often in runs. Ids 36 to 41, for example, are
                    // "Start Preparation", "Start Storage", two "Palettenhochbahn" entries,
                    // "Samples" and "Arches", and such runs appear again later. Seed rows are
                    // matched by key, so renaming the place at one id updates only that row. A new
                    // place needs an unused id above 249, or it collides with an existing seed
                    // key.
                    b.HasData(
                        new
                        {
                            Location_ID = 1,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 2,
                            Description = "Buffer",
                            Location_Name = "Buffer",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 3,
                            Description = "Batch Preparation",
                            Location_Name = "Batch Preparation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 4,
                            Description = "Format Heating",
                            Location_Name = "Format Heating",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 5,
                            Description = "Heating Microwave",
                            Location_Name = "Heating Microwave",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 6,
                            Description = "Heating System",
                            Location_Name = "Heating System",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 7,
                            Description = "Heated seal storage",
                            Location_Name = "Heated seal storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 8,
                            Description = "Mixer",
                            Location_Name = "Mixer",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 9,
                            Description = "Clean Room",
                            Location_Name = "Clean Room",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 10,
                            Description = "Clean Room",
                            Location_Name = "Clean Room",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 11,
                            Description = "Clean Table",
                            Location_Name = "Clean Table",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 12,
                            Description = "Seal Storage",
                            Location_Name = "Seal Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 13,
                            Description = "Oven",
                            Location_Name = "Oven",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 14,
                            Description = "Finishing",
                            Location_Name = "Finishing",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 15,
                            Description = "Perfume add.",
                            Location_Name = "Perfume add.",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 16,
                            Description = "Perfume Storage",
                            Location_Name = "Perfume Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 17,
                            Description = "Plug Orientation",
                            Location_Name = "Plug Orientation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 18,
                            Description = "Plug Weighing",
                            Location_Name = "Plug Weighing",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 19,
                            Description = "Resorting",
                            Location_Name = "Resorting",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 20,
                            Description = "Storage empty slug carrier",
                            Location_Name = "Storage empty slug carrier",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 21,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 22,
                            Description = "QS-To Storage",
                            Location_Name = "QS-To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 23,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 24,
                            Description = "Heat treatment",
                            Location_Name = "Heat treatment",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 25,
                            Description = "Heated seal storage",
                            Location_Name = "Heated seal storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 26,
                            Description = "Assembly",
                            Location_Name = "Assembly",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 27,
                            Description = "Finishing",
                            Location_Name = "Finishing",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 28,
                            Description = "Plug Orientation",
                            Location_Name = "Plug Orientation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 29,
                            Description = "Seal Storage",
                            Location_Name = "Seal Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 30,
                            Description = "Empty Slug Storage",
                            Location_Name = "Empty Slug Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 31,
                            Description = "Empty Slug Storage",
                            Location_Name = "Empty Slug Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 32,
                            Description = "Empty Slug Storage",
                            Location_Name = "Empty Slug Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 33,
                            Description = "Heated Storage 1",
                            Location_Name = "Heated Storage 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 34,
                            Description = "Higher Heated Storage 2",
                            Location_Name = "Higher Heated Storage 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 35,
                            Description = "Aluminium lid storage",
                            Location_Name = "Aluminium lid storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 36,
                            Description = "Start Preparation",
                            Location_Name = "Start Preparation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 37,
                            Description = "Start Storage",
                            Location_Name = "Start Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 38,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 39,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 40,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 41,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 42,
                            Description = "Start Preparation",
                            Location_Name = "Start Preparation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 43,
                            Description = "Start Storage",
                            Location_Name = "Start Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 44,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 45,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 46,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 47,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 48,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 49,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 50,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 51,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 52,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 53,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 54,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 55,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 56,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 57,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 58,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 59,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 60,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 61,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 62,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 63,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 64,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 65,
                            Description = "Muster",
                            Location_Name = "Muster",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 66,
                            Description = "Start Preparation",
                            Location_Name = "Start Preparation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 67,
                            Description = "Start Storage",
                            Location_Name = "Start Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 68,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 69,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 70,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 71,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 72,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 73,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 74,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 75,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 76,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 77,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 78,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 79,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 80,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 81,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 82,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 83,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 84,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 85,
                            Description = "Start Preparation",
                            Location_Name = "Start Preparation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 86,
                            Description = "Start Storage",
                            Location_Name = "Start Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 87,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 88,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 89,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 90,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 91,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 92,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 93,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 94,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 95,
                            Description = "Plug transition Aircran",
                            Location_Name = "Plug transition Aircran",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 96,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 97,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 98,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 99,
                            Description = "Storage/ Air Cran",
                            Location_Name = "Storage/ Air Cran",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 100,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 101,
                            Description = "Start Preparation",
                            Location_Name = "Start Preparation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 102,
                            Description = "Start Storage",
                            Location_Name = "Start Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 103,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 104,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 105,
                            Description = "Muster",
                            Location_Name = "Muster",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 106,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 107,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 108,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 109,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 110,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 111,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 112,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 113,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 114,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 115,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 116,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 117,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 118,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 119,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 120,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 121,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 122,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 123,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 124,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 125,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 126,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 127,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 128,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 129,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 130,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 131,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 132,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 133,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 134,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 135,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 136,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 137,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 138,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 139,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 140,
                            Description = "Sample Position",
                            Location_Name = "Sample Position",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 141,
                            Description = "Arches Position",
                            Location_Name = "Arches Position",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 142,
                            Description = "Right Arch",
                            Location_Name = "Right Arch",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 143,
                            Description = "Left Arch",
                            Location_Name = "Left Arch",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 144,
                            Description = "Right Sample Storage",
                            Location_Name = "Right Sample Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 145,
                            Description = "Left Sample Storage",
                            Location_Name = "Left Sample Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 146,
                            Description = "Transition",
                            Location_Name = "Transition",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 147,
                            Description = "Check Arches",
                            Location_Name = "Check Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 148,
                            Description = "Transimport right Arch in",
                            Location_Name = "Transimport right Arch in",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 149,
                            Description = "Transimport right Arch out",
                            Location_Name = "Transimport right Arch out",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 150,
                            Description = "Transimport left Arch in",
                            Location_Name = "Transimport left Arch in",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 151,
                            Description = "Transimport left Arch out",
                            Location_Name = "Transimport left Arch out",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 152,
                            Description = "Left/Right Arch In",
                            Location_Name = "Left/Right Arch In",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 153,
                            Description = "Left/Right Arch Out",
                            Location_Name = "Left/Right Arch Out",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 154,
                            Description = "MK01 Right Arch",
                            Location_Name = "MK01 Right Arch",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 155,
                            Description = "MK02 Left Arch",
                            Location_Name = "MK02 Left Arch",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 156,
                            Description = "Aircran transition",
                            Location_Name = "Aircran transition",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 157,
                            Description = "Storage",
                            Location_Name = "Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 158,
                            Description = "Backbone",
                            Location_Name = "Backbone",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 159,
                            Description = "Right Storage",
                            Location_Name = "Right Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 160,
                            Description = "Fillingstation",
                            Location_Name = "Fillingstation",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 161,
                            Description = "Easyglide Station",
                            Location_Name = "Easyglide Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 162,
                            Description = "Factory Sample",
                            Location_Name = "Factory Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 163,
                            Description = "Hotgate w/UpDwn",
                            Location_Name = "Hotgate w/UpDwn",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 164,
                            Description = "UpDwn",
                            Location_Name = "UpDwn",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 165,
                            Description = "Hot Gate",
                            Location_Name = "Hot Gate",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 166,
                            Description = "Transition",
                            Location_Name = "Transition",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 167,
                            Description = "Arch Storage",
                            Location_Name = "Arch Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 168,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 169,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 170,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 171,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 172,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 173,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 174,
                            Description = "Take_Off",
                            Location_Name = "Take_Off",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 175,
                            Description = "To Lifter",
                            Location_Name = "To Lifter",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 176,
                            Description = "Check ARC",
                            Location_Name = "Check ARC",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 177,
                            Description = "TT Lifter",
                            Location_Name = "TT Lifter",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 178,
                            Description = "UpDwn",
                            Location_Name = "UpDwn",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 179,
                            Description = "Right Storage",
                            Location_Name = "Right Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 180,
                            Description = "Left Storage",
                            Location_Name = "Left Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 181,
                            Description = "Bin Position",
                            Location_Name = "Bin Position",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 182,
                            Description = "Induction Station",
                            Location_Name = "Induction Station",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 183,
                            Description = "LidStorage",
                            Location_Name = "LidStorage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 184,
                            Description = "Ropes",
                            Location_Name = "Ropes",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 185,
                            Description = "Microwave transition",
                            Location_Name = "Microwave transition",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 186,
                            Description = "Induction",
                            Location_Name = "Induction",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 187,
                            Description = "Ring Placement",
                            Location_Name = "Ring Placement",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 188,
                            Description = "Fill in",
                            Location_Name = "Fill in",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 189,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 190,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 191,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 192,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 193,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 194,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 195,
                            Description = "Storage/WeightControl",
                            Location_Name = "Storage/WeightControl",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 196,
                            Description = "Stick filling+Htstorage",
                            Location_Name = "Stick filling+Htstorage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 197,
                            Description = "HtStorage",
                            Location_Name = "HtStorage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 198,
                            Description = "D&FMA",
                            Location_Name = "D&FMA",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 199,
                            Description = "Ring Supply",
                            Location_Name = "Ring Supply",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 200,
                            Description = "Microwave 3",
                            Location_Name = "Microwave 3",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 201,
                            Description = "Microwave 4",
                            Location_Name = "Microwave 4",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 202,
                            Description = "HtStorage+Weight",
                            Location_Name = "HtStorage+Weight",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 203,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 204,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 205,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 206,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 207,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 208,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 209,
                            Description = "Arches storage",
                            Location_Name = "Arches storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 210,
                            Description = "Check Arches",
                            Location_Name = "Check Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 211,
                            Description = "Input Arches",
                            Location_Name = "Input Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 212,
                            Description = "Right Sample Storage",
                            Location_Name = "Right Sample Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 213,
                            Description = "Left Sample Storage",
                            Location_Name = "Left Sample Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 214,
                            Description = "Microwave1",
                            Location_Name = "Microwave1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 215,
                            Description = "Microwave2",
                            Location_Name = "Microwave2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 216,
                            Description = "Input in CR",
                            Location_Name = "Input in CR",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 217,
                            Description = "Input Stick Heating",
                            Location_Name = "Input Stick Heating",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 218,
                            Description = "WC/CNT Hatchtransfer",
                            Location_Name = "WC/CNT Hatchtransfer",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 219,
                            Description = "Check Sample Waiting",
                            Location_Name = "Check Sample Waiting",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 220,
                            Description = "Induction Hatchtransfer",
                            Location_Name = "Induction Hatchtransfer",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 221,
                            Description = "Ring Hatchtransfer",
                            Location_Name = "Ring Hatchtransfer",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 222,
                            Description = "Fill in Rings Pick",
                            Location_Name = "Fill in Rings Pick",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 223,
                            Description = "Fill in Rings Pick 2",
                            Location_Name = "Fill in Rings Pick 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 224,
                            Description = "Pick + Place locator",
                            Location_Name = "Pick + Place locator",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 225,
                            Description = "Manual",
                            Location_Name = "Manual",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 226,
                            Description = "Port 1 Manual",
                            Location_Name = "Port 1 Manual",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 227,
                            Description = "Port 2 Manual",
                            Location_Name = "Port 2 Manual",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 228,
                            Description = "Hatchtransfer",
                            Location_Name = "Hatchtransfer",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 229,
                            Description = "Checksample 14up",
                            Location_Name = "Checksample 14up",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 230,
                            Description = "Check Sample",
                            Location_Name = "Check Sample",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 231,
                            Description = "Checksample 15up",
                            Location_Name = "Checksample 15up",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 232,
                            Description = "Checksample 17up",
                            Location_Name = "Checksample 17up",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 233,
                            Description = "Checksample 18up",
                            Location_Name = "Checksample 18up",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 234,
                            Description = "Check Sample Waiting",
                            Location_Name = "Check Sample Waiting",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 235,
                            Description = "Pick + Place locator",
                            Location_Name = "Pick + Place locator",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 236,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 237,
                            Description = "Pulling Clutch",
                            Location_Name = "Pulling Clutch",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 238,
                            Description = "From Storage",
                            Location_Name = "From Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 239,
                            Description = "To Storage",
                            Location_Name = "To Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 240,
                            Description = "Palettenhochbahn 1",
                            Location_Name = "Palettenhochbahn 1",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 241,
                            Description = "Palettenhochbahn 2",
                            Location_Name = "Palettenhochbahn 2",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 242,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 243,
                            Description = "Arches",
                            Location_Name = "Arches",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 244,
                            Description = "to Cleaning machine",
                            Location_Name = "to Cleaning machine",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 245,
                            Description = "AtTray",
                            Location_Name = "AtTray",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 246,
                            Description = "Process Empty Tray",
                            Location_Name = "Process Empty Tray",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 247,
                            Description = "694 Storage",
                            Location_Name = "694 Storage",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 248,
                            Description = "Samples",
                            Location_Name = "Samples",
                            Manual = false
                        },
                        new
                        {
                            Location_ID = 249,
                            Description = "Stick Magazin",
                            Location_Name = "Stick Magazin",
                            Manual = false
                        }
                    );
                });

            // T_NumericData holds numeric values attached to a ProcessData id. Each row has an
            // optional unit, a value-type code, an int slot and a real slot, and the entity maps
            // to the NumericData table.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_NumericData", b =>
                {
                    // The int key is supplied by the database on insert.
                    b.Property<int>("NumericDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Non-nullable int that lines up with ProcessData.ProcessDataId; it is indexed
                    // below so that all values of one record can be read together.
                    b.Property<int>("ProcessDataId")
                        .HasColumnType("int");

                    // Unit is a nullable string stored as nvarchar(max), so any unit text fits,
                    // for example "mm" or "°C". Being unbounded, it cannot be an index key.
                    b.Property<string>("Unit")
                        .HasColumnType("nvarchar(max)");

                    // ValueType is a non-nullable int. The model attaches no meaning to it and
                    // does not tie it to which of Value_Int and Value_Real is filled.
                    b.Property<int>("ValueType")
                        .HasColumnType("int");

                    // Value_Int is a nullable int, so a row may leave it null and use Value_Real
                    // instead, or fill both.
                    b.Property<int?>("Value_Int")
                        .HasColumnType("int");

                    // Value_Real is a nullable double stored as float, which in SQL Server is the
                    // 8-byte float(53), so a double round-trips without loss of precision.
                    b.Property<double?>("Value_Real")
                        .HasColumnType("float");

                    b.HasKey("NumericDataId");

                    b.HasIndex("ProcessDataId");

                    // The table is named NumericData, not T_NumericData, so SQL written against
                    // this data must use NumericData.
                    b.ToTable("NumericData");
                });

            // T_Recipe holds recipes, each with an optional name and an optional client id; no
            // seed rows are declared.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_Recipe", b =>
                {
                    // The int key is supplied by the database on insert.
                    // T_RecipeXaxisMapping.ID_Recipe and DBRecipeHash.Recipe_ID are int columns
                    // that line up with it.
                    b.Property<int>("Recipe_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ClientId here is a nullable int, indexed below for listing recipes per
                    // client; null means the recipe has no client.
                    b.Property<int?>("ClientId")
                        .HasColumnType("int");

                    // Recipe_Name is nullable with a 100-character cap.
                    b.Property<string>("Recipe_Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Recipe_ID");

                    b.HasIndex("ClientId");

                    b.HasIndex("Recipe_ID");

                    b.ToTable("T_Recipe");
                });

            // T_RecipeCategory is a lookup of categories by smallint id, each with an optional
            // name of up to 50 characters.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_RecipeCategory", b =>
                {
                    // The smallint key is supplied by the database on insert; the seed fixes ids
                    // between 0 and 39.
                    b.Property<short>("RecipeCategory_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    // The name is nullable and capped at 50 characters.
                    b.Property<string>("RecipeCategory_Name")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("RecipeCategory_ID");

                    b.ToTable("T_RecipeCategory");

                    // Seeds 39 categories: id 0 named "Unknown Step", and ids 1 to 39 named
                    // "Session" followed by the id, with no row for id 10. A ProcessData row with
                    // RecipeCategory_ID 10 therefore names no seeded category, while one with 0
                    // names "Unknown Step".
                    b.HasData(
                        new
                        {
                            RecipeCategory_ID = (short)0,
                            RecipeCategory_Name = "Unknown Step"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)1,
                            RecipeCategory_Name = "Session1"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)2,
                            RecipeCategory_Name = "Session2"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)3,
                            RecipeCategory_Name = "Session3"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)4,
                            RecipeCategory_Name = "Session4"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)5,
                            RecipeCategory_Name = "Session5"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)6,
                            RecipeCategory_Name = "Session6"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)7,
                            RecipeCategory_Name = "Session7"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)8,
                            RecipeCategory_Name = "Session8"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)9,
                            RecipeCategory_Name = "Session9"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)11,
                            RecipeCategory_Name = "Session11"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)12,
                            RecipeCategory_Name = "Session12"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)13,
                            RecipeCategory_Name = "Session13"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)14,
                            RecipeCategory_Name = "Session14"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)15,
                            RecipeCategory_Name = "Session15"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)16,
                            RecipeCategory_Name = "Session16"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)17,
                            RecipeCategory_Name = "Session17"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)18,
                            RecipeCategory_Name = "Session18"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)19,
                            RecipeCategory_Name = "Session19"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)20,
                            RecipeCategory_Name = "Session20"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)21,
                            RecipeCategory_Name = "Session21"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)22,
                            RecipeCategory_Name = "Session22"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)23,
                            RecipeCategory_Name = "Session23"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)24,
                            RecipeCategory_Name = "Session24"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)25,
                            RecipeCategory_Name = "Session25"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)26,
                            RecipeCategory_Name = "Session26"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)27,
                            RecipeCategory_Name = "Session27"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)28,
                            RecipeCategory_Name = "Session28"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)29,
                            RecipeCategory_Name = "Session29"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)30,
                            RecipeCategory_Name = "Session30"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)31,
                            RecipeCategory_Name = "Session31"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)32,
                            RecipeCategory_Name = "Session32"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)33,
                            RecipeCategory_Name = "Session33"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)34,
                            RecipeCategory_Name = "Session34"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)35,
                            RecipeCategory_Name = "Session35"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)36,
                            RecipeCategory_Name = "Session36"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)37,
                            RecipeCategory_Name = "Session37"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)38,
                            RecipeCategory_Name = "Session38"
                        },
                        new
                        {
                            RecipeCategory_ID = (short)39,
                            RecipeCategory_Name = "Session39"
                        });
                });

            // T_RecipeStep lists recipe steps by smallint id, each with a required name and a
            // required description; 26 steps are seeded.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_RecipeStep", b =>
                {
                    // The smallint key is supplied by the database on insert; the seed fixes ids 0
                    // to 26, except 10.
                    b.Property<short>("Step_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    // Description is NOT NULL and capped at 50 characters; every seed row repeats
                    // its Step_Name here.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Step_Name is NOT NULL and capped at 50 characters; no index is declared on
                    // it, so a lookup by name scans the table.
                    b.Property<string>("Step_Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Step_ID");

                    b.ToTable("T_RecipeStep");

                    // Seeds 26 steps: id 0 for an unknown step and ids 1 to 26 without 10. Names
                    // can repeat under different ids, for example "Sanitary cast outsidepriming"
                    // at 8 and 22, so steps must be identified by id. The step ids used by
                    // T_RecipeStepXaxisMapping below (2, 3, 4, 7, 8, 9 and 26) are all among these
                    // seeded ids.
                    b.HasData(
                        new
                        {
                            Step_ID = (short)0,
                            Description = "Unknown Step",
                            Step_Name = "Unknown Step"
                        },
                        new
                        {
                            Step_ID = (short)1,
                            Description = "Batch preparation",
                            Step_Name = "Batch preparation"
                        },
                        new
                        {
                            Step_ID = (short)2,
                            Description = "Sanitary grinded",
                            Step_Name = "Sanitary grinded"
                        },
                        new
                        {
                            Step_ID = (short)3,
                            Description = "Sanitary cast",
                            Step_Name = "Sanitary cast"
                        },
                        new
                        {
                            Step_ID = (short)4,
                            Description = "Sanitary stamped",
                            Step_Name = "Sanitary stamped"
                        },
                        new
                        {
                            Step_ID = (short)5,
                            Description = "Heatingbox transparent",
                            Step_Name = "Heatingbox transparent"
                        },
                        new
                        {
                            Step_ID = (short)6,
                            Description = "Sanitary cast transparent",
                            Step_Name = "Sanitary cast transparent"
                        },
                        new
                        {
                            Step_ID = (short)7,
                            Description = "Sanitary stamped outsidepriming",
                            Step_Name = "Sanitary stamped outsidepriming"
                        },
                        new
                        {
                            Step_ID = (short)8,
                            Description = "Sanitary cast outsidepriming",
                            Step_Name = "Sanitary cast outsidepriming"
                        },
                        new
                        {
                            Step_ID = (short)9,
                            Description = "Intensive cast",
                            Step_Name = "Intensive cast"
                        },
                        new
                        {
                            Step_ID = (short)11,
                            Description = "Intensive grinded",
                            Step_Name = "Intensive grinded"
                        },
                        new
                        {
                            Step_ID = (short)12,
                            Description = "Heatingbox",
                            Step_Name = "Heatingbox"
                        },
                        new
                        {
                            Step_ID = (short)13,
                            Description = "Solid compact",
                            Step_Name = "Solid compact"
                        },
                        new
                        {
                            Step_ID = (short)14,
                            Description = "Coldstamped 1",
                            Step_Name = "Coldstamped 1"
                        },
                        new
                        {
                            Step_ID = (short)15,
                            Description = "Coldstamped 2",
                            Step_Name = "Coldstamped 2"
                        },
                        new
                        {
                            Step_ID = (short)16,
                            Description = "Roundstamped transparent",
                            Step_Name = "Roundstamped transparent"
                        },
                        new
                        {
                            Step_ID = (short)17,
                            Description = "Roundstamped",
                            Step_Name = "Roundstamped"
                        },
                        new
                        {
                            Step_ID = (short)18,
                            Description = "Microwave",
                            Step_Name = "Microwave"
                        },
                        new
                        {
                            Step_ID = (short)19,
                            Description = "Coldstamped transparent",
                            Step_Name = "Coldstamped transparent"
                        },
                        new
                        {
                            Step_ID = (short)20,
                            Description = "Coldstamped",
                            Step_Name = "Coldstamped"
                        },
                        new
                        {
                            Step_ID = (short)21,
                            Description = "Chilled",
                            Step_Name = "Chilled"
                        },
                        new
                        {
                            Step_ID = (short)22,
                            Description = "Sanitary cast outsidepriming",
                            Step_Name = "Sanitary cast outsidepriming"
                        },
                        new
                        {
                            Step_ID = (short)23,
                            Description = "Sanitary stamped outsidepriming",
                            Step_Name = "Sanitary stamped outsidepriming"
                        },
                        new
                        {
                            Step_ID = (short)24,
                            Description = "Stickheating+refill",
                            Step_Name = "Stickheating+refill"
                        },
                        new
                        {
                            Step_ID = (short)25,
                            Description = "Cavityfilling(refill)",
                            Step_Name = "Cavityfilling(refill)"
                        },
                        new
                        {
                            Step_ID = (short)26,
                            Description = "Machinepour+grind(sensitive)",
                            Step_Name = "Machinepour+grind(sensitive)"
                        });
                });

            // T_RecipeStepXaxisMapping maps a recipe step and an x-axis number to a description,
            // with a surrogate int id and a unique (step, x-axis) pair.
            modelBuilder.Entity("Youvi.Core.DAL.Models.T_RecipeStepXaxisMapping", b =>
                {
                    // The int surrogate key is supplied by the database on insert; the seed picks
                    // ids in blocks of ten, one block per step.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Description is NOT NULL and capped at 50 characters.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // ID_Step is declared as a nullable smallint, the type of
                    // T_RecipeStep.Step_ID, and is part of the alternate key below.
                    b.Property<short?>("ID_Step")
                        .HasColumnType("smallint");

                    // ID_Xaxis is a non-nullable smallint, the same type as T_Batch.Batch_Xaxis.
                    b.Property<short>("ID_Xaxis")
                        .HasColumnType("smallint");

                    b.HasKey("ID");

                    // The alternate key makes each (ID_Step, ID_Xaxis) pair unique across the
                    // table. Adding a second row for step 2 and x-axis 6 fails even with a new ID.
                    // EF can also use this pair as a principal key for relationships.
                    b.HasAlternateKey("ID_Step", "ID_Xaxis");

                    b.HasIndex("ID");

                    b.ToTable("T_RecipeStepXaxisMapping");

                    // Seeds 22 mappings. Each of steps 2, 3, 4, 9, 26, 7 and 8 has x-axis values 6
                    // and 7 with the text "Tampa" and 8 with "Deodorante". Their IDs end in 1, 2
                    // and 3 within that step's block of ten; step 3, for example, uses 11, 12 and
                    // 13. Step 7 has one extra row, ID 71, for x-axis 9. Each (step, x-axis) pair
                    // appears once, as the alternate key requires.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            Description = " Tampa",
                            ID_Step = (short)2,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 2,
                            Description = "Tampa",
                            ID_Step = (short)2,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 3,
                            Description = "Deodorante",
                            ID_Step = (short)2,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 11,
                            Description = "Tampa",
                            ID_Step = (short)3,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 12,
                            Description = "Tampa",
                            ID_Step = (short)3,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 13,
                            Description = "Deodorante",
                            ID_Step = (short)3,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 21,
                            Description = "Tampa",
                            ID_Step = (short)4,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 22,
                            Description = "Tampa",
                            ID_Step = (short)4,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 23,
                            Description = "Deodorante",
                            ID_Step = (short)4,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 31,
                            Description = "Tampa",
                            ID_Step = (short)9,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 32,
                            Description = "Tampa",
                            ID_Step = (short)9,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 33,
                            Description = "Deodorante",
                            ID_Step = (short)9,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 41,
                            Description = "Tampa",
                            ID_Step = (short)26,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 42,
                            Description = "Tampa",
                            ID_Step = (short)26,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 43,
                            Description = "Deodorante",
                            ID_Step = (short)26,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 51,
                            Description = "Tampa",
                            ID_Step = (short)7,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 52,
                            Description = "Tampa",
                            ID_Step = (short)7,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 53,
                            Description = "Deodorante",
                            ID_Step = (short)7,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 61,
                            Description = "Tampa",
                            ID_Step = (short)8,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 62,
                            Description = "Tampa",
                            ID_Step = (short)8,
                            ID_Xaxis = (short)7
                        },
                        new
                        {
                            ID = 63,
                            Description = "Deodorante",
                            ID_Step = (short)8,
                            ID_Xaxis = (short)8
                        },
                        new
                        {
                            ID = 71,
                            Description = "Cavita WC",
                            ID_Step = (short)7,
                            ID_Xaxis = (short)9
                        });
                });

            // DBRecipeHash records a required binary hash per recipe, with optional client and
            // raw-data ids. Its type comes from a second namespace but is part of the same model.
            modelBuilder.Entity("YOUVI.ModelConverter.Model.Entities.DBRecipeHash", b =>
                {
                    // HashValue is required varbinary(3000), a byte array of up to 3000 bytes; a
                    // longer array makes the save fail with a truncation error.
                    b.Property<byte[]>("HashValue")
                        .IsRequired()
                        .HasColumnType("varbinary(3000)");

                    // ClientID is a nullable int, so a hash need not be tied to a client.
                    b.Property<int?>("ClientID")
                        .HasColumnType("int");

                    // Nullable bigint, the type of LogRawData.RawDataId.
                    b.Property<long?>("RawDataId")
                        .HasColumnType("bigint");

                    // Non-nullable int, the type of T_Recipe.Recipe_ID; it is indexed below so
                    // that the hashes of one recipe can be found by seek.
                    b.Property<int>("Recipe_ID")
                        .HasColumnType("int");

                    b.HasIndex("Recipe_ID");

                    b.ToTable("DBRecipeHash");
                });

            // NotificationsTable stores log-style notifications: a bigint id, a timestamp, a line
            // number and a set of unbounded text fields such as message, source, host and trace
            // level. No seed rows are declared.
            modelBuilder.Entity("YOUVI.ModelConverter.Model.Entities.NotificationsTable", b =>
                {
                    // The bigint key is supplied by the database on insert.
                    b.Property<long>("NotificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Every text column in this entity is nullable nvarchar(max), so none has a
                    // length limit and none can be a SQL Server index key.
                    b.Property<string>("Additional")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CallerName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CallerParentName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Host")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("InformationType")
                        .HasColumnType("nvarchar(max)");

                    // Line_Nr is a non-nullable bigint, stored as 0 when unset.
                    b.Property<long>("Line_Nr")
                        .HasColumnType("bigint");

                    b.Property<string>("LogId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Message")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Product")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Source")
                        .HasColumnType("nvarchar(max)");

                    // Non-nullable datetime2; DateTimeKind is not kept, so Utc and Local values
                    // both come back as Unspecified.
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime2");

                    b.Property<string>("TraceLevel")
                        .HasColumnType("nvarchar(max)");

                    // NotificationId is the primary key and the only key or index declared for
                    // this table.
                    b.HasKey("NotificationId");

                    b.ToTable("NotificationsTable");
                });

            // T_RecipeXaxisMapping maps a recipe id and an x-axis number to a description, like
            // the step mapping above but keyed by recipe.
            modelBuilder.Entity("YOUVI.ModelConverter.Model.Entities.T_RecipeXaxisMapping", b =>
                {
                    // The int surrogate key is supplied by the database on insert; seed ids come
                    // in blocks of ten per recipe.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Description is NOT NULL and capped at 50 characters; the longest seeded
                    // description has 36 characters.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Non-nullable int, the type of T_Recipe.Recipe_ID.
                    b.Property<int>("ID_Recipe")
                        .HasColumnType("int");

                    // Non-nullable smallint, matching ID_Xaxis in the step mapping and
                    // T_Batch.Batch_Xaxis.
                    b.Property<short>("ID_Xaxis")
                        .HasColumnType("smallint");

                    b.HasKey("ID");

                    // The alternate key makes each (ID_Recipe, ID_Xaxis) pair unique, so a recipe
                    // has at most one description per x-axis value.
                    b.HasAlternateKey("ID_Recipe", "ID_Xaxis");

                    b.HasIndex("ID");

                    b.ToTable("T_RecipeXaxisMapping");

                    // Seeds nine mappings. Recipes 44, 193 and 95 each get x-axis values 6, 37 and
                    // 38, with ids 1 to 3, 11 to 13 and 21 to 23 in that order. No pair repeats,
                    // as the alternate key above requires. The x-axis values 37 and 38 used here
                    // differ from the 7 and 8 used in the step mapping. The recipe ids are plain
                    // numbers, and since the model declares no relationship, nothing here checks
                    // that recipes 44, 95 or 193 exist in T_Recipe.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            Description = "Tampa",
                            ID_Recipe = 44,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 2,
                            Description = "Tampa",
                            ID_Recipe = 44,
                            ID_Xaxis = (short)37
                        },
                        new
                        {
                            ID = 3,
                            Description = "Deodortante",
                            ID_Recipe = 44,
                            ID_Xaxis = (short)38
                        },
                        new
                        {
                            ID = 11,
                            Description = "Performance Maximizer Lumi UNI",
                            ID_Recipe = 193,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 12,
                            Description = "Performance Maximizer Lumi UNI",
                            ID_Recipe = 193,
                            ID_Xaxis = (short)37
                        },
                        new
                        {
                            ID = 13,
                            Description = "Performance Maximizer Fendi UNI",
                            ID_Recipe = 193,
                            ID_Xaxis = (short)38
                        },
                        new
                        {
                            ID = 21,
                            Description = "Hybrid Technology Absolute Black UNI",
                            ID_Recipe = 95,
                            ID_Xaxis = (short)6
                        },
                        new
                        {
                            ID = 22,
                            Description = "Hybrid Technology Absolute Black UNI",
                            ID_Recipe = 95,
                            ID_Xaxis = (short)37
                        },
                        new
                        {
                            ID = 23,
                            Description = "Hybrid Technology Midnight Ocean UNI",
                            ID_Recipe = 95,
                            ID_Xaxis = (short)38
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
