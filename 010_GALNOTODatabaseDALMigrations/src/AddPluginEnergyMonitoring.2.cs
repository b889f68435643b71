/*
 * Describes, through Entity Framework Core's fluent ModelBuilder API, the complete entity model
 * that holds once the AddPluginEnergyMonitoring migration has been applied: tables, columns, keys,
 * indexes, seed rows and foreign keys. BuildTargetModel fills the builder it receives in two
 * passes over the same entity names. The first pass gives each entity its properties, key,
 * indexes, table name and seed rows. The second pass returns to the entities that own foreign keys
 * and binds those keys to their principal entities with a delete behavior. Entities are named by
 * full type-name strings, so the model can be built without loading any entity class, and the base
 * Migration class exposes the result through its TargetModel property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginEnergyMonitoring : Migration
    {
        /// <summary>
        /// The base Migration class passes in a fresh ModelBuilder and reads back what this method
        /// adds; nothing is returned. The relationship block is placed after the last entity
        /// declaration, so every type named by HasOne has already been given its properties and
        /// key. A maintainer adding an entity should put its columns in the first block and its
        /// foreign keys in the second, keeping the string names identical in both, because a
        /// misspelled name makes the builder treat it as a different entity type.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core version string as a model annotation. It is metadata only and
            // creates no table, column or index.
            modelBuilder.HasAnnotation("ProductVersion", "5.0.8");

            // ActionWs points at ShlResponse twice, through ResponseId and SequenceId. The second
            // pass binds both columns with cascade delete, so removing one ShlResponse row removes
            // each ActionWs row that refers to it through either column.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionWs", b =>
                {
                    // ValueGeneratedOnAdd lets the store assign Id on insert. EF treats the CLR
                    // default of 0 as "not set" and leaves the value to the database. The same
                    // setting recurs on most int keys below; ConvertType, PluginPermission and
                    // Role are the exceptions.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable, so an action may have no response. The relationship in the second
                    // pass is optional even though it cascades on delete.
                    b.Property<int?>("ResponseId");

                    // HasMaxLength(4096) bounds the mapped string column. EF does not shorten a
                    // longer string before saving; what happens past the cap is decided by the
                    // database.
                    b.Property<string>("Script")
                        .HasMaxLength(4096);

                    // Second nullable link to ShlResponse, kept separate from ResponseId so that
                    // one action can refer to two different response rows.
                    b.Property<int?>("SequenceId");

                    // Primary key on the generated Id. Seed data and updates identify rows by this
                    // value.
                    b.HasKey("Id");

                    // Non-unique index, so many actions may share one response. It also serves the
                    // lookup the database runs when a cascading delete on ShlResponse reaches
                    // ActionWs.
                    b.HasIndex("ResponseId");

                    // Indexes the second foreign-key column for the same reason as ResponseId.
                    // Without it, deleting a ShlResponse row would scan ActionWs to find
                    // dependents through SequenceId.
                    b.HasIndex("SequenceId");

                    b.ToTable("ActionWs");
                });

            // AuditDataLog has no relationship in the second pass. Its OldID and TableName columns
            // are plain data, and the database checks no reference behind them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuditDataLog", b =>
                {
                    // Generated identity key. Audit rows are added without choosing an Id.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Bounded to 128 characters. No relationship ties this value to AuthUser, so
                    // any text up to that length is stored.
                    b.Property<string>("CreateBy")
                        .HasMaxLength(128);

                    // Bounded to 128 characters, like TableName and OldValue, so a column name or
                    // old value longer than that cannot be stored whole.
                    b.Property<string>("FieldName")
                        .HasMaxLength(128);

                    // Non-nullable int: a row without an explicit value stores 0. No foreign key
                    // is declared, so the number is not checked against any table.
                    b.Property<int>("OldID");

                    // The previous value is kept as text of at most 128 characters, whatever type
                    // the audited column had.
                    b.Property<string>("OldValue")
                        .HasMaxLength(128);

                    // Free-text table name with no link to the schema. Nothing prevents a name
                    // that matches no table.
                    b.Property<string>("TableName")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.ToTable("AuditDataLog");
                });

            // AuditDetailLog can refer to either a DeviceInfo row or a ShlDevice row. Both links
            // are nullable and have no explicit delete behavior in the second pass.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuditDetailLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable, so rows inserted without a timestamp store null rather than a
                    // default date.
                    b.Property<DateTime?>("CreateDate");

                    // Optional link to DeviceInfo, bound in the second pass through the Device
                    // navigation.
                    b.Property<int?>("DeviceInfoId");

                    // Non-nullable int named like AuditHandlerLog's key, but no relationship joins
                    // the two tables in this model. The database therefore does not check that a
                    // matching AuditHandlerLog row exists, and an unset value is stored as 0.
                    b.Property<int>("HandlerData");

                    // Interface name bounded to 64 characters, the same bound AuditHandlerLog uses
                    // for its own InterfaceName.
                    b.Property<string>("InterfaceName")
                        .HasMaxLength(64);

                    // Optional link to ShlDevice through the Shl navigation. ShlDevice exposes no
                    // collection back to these rows.
                    b.Property<int?>("ShlDeviceId");

                    // Generated identity key, independent of HandlerData.
                    b.HasKey("Id");

                    // Non-unique index supporting joins from audit details to DeviceInfo.
                    b.HasIndex("DeviceInfoId");

                    // Non-unique index supporting joins from audit details to ShlDevice.
                    b.HasIndex("ShlDeviceId");

                    b.ToTable("AuditDetailLog");
                });

            // AuditHandlerLog is keyed by HandlerData rather than by an Id column. No other entity
            // in this model declares a foreign key to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuditHandlerLog", b =>
                {
                    // The key is an int generated on add, so HandlerData values come from the
                    // store in the same way Id values do elsewhere.
                    b.Property<int>("HandlerData")
                        .ValueGeneratedOnAdd();

                    // Bounded to 512 characters, longer than the other text columns of the audit
                    // tables.
                    b.Property<string>("InterfaceContent")
                        .HasMaxLength(512);

                    b.Property<string>("InterfaceName")
                        .HasMaxLength(64);

                    // Nullable int. A row can exist before any status has been assigned.
                    b.Property<int?>("ReviewStatus");

                    // Declares HandlerData as the primary key, overriding the convention that
                    // would look for an Id property.
                    b.HasKey("HandlerData");

                    b.ToTable("AuditHandlerLog");
                });

            // AuthUser holds accounts and the lockout fields used with them, and it carries seed
            // rows. RoleId stores Role key values, but no relationship is declared between the two
            // tables.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthUser", b =>
                {
                    // Generated identity key. The seed rows below still give explicit Ids, which
                    // the database keeps as they are.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Bounded to 16 characters. Seed rows fill it, and the value is stored as
                    // given.
                    b.Property<string>("AuthCode")
                        .HasMaxLength(16);

                    // Email, FullName and Phone are optional, bounded to 128 characters, and
                    // absent from every seed row, so seeded users start with null in each of them.
                    b.Property<string>("Email")
                        .HasMaxLength(128);

                    b.Property<string>("FullName")
                        .HasMaxLength(128);

                    // Stored as smallint rather than bool, so values other than 0 and 1 fit. Every
                    // seed row uses 0.
                    b.Property<short>("Inactive")
                        .HasColumnType("smallint");

                    // Nullable, so an account with no lockout keeps null here. It is paired with
                    // LockoutTimeOut.
                    b.Property<DateTime?>("LockoutDate");

                    // Nullable int. The unit of the timeout is not fixed by the model.
                    b.Property<int?>("LockoutTimeOut");

                    // Bounded to 128 characters. No unique index is declared, so the database
                    // accepts two users with the same Name; the seeds include both "Test" and
                    // "test".
                    b.Property<string>("Name")
                        .HasMaxLength(128);

                    // Bounded to 128 characters. The model stores whatever string the application
                    // supplies.
                    b.Property<string>("Password")
                        .HasMaxLength(128);

                    b.Property<string>("Phone")
                        .HasMaxLength(128);

                    // A smallint that the seed rows fill with 0 or 2, the same two keys Role
                    // seeds. With no foreign key declared, the database accepts any smallint here.
                    b.Property<short>("RoleId")
                        .HasColumnType("smallint");

                    // Primary key on Id. Seed comparison and updates match on it.
                    b.HasKey("Id");

                    b.ToTable("AuthUser");

                    // Seeds thirteen users with explicit Ids 1, 4, 5, 21 and 23 to 31. HasData
                    // needs the key even on a generated column, because EF matches seed rows by
                    // key when it compares models to decide on insert, update or delete. Changing
                    // a value in one of these rows therefore turns into an update of that row.
                    // Removing a row turns into a delete. Ids skipped here, such as 2, are left
                    // free.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "Administrator",
                            Password = "<password-hash>",
                            RoleId = (short)0
                        },
                        new
                        {
                            Id = 4,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "Demo",
                            Password = "<password-hash>",
                            RoleId = (short)0
                        },
                        new
                        {
                            Id = 5,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "Test",
                            Password = "<password-hash>",
                            RoleId = (short)0
                        },
                        new
                        {
                            Id = 21,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "Super Admin",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 23,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "user1",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 24,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "user2",
                            Password = "<password-hash>",
                            RoleId = (short)0
                        },
                        new
                        {
                            Id = 25,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "user3",
                            Password = "<password-hash>",
                            RoleId = (short)0
                        },
                        new
                        {
                            Id = 26,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "support_admin",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 27,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "dns_user",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 28,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "user4",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 29,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "test",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 30,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "user5",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        },
                        new
                        {
                            Id = 31,
                            AuthCode = "<auth-code>",
                            Inactive = (short)0,
                            Name = "user6",
                            Password = "<password-hash>",
                            RoleId = (short)2
                        });
                });

            // DeviceInfo holds login data for a device identified by its serial number.
            // AuditDetailLog and DeviceValueChange refer to it, with no collection back from this
            // side.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable timestamp; rows that were never updated can hold null.
                    b.Property<DateTime?>("LastUpdated");

                    // Login is bounded to 24 characters, far shorter than Password's 255.
                    b.Property<string>("Login")
                        .HasMaxLength(24);

                    // Bounded to 255 characters. The model applies no transformation to the stored
                    // value.
                    b.Property<string>("Password")
                        .HasMaxLength(255);

                    // Bounded to 12 characters, the same bound as ShlDevice.SerialNumber, so one
                    // value fits both tables.
                    b.Property<string>("SerialNumber")
                        .HasMaxLength(12);

                    b.HasKey("Id");

                    // Non-unique index: two DeviceInfo rows may share a serial number. Lookups by
                    // serial number use this index.
                    b.HasIndex("SerialNumber");

                    b.ToTable("DeviceInfo");
                });

            // DeviceValueChange records an old and a new numeric value for a named device value,
            // tied optionally to a DeviceInfo row and to a ShlDevice row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable creation time. The store does not fill it automatically.
                    b.Property<DateTime?>("CreateDate");

                    // Optional link to DeviceInfo through the DeviceInfo navigation.
                    b.Property<int?>("DeviceInfoId");

                    // Bounded to 178 characters. The name is kept as text rather than as a
                    // reference to ShlInterface.
                    b.Property<string>("DeviceValueName")
                        .HasMaxLength(178);

                    // Non-nullable double. A row saved without a value stores 0, so 0 is
                    // indistinguishable from "not given".
                    b.Property<double>("NewIntValue");

                    // Same typing as NewIntValue. Both sides are doubles, so a change such as 21.5
                    // to 22 keeps its fractional part.
                    b.Property<double>("OldIntValue");

                    // Optional link to ShlDevice. The second pass exposes these rows as
                    // ShlDevice.DeviceValueChanges.
                    b.Property<int?>("ShlDeviceId");

                    b.HasKey("Id");

                    // Non-unique index backing the DeviceInfo join.
                    b.HasIndex("DeviceInfoId");

                    // Non-unique index backing the ShlDevice.DeviceValueChanges collection load.
                    b.HasIndex("ShlDeviceId");

                    b.ToTable("DeviceValueChange");
                });

            // EmSetting stores string settings that can be tied to a ShlLogic node through
            // LogicId. The link is optional, and no delete behavior is set for it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EmSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The string columns of this entity use bounds between 177 and 179 characters,
                    // so each one must be checked on its own when values are validated against
                    // them.
                    b.Property<string>("Apply")
                        .HasMaxLength(178);

                    b.Property<string>("Command")
                        .HasMaxLength(178);

                    b.Property<string>("DeviceState")
                        .HasMaxLength(179);

                    b.Property<string>("DeviceValue")
                        .HasMaxLength(177);

                    // Optional link to ShlLogic, bound through the Logic navigation. No delete
                    // behavior is set, so EF's default for an optional relationship applies.
                    b.Property<int?>("LogicId");

                    b.Property<string>("SettingName")
                        .HasMaxLength(177);

                    b.Property<string>("SettingValue")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    // Non-unique index on LogicId for the join to ShlLogic.
                    b.HasIndex("LogicId");

                    b.ToTable("EmSetting");
                });

            // HierarchyObject is keyed by HierarchyObjectId, and its ShlDeviceValueID column is
            // bound to ShlInterface in the second pass. Plugin refers to it through
            // HierarchyObjectId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HierarchyObject", b =>
                {
                    // Key named HierarchyObjectId rather than Id, and generated on add.
                    b.Property<int>("HierarchyObjectId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("InterfaceDataType")
                        .HasMaxLength(178);

                    b.Property<string>("InterfaceName")
                        .HasMaxLength(179);

                    // Text column of at most 177 characters. It is separate from ShlDeviceValueID
                    // and bears no constraint.
                    b.Property<string>("ShlDeviceValue")
                        .HasMaxLength(177);

                    // Nullable int bound to ShlInterface with cascade delete. Deleting an
                    // interface removes the hierarchy objects that point to it, and through them
                    // nothing further, because Plugin's link to HierarchyObject has no cascade
                    // set.
                    b.Property<int?>("ShlDeviceValueID");

                    b.HasKey("HierarchyObjectId");

                    // Non-unique index on the ShlInterface foreign key.
                    b.HasIndex("ShlDeviceValueID");

                    b.ToTable("HierarchyObject");
                });

            // Page holds a path that can be tied to a ShlConfiguration. The link is optional and
            // sets no delete behavior.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Page", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Path is bounded to 177 characters.
                    b.Property<string>("Path")
                        .HasMaxLength(177);

                    // Nullable foreign key to ShlConfiguration, bound in the second pass through
                    // the ShlConfiguration navigation.
                    b.Property<int?>("ShlConfigurationId");

                    b.HasKey("Id");

                    b.HasIndex("ShlConfigurationId");

                    b.ToTable("Page");
                });

            // PanelPlugin places a Plugin in a ShlConfiguration with an order and active/removable
            // flags. Both foreign keys are non-nullable and cascade on delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PanelPlugin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Creator name up to 255 characters. No relationship to AuthUser is declared.
                    b.Property<string>("CreateBy")
                        .HasMaxLength(255);

                    // Non-nullable DateTime: an unset value saves as DateTime.MinValue rather than
                    // null.
                    b.Property<DateTime>("CreateDateTime");

                    // Non-nullable flag; unset saves as false.
                    b.Property<bool>("IsActive");

                    // Nullable, so panel entries without a position store null. No unique index
                    // stops two entries from sharing an Order.
                    b.Property<int?>("Order");

                    // Non-nullable int foreign key to Plugin with cascade delete. Every panel
                    // entry must name a plugin, and deleting that plugin deletes the entry.
                    b.Property<int>("PluginId");

                    // Nullable bool: true, false or unset are three distinct stored states.
                    b.Property<bool?>("Removable");

                    // Non-nullable foreign key to ShlConfiguration. Deleting a configuration
                    // cascades to each of its PanelPlugins.
                    b.Property<int>("ShlConfigurationId");

                    b.HasKey("Id");

                    // Non-unique index for Plugin joins and the cascade lookup.
                    b.HasIndex("PluginId");

                    // Non-unique index backing ShlConfiguration.PanelPlugins.
                    b.HasIndex("ShlConfigurationId");

                    b.ToTable("PanelPlugin");
                });

            // PanelPluginDefault holds one default panel entry per plugin and is filled by seed
            // data. Its PluginId is a smallint with no foreign key, unlike PanelPlugin's int
            // PluginId, so the database does not check it against Plugin.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PanelPluginDefault", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Non-nullable. Each seed row supplies a fixed value for it.
                    b.Property<DateTime>("CreateDateTime");

                    b.Property<bool>("IsActive");

                    b.Property<int?>("Order");

                    // Mapped to smallint, which holds -32768 to 32767. The seeds use 1 to 42.
                    b.Property<short>("PluginId")
                        .HasColumnType("smallint");

                    b.Property<bool?>("Removable");

                    b.HasKey("Id");

                    b.ToTable("PanelPluginDefault");

                    // Seeds 42 rows covering Ids 1 to 42 and PluginIds 1 to 42, listed out of Id
                    // order; EF keys seed rows by Id, so the listing order changes nothing. Every
                    // row starts with IsActive false. Order is set on four rows only (values 1,
                    // 11, 21 and 22), and the rest seed null. CreateDateTime uses fixed constants
                    // rather than the current time, because a value that changed on each build
                    // would look like a data change and produce an update each time.
                    // AddTicks(9510) adds 9510 × 100 ns = 951 µs, giving 666.951 ms past the
                    // second.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9510),
                            IsActive = false,
                            PluginId = (short)1,
                            Removable = false
                        },
                        new
                        {
                            Id = 4,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9869),
                            IsActive = false,
                            PluginId = (short)2,
                            Removable = false
                        },
                        new
                        {
                            Id = 13,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9982),
                            IsActive = false,
                            PluginId = (short)3,
                            Removable = false
                        },
                        new
                        {
                            Id = 16,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9990),
                            IsActive = false,
                            PluginId = (short)4,
                            Removable = true
                        },
                        new
                        {
                            Id = 17,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9996),
                            IsActive = false,
                            PluginId = (short)5,
                            Removable = true
                        },
                        new
                        {
                            Id = 18,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(2),
                            IsActive = false,
                            PluginId = (short)6,
                            Removable = true
                        },
                        new
                        {
                            Id = 19,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(7),
                            IsActive = false,
                            PluginId = (short)7,
                            Removable = true
                        },
                        new
                        {
                            Id = 20,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(16),
                            IsActive = false,
                            PluginId = (short)8,
                            Removable = true
                        },
                        new
                        {
                            Id = 21,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(22),
                            IsActive = false,
                            PluginId = (short)9,
                            Removable = true
                        },
                        new
                        {
                            Id = 22,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(28),
                            IsActive = false,
                            PluginId = (short)10,
                            Removable = true
                        },
                        new
                        {
                            Id = 23,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(34),
                            IsActive = false,
                            PluginId = (short)11,
                            Removable = true
                        },
                        new
                        {
                            Id = 24,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(41),
                            IsActive = false,
                            PluginId = (short)12,
                            Removable = true
                        },
                        new
                        {
                            Id = 25,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(47),
                            IsActive = false,
                            PluginId = (short)13,
                            Removable = true
                        },
                        new
                        {
                            Id = 26,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(53),
                            IsActive = false,
                            PluginId = (short)14,
                            Removable = false
                        },
                        new
                        {
                            Id = 27,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(49),
                            IsActive = false,
                            PluginId = (short)15,
                            Order = 11,
                            Removable = true
                        },
                        new
                        {
                            Id = 28,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(67),
                            IsActive = false,
                            PluginId = (short)16,
                            Removable = true
                        },
                        new
                        {
                            Id = 29,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(73),
                            IsActive = false,
                            PluginId = (short)17,
                            Removable = true
                        },
                        new
                        {
                            Id = 30,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(79),
                            IsActive = false,
                            PluginId = (short)18,
                            Removable = true
                        },
                        new
                        {
                            Id = 31,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(86),
                            IsActive = false,
                            PluginId = (short)19,
                            Removable = true
                        },
                        new
                        {
                            Id = 32,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 667, DateTimeKind.Unspecified).AddTicks(93),
                            IsActive = false,
                            PluginId = (short)20,
                            Removable = true
                        },
                        new
                        {
                            Id = 33,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(8262),
                            IsActive = false,
                            PluginId = (short)21,
                            Removable = true
                        },
                        new
                        {
                            Id = 34,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9128),
                            IsActive = false,
                            PluginId = (short)22,
                            Removable = true
                        },
                        new
                        {
                            Id = 35,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(8439),
                            IsActive = false,
                            PluginId = (short)23,
                            Removable = true
                        },
                        new
                        {
                            Id = 36,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9022),
                            IsActive = false,
                            PluginId = (short)24,
                            Removable = true
                        },
                        new
                        {
                            Id = 37,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9624),
                            IsActive = false,
                            PluginId = (short)25,
                            Removable = true
                        },
                        new
                        {
                            Id = 2,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(7804),
                            IsActive = false,
                            Order = 1,
                            PluginId = (short)26,
                            Removable = true
                        },
                        new
                        {
                            Id = 3,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9358),
                            IsActive = false,
                            PluginId = (short)27,
                            Removable = true
                        },
                        new
                        {
                            Id = 5,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9890),
                            IsActive = false,
                            PluginId = (short)28,
                            Removable = false
                        },
                        new
                        {
                            Id = 6,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9898),
                            IsActive = false,
                            PluginId = (short)29,
                            Removable = false
                        },
                        new
                        {
                            Id = 7,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9902),
                            IsActive = false,
                            PluginId = (short)30,
                            Removable = false
                        },
                        new
                        {
                            Id = 8,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9611),
                            IsActive = false,
                            PluginId = (short)31,
                            Removable = false
                        },
                        new
                        {
                            Id = 9,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9790),
                            IsActive = false,
                            PluginId = (short)32,
                            Removable = false
                        },
                        new
                        {
                            Id = 10,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9830),
                            IsActive = false,
                            PluginId = (short)33,
                            Removable = false
                        },
                        new
                        {
                            Id = 11,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9838),
                            IsActive = false,
                            PluginId = (short)34,
                            Removable = false
                        },
                        new
                        {
                            Id = 12,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9842),
                            IsActive = false,
                            PluginId = (short)35,
                            Removable = false
                        },
                        new
                        {
                            Id = 14,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9901),
                            IsActive = false,
                            PluginId = (short)36,
                            Removable = false
                        },
                        new
                        {
                            Id = 15,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9906),
                            IsActive = false,
                            PluginId = (short)37,
                            Removable = false
                        },
                        new
                        {
                            Id = 38,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9651),
                            IsActive = false,
                            PluginId = (short)38,
                            Order = 22,
                            Removable = true
                        },
                        new
                        {
                            Id = 39,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9657),
                            IsActive = false,
                            PluginId = (short)39,
                            Removable = true
                        },
                        new
                        {
                            Id = 40,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9669),
                            IsActive = false,
                            PluginId = (short)40,
                            Order = 21,
                            Removable = true
                        },
                        new
                        {
                            Id = 41,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9676),
                            IsActive = false,
                            PluginId = (short)41,
                            Removable = true
                        },
                        new
                        {
                            Id = 42,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 666, DateTimeKind.Unspecified).AddTicks(9683),
                            IsActive = false,
                            PluginId = (short)42,
                            Removable = false
                        });
                });

            // PeriodicTask describes a scheduled read tied optionally to a ShlDevice. Its
            // AlwayShow rows and history rows cascade from it when it is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTask", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // No max length, so the provider maps ClassName to its unbounded string type.
                    b.Property<string>("ClassName");

                    // Nullable creation time, paired with the nullable LastUpdateDateTime.
                    b.Property<DateTime?>("CreateDateTime");

                    // DeviceValueName and RelyValueName are both text of at most 178 characters.
                    // They are not foreign keys.
                    b.Property<string>("DeviceValueName")
                        .HasMaxLength(178);

                    // Non-nullable; unset saves as false.
                    b.Property<bool>("Enable");

                    // Non-nullable flag stored alongside the row. A deletion recorded this way
                    // leaves the row, and its cascading children, in place.
                    b.Property<bool>("IsDeleted");

                    b.Property<DateTime?>("LastUpdateDateTime");

                    b.Property<string>("RelyValueName")
                        .HasMaxLength(178);

                    // Nullable bool, so a task can have no recorded running state as well as true
                    // or false.
                    b.Property<bool?>("RuningStatus");

                    // Non-nullable int; a task saved without a scan time stores 0. The unit is not
                    // fixed by the model.
                    b.Property<int>("ScanTime");

                    // Optional link to ShlDevice, exposed as ShlDevice.PeriodicTasks. No delete
                    // behavior is set, so EF's default for an optional relationship applies.
                    b.Property<int?>("ShlDeviceId");

                    // Nullable int with no foreign key. The database does not check it against any
                    // table.
                    b.Property<int?>("ShowDataId");

                    // Non-nullable flag; defaults to false when unset.
                    b.Property<bool>("SyncOperInterface");

                    b.HasKey("Id");

                    // Non-unique index backing the ShlDevice.PeriodicTasks load.
                    b.HasIndex("ShlDeviceId");

                    b.ToTable("PeriodicTask");
                });

            // PeriodicTaskAlwayShowDatum lists ShowDataId values per PeriodicTask. It maps to a
            // table whose name ends in Data, while the entity name ends in Datum.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTaskAlwayShowDatum", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("CreateDateTime");

                    // Non-nullable foreign key to PeriodicTask with cascade delete; each row
                    // belongs to exactly one task.
                    b.Property<int>("PeriodicTaskId");

                    // Non-nullable int with no foreign key, so any integer is accepted.
                    b.Property<int>("ShowDataId");

                    b.HasKey("Id");

                    // Non-unique index backing PeriodicTask.AlwayShow and the cascade lookup.
                    b.HasIndex("PeriodicTaskId");

                    // Table name set explicitly; queries and raw SQL must use
                    // PeriodicTaskAlwayShowData, not the entity name.
                    b.ToTable("PeriodicTaskAlwayShowData");

                    // Seeds 47 rows in which ShowDataId equals Id. PeriodicTaskId 1 gets Ids 1–12,
                    // task 2 gets 13–25, task 3 gets 26–32, task 4 gets 33–39 and task 5 gets
                    // 40–47, so 12 + 13 + 7 + 7 + 8 = 47. Because PeriodicTaskId is a foreign key,
                    // the database accepts these rows only when PeriodicTask rows 1 to 5 are
                    // present. CreateDateTime values are fixed constants so that model comparison
                    // sees no change between builds.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3063),
                            PeriodicTaskId = 1,
                            ShowDataId = 1
                        },
                        new
                        {
                            Id = 2,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3180),
                            PeriodicTaskId = 1,
                            ShowDataId = 2
                        },
                        new
                        {
                            Id = 3,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3184),
                            PeriodicTaskId = 1,
                            ShowDataId = 3
                        },
                        new
                        {
                            Id = 4,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3188),
                            PeriodicTaskId = 1,
                            ShowDataId = 4
                        },
                        new
                        {
                            Id = 5,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3190),
                            PeriodicTaskId = 1,
                            ShowDataId = 5
                        },
                        new
                        {
                            Id = 6,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3193),
                            PeriodicTaskId = 1,
                            ShowDataId = 6
                        },
                        new
                        {
                            Id = 7,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3195),
                            PeriodicTaskId = 1,
                            ShowDataId = 7
                        },
                        new
                        {
                            Id = 8,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3198),
                            PeriodicTaskId = 1,
                            ShowDataId = 8
                        },
                        new
                        {
                            Id = 9,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3200),
                            PeriodicTaskId = 1,
                            ShowDataId = 9
                        },
                        new
                        {
                            Id = 10,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3202),
                            PeriodicTaskId = 1,
                            ShowDataId = 10
                        },
                        new
                        {
                            Id = 11,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3205),
                            PeriodicTaskId = 1,
                            ShowDataId = 11
                        },
                        new
                        {
                            Id = 12,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3207),
                            PeriodicTaskId = 1,
                            ShowDataId = 12
                        },
                        new
                        {
                            Id = 13,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3023),
                            PeriodicTaskId = 2,
                            ShowDataId = 13
                        },
                        new
                        {
                            Id = 14,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3029),
                            PeriodicTaskId = 2,
                            ShowDataId = 14
                        },
                        new
                        {
                            Id = 15,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3035),
                            PeriodicTaskId = 2,
                            ShowDataId = 15
                        },
                        new
                        {
                            Id = 16,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3037),
                            PeriodicTaskId = 2,
                            ShowDataId = 16
                        },
                        new
                        {
                            Id = 17,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3039),
                            PeriodicTaskId = 2,
                            ShowDataId = 17
                        },
                        new
                        {
                            Id = 18,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3041),
                            PeriodicTaskId = 2,
                            ShowDataId = 18
                        },
                        new
                        {
                            Id = 19,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3043),
                            PeriodicTaskId = 2,
                            ShowDataId = 19
                        },
                        new
                        {
                            Id = 20,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3045),
                            PeriodicTaskId = 2,
                            ShowDataId = 20
                        },
                        new
                        {
                            Id = 21,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3047),
                            PeriodicTaskId = 2,
                            ShowDataId = 21
                        },
                        new
                        {
                            Id = 22,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3048),
                            PeriodicTaskId = 2,
                            ShowDataId = 22
                        },
                        new
                        {
                            Id = 23,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3050),
                            PeriodicTaskId = 2,
                            ShowDataId = 23
                        },
                        new
                        {
                            Id = 24,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3053),
                            PeriodicTaskId = 2,
                            ShowDataId = 24
                        },
                        new
                        {
                            Id = 25,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3054),
                            PeriodicTaskId = 2,
                            ShowDataId = 25
                        },
                        new
                        {
                            Id = 26,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3056),
                            PeriodicTaskId = 3,
                            ShowDataId = 26
                        },
                        new
                        {
                            Id = 27,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3058),
                            PeriodicTaskId = 3,
                            ShowDataId = 27
                        },
                        new
                        {
                            Id = 28,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3060),
                            PeriodicTaskId = 3,
                            ShowDataId = 28
                        },
                        new
                        {
                            Id = 29,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3061),
                            PeriodicTaskId = 3,
                            ShowDataId = 29
                        },
                        new
                        {
                            Id = 30,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3063),
                            PeriodicTaskId = 3,
                            ShowDataId = 30
                        },
                        new
                        {
                            Id = 31,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3065),
                            PeriodicTaskId = 3,
                            ShowDataId = 31
                        },
                        new
                        {
                            Id = 32,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3066),
                            PeriodicTaskId = 3,
                            ShowDataId = 32
                        },
                        new
                        {
                            Id = 33,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3068),
                            PeriodicTaskId = 4,
                            ShowDataId = 33
                        },
                        new
                        {
                            Id = 34,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3070),
                            PeriodicTaskId = 4,
                            ShowDataId = 34
                        },
                        new
                        {
                            Id = 35,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3072),
                            PeriodicTaskId = 4,
                            ShowDataId = 35
                        },
                        new
                        {
                            Id = 36,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3074),
                            PeriodicTaskId = 4,
                            ShowDataId = 36
                        },
                        new
                        {
                            Id = 37,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3075),
                            PeriodicTaskId = 4,
                            ShowDataId = 37
                        },
                        new
                        {
                            Id = 38,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3077),
                            PeriodicTaskId = 4,
                            ShowDataId = 38
                        },
                        new
                        {
                            Id = 39,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3079),
                            PeriodicTaskId = 4,
                            ShowDataId = 39
                        },
                        new
                        {
                            Id = 40,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3081),
                            PeriodicTaskId = 5,
                            ShowDataId = 40
                        },
                        new
                        {
                            Id = 41,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3083),
                            PeriodicTaskId = 5,
                            ShowDataId = 41
                        },
                        new
                        {
                            Id = 42,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3084),
                            PeriodicTaskId = 5,
                            ShowDataId = 42
                        },
                        new
                        {
                            Id = 43,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3086),
                            PeriodicTaskId = 5,
                            ShowDataId = 43
                        },
                        new
                        {
                            Id = 44,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3088),
                            PeriodicTaskId = 5,
                            ShowDataId = 44
                        },
                        new
                        {
                            Id = 45,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3090),
                            PeriodicTaskId = 5,
                            ShowDataId = 45
                        },
                        new
                        {
                            Id = 46,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3092),
                            PeriodicTaskId = 5,
                            ShowDataId = 46
                        },
                        new
                        {
                            Id = 47,
                            CreateDateTime = new DateTime(2021, 3, 31, 15, 11, 35, 670, DateTimeKind.Unspecified).AddTicks(3094),
                            PeriodicTaskId = 5,
                            ShowDataId = 47
                        });
                });

            // PeriodicTaskHistory records a one-byte action code with a timestamp for a
            // PeriodicTask. It is deleted together with its task.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTaskHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Stored as byte, so codes must fall within 0 to 255. Non-nullable, so an
                    // unset action stores 0.
                    b.Property<byte>("Action");

                    // Nullable timestamp; unset rows store null.
                    b.Property<DateTime?>("CreatedDateTime");

                    // Non-nullable foreign key with cascade delete, and no collection on
                    // PeriodicTask.
                    b.Property<int>("PeriodicTaskId");

                    b.HasKey("Id");

                    // Non-unique index for loading a task's history and for the cascade lookup.
                    b.HasIndex("PeriodicTaskId");

                    b.ToTable("PeriodicTaskHistory");
                });

            // Plugin is the hub for launch-board entries. It requires a category and a type,
            // optionally refers to an AttachmentType and a HierarchyObject, and is the principal
            // of PanelPlugin, PluginDefaultPermission, ShlCommand and ShlResponse.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Bounded to 178 characters.
                    b.Property<string>("ActionHref")
                        .HasMaxLength(178);

                    // Description and Title are bounded to 177 characters each.
                    b.Property<string>("Description")
                        .HasMaxLength(177);

                    // Nullable int bound to AttachmentType through the HelpAndDocument navigation,
                    // not to a document table.
                    b.Property<int?>("HelpAndDocumentId");

                    // Nullable link to HierarchyObject. No delete behavior is set, so EF's default
                    // for an optional relationship applies.
                    b.Property<int?>("HierarchyObjectId");

                    // IsActive and IsShowInLaunchBoard are non-nullable flags that default to
                    // false when unset.
                    b.Property<bool>("IsActive");

                    b.Property<bool>("IsShowInLaunchBoard");

                    // Non-nullable foreign key with cascade delete. Deleting a
                    // LaunchBoardPluginCategory removes its plugins, and with them their
                    // PanelPlugin, PluginDefaultPermission, ShlCommand and ShlResponse rows, then
                    // the ActionWs rows pointing at those responses.
                    b.Property<int>("LaunchBoardPluginCategoryId");

                    // Non-nullable foreign key to LaunchBoardPluginType with cascade delete, the
                    // same chain as the category column.
                    b.Property<int>("LaunchBoardPluginTypeId");

                    // Nullable bool, as on PanelPlugin and PanelPluginDefault.
                    b.Property<bool?>("Removable");

                    b.Property<string>("Title")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    // Each of the four foreign-key columns gets its own non-unique index, here the
                    // one for HelpAndDocumentId.
                    b.HasIndex("HelpAndDocumentId");

                    b.HasIndex("HierarchyObjectId");

                    b.HasIndex("LaunchBoardPluginCategoryId");

                    b.HasIndex("LaunchBoardPluginTypeId");

                    b.ToTable("Plugin");
                });

            // PluginDefaultPermission pairs a plugin with a permission id. Only the plugin side is
            // a declared relationship; the permission side is a bare smallint.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PluginDefaultPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Required foreign key to Plugin, exposed as Plugin.PluginDefaultPermission,
                    // with cascade delete.
                    b.Property<int>("PluginId");

                    // Smallint with no foreign key to PluginPermission, so the database does not
                    // check that the permission row exists.
                    b.Property<short>("PluginPermissionId")
                        .HasColumnType("smallint");

                    // Generated identity key. The seeds below give Ids 1 to 71 explicitly.
                    b.HasKey("Id");

                    b.ToTable("PluginDefaultPermission");

                    // Seeds 71 rows, Ids 1 to 71, covering PluginIds 1 to 42. Most plugins get two
                    // rows, with permissions 1 and 2. For example, plugin 38 receives Ids 64 and
                    // 65, while plugin 39 gets only Id 66, with permission 16. No unique index on
                    // PluginId and PluginPermissionId exists, so the database would also accept a
                    // duplicate pair.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            PluginId = 1,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 2,
                            PluginId = 1,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 3,
                            PluginId = 2,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 4,
                            PluginId = 2,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 5,
                            PluginId = 3,
                            PluginPermissionId = (short)3
                        },
                        new
                        {
                            Id = 6,
                            PluginId = 4,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 7,
                            PluginId = 4,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 8,
                            PluginId = 5,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 9,
                            PluginId = 5,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 10,
                            PluginId = 6,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 11,
                            PluginId = 6,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 12,
                            PluginId = 7,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 13,
                            PluginId = 8,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 14,
                            PluginId = 8,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 15,
                            PluginId = 9,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 16,
                            PluginId = 9,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 17,
                            PluginId = 10,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 18,
                            PluginId = 10,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 19,
                            PluginId = 11,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 20,
                            PluginId = 12,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 21,
                            PluginId = 13,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 22,
                            PluginId = 13,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 23,
                            PluginId = 14,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 24,
                            PluginId = 14,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 25,
                            PluginId = 15,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 26,
                            PluginId = 15,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 27,
                            PluginId = 16,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 28,
                            PluginId = 16,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 29,
                            PluginId = 17,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 30,
                            PluginId = 17,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 31,
                            PluginId = 18,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 32,
                            PluginId = 18,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 33,
                            PluginId = 19,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 34,
                            PluginId = 19,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 35,
                            PluginId = 20,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 36,
                            PluginId = 20,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 37,
                            PluginId = 21,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 38,
                            PluginId = 21,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 39,
                            PluginId = 22,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 40,
                            PluginId = 22,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 41,
                            PluginId = 23,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 42,
                            PluginId = 23,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 43,
                            PluginId = 24,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 44,
                            PluginId = 24,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 45,
                            PluginId = 25,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 46,
                            PluginId = 25,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 47,
                            PluginId = 26,
                            PluginPermissionId = (short)3
                        },
                        new
                        {
                            Id = 48,
                            PluginId = 27,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 49,
                            PluginId = 28,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 50,
                            PluginId = 28,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 51,
                            PluginId = 29,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 52,
                            PluginId = 29,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 53,
                            PluginId = 30,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 54,
                            PluginId = 30,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 55,
                            PluginId = 31,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 56,
                            PluginId = 31,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 57,
                            PluginId = 32,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 58,
                            PluginId = 32,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 59,
                            PluginId = 33,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 60,
                            PluginId = 34,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 61,
                            PluginId = 35,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 62,
                            PluginId = 36,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 63,
                            PluginId = 37,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 64,
                            PluginId = 38,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 65,
                            PluginId = 38,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 66,
                            PluginId = 39,
                            PluginPermissionId = (short)16
                        },
                        new
                        {
                            Id = 67,
                            PluginId = 40,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 68,
                            PluginId = 40,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 69,
                            PluginId = 41,
                            PluginPermissionId = (short)1
                        },
                        new
                        {
                            Id = 70,
                            PluginId = 41,
                            PluginPermissionId = (short)2
                        },
                        new
                        {
                            Id = 71,
                            PluginId = 42,
                            PluginPermissionId = (short)17
                        });
                });

            // PluginPermission maps a smallint Id to an Action value and a description. Its key is
            // not generated, so callers choose each Id.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PluginPermission", b =>
                {
                    // No ValueGeneratedOnAdd, so inserts must supply Id. A row left at 0 is stored
                    // with key 0 rather than getting a store value.
                    b.Property<short>("Id")
                        .HasColumnType("smallint");

                    // Smallint Action value; the seeds use 2, 4 and 512.
                    b.Property<short>("Action")
                        .HasColumnType("smallint");

                    b.Property<string>("Description")
                        .HasMaxLength(178);

                    // Primary key on the caller-chosen Id.
                    b.HasKey("Id");

                    b.ToTable("PluginPermission");

                    // Seeds three permissions with Ids 1, 2 and 17.
                    b.HasData(
                        new
                        {
                            Id = (short)1,
                            Action = (short)2,
                            Description = "Read"
                        },
                        new
                        {
                            Id = (short)2,
                            Action = (short)4,
                            Description = "Update"
                        },
                        new
                        {
                            Id = (short)17,
                            Action = (short)512,
                            Description = "Read message"
                        });
                });

            // ServerIpPortConfiguration holds address and port entries, one of which can be
            // flagged as default. No other entity refers to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ServerIpPortConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Address is bounded to 179 characters.
                    b.Property<string>("Address")
                        .HasMaxLength(179);

                    b.Property<DateTime?>("CreateDateTime");

                    // Nullable bool, so an entry can be enabled, disabled or unset.
                    b.Property<bool?>("Enable");

                    // Non-nullable flag. No unique constraint limits how many rows have it set to
                    // true.
                    b.Property<bool>("IsDefault");

                    // Port is text of at most 142 characters, so it is not checked as a number by
                    // the database.
                    b.Property<string>("Port")
                        .HasMaxLength(142);

                    b.HasKey("Id");

                    b.ToTable("ServerIpPortConfiguration");
                });

            // ShlCommand ties request and response strings to an optional ShlInterface and an
            // optional Plugin. Both links cascade on delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlCommand", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Bounded to 22 characters.
                    b.Property<string>("Action")
                        .HasMaxLength(22);

                    // Bounded to 176 characters.
                    b.Property<string>("Address")
                        .HasMaxLength(176);

                    // Nullable foreign key to ShlInterface with cascade delete; deleting an
                    // interface removes its commands.
                    b.Property<int?>("InterfaceId");

                    // Nullable foreign key to Plugin with cascade delete.
                    b.Property<int?>("PluginId");

                    // ShlRequest and ShlResponse are text columns bounded to 24 characters. The
                    // ShlResponse column is separate from the ShlResponse entity.
                    b.Property<string>("ShlRequest")
                        .HasMaxLength(24);

                    b.Property<string>("ShlResponse")
                        .HasMaxLength(24);

                    b.HasKey("Id");

                    // Non-unique index for the ShlInterface join and cascade.
                    b.HasIndex("InterfaceId");

                    // Non-unique index for the Plugin join and cascade.
                    b.HasIndex("PluginId");

                    b.ToTable("ShlCommand");
                });

            // ShlConfiguration holds connection settings and is the principal of Page and of
            // PanelPlugin, which it exposes as PanelPlugins.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Address")
                        .HasMaxLength(178);

                    // Nullable bool; an unset value is kept as null, apart from true and false.
                    b.Property<bool?>("AutoSearch");

                    // Non-nullable flag; defaults to false when unset.
                    b.Property<bool>("ConnectDataServer");

                    b.Property<string>("Domain")
                        .HasMaxLength(180);

                    // Port is text of at most 140 characters, so the database does not check it as
                    // a number.
                    b.Property<string>("Port")
                        .HasMaxLength(140);

                    b.HasKey("Id");

                    b.ToTable("ShlConfiguration");
                });

            // ShlDevice describes a device with its address, model, version bytes and timeouts. It
            // is the principal of DeviceValueChanges, PeriodicTasks and AuditDetailLog, none of
            // which cascade from it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Bounded to 188 characters and indexed below.
                    b.Property<string>("Address")
                        .HasMaxLength(188);

                    b.Property<string>("ConnectionState")
                        .HasMaxLength(177);

                    b.Property<DateTime?>("CreateDateTime");

                    // Non-nullable byte, range 0 to 255; unset stores 0.
                    b.Property<byte>("CurrentOperationType");

                    // Nullable unsigned 32-bit value, 0 to 4,294,967,295. How it is stored depends
                    // on the database provider's mapping of uint.
                    b.Property<uint?>("DeviceId");

                    // HardwareVersion and SoftwareVersion are nullable bytes, each limited to 0 to
                    // 255.
                    b.Property<byte?>("HardwareVersion");

                    // Bounded to 19 characters, like OLDModelName, and indexed below.
                    b.Property<string>("ModelName")
                        .HasMaxLength(19);

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    // A second model-name column with the same 19-character bound, kept beside
                    // ModelName.
                    b.Property<string>("OLDModelName")
                        .HasMaxLength(19);

                    // ReadTimeOut, the retry timeouts, TimeOutDelay and WriteTimeOut are nullable
                    // ints, so each can be left unset independently.
                    b.Property<int?>("ReadTimeOut");

                    b.Property<int?>("RetryReadTimeOut");

                    b.Property<int?>("RetryWriteTimeOut");

                    // Bounded to 12 characters, matching DeviceInfo.SerialNumber, but not indexed
                    // here.
                    b.Property<string>("SerialNumber")
                        .HasMaxLength(12);

                    b.Property<byte?>("SoftwareVersion");

                    // Nullable byte, limited to 0 to 255.
                    b.Property<byte?>("SubdeviceId");

                    b.Property<int?>("TimeOutDelay");

                    // Nullable unsigned 32-bit value, mapped like DeviceId.
                    b.Property<uint?>("VersionExtend");

                    b.Property<int?>("WriteTimeOut");

                    b.HasKey("Id");

                    // Non-unique index: two devices may share an address.
                    b.HasIndex("Address");

                    // Non-unique index for lookups by model name.
                    b.HasIndex("ModelName");

                    b.ToTable("ShlDevice");
                });

            // ShlInterface describes one device value: its access mode, address type, data type,
            // bounds, unit and an optional ConvertType. HierarchyObject, ShlCommand, ShlResponse
            // and ShlDeviceModelHrParameterSetting cascade from it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInterface", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Access, AddressType and DataType are non-nullable ints with no foreign keys.
                    // They are not checked against the AddressType or DataType tables.
                    b.Property<int>("Access");

                    b.Property<int>("AddressType");

                    // Nullable foreign key to ConvertType, bound through the ConvertType
                    // navigation with no delete behavior set.
                    b.Property<int?>("ConvertTypeId");

                    b.Property<int>("DataType");

                    b.Property<string>("DeviceValueName")
                        .HasMaxLength(178);

                    b.Property<string>("InterfaceName")
                        .HasMaxLength(179);

                    // Nullable bounds. The model stores MaximumValue and MinimumValue
                    // independently and enforces no ordering between them.
                    b.Property<int?>("MaximumValue");

                    b.Property<int?>("MinimumValue");

                    // Bounded to 17 characters, the shortest text column on this entity.
                    b.Property<string>("UnitOfMeasurement")
                        .HasMaxLength(17);

                    // Nullable int; interfaces without a virtual address store null.
                    b.Property<int?>("VirtualAddress");

                    b.HasKey("Id");

                    // Non-unique index backing the ConvertType join.
                    b.HasIndex("ConvertTypeId");

                    b.ToTable("ShlInterface");
                });

            // ShlLogic is a tree: ParentId points at another ShlLogic row, and EmSetting refers to
            // nodes through LogicId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlLogic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Text of at most 178 characters; it is not a foreign key to the Operator
                    // table.
                    b.Property<string>("Operator")
                        .HasMaxLength(178);

                    // Nullable, so a node without a parent is a root. No delete behavior is set,
                    // so EF's default for an optional relationship applies.
                    b.Property<int?>("ParentId");

                    b.HasKey("Id");

                    // Non-unique index for finding children by parent.
                    b.HasIndex("ParentId");

                    b.ToTable("ShlLogic");
                });

            // ShlResponse stores response fields for an optional ShlInterface and an optional
            // Plugin, and is the principal of ActionWs through two columns.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlResponse", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Text of at most 177 characters.
                    b.Property<string>("DataBytes")
                        .HasMaxLength(177);

                    // Nullable foreign key to ShlInterface with cascade delete.
                    b.Property<int?>("InterfaceId");

                    b.Property<string>("ParameterName")
                        .HasMaxLength(177);

                    // Nullable foreign key to Plugin with cascade delete; removing a plugin also
                    // removes ActionWs rows that point at its responses.
                    b.Property<int?>("PluginId");

                    b.Property<string>("Priority")
                        .HasMaxLength(178);

                    // Priority, Range and Status are all text columns, so the database enforces no
                    // numeric range here.
                    b.Property<string>("Range")
                        .HasMaxLength(177);

                    b.Property<string>("Status")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    // Non-unique index for the ShlInterface join and cascade.
                    b.HasIndex("InterfaceId");

                    // Non-unique index for the Plugin join and cascade.
                    b.HasIndex("PluginId");

                    b.ToTable("ShlResponse");
                });

            // AddressType is a name lookup with no seed rows. ShlInterface.AddressType is not
            // bound to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.AddressType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("AddressType");
                });

            // AttachmentType is a named lookup. Plugin.HelpAndDocumentId is bound to it, while
            // ShlDeviceModel and ShlDeviceModelDocument hold attachment-type ints without foreign
            // keys.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.AttachmentType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("AttachmentType");

                    // Seeds Ids 5 to 8 listed out of order; EF matches seed rows by Id, so order
                    // has no effect. ShlDeviceModelDocument's seed uses AttachmentTypeId 7, one of
                    // these Ids.
                    b.HasData(
                        new
                        {
                            Id = 8,
                            Name = "Link"
                        },
                        new
                        {
                            Id = 7,
                            Name = "Document"
                        },
                        new
                        {
                            Id = 5,
                            Name = "Image"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Text"
                        });
                });

            // ConvertType is a small lookup referenced by ShlInterface.ConvertTypeId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ConvertType", b =>
                {
                    // No ValueGeneratedOnAdd: every new ConvertType needs an Id from the caller.
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("ConvertType");

                    // Seeds three conversion names with Ids 1 to 3.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "÷ 10"
                        },
                        new
                        {
                            Id = 2,
                            Name = "÷ 100"
                        },
                        new
                        {
                            Id = 3,
                            Name = "÷ 1000"
                        });
                });

            // DataType lists type names with no seeds. ShlInterface.DataType is not bound to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.DataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("TypeName")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("DataType");
                });

            // DisplayType is a named lookup. DisplayTypeMember rows carry its Id without a foreign
            // key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.DisplayType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("DisplayType");

                    // Seeds four display types, Ids 1 to 4.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "Text"
                        },
                        new
                        {
                            Id = 2,
                            Name = "LED"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Number"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Image"
                        });
                });

            // DisplayTypeMember lists named values with optional colors under a DisplayTypeId.
            // Since no relationship is declared, the database does not check that DisplayTypeId
            // exists.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.DisplayTypeMember", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable text. Seed rows without a color, such as "Off", store null.
                    b.Property<string>("Color")
                        .HasMaxLength(180);

                    // Non-nullable int, unset stores 0. No foreign key, index or unique constraint
                    // is declared on it.
                    b.Property<int>("DisplayTypeId");

                    b.Property<string>("Name")
                        .HasMaxLength(180);

                    // Non-nullable int. Nothing stops two members of one display type from sharing
                    // a Value.
                    b.Property<int>("Value");

                    b.HasKey("Id");

                    b.ToTable("DisplayTypeMember");

                    // Seeds seven members: display type 2 gets Values 0 to 4 (Ids 1–5), and
                    // display type 3 gets Values 0 and 1 (Ids 6–7).
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DisplayTypeId = 2,
                            Name = "Off",
                            Value = 0
                        },
                        new
                        {
                            Id = 2,
                            Color = "green",
                            DisplayTypeId = 2,
                            Name = "Green",
                            Value = 1
                        },
                        new
                        {
                            Id = 3,
                            Color = "red",
                            DisplayTypeId = 2,
                            Name = "Red",
                            Value = 2
                        },
                        new
                        {
                            Id = 4,
                            Color = "orange",
                            DisplayTypeId = 2,
                            Name = "Orange",
                            Value = 3
                        },
                        new
                        {
                            Id = 5,
                            Color = "blue",
                            DisplayTypeId = 2,
                            Name = "Blue (default value)",
                            Value = 4
                        },
                        new
                        {
                            Id = 6,
                            DisplayTypeId = 3,
                            Name = "Prefix text",
                            Value = 0
                        },
                        new
                        {
                            Id = 7,
                            DisplayTypeId = 3,
                            Name = "value decimal",
                            Value = 1
                        });
                });

            // ErrorLog stores error text with a source and a time, and no relationship to other
            // tables.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ErrorLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Bounded to 4096 characters, the longest bound in this model next to
                    // ActionWs.Script.
                    b.Property<string>("Content")
                        .HasMaxLength(4096);

                    b.Property<DateTime?>("CreatedDateTime");

                    // Description and Source are bounded to 1024 characters each.
                    b.Property<string>("Description")
                        .HasMaxLength(1024);

                    b.Property<string>("Source")
                        .HasMaxLength(1024);

                    b.HasKey("Id");

                    b.ToTable("ErrorLog");
                });

            // LaunchBoardPluginCategory names launch-board categories. Plugin requires one and
            // cascades from it on delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.LaunchBoardPluginCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("LaunchBoardPluginCategory");

                    // Seeds six categories, Ids 1 to 6. Deleting one of these rows would also
                    // delete each Plugin in it, along with that plugin's dependents.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "Heat Geneneration Plants"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Heat Networks"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Heating Substations"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Energy Monitoring"
                        },
                        new
                        {
                            Id = 5,
                            Name = "Water Distribution"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Other Equipment"
                        });
                });

            // LaunchBoardPluginType names launch-board types. Plugin requires one and cascades
            // from it on delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.LaunchBoardPluginType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(180);

                    b.HasKey("Id");

                    b.ToTable("LaunchBoardPluginType");

                    // Seeds 30 types with Ids 1 to 30. Names are stored exactly as given,
                    // including any trailing space.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "Boilers"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Cooling"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Electric Heaters"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Pellet Boilers "
                        },
                        new
                        {
                            Id = 5,
                            Name = "Heat Exchangers"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Fancoil Units"
                        },
                        new
                        {
                            Id = 7,
                            Name = "Pumps"
                        },
                        new
                        {
                            Id = 8,
                            Name = "Heat Pumps"
                        },
                        new
                        {
                            Id = 9,
                            Name = "Valves and Actuators"
                        },
                        new
                        {
                            Id = 10,
                            Name = "Radiator Panels"
                        },
                        new
                        {
                            Id = 11,
                            Name = "Radiator Underfloor"
                        },
                        new
                        {
                            Id = 12,
                            Name = "Heating Area"
                        },
                        new
                        {
                            Id = 13,
                            Name = "Water Distribution"
                        },
                        new
                        {
                            Id = 14,
                            Name = "Pipe Fittings"
                        },
                        new
                        {
                            Id = 15,
                            Name = "Solar"
                        },
                        new
                        {
                            Id = 16,
                            Name = "Electricity"
                        },
                        new
                        {
                            Id = 17,
                            Name = "Water Meter"
                        },
                        new
                        {
                            Id = 18,
                            Name = "Network Manager"
                        },
                        new
                        {
                            Id = 19,
                            Name = "Security"
                        },
                        new
                        {
                            Id = 20,
                            Name = "Weather Station"
                        },
                        new
                        {
                            Id = 21,
                            Name = "Energy Meter"
                        },
                        new
                        {
                            Id = 22,
                            Name = "Heat Meter"
                        },
                        new
                        {
                            Id = 23,
                            Name = "All other devices"
                        },
                        new
                        {
                            Id = 24,
                            Name = "Chiller"
                        },
                        new
                        {
                            Id = 25,
                            Name = "AC"
                        },
                        new
                        {
                            Id = 26,
                            Name = "Other"
                        },
                        new
                        {
                            Id = 27,
                            Name = "Wood Boiler"
                        },
                        new
                        {
                            Id = 28,
                            Name = "Fan"
                        },
                        new
                        {
                            Id = 29,
                            Name = "Ventilator"
                        },
                        new
                        {
                            Id = 30,
                            Name = "Water Distridution Unit"
                        });
                });

            // Log stores a timestamp and a 128-character description, and no relationship to other
            // tables.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.Log", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("CreatedDateTime");

                    b.Property<string>("Description")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.ToTable("Log");
                });

            // Operator maps comparison symbols to names. ShlLogic.Operator is text and is not
            // bound to this table.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.Operator", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("OperatorCode")
                        .HasMaxLength(179);

                    b.Property<string>("OperatorName")
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("Operator");

                    // Seeds six operators, Ids 1 to 6. ShlDeviceModelHrOperator seeds the same six
                    // symbols with Type equal to these Ids, but no key links the two tables.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            OperatorCode = "=",
                            OperatorName = "Equal"
                        },
                        new
                        {
                            Id = 2,
                            OperatorCode = ">",
                            OperatorName = "Greater"
                        },
                        new
                        {
                            Id = 3,
                            OperatorCode = ">=",
                            OperatorName = "Greater Or Equal"
                        },
                        new
                        {
                            Id = 4,
                            OperatorCode = "!=",
                            OperatorName = "Not Equal"
                        },
                        new
                        {
                            Id = 5,
                            OperatorCode = "<",
                            OperatorName = "Less"
                        },
                        new
                        {
                            Id = 6,
                            OperatorCode = "<=",
                            OperatorName = "Less Or Equal"
                        });
                });

            // Role is a smallint-keyed lookup. AuthUser.RoleId holds its keys without a declared
            // foreign key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.Role", b =>
                {
                    // No ValueGeneratedOnAdd, so 0 is a real key here. On a generated key, EF
                    // would read 0 as unset and let the store assign a value.
                    b.Property<short>("Id")
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.ToTable("Role");

                    // Seeds Ids 0 and 2, the two values the AuthUser seeds use for RoleId.
                    b.HasData(
                        new
                        {
                            Id = (short)0,
                            Name = "Guest"
                        },
                        new
                        {
                            Id = (short)2,
                            Name = "Admin"
                        });
                });

            // Setting is a key/value store with no seeds. No unique index on Key is declared, so
            // the same key can be stored twice.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.Setting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Key is bounded to 128 characters and Value to 256.
                    b.Property<string>("Key")
                        .HasMaxLength(128);

                    b.Property<string>("Value")
                        .HasMaxLength(256);

                    b.HasKey("Id");

                    b.ToTable("Setting");
                });

            // ShlDeviceModel describes a device model. Its Hr* entities and documents depend on it
            // through required ShlDeviceModelId foreign keys that cascade.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Non-nullable int, with no relationship to the AttachmentType table declared.
                    b.Property<int>("AttachmentType");

                    b.Property<string>("HardwareInformation")
                        .HasMaxLength(256);

                    // Text of at most 256 characters rather than a DateTime, so the database
                    // applies no date checks or date ordering.
                    b.Property<string>("LastUpdated")
                        .HasMaxLength(256);

                    b.Property<string>("ModelParameterSetting")
                        .HasMaxLength(256);

                    b.Property<string>("ModelValueAndUnit")
                        .HasMaxLength(256);

                    b.Property<string>("ModelValueRanger")
                        .HasMaxLength(256);

                    b.Property<string>("Name")
                        .HasMaxLength(128);

                    // Bounded to 1024 characters, like the document name and path columns of
                    // ShlDeviceModelDocument.
                    b.Property<string>("Path")
                        .HasMaxLength(1024);

                    b.HasKey("Id");

                    b.ToTable("ShlDeviceModel");
                });

            // ShlDeviceModelDocument attaches a named file path to a ShlDeviceModel. It is removed
            // when the model row is removed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelDocument", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Non-nullable int with no foreign key to AttachmentType.
                    b.Property<int>("AttachmentTypeId");

                    b.Property<string>("DocumentName")
                        .HasMaxLength(1024);

                    b.Property<string>("DocumentPath")
                        .HasMaxLength(1024);

                    // Required foreign key to ShlDeviceModel with cascade delete.
                    b.Property<int>("ShlDeviceModelId");

                    b.HasKey("Id");

                    // Non-unique index for loading a model's documents and for the cascade lookup.
                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelDocument");

                    // Seeds one document with Id 2, bound to ShlDeviceModelId 1, so the database
                    // accepts it only when that model row exists.
                    b.HasData(
                        new
                        {
                            Id = 2,
                            AttachmentTypeId = 7,
                            DocumentName = "HS9000-3011_37_DS_HC333",
                            DocumentPath = "/attachment/datasheet/HS9000-3011_37_DS_HC333.pdf",
                            ShlDeviceModelId = 1
                        });
                });

            // ShlDeviceModelHrAlgorithm stores a short byte string, an active flag and a smallint
            // Type per device model. ShlDeviceModelHrFunction has the same shape.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrAlgorithm", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Text bounded to 64 characters.
                    b.Property<string>("DataBytes")
                        .HasMaxLength(64);

                    b.Property<bool>("IsActive");

                    b.Property<int>("ShlDeviceModelId");

                    // Mapped to smallint.
                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelHrAlgorithm");

                    // Seeds one inactive row with Type 2 for model 1.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DataBytes = "",
                            IsActive = false,
                            ShlDeviceModelId = 1,
                            Type = (short)2
                        });
                });

            // ShlDeviceModelHrCrcReturn holds text and int settings for a device model. Each
            // column except the key and ShlDeviceModelId is nullable.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrCrcReturn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The four string columns here use bounds of 177 to 179 characters.
                    b.Property<string>("ShlDeviceModelHrCrcReturnAddressRegister")
                        .HasMaxLength(178);

                    b.Property<string>("ShlDeviceModelHrCrcReturnCalculationMbCrc")
                        .HasMaxLength(177);

                    b.Property<string>("ShlDeviceModelHrCrcReturnResonseDataLength")
                        .HasMaxLength(179);

                    b.Property<string>("ShlDeviceModelHrCrcReturnResponseData")
                        .HasMaxLength(179);

                    // TimeOut and TimeOutCount are nullable ints, so either can be unset
                    // independently.
                    b.Property<int?>("ShlDeviceModelHrCrcReturnTimeOut");

                    b.Property<int?>("ShlDeviceModelHrCrcReturnTimeOutCount");

                    b.Property<int>("ShlDeviceModelId");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelHrCrcReturn");

                    // Seeds one row for model 1 that sets only the calculation column, to the text
                    // "False". It is a string, not a bool, so readers must parse it.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ShlDeviceModelHrCrcReturnCalculationMbCrc = "False",
                            ShlDeviceModelId = 1
                        });
                });

            // Same shape as ShlDeviceModelHrAlgorithm: a byte string, an active flag and a
            // smallint Type per model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Text bounded to 64 characters.
                    b.Property<string>("DataBytes")
                        .HasMaxLength(64);

                    b.Property<bool>("IsActive");

                    b.Property<int>("ShlDeviceModelId");

                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelHrFunction");

                    // Seeds one inactive row with Type 2 for model 1.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            DataBytes = "",
                            IsActive = false,
                            ShlDeviceModelId = 1,
                            Type = (short)2
                        });
                });

            // ShlDeviceModelHrGroupValue names numbered groups under a device model.
            // ShlDeviceModelHrParameterSetting rows are placed into these groups through a
            // required foreign key that cascades.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrGroupValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("GroupName")
                        .HasMaxLength(64);

                    // Non-nullable int with no unique index, so two groups may share a number.
                    b.Property<int>("GroupNumber");

                    // The two calculate-value columns are non-nullable ints, and the model
                    // enforces no ordering between them.
                    b.Property<int>("ShlDeviceModelHrGroupSettingCalculateValueMax");

                    b.Property<int>("ShlDeviceModelHrGroupSettingCalculateValueMin");

                    // Text of at most 64 characters.
                    b.Property<string>("ShlDeviceModelHrGroupSettingValueType")
                        .HasMaxLength(64);

                    b.Property<int>("ShlDeviceModelId");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelHrGroupValue");

                    // Seeds four groups for model 1 with Ids 2 to 5 and GroupNumbers 101, 200, 300
                    // and 400.
                    b.HasData(
                        new
                        {
                            Id = 2,
                            GroupName = "Page--> System",
                            GroupNumber = 101,
                            ShlDeviceModelHrGroupSettingCalculateValueMax = 0,
                            ShlDeviceModelHrGroupSettingCalculateValueMin = 0,
                            ShlDeviceModelId = 1
                        },
                        new
                        {
                            Id = 3,
                            GroupName = "Pages-->User Settings",
                            GroupNumber = 200,
                            ShlDeviceModelHrGroupSettingCalculateValueMax = 2,
                            ShlDeviceModelHrGroupSettingCalculateValueMin = 100,
                            ShlDeviceModelId = 1
                        },
                        new
                        {
                            Id = 4,
                            GroupName = "Pages-->Basic Settings",
                            GroupNumber = 300,
                            ShlDeviceModelHrGroupSettingCalculateValueMax = 2,
                            ShlDeviceModelHrGroupSettingCalculateValueMin = 100,
                            ShlDeviceModelId = 1
                        },
                        new
                        {
                            Id = 5,
                            GroupName = "Pages-->Advanced Settings",
                            GroupNumber = 400,
                            ShlDeviceModelHrGroupSettingCalculateValueMax = 2,
                            ShlDeviceModelHrGroupSettingCalculateValueMin = 100,
                            ShlDeviceModelId = 1
                        });
                });

            // ShlDeviceModelHrInputRegisterMbCrc stores register settings for a device model,
            // mostly as text. ShlDeviceModelHrParameterSetting refers to it through
            // ShlModelHrModelInformationId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrInputRegisterMbCrc", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcAddressRegister")
                        .HasMaxLength(179);

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcCommandRegister")
                        .HasMaxLength(177);

                    // The only non-text setting: a nullable bool.
                    b.Property<bool?>("ShlDeviceModelHrInputRegisterMbCrcGetData");

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcGetDataClading")
                        .HasMaxLength(177);

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcGetDataCoeffiencet")
                        .HasMaxLength(179);

                    // Text of at most 177 characters, even though the seed stores a
                    // boolean-looking value in it.
                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcGetDataFromFloat32")
                        .HasMaxLength(177);

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcGetDataUnit")
                        .HasMaxLength(179);

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcOperatorRegister")
                        .HasMaxLength(177);

                    b.Property<string>("ShlDeviceModelHrInputRegisterMbCrcValueRegister")
                        .HasMaxLength(179);

                    b.Property<int>("ShlDeviceModelId");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelHrInputRegisterMbCrc");

                    // Seeds one row for model 1. Verbatim @ strings keep their line breaks and
                    // leading spaces, so the stored text includes that whitespace exactly as
                    // written.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ShlDeviceModelHrInputRegisterMbCrcAddressRegister = "10",
                            ShlDeviceModelHrInputRegisterMbCrcGetData = false,
                            ShlDeviceModelHrInputRegisterMbCrcGetDataClading = @"[  
                                                                                ]",
                            ShlDeviceModelHrInputRegisterMbCrcGetDataCoeffiencet = @"{
                                                                                }
                                                                                }",
                            ShlDeviceModelHrInputRegisterMbCrcGetDataFromFloat32 = "False",
                            ShlDeviceModelHrInputRegisterMbCrcGetDataUnit = @"{
                                                                                }",
                            ShlDeviceModelHrInputRegisterMbCrcOperatorRegister = "[ ]",
                            ShlDeviceModelHrInputRegisterMbCrcValueRegister = "[ ]",
                            ShlDeviceModelId = 1
                        });
                });

            // ShlDeviceModelHrOperator lists comparison symbols per device model with a smallint
            // Type.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrOperator", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Text of at most 178 characters.
                    b.Property<string>("HrOperator")
                        .HasMaxLength(178);

                    b.Property<int>("ShlDeviceModelId");

                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceModelId");

                    b.ToTable("ShlDeviceModelHrOperator");

                    // Seeds six operators for model 1, Types 1 to 6, with the same symbols as the
                    // Operator seeds.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            HrOperator = "=",
                            ShlDeviceModelId = 1,
                            Type = (short)1
                        },
                        new
                        {
                            Id = 2,
                            HrOperator = ">",
                            ShlDeviceModelId = 1,
                            Type = (short)2
                        },
                        new
                        {
                            Id = 3,
                            HrOperator = ">=",
                            ShlDeviceModelId = 1,
                            Type = (short)3
                        },
                        new
                        {
                            Id = 4,
                            HrOperator = "!=",
                            ShlDeviceModelId = 1,
                            Type = (short)4
                        },
                        new
                        {
                            Id = 5,
                            HrOperator = "<",
                            ShlDeviceModelId = 1,
                            Type = (short)5
                        },
                        new
                        {
                            Id = 6,
                            HrOperator = "<=",
                            ShlDeviceModelId = 1,
                            Type = (short)6
                        });
                });

            // ShlDeviceModelHrParameterSetting links a group, a ShlInterface and an input-register
            // row. All three foreign keys are required and cascade, so deleting any one of the
            // three principals deletes the setting.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrParameterSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Optional text of at most 256 characters. The seeds leave it null.
                    b.Property<string>("Description")
                        .HasMaxLength(256);

                    b.Property<int>("ShlDeviceModelHrGroupValueId");

                    b.Property<int>("ShlInterfaceId");

                    // Non-nullable int bound in the second pass to
                    // ShlDeviceModelHrInputRegisterMbCrc.
                    b.Property<int>("ShlModelHrModelInformationId");

                    b.HasKey("Id");

                    // Each of the three foreign keys gets its own non-unique index, here the group
                    // one.
                    b.HasIndex("ShlDeviceModelHrGroupValueId");

                    b.HasIndex("ShlInterfaceId");

                    b.HasIndex("ShlModelHrModelInformationId");

                    b.ToTable("ShlDeviceModelHrParameterSetting");

                    // Seeds nine settings: group 2 gets three, group 3 three, group 4 one and
                    // group 5 two, each pointing at input-register row 3. Each seed row is
                    // accepted only if the group, ShlInterface and input-register rows it names
                    // exist.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ShlDeviceModelHrGroupValueId = 2,
                            ShlInterfaceId = 1523,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 2,
                            ShlDeviceModelHrGroupValueId = 2,
                            ShlInterfaceId = 1555,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 3,
                            ShlDeviceModelHrGroupValueId = 2,
                            ShlInterfaceId = 1574,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 4,
                            ShlDeviceModelHrGroupValueId = 3,
                            ShlInterfaceId = 1536,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 5,
                            ShlDeviceModelHrGroupValueId = 3,
                            ShlInterfaceId = 1553,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 6,
                            ShlDeviceModelHrGroupValueId = 3,
                            ShlInterfaceId = 1530,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 7,
                            ShlDeviceModelHrGroupValueId = 4,
                            ShlInterfaceId = 1585,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 8,
                            ShlDeviceModelHrGroupValueId = 5,
                            ShlInterfaceId = 1505,
                            ShlModelHrModelInformationId = 3
                        },
                        new
                        {
                            Id = 9,
                            ShlDeviceModelHrGroupValueId = 5,
                            ShlInterfaceId = 1587,
                            ShlModelHrModelInformationId = 3
                        });
                });

            // The second pass starts here: each block reopens an entity declared above and binds
            // its foreign-key columns. The property, key and index definitions above stay in
            // force.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionWs", b =>
                {
                    // Binds ResponseId to ShlResponse through the Response navigation, with no
                    // collection on ShlResponse. Cascade on a nullable key: deleting the response
                    // deletes the action rather than clearing the column.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlResponse", "Response")
                        .WithMany()
                        .HasForeignKey("ResponseId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A second relationship to the same principal, told apart by its navigation
                    // name and key column. Both must keep distinct navigation names, or the
                    // builder would merge them into one relationship.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlResponse", "Sequence")
                        .WithMany()
                        .HasForeignKey("SequenceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both links are optional and set no delete behavior, so EF's default for an optional
            // relationship applies when DeviceInfo or ShlDevice rows are deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuditDetailLog", b =>
                {
                    // Binds DeviceInfoId through the Device navigation, with no collection on
                    // DeviceInfo.
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceInfo", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceInfoId");

                    // Binds ShlDeviceId through the Shl navigation, with no collection on
                    // ShlDevice.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "Shl")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId");
                });

            // DeviceValueChange links optionally to DeviceInfo and to ShlDevice, and only the
            // ShlDevice side has a collection back.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceInfo", "DeviceInfo")
                        .WithMany()
                        .HasForeignKey("DeviceInfoId");

                    // WithMany("DeviceValueChanges") names the collection on ShlDevice that is
                    // loaded through this key.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "Shl")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("ShlDeviceId");
                });

            // EmSetting's optional link to ShlLogic.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EmSetting", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlLogic", "Logic")
                        .WithMany()
                        .HasForeignKey("LogicId");
                });

            // Binds ShlDeviceValueID to ShlInterface, not to ShlDevice, with cascade delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HierarchyObject", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlInterface", "ShlInterface")
                        .WithMany()
                        .HasForeignKey("ShlDeviceValueID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Page's optional link to ShlConfiguration, with no collection on the configuration.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Page", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlConfiguration", "ShlConfiguration")
                        .WithMany()
                        .HasForeignKey("ShlConfigurationId");
                });

            // PanelPlugin's two required-by-type links, both with cascade delete.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PanelPlugin", b =>
                {
                    // Non-nullable PluginId with cascade: deleting a plugin removes its panel
                    // entries.
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // ShlConfiguration.PanelPlugins is the collection side of this key; deleting a
                    // configuration removes its entries.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlConfiguration", "ShlConfiguration")
                        .WithMany("PanelPlugins")
                        .HasForeignKey("ShlConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // PeriodicTask's optional link to ShlDevice, exposed as ShlDevice.PeriodicTasks.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTask", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("PeriodicTasks")
                        .HasForeignKey("ShlDeviceId");
                });

            // Each AlwayShow row belongs to one task and is deleted with it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTaskAlwayShowDatum", b =>
                {
                    // WithMany("AlwayShow") names the collection on PeriodicTask that these rows
                    // fill.
                    b.HasOne("GALNOTO.Database.DAL.Models.PeriodicTask", "PeriodicTask")
                        .WithMany("AlwayShow")
                        .HasForeignKey("PeriodicTaskId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // History rows are deleted with their task, and PeriodicTask exposes no collection of
            // them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTaskHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PeriodicTask", "PeriodicTask")
                        .WithMany()
                        .HasForeignKey("PeriodicTaskId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Plugin's four links: two optional lookups without a delete behavior and two required
            // lookups with cascade.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plugin", b =>
                {
                    // HelpAndDocumentId points at AttachmentType, named HelpAndDocument on the
                    // Plugin side.
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.AttachmentType", "HelpAndDocument")
                        .WithMany()
                        .HasForeignKey("HelpAndDocumentId");

                    // Optional link to HierarchyObject. Deleting the hierarchy object does not
                    // cascade to the plugin.
                    b.HasOne("GALNOTO.Database.DAL.Models.HierarchyObject", "HierarchyObject")
                        .WithMany()
                        .HasForeignKey("HierarchyObjectId");

                    // Cascade from category to plugin, which continues into each entity that
                    // cascades from Plugin.
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.LaunchBoardPluginCategory", "LaunchBoardPluginCategory")
                        .WithMany()
                        .HasForeignKey("LaunchBoardPluginCategoryId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Cascade from type to plugin, on the same chain as the category.
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.LaunchBoardPluginType", "LaunchBoardPluginType")
                        .WithMany()
                        .HasForeignKey("LaunchBoardPluginTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The one relationship to Plugin that is marked IsRequired, paired with a collection
            // named PluginDefaultPermission.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PluginDefaultPermission", b =>
                {
                    // IsRequired makes the plugin mandatory for each permission row, and cascade
                    // removes those rows with the plugin.
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany("PluginDefaultPermission")
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // ShlCommand's two optional links, both cascading.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlCommand", b =>
                {
                    // Deleting an interface deletes its commands.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlInterface", "ShlInterface")
                        .WithMany()
                        .HasForeignKey("InterfaceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a plugin deletes its commands.
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // ShlInterface's optional ConvertType link, with no delete behavior set.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInterface", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ConvertType", "ConvertType")
                        .WithMany()
                        .HasForeignKey("ConvertTypeId");
                });

            // Self-reference: ParentId points back into ShlLogic through the Parent navigation,
            // with no collection of children declared.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlLogic", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlLogic", "Parent")
                        .WithMany()
                        .HasForeignKey("ParentId");
                });

            // ShlResponse's two optional links, both cascading. Through ActionWs, deleting a
            // plugin or an interface can reach three tables.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlResponse", b =>
                {
                    // Deleting an interface deletes its responses and the ActionWs rows that point
                    // at them.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlInterface", "ShlInterface")
                        .WithMany()
                        .HasForeignKey("InterfaceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a plugin deletes its responses and the ActionWs rows that point at
                    // them.
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The ShlDeviceModel children below share one pattern: a required foreign key with
            // cascade delete and no collection on ShlDeviceModel.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelDocument", b =>
                {
                    // Deleting a device model removes its documents.
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascade from ShlDeviceModel to its algorithm rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrAlgorithm", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascade from ShlDeviceModel to its CRC-return rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrCrcReturn", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascade from ShlDeviceModel to its function rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrFunction", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascade, which reaches ShlDeviceModelHrParameterSetting in turn
            // through the group link.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrGroupValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascade, which also reaches ShlDeviceModelHrParameterSetting through
            // ShlModelHrModelInformationId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrInputRegisterMbCrc", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascade from ShlDeviceModel to its operator rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrOperator", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModel", "ShlDeviceModel")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three required cascading links, so a parameter setting can be reached by a delete
            // from a group, from an interface, or from an input-register row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrParameterSetting", b =>
                {
                    // Deleting a group deletes the settings placed in it.
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrGroupValue", "ShlDeviceModelHrGroupValue")
                        .WithMany()
                        .HasForeignKey("ShlDeviceModelHrGroupValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // ShlInterface.ShlDeviceModelHrParameterSettings is the collection side;
                    // deleting an interface deletes its settings.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlInterface", "ShlInterface")
                        .WithMany("ShlDeviceModelHrParameterSettings")
                        .HasForeignKey("ShlInterfaceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The column named ShlModelHrModelInformationId is bound to
                    // ShlDeviceModelHrInputRegisterMbCrc. The navigation takes the principal's
                    // type name, not the column name.
                    b.HasOne("GALNOTO.Database.DAL.Models.TableModel.ShlDeviceModelHrInputRegisterMbCrc", "ShlDeviceModelHrInputRegisterMbCrc")
                        .WithMany()
                        .HasForeignKey("ShlModelHrModelInformationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
