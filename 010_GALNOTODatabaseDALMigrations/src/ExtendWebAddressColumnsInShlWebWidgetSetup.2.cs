/*
 * Describes the full database model that the ExtendWebAddressColumnsInShlWebWidgetSetup migration
 * targets, using EF Core's fluent model builder on MySQL through the Pomelo provider. EF Core gets
 * this model from the migration's TargetModel and compares it with the next model to work out
 * later schema changes, so it has to match the schema the migration leaves behind.
 * BuildTargetModel works in three passes: columns, keys, indexes and tables for each entity; then
 * foreign keys and delete rules on dependent types; then navigations on principal types. Entity
 * types are named by strings, so the model does not depend on the current CLR classes.
 */
#pragma warning disable CS1591

namespace GALNOTO.Database.DAL.Migrations
{
    using global::System;
    using global::System.ComponentModel.DataAnnotations.Schema;
    using global::System.Data;
    using global::System.Data.Common;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Transactions;
    using global::Microsoft.EntityFrameworkCore;
    using global::Microsoft.EntityFrameworkCore.Infrastructure;
    using global::Microsoft.EntityFrameworkCore.Metadata;
    using global::Microsoft.EntityFrameworkCore.Migrations;
    using global::Pomelo.EntityFrameworkCore.MySql.Infrastructure;
    using global::GALNOTO.Database.DAL.Models;
    
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The ProductVersion annotation records the EF Core version this model was built with.
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length, so EF shortens
            // any longer table, key, index or constraint name. For example, the foreign-key name
            // EF builds by convention for DDVariablesSubscriptionMappings pointing at
            // DDVariablesFromDevices through DDVariableFromDeviceId is 3 + 31 + 1 + 22 + 23 = 80
            // characters, so it must be shortened to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide value-generation strategy to MySQL AUTO_INCREMENT. Integer keys
            // that are only marked ValueGeneratedOnAdd, such as AspNetRole.Id,
            // DeviceComponent.ComponentId or NodeAddress.Address, therefore still become
            // AUTO_INCREMENT columns. The UseMySqlIdentityColumn calls further down fix the same
            // strategy explicitly on individual key properties.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // The first pass declares each entity's scalar columns, key, indexes and table. All
            // relationships are added in a later Entity call for the same name, which EF merges
            // into the same entity type. Declaring every type's columns first means each principal
            // already exists when a foreign key later refers to it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRole", b =>
                {
                    // A 64-bit key generated on insert. Because of the model default set above it
                    // becomes AUTO_INCREMENT. When a new entity's Id is still 0, EF leaves the
                    // column out of the INSERT and reads back the value MySQL assigned.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Strings without HasMaxLength map to longtext. longtext values are stored
                    // off-page and add only a few bytes toward MySQL's 65,535-byte row limit,
                    // unlike varchar. Because IsRequired is not called, the column is NULL-able.
                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("longtext");

                    // HasMaxLength(256) and varchar(256) agree. With utf8mb4 a character can take
                    // up to 4 bytes, so a 256-character value can need up to 1,024 bytes. That
                    // still fits within InnoDB's index key size, which the unique index on
                    // NormalizedName relies on.
                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    // The unique index rejects a second role with the same NormalizedName. The
                    // column is nullable, and MySQL unique indexes allow any number of NULLs, so
                    // several rows with a NULL NormalizedName can coexist.
                    b.HasIndex("NormalizedName")
                        .IsUnique();

                    // The second argument is the schema, and null means none is set. On MySQL the
                    // table is therefore created in the connection's database. Entities that call
                    // ToTable with only a name, further down, get the same result.
                    b.ToTable("AspNetRoles", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRoleClaim", b =>
                {
                    // The int key keeps MySQL's signed int range, so AUTO_INCREMENT can hand out
                    // at most 2,147,483,647 ids before inserts fail.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Pins AUTO_INCREMENT on this key explicitly rather than relying on the model
                    // default. The later UseMySqlIdentityColumn calls repeat the same pattern for
                    // their keys.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("longtext");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("longtext");

                    b.Property<long>("RoleId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // Claims reference their role through RoleId. The non-unique index lets one
                    // role own any number of claims and keeps lookups of a role's claims from
                    // scanning the whole table.
                    b.HasIndex("RoleId");

                    b.ToTable("AspNetRoleClaims", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUser", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Non-nullable CLR value types such as int and bool become NOT NULL columns.
                    // Inserting a row without a value stores the CLR default, which is 0 or false.
                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("int");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("longtext");

                    b.Property<string>("Email")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    // Pomelo stores bool as tinyint(1). EF writes 0 for false and 1 for true, and
                    // reads any nonzero value back as true.
                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("tinyint(1)");

                    // DateTimeOffset? maps to a nullable datetime(6) column, which keeps 6
                    // fractional digits, that is microseconds. A NULL here means no value is set.
                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("MemberType")
                        .HasColumnType("int");

                    b.Property<string>("NormalizedEmail")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("NormalizedUserName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("longtext");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("longtext");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("longtext");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("UserName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    // NormalizedEmail gets only a plain index, so two users may share an email
                    // address, while the unique index below forbids two users from sharing a
                    // NormalizedUserName.
                    b.HasIndex("NormalizedEmail");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique();

                    b.ToTable("AspNetUsers", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserClaim", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("longtext");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("longtext");

                    b.Property<long>("UserId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserClaims", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserLogin", b =>
                {
                    // Both key columns are capped at 128 characters. The composite primary key
                    // therefore needs at most 2 × 128 × 4 = 1,024 bytes in utf8mb4, which stays
                    // within InnoDB's key size.
                    b.Property<string>("LoginProvider")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("ProviderKey")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("ProviderDisplayName")
                        .HasColumnType("longtext");

                    b.Property<long>("UserId")
                        .HasColumnType("bigint");

                    // A login is identified by the pair of provider and provider key, not by the
                    // user. The same user may have several logins, but a given provider/key pair
                    // can belong to only one row.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // UserId is not the leading column of the primary key, so it needs its own
                    // index before a user's logins can be found without a full scan.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserToken", b =>
                {
                    // UserId has no ValueGeneratedOnAdd because it is part of a composite key. The
                    // caller must always supply it.
                    b.Property<long>("UserId")
                        .HasColumnType("bigint");

                    b.Property<string>("LoginProvider")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    // A three-part key allows one token per user, provider and token name. Writing
                    // the same triple again collides with the existing row instead of adding a
                    // second token.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens", (string)null);
                });

            // A many-to-many join table between AspNetUser and FormFormatGroup. It has no
            // surrogate id, and both foreign keys together form the key, so the same user can be
            // linked to the same group only once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserToUserGroup", b =>
                {
                    b.Property<long>("AspNetUsersId")
                        .HasColumnType("bigint");

                    b.Property<long>("UserGroupsId")
                        .HasColumnType("bigint");

                    // The key begins with AspNetUsersId, so the primary-key index already serves
                    // lookups and the foreign key by user. UserGroupsId sits second in the key and
                    // gets its own index.
                    b.HasKey("AspNetUsersId", "UserGroupsId");

                    b.HasIndex("UserGroupsId");

                    b.ToTable("AspNetUserToUserGroup", (string)null);
                });

            // DBSetting keeps its payload in one longtext Settings column. SettingsFormatType is a
            // separate int, so code reading Settings has to consult it to know how to interpret
            // the text.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DBSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Both expiration dates are nullable, so a row may carry neither date, either
                    // one or both. Nothing in this model orders them relative to each other.
                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LicenseExpirationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Settings")
                        .HasColumnType("longtext");

                    b.Property<int>("SettingsFormatType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("DBSettings", (string)null);
                });

            // DDSubscription is the principal for DDVariableFromDevice and for
            // DDVariablesSubscriptionMapping, and it is linked to them through the relationships
            // declared in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDSubscription", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CallbackArgs")
                        .HasColumnType("longtext");

                    b.Property<string>("CallbackHandlerName")
                        .HasColumnType("longtext");

                    // IsRequired makes the column NOT NULL. A subscription without a name is
                    // rejected by the database even though the column is unbounded longtext.
                    b.Property<string>("SubscriptionName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("SubscriptionName")
                        .IsUnique();

                    b.ToTable("DDSubscriptions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDVariableFromDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // NodeAddress holds a key value of the NodeAddresses table, whose key column
                    // is Address. It is a required foreign key with cascade delete, declared in
                    // the relationship pass.
                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    // Being int?, the subscription link is optional. A variable can exist with a
                    // NULL SubscriptionId and no subscription.
                    b.Property<int?>("SubscriptionId")
                        .HasColumnType("int");

                    b.Property<string>("VariableName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Both foreign keys get separate indexes, so variables can be looked up by
                    // node or by subscription, and InnoDB has the index it needs for each
                    // constraint.
                    b.HasIndex("NodeAddress");

                    b.HasIndex("SubscriptionId");

                    b.ToTable("DDVariablesFromDevices", (string)null);
                });

            // This mapping table uses its own surrogate Id instead of a composite key over its two
            // foreign keys. No unique index covers the pair, so the same subscription and variable
            // can be linked more than once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDVariablesSubscriptionMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DDSubscriptionId")
                        .HasColumnType("int");

                    b.Property<int>("DDVariableFromDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DDSubscriptionId");

                    b.HasIndex("DDVariableFromDeviceId");

                    b.ToTable("DDVariablesSubscriptionMappings", (string)null);
                });

            // The key is named ComponentId rather than Id. It is generated on insert through the
            // model default, since no explicit identity call is made for it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceComponent", b =>
                {
                    b.Property<int>("ComponentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApplicationVersion")
                        .HasColumnType("longtext");

                    b.Property<int?>("ComponentParentId")
                        .HasColumnType("int");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    // Both enum-type name columns are required and capped at 256 characters, so a
                    // component row cannot be saved with either one empty or NULL.
                    b.Property<string>("SwitcherCommandEnumType")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("SwitcherStateEnumType")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    // UserLabelID is an optional link to a LogEntry row. It is indexed and
                    // declared as a relationship in the second pass, where no delete rule is set.
                    b.Property<int?>("UserLabelID")
                        .HasColumnType("int");

                    b.Property<string>("UserLabelTextFromSoftware")
                        .HasColumnType("longtext");

                    b.HasKey("ComponentId");

                    b.HasIndex("UserLabelID");

                    b.ToTable("DeviceComponents", (string)null);

                    // The table-per-type strategy stores any type derived from DeviceComponent in
                    // its own table. That table shares the ComponentId key with DeviceComponents
                    // and is joined on it when the entity is loaded.
                    b.UseTptMappingStrategy();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDescription", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // ComponentProfileId optionally points at a DeviceComponent. A description
                    // with NULL here has no component attached.
                    b.Property<int?>("ComponentProfileId")
                        .HasColumnType("int");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ComponentProfileId");

                    b.ToTable("DeviceDescriptions", (string)null);
                });

            // DeviceProfile uses a column called Index as its key. Pomelo quotes identifiers with
            // backticks, so the reserved word works as a column name in the generated SQL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProfile", b =>
                {
                    b.Property<int>("Index")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // varchar(20) caps InfoProfile at 20 characters. Under MySQL's strict SQL mode
                    // a longer value makes the statement fail, while without strict mode it is cut
                    // to 20.
                    b.Property<string>("InfoProfile")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    // NodeAddress is a required foreign key into NodeAddresses with cascade
                    // delete. Removing a node address removes its device profiles.
                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    b.HasKey("Index");

                    b.HasIndex("NodeAddress");

                    b.ToTable("DeviceProfile", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceRootproperty", b =>
                {
                    // DeviceRootproperty is keyed by DeviceId, which is generated on insert by the
                    // model-wide AUTO_INCREMENT default.
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("HEC")
                        .HasColumnType("int");

                    // IPRIndex is nullable and has no index or relationship in this model, so it
                    // is a plain value column as far as the database is concerned.
                    b.Property<int?>("IPRIndex")
                        .HasColumnType("int");

                    b.Property<int?>("UserLabelID")
                        .HasColumnType("int");

                    b.Property<string>("UserLabelTextFromSoftware")
                        .HasColumnType("longtext");

                    b.HasKey("DeviceId");

                    b.HasIndex("UserLabelID");

                    b.ToTable("DevicesRootProperty", (string)null);
                });

            // DeviceValueChange is one of the central principals. RawTelegram, IPRManagement and
            // NodeAddress all reference its key, and through DeviceId it is itself a required
            // dependent of NodeAddress.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeIndex")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceValueChangeIndex"));

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceTelegramIndex")
                        .HasColumnType("int");

                    // PreviousValue uses bigint unsigned, so the full ulong range 0 to
                    // 18,446,744,073,709,551,615 round-trips. A signed bigint would top out at
                    // 9,223,372,036,854,775,807.
                    b.Property<ulong?>("PreviousValue")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Progressstate")
                        .HasColumnType("int");

                    b.Property<int?>("Reason")
                        .HasColumnType("int");

                    b.Property<int?>("SeverityType")
                        .HasColumnType("int");

                    // Source is limited to 99 characters, which at 4 bytes each is up to 396 bytes
                    // in utf8mb4.
                    b.Property<string>("Source")
                        .HasMaxLength(99)
                        .HasColumnType("varchar(99) CHARACTER SET utf8mb4");

                    // StartTime is NOT NULL and StopTime is nullable, so a change can be saved
                    // before its stop time is known. No constraint orders the two times.
                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("StopTime")
                        .HasColumnType("datetime(6)");

                    // Text is required and may hold up to 4,096 characters, which is up to 16,384
                    // bytes in utf8mb4. That counts toward MySQL's 65,535-byte row limit together
                    // with the table's other varchar columns.
                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(4096)
                        .HasColumnType("varchar(4096) CHARACTER SET utf8mb4");

                    b.Property<int>("UserLabel")
                        .HasColumnType("int");

                    // Rows are identified by DeviceValueChangeIndex alone. DeviceId is not part
                    // of the key, so it gets its own index for the foreign key.
                    b.HasKey("DeviceValueChangeIndex");

                    b.HasIndex("DeviceId");

                    b.ToTable("DevicesValueChanges", (string)null);
                });

            // DeviceVariable also uses table-per-type. Any type derived from it gets a table keyed
            // by VariableId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVariable", b =>
                {
                    b.Property<int>("VariableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApplicationVersion")
                        .HasColumnType("longtext");

                    b.Property<int?>("ComponentProfileId")
                        .HasColumnType("int");

                    // When this flag is false, the span is presumably held in the nullable minimum
                    // and maximum columns; the model enforces no link between the flag and those
                    // values.
                    b.Property<bool>("IsSpanValueManageByMaster")
                        .HasColumnType("tinyint(1)");

                    // Both span bounds are nullable doubles. The model declares no check
                    // constraint relating them, so a minimum larger than the maximum is accepted
                    // by the database.
                    b.Property<double?>("MaximumSpanValue")
                        .HasColumnType("double");

                    b.Property<double?>("MinimumSpanValue")
                        .HasColumnType("double");

                    b.Property<int?>("UserLabelID")
                        .HasColumnType("int");

                    b.Property<string>("UserLabelTextFromSoftware")
                        .HasColumnType("longtext");

                    b.HasKey("VariableId");

                    b.HasIndex("UserLabelID");

                    b.ToTable("DeviceVariables", (string)null);

                    b.UseTptMappingStrategy();
                });

            // DMMConfiguration is mapped to the DiagnosticConfigurations table, so the entity name
            // and the table name differ.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // CFG and the three version numbers are plain NOT NULL ints. They default to 0
                    // when not set.
                    b.Property<int>("CFG")
                        .HasColumnType("int");

                    // MODULADR is the required foreign key to DMMVersion declared in the
                    // relationship pass. It must hold an existing DMMVersions Id, and deleting
                    // that version row deletes this configuration.
                    b.Property<int>("MODULADR")
                        .HasColumnType("int");

                    b.Property<int>("VERS1")
                        .HasColumnType("int");

                    b.Property<int>("VERS2")
                        .HasColumnType("int");

                    b.Property<int>("VERS3")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("MODULADR");

                    b.ToTable("DiagnosticConfigurations", (string)null);
                });

            // DMMInfo maps to DiagnosticInfos. It is the principal for EDMMErrorMessages, linked
            // through DiagnosticMessagesID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("BasisANR")
                        .HasColumnType("int");

                    b.Property<int>("FCC")
                        .HasColumnType("int");

                    b.Property<int>("MODULADR")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("MODULADR");

                    b.ToTable("DiagnosticInfos", (string)null);
                });

            // DMMInfoV2 maps to its own DiagnosticInfosV2 table rather than extending
            // DiagnosticInfos. EDMMErrorDiagnosticV2 rows depend on it and are removed with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMInfoV2", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("BasisANR")
                        .HasColumnType("int");

                    b.Property<int>("FCC")
                        .HasColumnType("int");

                    b.Property<int>("MODULADR")
                        .HasColumnType("int");

                    b.Property<int>("NumberOfErrorDiagnosticMessages")
                        .HasMaxLength(15)
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("MODULADR");

                    b.ToTable("DiagnosticInfosV2", (string)null);
                });

            // DMMVersion is the principal for DMMConfiguration, DMMInfo and DMMInfoV2, each linked
            // through MODULADR with cascade delete. Deleting one version row therefore removes the
            // dependent rows in all three tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // The numeric module fields are stored as NOT NULL ints, so a row saved
                    // without them holds 0 in each.
                    b.Property<int>("CPULOAD")
                        .HasColumnType("int");

                    b.Property<int>("MODULADDRESS")
                        .HasColumnType("int");

                    b.Property<int>("MODULENAME")
                        .HasColumnType("int");

                    b.Property<string>("MODULEPREFIX")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("longtext");

                    b.Property<int>("MODULETIK")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // MODULADDRESS is only indexed; it is not a key or a foreign key, and the
                    // dependents link to this table by its Id instead.
                    b.HasIndex("MODULADDRESS");

                    b.ToTable("DMMVersions", (string)null);
                });

            // EDMMErrorDiagnostic maps to ErrorDiagnosticsMessages. Two other near-identically
            // named tables, ErrorDiagnosticMessagesV2 and ErrorDiagnosticMessages, belong to
            // different entities, so table names have to be matched carefully.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EDMMErrorDiagnostic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Desired and Parameter are plain int values without constraints, so any
                    // 32-bit signed value is accepted.
                    b.Property<int>("Desired")
                        .HasColumnType("int");

                    b.Property<int>("Parameter")
                        .HasColumnType("int");

                    // TelegramIndex is the required foreign key to MCCTelegrams with cascade
                    // delete, so removing a telegram removes its error diagnostics.
                    b.Property<int>("TelegramIndex")
                        .HasMaxLength(15)
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("TelegramIndex");

                    b.ToTable("ErrorDiagnosticsMessages", (string)null);
                });

            // The V2 diagnostic widens several values to bigint. DataV, FlatpathNrOf, NODAD and
            // Parameter hold 64-bit signed longs, while the bus-type fields stay int.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EDMMErrorDiagnosticV2", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<long>("DataV")
                        .HasColumnType("bigint");

                    // DiagnosticInfoId ties each V2 diagnostic to a DMMInfoV2 row. It is required,
                    // indexed and cascade-deleted with its parent.
                    b.Property<int>("DiagnosticInfoId")
                        .HasColumnType("int");

                    b.Property<int>("FlatpathLBusType")
                        .HasColumnType("int");

                    b.Property<long>("FlatpathNrOf")
                        .HasColumnType("bigint");

                    b.Property<int>("LBusTypeAdress")
                        .HasColumnType("int");

                    b.Property<int>("LbusType")
                        .HasColumnType("int");

                    b.Property<long>("NODAD")
                        .HasColumnType("bigint");

                    b.Property<long>("Parameter")
                        .HasColumnType("bigint");

                    b.Property<int>("TelegramIndex")
                        .HasMaxLength(15)
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DiagnosticInfoId");

                    b.ToTable("ErrorDiagnosticMessagesV2", (string)null);
                });

            // EDMMErrorMessages maps to ErrorDiagnosticMessages. It stores each value both as a
            // hex string and as a text string, for example FlatpathHex next to FlatpathText and
            // NODADHex next to NODADText.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EDMMErrorMessages", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // DiagnosticMessagesID is the required foreign key to DMMInfo, not to
                    // DMMInfoV2. Deleting a DiagnosticInfos row cascades to these messages.
                    b.Property<int>("DiagnosticMessagesID")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("int");

                    // The string fields are IsRequired, so NOT NULL, although an empty string is
                    // still accepted by the database.
                    b.Property<string>("FlatpathHex")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<int>("FlatpathLBusType")
                        .HasColumnType("int");

                    b.Property<string>("FlatpathText")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<int>("LBusType")
                        .HasColumnType("int");

                    b.Property<string>("LBusTypeAdress")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<string>("NODADHex")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<string>("NODADText")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    // NoGER is a plain NOT NULL int without any relationship.
                    b.Property<int>("NoGER")
                        .HasColumnType("int");

                    b.Property<string>("ParameterHex")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<string>("ParameterText")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<string>("Hex")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DiagnosticMessagesID");

                    b.ToTable("ErrorDiagnosticMessages", (string)null);
                });

            // FormFormatGroup is stored in FormFormatRows with a 64-bit RowId key. It is the
            // principal for field, footer, mapping, plugin, panel-file and user-group rows in the
            // relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroup", b =>
                {
                    b.Property<long>("RowId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // The three Allow flags are independent NOT NULL booleans, so any combination
                    // can be stored, including all false.
                    b.Property<bool>("AllowAdd")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AllowDelete")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AllowEdit")
                        .HasColumnType("tinyint(1)");

                    // DataModel is required and holds up to 1,000 characters, which is up to 4,000
                    // bytes in utf8mb4.
                    b.Property<string>("DataModel")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000) CHARACTER SET utf8mb4");

                    // DataType is required but unbounded longtext, so an empty string passes while
                    // NULL is refused.
                    b.Property<string>("DataType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.HasKey("RowId");

                    b.HasIndex("GroupId");

                    b.ToTable("FormFormatRows", (string)null);
                });

            // FormFormatGroupField is stored in FormFormatColumns and belongs to a FormFormatGroup
            // through RowFormatId. Both are 64-bit, so the foreign key matches the parent's bigint
            // RowId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupField", b =>
                {
                    b.Property<long>("RowId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("InternalName")
                        .HasColumnType("longtext");

                    b.Property<string>("InternalValue")
                        .HasColumnType("longtext");

                    // Order and Width are NOT NULL ints. Nothing in the model makes Order unique
                    // within a group, so two fields can share an order value.
                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<long>("RowFormatId")
                        .HasColumnType("bigint");

                    b.Property<string>("Tag")
                        .HasColumnType("longtext");

                    b.Property<string>("Text")
                        .HasColumnType("longtext");

                    b.Property<int>("Width")
                        .HasColumnType("int");

                    b.HasKey("RowId");

                    b.HasIndex("RowFormatId");

                    b.ToTable("FormFormatColumns", (string)null);
                });

            // FormFormatGroupFooter maps to FormFormatColumnFooters. GroupFormatId links it to
            // FormFormatGroup, with cascade delete declared later.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupFooter", b =>
                {
                    b.Property<long>("FooterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("CustomTag")
                        .HasColumnType("longtext");

                    b.Property<int>("GroupFormatId")
                        .HasColumnType("int");

                    // Order and RowCount default to 0 when not set, because both are non-nullable
                    // ints.
                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<int>("RowCount")
                        .HasColumnType("int");

                    b.HasKey("FooterId");

                    b.HasIndex("GroupFormatId");

                    b.ToTable("FormFormatColumnFooters", (string)null);
                });

            // FormFormatGroupView is stored in FormFormatView with a 64-bit ViewFormatId key. The
            // dependency mapping, view mapping and relayout entities below all reference it
            // through ViewId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupView", b =>
                {
                    b.Property<long>("ViewFormatId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Each Allow flag is a separate tinyint(1) column, so the options can be
                    // switched on and off independently.
                    b.Property<bool>("AllowCheckboxesInTable")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AllowCheckboxesInTableHeader")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AllowColumnHeaderMenu")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AllowSelectColumnEditKeepImpersonification")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AllowTableHeaderMenu")
                        .HasColumnType("tinyint(1)");

                    // Name is required, so every view needs a non-NULL name, while the model sets
                    // no uniqueness on it.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ViewFormatId");

                    b.ToTable("FormFormatView", (string)null);
                });

            // This mapping and FormFormatGroupViewMapping below each join a group and a view
            // through their own surrogate Id. No unique index spans GroupId and ViewId, so
            // repeated pairs are allowed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupViewDependencyMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // GroupId and ViewId are required foreign keys, each cascade-deleted, so
                    // removing either the group or the view deletes the mapping row.
                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<string>("InternalName")
                        .HasColumnType("longtext");

                    b.Property<int>("ViewId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.HasIndex("ViewId");

                    b.ToTable("FormFormatTableViewDependencyMapping", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupViewMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    // Mode is the only column that sets this mapping apart from the dependency
                    // mapping above. It is a NOT NULL int defaulting to 0.
                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<int>("ViewId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.HasIndex("ViewId");

                    b.ToTable("FormFormatTableViewMapping", (string)null);
                });

            // FormFormatGroupViewRelayout maps to FormFormatTableViewFieldRelayout. It has its own
            // ViewFormatId key and points to its view through the separate ViewId column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupViewRelayout", b =>
                {
                    b.Property<long>("ViewFormatId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("Area")
                        .HasColumnType("int");

                    // The four alignment flags are independent booleans. No constraint stops both
                    // left and right, or both top and bottom, from being true at once.
                    b.Property<bool>("HorizontalAlignLeft")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HorizontalAlignRight")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Layout")
                        .HasColumnType("int");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // ShowInEditMode, ShowInNewMode and ShowInViewMode are separate flags, so one
                    // relayout row can apply to any combination of modes.
                    b.Property<bool>("ShowInEditMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShowInNewMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShowInViewMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("VerticalAlignBottom")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("VerticalAlignTop")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ViewId")
                        .HasColumnType("int");

                    b.HasKey("ViewFormatId");

                    b.HasIndex("ViewId");

                    b.ToTable("FormFormatTableViewFieldRelayout", (string)null);
                });

            // GlobalParameter has no relationships. It holds product and runtime values in a table
            // with an AUTO_INCREMENT Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Latitude and Longitude use MySqlConnector's MySqlGeometry and are stored as
                    // MySQL point columns. Being reference types without IsRequired, they are
                    // nullable.
                    b.Property<MySqlConnector.MySqlGeometry>("Latitude")
                        .HasColumnType("point");

                    b.Property<MySqlConnector.MySqlGeometry>("Longitude")
                        .HasColumnType("point");

                    // ProductName, ProductSerial, SilImage and SilSWVersion are required longtext,
                    // while SilImageRevision is left nullable.
                    b.Property<string>("ProductName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProductSerial")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProductVersion")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<int>("Progressstate")
                        .HasColumnType("int");

                    // SecondsRunning is a signed int, so it can count at most 2,147,483,647
                    // seconds, which is about 68 years, before overflowing.
                    b.Property<int>("SecondsRunning")
                        .HasColumnType("int");

                    b.Property<string>("SilImage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SilImageRevision")
                        .HasColumnType("longtext");

                    b.Property<string>("SilSWVersion")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("GlobalParameters", (string)null);
                });

            // IPRManagement is keyed by IPRIndex. Its optional DeviceId links to DeviceValueChange
            // in the relationship pass, with no delete rule set.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IPRManagement", b =>
                {
                    b.Property<int>("IPRIndex")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    b.Property<int>("Startcounter")
                        .HasColumnType("int");

                    // UsedFrom is capped at 20 characters and is nullable.
                    b.Property<string>("UsedFrom")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.HasKey("IPRIndex");

                    b.HasIndex("DeviceId");

                    b.ToTable("IPRManagements", (string)null);
                });

            // LicenseData keeps the raw license bytes next to two separate validity flags.
            // IsInvalid and IsValid are independent columns, so the database accepts any
            // combination.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Info")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsInvalid")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsValid")
                        .HasColumnType("tinyint(1)");

                    // The column type is longblob, while the model gives 65,535 as the maximum
                    // length. MySQL itself enforces only the longblob size.
                    b.Property<byte[]>("LicenseDataRaw")
                        .HasMaxLength(65535)
                        .HasColumnType("longblob");

                    b.HasKey("Id");

                    b.ToTable("LicenseDatas", (string)null);
                });

            // LogEntry uses a 64-bit AUTO_INCREMENT key. Besides its own parent LogGroup, it is
            // the principal for MCCTelegrams and SILTelegrams and for the UserLabel links of
            // components, root properties and variables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogEntry", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("Id"));

                    b.Property<string>("Data")
                        .HasColumnType("longtext");

                    // LogGroupID is the required 64-bit foreign key to LogGroup with cascade
                    // delete. Deleting a group removes all of its entries and, through them, any
                    // telegrams whose LogIndex references those entries.
                    b.Property<long>("LogGroupID")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("LogGroupID");

                    b.ToTable("LogEntries", (string)null);
                });

            // LogGroup records a StartIndex and belongs to a LogBase through LogBaseID with
            // cascade delete, so entries sit two cascade levels below a LogBase.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogGroup", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("Id"));

                    b.Property<int>("LogBaseID")
                        .HasColumnType("int");

                    b.Property<long>("StartIndex")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("LogBaseID");

                    b.ToTable("LogGroups", (string)null);
                });

            // MachineVersion stores three nullable strings of up to 100 characters each and has no
            // relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MachineVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AssemblyName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.Property<string>("InternalName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.Property<string>("Version")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("MachineVersions", (string)null);
                });

            // MCCTelegramMapping ties a State and a StartIndex to one MCCTelegrams row. It is
            // cascade-deleted when that telegram goes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MCCTelegramMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("MCCTelegramIndex")
                        .HasColumnType("int");

                    b.Property<long>("StartIndex")
                        .HasColumnType("bigint");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("MCCTelegramIndex");

                    b.ToTable("MCCTelegramMapping", (string)null);
                });

            // MCCTelegramUserAck records a UserType per telegram. Nothing makes the pair of
            // telegram and user type unique, so several acks may exist for the same telegram.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MCCTelegramUserAck", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("MCCTelegramIndex")
                        .HasColumnType("int");

                    b.Property<int>("UserType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("MCCTelegramIndex");

                    b.ToTable("MCCTelegramUserAck", (string)null);
                });

            // MCCTelegrams holds telegram bytes in a longblob with a model maximum of 512. It is
            // the principal for mappings, user acks, error diagnostics and, optionally, raw
            // telegrams.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MCCTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<byte[]>("Data")
                        .HasMaxLength(512)
                        .HasColumnType("longblob");

                    // LogIndex is the required cascade foreign key to LogEntry, so deleting a log
                    // entry deletes the telegrams logged under it.
                    b.Property<int>("LogIndex")
                        .HasColumnType("int");

                    // The sending user name is stored as text of up to 256 characters, not as a
                    // link to AspNetUsers, so renaming or deleting a user leaves these rows
                    // unchanged.
                    b.Property<string>("UserName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("LogIndex");

                    b.ToTable("MCCTelegrams", (string)null);
                });

            // NodeAddress uses Address as its key, generated on insert by the model default. If
            // Address is left at 0, MySQL assigns the next AUTO_INCREMENT value; if the caller
            // sets 17, EF sends 17 and the row is stored under 17.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeAddress", b =>
                {
                    b.Property<int>("Address")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DeviceId optionally points at DeviceValueChange while
                    // DeviceValueChange.DeviceId requires a NodeAddress, which forms a cycle.
                    // Because this side is nullable, EF can insert the node address with NULL,
                    // insert the value change, then update this column.
                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("LBusType")
                        .HasColumnType("int");

                    b.HasKey("Address");

                    b.HasIndex("DeviceId");

                    b.ToTable("NodeAddresses", (string)null);
                });

            // PanelPlugin links an optional FormFormatGroup panel and an optional PluginsFile to a
            // view-model class and namespace.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugin", b =>
                {
                    b.Property<int>("PanelPluginId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Description is required and may use up to 512 characters, which is up to
                    // 2,048 bytes in utf8mb4.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<int?>("PanelId")
                        .HasColumnType("int");

                    b.Property<int?>("PluginId")
                        .HasColumnType("int");

                    // ViewModelClass and ViewModelNamespace are required and capped at 256
                    // characters each.
                    b.Property<string>("ViewModelClass")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("ViewModelNamespace")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("PanelPluginId");

                    b.HasIndex("PanelId");

                    b.HasIndex("PluginId");

                    b.ToTable("PanelPlugins", (string)null);
                });

            // PanelsFile stores file content as required longtext, with a name, an optional
            // description, an optional FormFormatGroup panel and a concurrency revision.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelsFile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("CreationType")
                        .HasColumnType("int");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("DataType")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(511)
                        .HasColumnType("varchar(511) CHARACTER SET utf8mb4");

                    // Name is required and limited to 255 characters, while Description allows up
                    // to 511 characters and may be NULL.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("PanelId")
                        .HasColumnType("int");

                    // Revision is a concurrency token, so EF puts its original value into the
                    // WHERE clause of each UPDATE and DELETE. If another writer changed the row
                    // first, the statement affects 0 rows and SaveChanges throws
                    // DbUpdateConcurrencyException. The MySql:IsRowVersion annotation marks it as
                    // the provider's row-version value.
                    b.Property<byte[]>("Revision")
                        .IsConcurrencyToken()
                        .HasMaxLength(255)
                        .HasColumnType("varbinary(255)")
                        .HasAnnotation("MySql:IsRowVersion", true);

                    b.Property<int>("UpdateShoulNotOverrideCreationType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PanelId");

                    b.ToTable("PanelsFiles", (string)null);
                });

            // PartialLicence belongs to a LicenseData through LicenseDataId with cascade delete.
            // It is also the principal of a one-to-one StatusByteParameterDependency, so deleting
            // a LicenseData removes its partial licences and then their status-byte dependencies.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PartialLicence", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // LicenceType and LicenceValue are plain NOT NULL ints; the model does not
                    // limit them to particular values.
                    b.Property<int>("LicenceType")
                        .HasColumnType("int");

                    b.Property<int>("LicenceValue")
                        .HasColumnType("int");

                    b.Property<int>("LicenseDataId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("LicenseDataId");

                    b.ToTable("PartialLicences", (string)null);
                });

            // PeriodicDateTimeTelegram stores three times as bigint rather than datetime. The
            // model fixes no unit or epoch for them, so code comparing them must apply the same
            // convention to all three.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<long>("DeviceTime")
                        .HasColumnType("bigint");

                    b.Property<long>("ForwardTime")
                        .HasColumnType("bigint");

                    b.Property<long>("ReceivedTime")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("PeriodicDateTimeTelegrams", (string)null);
                });

            // PluginsFile stores binary content as required longblob together with descriptive
            // ints and a concurrency revision like the one on PanelsFile.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginsFile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("Architecture")
                        .HasColumnType("int");

                    // Data is required, so a plugin file row cannot be saved without content
                    // bytes, although a zero-length array is still accepted.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("DataType")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Filename is required and limited to 255 characters, while Description may be
                    // NULL.
                    b.Property<string>("Filename")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("OperatingSystem")
                        .HasColumnType("int");

                    b.Property<int?>("PluginId")
                        .HasColumnType("int");

                    // This revision column mirrors PanelsFile.Revision. The order of HasColumnType
                    // and HasMaxLength in the chain has no effect on the resulting configuration.
                    b.Property<byte[]>("Revision")
                        .IsConcurrencyToken()
                        .HasColumnType("varbinary(255)")
                        .HasMaxLength(255)
                        .HasAnnotation("MySql:IsRowVersion", true);

                    b.Property<int>("TargetFramework")
                        .HasColumnType("int");

                    b.Property<int>("UpdateShoulNotOverrideCreationType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PluginId");

                    b.ToTable("PluginsFiles", (string)null);
                });

            // RawTelegram stores raw text for a telegram. It needs a DeviceValueChange through
            // DeviceTelegramIndex and may optionally reference an MCCTelegrams row through
            // MCCTelegramIndex.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RawTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // DeviceTelegramIndex is the required cascade foreign key, so deleting the
                    // DeviceValueChange deletes these raw telegrams.
                    b.Property<int>("DeviceTelegramIndex")
                        .HasColumnType("int");

                    // MCCTelegramIndex is optional and gets no delete rule, which gives EF's
                    // ClientSetNull. EF nulls it on tracked rows when the telegram is deleted,
                    // while untracked rows make the database refuse the delete.
                    b.Property<int?>("MCCTelegramIndex")
                        .HasColumnType("int");

                    b.Property<string>("RawTelegramData")
                        .HasMaxLength(200)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DeviceTelegramIndex");

                    b.HasIndex("MCCTelegramIndex");

                    b.ToTable("RawTelegrams", (string)null);
                });

            // ShlClock, ShlDevicePanel, ShlMain and ShlMcc have only a key column each. ShlMain is
            // referenced by ShlUpdate.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlClock", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.HasKey("Id");

                    b.ToTable("ShlClock");
                });

            // ShlDevice is keyed by an AUTO_INCREMENT DeviceId and hangs off a ShlWebWidgetSetup
            // through NodeAddress, with optional links to ShlSettings through SlotId and to
            // ShlSettingsWidgetClock through WidgetClockId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceId"));

                    b.Property<int>("InfluencedByStatusFrom")
                        .HasColumnType("int");

                    b.Property<int?>("ModuleOrder")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // NodeAddress is the required cascade foreign key to ShlWebWidgetSetup, so its
                    // value must be an existing ShlWebWidgetSetup Id.
                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    // Order, SortOrder and the nullable ModuleOrder are separate ordering values;
                    // no uniqueness is enforced on any of them.
                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<int?>("SlotId")
                        .HasColumnType("int");

                    b.Property<int>("SortOrder")
                        .HasColumnType("int");

                    b.Property<int?>("WidgetClockId")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    // The unique index on NodeAddress means a ShlWebWidgetSetup row can be
                    // referenced by at most one ShlDevice, even though the relationship is
                    // declared as one-to-many.
                    b.HasIndex("NodeAddress")
                        .IsUnique();

                    b.HasIndex("SlotId");

                    b.HasIndex("WidgetClockId");

                    b.ToTable("ShlDevice", (string)null);
                });

            // The key DevicePanelId is the table's only column and is generated on insert through
            // the model-wide default.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePanel", b =>
                {
                    b.Property<int>("DevicePanelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DevicePanelId");

                    b.ToTable("ShlDevicePanel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMain", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.HasKey("Id");

                    b.ToTable("ShlMain");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMcc", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.HasKey("Id");

                    b.ToTable("ShlMcc", (string)null);
                });

            // ShlSettings is the principal for three required one-to-one dependents,
            // ShlSettingsDevice, ShlSettingsDeviceOption and ShlSettingsKG, plus an optional
            // ShlSettingsWidgetClock. Each of them shares its Id with the ShlSettings row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // ApplicationVersion here is a nullable string of up to 200 characters, while
                    // ShlSettingsKG.ApplicationVersion is an int. Values copied between the two
                    // need converting.
                    b.Property<string>("ApplicationVersion")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("ShlSettings");

                    // The discriminator puts a string Discriminator column into ShlSettings. Rows
                    // of this base type carry the value "ShlSettings", and EF filters queries for
                    // the type on that value.
                    b.HasDiscriminator<string>("Discriminator").HasValue("ShlSettings");
                });

            // ShlSettingsDevice shares its primary key with ShlSettings. A row with Id 5 belongs
            // to the ShlSettings row with Id 5, and deleting that settings row deletes this one
            // through the cascade set in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    b.Property<string>("Serial")
                        .HasColumnType("longtext");

                    b.Property<int>("SetupState")
                        .HasColumnType("int");

                    // SystemObjekt is capped at 13 characters, the same width as AEAK_Ziel and
                    // APM_ziel in ShlSettingsKG.
                    b.Property<string>("SystemObjekt")
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13) CHARACTER SET utf8mb4");

                    b.Property<int>("SystemObjektRevision")
                        .HasColumnType("int");

                    // Timestamp is stored as a string of up to 25 characters, not as datetime.
                    // Ordering or comparing it in SQL therefore works on characters, not on time.
                    b.Property<string>("Timestamp")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25) CHARACTER SET utf8mb4");

                    b.Property<int>("TypID")
                        .HasColumnType("int");

                    b.Property<int>("aky8VorhandenAZMTyp")
                        .HasColumnType("int");

                    // msLogAddr and rsLogAddr are signed 64-bit values, so their range is
                    // -9,223,372,036,854,775,808 to 9,223,372,036,854,775,807.
                    b.Property<long>("msLogAddr")
                        .HasColumnType("bigint");

                    b.Property<long>("rsLogAddr")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ShlSettingsDevice");
                });

            // ShlSettingsDeviceOption is another one-to-one dependent of ShlSettings sharing its
            // Id. Its many columns are NOT NULL bools stored as tinyint(1) and NOT NULL ints, so a
            // new row stores false and 0 wherever no value is set.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsDeviceOption", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AbkRueckMCCAdrvsBusCom")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AbkRueckMCCAdrvsIPADR")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("AzMBlocktintervall")
                        .HasColumnType("int");

                    b.Property<int>("BasisAdr")
                        .HasColumnType("int");

                    b.Property<bool>("BedienbarkeitAnMCC")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BusKP8Direct")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BusKP8XT")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BusKP8XTDirect")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DigIP3003")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DigPort")
                        .HasColumnType("int");

                    b.Property<int>("DisconnectFrom")
                        .HasColumnType("int");

                    b.Property<int>("DisplayBrightnessLevel")
                        .HasColumnType("int");

                    b.Property<bool>("DualPGM")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("EarlyAlarm")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("E_CoSMoSREQ")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("E_CoSMo_NodeAddress")
                        .HasColumnType("int");

                    b.Property<bool>("FaultNotification")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FaultWithoutPrefix")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FunctionRemote")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HighSpeed")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HupenAutoAbstellen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IDTel")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("InterlockOnSR")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsEthernetBlockAccess")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsUnitedRail")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Kilometerquittierung")
                        .HasColumnType("int");

                    b.Property<bool>("KoordEinZiel")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LBS")
                        .HasColumnType("int");

                    b.Property<int>("LST")
                        .HasColumnType("int");

                    // LogAddress is the only 64-bit field apart from StoerungsaufruftabelleHeader,
                    // aky8Kilometerpunkt and tAusfuehrtCheck; the other numeric options are 32-bit
                    // ints.
                    b.Property<long>("LogAddress")
                        .HasColumnType("bigint");

                    b.Property<bool>("LogicalSignalBlock")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MSTD")
                        .HasColumnType("int");

                    b.Property<int>("MaxRBC")
                        .HasColumnType("int");

                    b.Property<int>("ModuleCust")
                        .HasColumnType("int");

                    b.Property<int>("ModuleOption")
                        .HasColumnType("int");

                    b.Property<bool>("MsgArtCB")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NV383D")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("NVDRIVE")
                        .HasColumnType("int");

                    b.Property<int>("NrOfPGM")
                        .HasColumnType("int");

                    b.Property<bool>("ON1_PGM_BUFT")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ON2_PGM_BUFT")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("OperatingTime")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("OtherCSA")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("OtherCST")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("OtherLS")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("PGM_HE_MiA")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("PermanentMessageMemory")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("PermanentMonitoringWithout24V")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("PswAvailable")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PswVersion")
                        .HasColumnType("int");

                    b.Property<int>("RestartTimeReductionTZF")
                        .HasColumnType("int");

                    b.Property<int>("SMIAct")
                        .HasColumnType("int");

                    b.Property<bool>("SZB")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SZBRequest")
                        .HasColumnType("int");

                    b.Property<bool>("Slave")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SoftwarestandTB")
                        .HasColumnType("tinyint(1)");

                    // StoerungsaufruftabelleHeader is a 64-bit value kept next to the
                    // StoerungsaufruftabelleValid flag. The model does not tie the two together,
                    // so the flag has to be checked separately.
                    b.Property<long>("StoerungsaufruftabelleHeader")
                        .HasColumnType("bigint");

                    b.Property<bool>("StoerungsaufruftabelleValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("TEUInterfaceHE_MiA")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("TempTAUMessage")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("TextfieldQuittierung")
                        .HasColumnType("int");

                    b.Property<int>("UseLastTDlength")
                        .HasColumnType("int");

                    b.Property<int>("VGSS")
                        .HasColumnType("int");

                    b.Property<int>("VmzSr")
                        .HasColumnType("int");

                    b.Property<bool>("aKP8NVLBVf")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("anlKP8NVARUH")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("aky8AchsenzaehlerV2")
                        .HasColumnType("tinyint(1)");

                    b.Property<long>("aky8Kilometerpunkt")
                        .HasColumnType("bigint");

                    b.Property<int>("aky8VmaxFernName")
                        .HasColumnType("int");

                    b.Property<int>("aky8VmaxFernTyp")
                        .HasColumnType("int");

                    b.Property<bool>("aky8VmaxFernV2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("noFreiQuit")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("noFreiSpgNoProg")
                        .HasColumnType("tinyint(1)");

                    // tAusfuehrtCheck is a 64-bit long in this table but a bool in ShlSettingsKG,
                    // so the same field name carries different types in the two tables.
                    b.Property<long>("tAusfuehrtCheck")
                        .HasColumnType("bigint");

                    b.Property<int>("tAusfuehrtCheckParam")
                        .HasColumnType("int");

                    b.Property<bool>("vAvzpSRDig")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("ShlSettingsDeviceOptions", (string)null);
                });

            // ShlSettingsKG is the third required one-to-one dependent of ShlSettings, sharing its
            // Id and cascade-deleted with it. Like the device options, it is a wide table of NOT
            // NULL ints and bools.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsKG", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("AEAK_Parameter")
                        .HasColumnType("int");

                    // AEAK_Ziel is required and capped at 13 characters, so NULL is refused while
                    // an empty string is accepted.
                    b.Property<string>("AEAK_Ziel")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13) CHARACTER SET utf8mb4");

                    b.Property<int>("AEAK_druecken")
                        .HasColumnType("int");

                    b.Property<int>("AEAK_signal")
                        .HasColumnType("int");

                    b.Property<int>("AKP8NVUEB_auszulaufen")
                        .HasColumnType("int");

                    b.Property<int>("AKP8NVUEB_wenden")
                        .HasColumnType("int");

                    b.Property<int>("APM_parameter")
                        .HasColumnType("int");

                    // APM_ziel follows the same rule as AEAK_Ziel: required and at most 13
                    // characters.
                    b.Property<string>("APM_ziel")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13) CHARACTER SET utf8mb4");

                    // ApplicationVersion is an int in this table, unlike the nullable string
                    // column of the same name on ShlSettings.
                    b.Property<int>("ApplicationVersion")
                        .HasColumnType("int");

                    b.Property<int>("AuswertezeitMsg")
                        .HasColumnType("int");

                    b.Property<int>("BAUEB_Vorz")
                        .HasColumnType("int");

                    b.Property<int>("BlBefaDauerAend")
                        .HasColumnType("int");

                    b.Property<int>("BltMaxRueck")
                        .HasColumnType("int");

                    b.Property<int>("BltMax_k")
                        .HasColumnType("int");

                    b.Property<int>("ChsZAEntprellzeit")
                        .HasColumnType("int");

                    b.Property<int>("ChsZAWartezeit")
                        .HasColumnType("int");

                    b.Property<int>("Chszv")
                        .HasColumnType("int");

                    b.Property<int>("DaB_KVB_Frein")
                        .HasColumnType("int");

                    b.Property<int>("EA")
                        .HasColumnType("int");

                    b.Property<int>("FGAnzahl")
                        .HasColumnType("int");

                    b.Property<int>("FWKAnzahlZfen")
                        .HasColumnType("int");

                    b.Property<int>("FZ")
                        .HasColumnType("int");

                    b.Property<bool>("Fst4A3Fahrstrassen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Gnt")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("HEProtokollanpassung5")
                        .HasColumnType("int");

                    b.Property<int>("HalteAnfZeit")
                        .HasColumnType("int");

                    b.Property<int>("HwannStEingaben")
                        .HasColumnType("int");

                    b.Property<int>("IzgBefehlAnkpt")
                        .HasColumnType("int");

                    b.Property<int>("IzgRuecknZeit")
                        .HasColumnType("int");

                    b.Property<int>("KB0411NBUz")
                        .HasColumnType("int");

                    b.Property<bool>("KztSp3Ess")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LzgRuecknZeit")
                        .HasColumnType("int");

                    b.Property<int>("Lzs")
                        .HasColumnType("int");

                    b.Property<int>("MGW_WSES")
                        .HasColumnType("int");

                    b.Property<int>("MGW_WSOES")
                        .HasColumnType("int");

                    b.Property<int>("MinZugLaenge")
                        .HasColumnType("int");

                    b.Property<int>("NbErwR0_Adh")
                        .HasColumnType("int");

                    b.Property<int>("NbErwR0_NB")
                        .HasColumnType("int");

                    b.Property<int>("NoBefaDauerLaenge")
                        .HasColumnType("int");

                    b.Property<bool>("NtInPafMiSpgU")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("NvkFuBaFriAbh")
                        .HasColumnType("int");

                    b.Property<int>("NvkFuBaMitAbh")
                        .HasColumnType("int");

                    b.Property<int>("NvkMinMFRSZeit")
                        .HasColumnType("int");

                    b.Property<int>("OverflowVarAgent")
                        .HasColumnType("int");

                    b.Property<int>("PersSetBefStop")
                        .HasColumnType("int");

                    b.Property<int>("Pfs")
                        .HasColumnType("int");

                    b.Property<int>("Pzs")
                        .HasColumnType("int");

                    b.Property<int>("RdOsParam")
                        .HasColumnType("int");

                    b.Property<int>("RuhmeldeZeit")
                        .HasColumnType("int");

                    b.Property<int>("STE_Blocktintervall")
                        .HasColumnType("int");

                    b.Property<int>("ScChsZeit")
                        .HasColumnType("int");

                    b.Property<int>("Sh_Wex")
                        .HasColumnType("int");

                    b.Property<int>("Sh_Wo")
                        .HasColumnType("int");

                    // SignalbildInBasis is required and allows at most 2 characters, the narrowest
                    // text column in the model.
                    b.Property<string>("SignalbildInBasis")
                        .IsRequired()
                        .HasMaxLength(2)
                        .HasColumnType("varchar(2) CHARACTER SET utf8mb4");

                    b.Property<int>("Strm6AnzahlWte")
                        .HasColumnType("int");

                    b.Property<int>("StwPzs")
                        .HasColumnType("int");

                    b.Property<int>("SystemZustandRevision")
                        .HasColumnType("int");

                    b.Property<int>("TchsLs")
                        .HasColumnType("int");

                    b.Property<int>("TgfLs")
                        .HasColumnType("int");

                    b.Property<int>("VAzAufWr1")
                        .HasColumnType("int");

                    b.Property<int>("VAzM1_Zvz")
                        .HasColumnType("int");

                    b.Property<int>("VGL")
                        .HasColumnType("int");

                    b.Property<int>("VMaxKrBl")
                        .HasColumnType("int");

                    b.Property<int>("VPI15Anz")
                        .HasColumnType("int");

                    b.Property<int>("VPNUEB_auszulaufen")
                        .HasColumnType("int");

                    b.Property<int>("VPNUEB_wenden")
                        .HasColumnType("int");

                    b.Property<int>("VzpFdVymax")
                        .HasColumnType("int");

                    b.Property<int>("VzpFdteiler")
                        .HasColumnType("int");

                    b.Property<int>("VzpFdtron")
                        .HasColumnType("int");

                    b.Property<int>("VzpFdtroff")
                        .HasColumnType("int");

                    b.Property<int>("VzpFdtsof")
                        .HasColumnType("int");

                    b.Property<int>("VzpVcs30ADiskrepanz")
                        .HasColumnType("int");

                    b.Property<int>("WaergEntde")
                        .HasColumnType("int");

                    b.Property<int>("Wartezeit")
                        .HasColumnType("int");

                    b.Property<int>("WechConvControl")
                        .HasColumnType("int");

                    b.Property<bool>("aKP8NVBSM")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("aKP8NVFahrstr")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("aKP8NVLVW")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("aky8AkzFreiRueck")
                        .HasColumnType("int");

                    b.Property<int>("aky8AkzZsDauer")
                        .HasColumnType("int");

                    // gDBezeichnung is the only 64-bit field in this table; every other numeric
                    // setting here is a 32-bit int or a bool.
                    b.Property<long>("gDBezeichnung")
                        .HasColumnType("bigint");

                    b.Property<bool>("noFreiQuit")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("noFreiSpgNoProg")
                        .HasColumnType("tinyint(1)");

                    // In this table tAusfuehrtCheck is a bool, while ShlSettingsDeviceOption
                    // stores it as a long.
                    b.Property<bool>("tAusfuehrtCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("tAusfuehrtCheckParam")
                        .HasColumnType("int");

                    b.Property<bool>("vAvzpSRDig")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("ShlSettingsKG", (string)null);
                });

            // ShlSettingsPanel stores a panel's name, index, serial, IPv4 text and binary Data. It
            // has no relationships in this model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsPanel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<byte[]>("Data")
                        .HasColumnType("longblob");

                    b.Property<string>("IPv4")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25) CHARACTER SET utf8mb4");

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    // Serial is a signed 64-bit number rather than text, so leading zeros of a
                    // serial written as text are not kept.
                    b.Property<long>("Serial")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ShlSettingsPanel");
                });

            // ShlSettingsWidgetClock is stored in ShlClockSetup. It shares its Id with a
            // ShlSettings row in an optional one-to-one and may also point at a ShlWebWidgetSetup
            // through WidgetClockSettingsId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsWidgetClock", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("ActContact")
                        .HasColumnType("tinyint(1)");

                    // Adress is a signed 64-bit value, while Nodeadr is a 32-bit int.
                    b.Property<long>("Adress")
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasMaxLength(511)
                        .HasColumnType("varchar(511) CHARACTER SET utf8mb4");

                    b.Property<bool>("Device")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DiPwr")
                        .HasColumnType("tinyint(1)");

                    // Name is required and limited to 255 characters, while Description may be
                    // NULL and allows up to 511.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("Nodeadr")
                        .HasColumnType("int");

                    b.Property<bool>("RA")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("RAMod")
                        .HasColumnType("int");

                    b.Property<bool>("RO")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Typ")
                        .HasColumnType("tinyint(1)");

                    // WidgetClockSettingsId is optional and has no delete rule. When a referenced
                    // widget setup is deleted, EF nulls it on tracked rows, and untracked rows
                    // make the database refuse the delete.
                    b.Property<int?>("WidgetClockSettingsId")
                        .HasColumnType("int");

                    b.Property<bool>("noRdy")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("WidgetClockSettingsId");

                    b.ToTable("ShlClockSetup", (string)null);
                });

            // ShlUpdate stores required longtext Data for one ShlMain, and it is cascade-deleted
            // along with that ShlMain.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ShlMainId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ShlMainId");

                    b.ToTable("ShlUpdate", (string)null);
                });

            // ShlWebAddressSetup rows belong to a ShlWebWidgetSetup through the WebAddresses
            // collection. The six 255-character columns take up to 6 × 1,020 = 6,120 bytes, and
            // Url up to 2,000 × 4 = 8,000, so the row stays far below MySQL's 65,535-byte limit.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebAddressSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Alias")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("AutoTest")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Curr")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // EnableAutoRedirect is a NOT NULL bool here, while ShlWebDataSetup has a
                    // string column with the same name.
                    b.Property<bool>("EnableAutoRedirect")
                        .HasColumnType("tinyint(1)");

                    // GbN and RouteGroupNr are nullable ints, so they can be left unset.
                    b.Property<int?>("GbN")
                        .HasColumnType("int");

                    // IniFile is unbounded longtext, so whole file contents fit without counting
                    // toward the row-size limit beyond a small pointer.
                    b.Property<string>("IniFile")
                        .HasColumnType("longtext");

                    b.Property<string>("LogIn")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("RouteGroupNr")
                        .HasColumnType("int");

                    b.Property<string>("SelfTest")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // ShlWebWidgetSetupId is the optional link to the owning widget setup. There
                    // is no navigation back from the address, only the WebAddresses collection on
                    // the setup.
                    b.Property<int?>("ShlWebWidgetSetupId")
                        .HasColumnType("int");

                    b.Property<string>("SliSta")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Url allows up to 2,000 characters, stored in a varchar rather than longtext,
                    // so it counts in full toward the row size.
                    b.Property<string>("Url")
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("ShlWebWidgetSetupId");

                    b.ToTable("ShlWebAddressSetup", (string)null);
                });

            // ShlWebDataSetup is a standalone table with no foreign keys or secondary indexes,
            // only its AUTO_INCREMENT Id, so its rows are reachable only by key or by a full scan.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebDataSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("BackColor")
                        .HasColumnType("longtext");

                    b.Property<string>("ButtonIndex")
                        .HasColumnType("longtext");

                    b.Property<string>("DataSource")
                        .HasColumnType("longtext");

                    // The table has eighteen varchar(255) columns. At 4 bytes per character they
                    // need up to 18 × 1,020 = 18,360 bytes; the many longtext columns count only a
                    // few bytes each, so the row fits.
                    b.Property<string>("DataSourceBlockingSignal")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DataSourceGDName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DataSourceIODevice")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DataSourceLine1")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DataSourceLine2")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DataSourceModify")
                        .HasColumnType("longtext");

                    b.Property<string>("DataSourceValue")
                        .HasColumnType("longtext");

                    b.Property<string>("DataSourceVariable")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DataSourceVisible")
                        .HasColumnType("longtext");

                    b.Property<string>("Device")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DeviceRevision")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DeviceSerialnumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ElementName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Enable, InterfaceDevice, Page and PrinterButton are NOT NULL booleans, so
                    // they store false when not set.
                    b.Property<bool>("Enable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("EnableAutoRedirect")
                    .HasMaxLength(255)
                        .HasColumnType("longtext");

                    b.Property<string>("ForeColor")
                        .HasColumnType("longtext");

                    b.Property<string>("ImageIndex")
                        .HasColumnType("longtext");

                    b.Property<bool>("InterfaceDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("KG")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("KGRevision")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("KGSerialnumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ListIndex")
                        .HasColumnType("longtext");

                    // NodeAddress is a string of up to 255 characters here, unlike the int
                    // node-address columns elsewhere, so matching it against those needs a
                    // conversion.
                    b.Property<string>("NodeAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Order is the only NOT NULL int in this table; TimerInterval, Visible and
                    // invoker are nullable.
                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<bool>("Page")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("PageLayout")
                        .HasColumnType("longtext");

                    b.Property<string>("PageOrientation")
                        .HasColumnType("longtext");

                    b.Property<string>("PageSize")
                        .HasColumnType("longtext");

                    b.Property<string>("Pictures")
                        .HasColumnType("longtext");

                    b.Property<string>("Point")
                        .HasColumnType("longtext");

                    b.Property<bool>("PrinterButton")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ProgData")
                        .HasColumnType("longtext");

                    b.Property<string>("Rows")
                        .HasColumnType("longtext");

                    b.Property<string>("SelectedIndex")
                        .HasColumnType("longtext");

                    b.Property<string>("SoftwareVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("StartPage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Summary")
                        .HasColumnType("longtext");

                    b.Property<string>("TimeFormat")
                        .HasColumnType("longtext");

                    // A NULL TimerInterval means no interval is stored, which is distinct from 0.
                    b.Property<int?>("TimerInterval")
                        .HasColumnType("int");

                    b.Property<string>("Trigger")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("Visible")
                        .HasColumnType("int");

                    b.Property<int?>("invoker")
                        .HasColumnType("int");

                    b.Property<string>("newLine")
                        .HasColumnType("longtext");

                    b.Property<string>("userCAD")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("ShlWebDataSetup", (string)null);
                });

            // ShlWebPageSettings rows belong to a ShlSettings through the optional PageSettingsId
            // and appear in the settings' WebPages collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebPageSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // HTML is a varchar capped at 2,000 characters, so longer markup does not fit
                    // in this column.
                    b.Property<string>("HTML")
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NameInHtml")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("PageSettingsId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PageSettingsId");

                    b.ToTable("ShlWebPageSettings", (string)null);
                });

            // ShlWebWidgetSetup is required to point at a ShlSettingsDevice through NodeAdress. It
            // may belong to a ShlSettings through ShlSettingsDeviceId and to a ShlSlot through
            // SlotId. ShlDevice, ShlSettingsWidgetClock and ShlWebAddressSetup reference it in
            // turn.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Device")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DriveInfo")
                        .HasColumnType("longtext");

                    b.Property<bool>("Enable")
                        .HasColumnType("tinyint(1)");

                    // HexNodeAdress is a plain int with no index or relationship, while NodeAdress
                    // is the indexed foreign key.
                    b.Property<int>("HexNodeAdress")
                        .HasColumnType("int");

                    // The HsslStrom columns form a grid: two prefixes (BSM and PP), times six
                    // timing points (Impulsbetrieb Start and Ende, Vorlaufzeit1 Start and Stop,
                    // Vorlaufzeit2 Start and Stop), times R1 and R2, which makes 2 × 6 × 2 = 24
                    // NOT NULL ints.
                    b.Property<int>("HsslStrom_BSM_Impulsbetrieb_Ende_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Impulsbetrieb_Ende_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Impulsbetrieb_Start_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Impulsbetrieb_Start_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit1_Start_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit1_Start_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit1_Stop_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit1_Stop_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit2_Start_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit2_Start_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit2_Stop_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_BSM_Vorlaufzeit2_Stop_R2")
                        .HasColumnType("int");

                    // The PP group repeats the BSM layout field for field, so a change to one
                    // group's columns would normally be mirrored in the other.
                    b.Property<int>("HsslStrom_PP_Impulsbetrieb_Ende_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Impulsbetrieb_Ende_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Impulsbetrieb_Start_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Impulsbetrieb_Start_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit1_Start_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit1_Start_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit1_Stop_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit1_Stop_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit2_Start_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit2_Start_R2")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit2_Stop_R1")
                        .HasColumnType("int");

                    b.Property<int>("HsslStrom_PP_Vorlaufzeit2_Stop_R2")
                        .HasColumnType("int");

                    b.Property<string>("IODevice")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool>("InterfaceDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("KeyName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("ModuleOrder")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // NodeAdress holds the Id of a ShlSettingsDevice row with cascade delete, and
                    // the unique index on it lets each settings device have at most one widget
                    // setup.
                    b.Property<int>("NodeAdress")
                        .HasColumnType("int");

                    b.Property<int>("Order")
                        .HasColumnType("int");

                    // ShlSettingsDeviceId references ShlSettings, not ShlSettingsDevice, through
                    // the WidgetSettings collection. It is optional and has no delete rule.
                    b.Property<int?>("ShlSettingsDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("SlotId")
                        .HasColumnType("int");

                    // VarDefaultValues is unbounded nullable longtext.
                    b.Property<string>("VarDefaultValues")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // The unique index makes NodeAdress one-to-one in practice. Inserting a second
                    // setup for the same settings device fails with a duplicate-key error.
                    b.HasIndex("NodeAdress")
                        .IsUnique();

                    b.HasIndex("ShlSettingsDeviceId");

                    b.HasIndex("SlotId");

                    b.ToTable("ShlWebWidgetSetup", (string)null);
                });

            // SilTelegram mirrors MCCTelegrams' Data and LogIndex layout but is stored in
            // SILTelegrams, and it also depends on LogEntry with cascade delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SilTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<byte[]>("Data")
                        .HasMaxLength(512)
                        .HasColumnType("longblob");

                    b.Property<int>("LogIndex")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("LogIndex");

                    b.ToTable("SILTelegrams", (string)null);
                });

            // StatusByteParameterDependency shares its Id with a PartialLicence in a required
            // one-to-one, so a row with Id 3 belongs to partial licence 3 and is deleted with it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusByteParameterDependency", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("AssignedIndex")
                        .HasColumnType("int");

                    b.Property<int>("Severity")
                        .HasColumnType("int");

                    b.Property<int>("StatusByteIndex")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("StatusByteParameterDependency");
                });

            // TabControlDeviceProperty optionally points at a TabControlProperty through
            // TabControlId with cascade delete. DevicesOrProjects is a nullable bool with three
            // states: NULL, false and true.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TabControlDeviceProperty", b =>
                {
                    b.Property<int>("TabControlPropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("DevicesOrProjects")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("TabControlId")
                        .HasColumnType("int");

                    b.HasKey("TabControlPropertyId");

                    b.HasIndex("TabControlId");

                    b.ToTable("TabControlDeviceProperties");
                });

            // TabControlProject must reference a TabControlProperty and is cascade-deleted with
            // it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TabControlProject", b =>
                {
                    b.Property<int>("TabControlProjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("TabControlProjectPriority")
                        .HasColumnType("int");

                    // The CLR type is int?, but IsRequired makes the column NOT NULL, so saving a
                    // project with no property id is refused by the database.
                    b.Property<int?>("TabControlPropertyId")
                        .IsRequired()
                        .HasColumnType("int");

                    // The class name may take up to 1,024 characters (4,096 bytes) and the
                    // namespace up to 2,048 (8,192 bytes) in utf8mb4.
                    b.Property<string>("TabControlViewModelClass")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024) CHARACTER SET utf8mb4");

                    b.Property<string>("TabControlViewModelNamespace")
                        .IsRequired()
                        .HasMaxLength(2048)
                        .HasColumnType("varchar(2048) CHARACTER SET utf8mb4");

                    b.HasKey("TabControlProjectId");

                    b.HasIndex("TabControlPropertyId");

                    b.ToTable("TabControlProjects");
                });

            // TabControlProperty optionally points at a DeviceComponent for hardware info and at a
            // DeviceVariable for software info.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TabControlProperty", b =>
                {
                    b.Property<int>("TabControlPropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ApplicationType")
                        .HasColumnType("int");

                    b.Property<int?>("HardwareInfoId")
                        .HasColumnType("int");

                    b.Property<int?>("SoftwareInfoId")
                        .HasColumnType("int");

                    b.Property<int>("TabControlBelongingType")
                        .HasColumnType("int");

                    // TabControlDeviceId and TabControlProjectId are nullable ints with no index
                    // or relationship in this model, so the database does not check what they
                    // refer to.
                    b.Property<int?>("TabControlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("TabControlProjectId")
                        .HasColumnType("int");

                    b.Property<int>("TabControlType")
                        .HasColumnType("int");

                    b.HasKey("TabControlPropertyId");

                    b.HasIndex("HardwareInfoId");

                    b.HasIndex("SoftwareInfoId");

                    b.ToTable("TabControlProperties");
                });

            // TraceLog uses a 64-bit AUTO_INCREMENT key, so ids do not run out at the int limit of
            // 2,147,483,647.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TraceLog", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("Id"));

                    b.Property<int>("LBusType")
                        .HasColumnType("int");

                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("TraceLogs", (string)null);
                });

            // This application-settings entity is registered under a bare name without a
            // namespace, and ToTable gives it a table of the same name. It has no relationships.
            modelBuilder.Entity("YouviApplicationSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // The HA and SD address settings come in current, desired and previous
                    // variants, each a nullable string of up to 255 characters.
                    b.Property<string>("AktIpAddressHA")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("AktIpAddressSD")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool>("AutoTraceFlag")
                        .HasColumnType("tinyint(1)");

                    // AutoTraceMaxSize and AutoTraceRuntime are stored as ints with separate
                    // free-text unit columns, so code reading them has to read the matching unit
                    // column too.
                    b.Property<int>("AutoTraceMaxSize")
                        .HasColumnType("int");

                    b.Property<string>("AutoTraceMaxSizeUnit")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("AutoTraceRuntime")
                        .HasColumnType("int");

                    b.Property<string>("AutoTraceRuntimeUnit")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("ComputerSelect")
                        .HasColumnType("int");

                    b.Property<bool>("DDClockFlag")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DesiredIPAdressHA")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("DesiredIPAdressSD")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // The five masks are ulong columns stored as bigint unsigned, which gives 5 ×
                    // 64 = 320 bits in total. A value with the top bit set, such as
                    // 9,223,372,036,854,775,808, fits here but would not fit in a signed bigint.
                    b.Property<ulong>("FreeNodeAdrMask1")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FreeNodeAdrMask2")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FreeNodeAdrMask3")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FreeNodeAdrMask4")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FreeNodeAdrMask5")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("Fullscreen")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LBusNr")
                        .HasColumnType("int");

                    b.Property<bool>("NKXMPCMode")
                        .HasColumnType("tinyint(1)");

                    // PGReturnTime, PGTimeOut and PGWaitTime are plain ints, and the model fixes
                    // no unit for them.
                    b.Property<int>("PGReturnTime")
                        .HasColumnType("int");

                    b.Property<int>("PGTimeOut")
                        .HasColumnType("int");

                    b.Property<int>("PGWaitTime")
                        .HasColumnType("int");

                    b.Property<string>("PrevIPAdressHA")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("PrevIPAdressSD")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("ProgCheckLamp")
                        .HasColumnType("int");

                    b.Property<int>("ProgKeyFlankTime")
                        .HasColumnType("int");

                    b.Property<int>("ProgKeyTime")
                        .HasColumnType("int");

                    b.Property<string>("PswStatusText")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // PswTimeOut is nullable and PswTimeOutUnit is free text, so a stored unit may
                    // be NULL or any string up to 255 characters.
                    b.Property<int?>("PswTimeOut")
                        .HasColumnType("int");

                    b.Property<string>("PswTimeOutUnit")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // ResetToIPRIndex is text of up to 255 characters, not a number, and it has
                    // its own unit column.
                    b.Property<string>("ResetToIPRIndex")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ResetToIPRIndexUnit")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("ScanNetItemType")
                        .HasColumnType("int");

                    b.Property<int>("SelfAdrControl")
                        .HasColumnType("int");

                    b.Property<int>("SelfAdrReset")
                        .HasColumnType("int");

                    // The Show settings are NOT NULL ints, so a newly inserted row without
                    // explicit values stores 0 in each of them.
                    b.Property<int>("ShowAutoCommandAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowComboAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowComboCommandAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogAdjustClockAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogDelAdrAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogDelWriteAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogFctSelfTestAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogHalfCharacterModeAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogInitIPRAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogJustifyQuestionAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogNoAttentionAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogOptionStatusAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogParameterAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogSelfTestPgmAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogSelfadrAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogSelfadrCheckAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogSelfadrResultAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogStatusAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogStatusPeriodicAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogStatusS54and74TypAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogStatusS70and80TypAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogStatusS88TypAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogSwitchTypeAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowDialogWriteIPRIndexAni")
                        .HasColumnType("int");

                    b.Property<int>("ShowExpert")
                        .HasColumnType("int");

                    b.Property<int>("ShowMelAniAuto")
                        .HasColumnType("int");

                    b.Property<int>("ShowMelAniMan")
                        .HasColumnType("int");

                    b.Property<int>("ShowMessageRotation")
                        .HasColumnType("int");

                    b.Property<int>("ShowStatewindow")
                        .HasColumnType("int");

                    b.Property<int>("ShowStatistic")
                        .HasColumnType("int");

                    b.Property<int>("ShowSwitch")
                        .HasColumnType("int");

                    b.Property<int>("ShowTelTyp")
                        .HasColumnType("int");

                    b.Property<string>("StandardSD")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // Style is a bool, while the StyleXxx settings below are ints paired with
                    // StyleXxxFile path strings of up to 255 characters.
                    b.Property<bool>("Style")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("StyleAblaufANP")
                        .HasColumnType("int");

                    b.Property<string>("StyleAblaufANPFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleAblaufFBP")
                        .HasColumnType("int");

                    b.Property<string>("StyleAblaufFBPFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleAblaufvFBP")
                        .HasColumnType("int");

                    b.Property<string>("StyleAblaufvFBPFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleAccordingToLibrary")
                        .HasColumnType("int");

                    b.Property<int>("StyleArea")
                        .HasColumnType("int");

                    b.Property<int>("StyleAreaCheck")
                        .HasColumnType("int");

                    b.Property<string>("StyleAreaFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleDk")
                        .HasColumnType("int");

                    b.Property<string>("StyleDkBack")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("StyleDkFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleSlv")
                        .HasColumnType("int");

                    b.Property<string>("StyleSlvFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleSwitch")
                        .HasColumnType("int");

                    b.Property<int>("StyleU25")
                        .HasColumnType("int");

                    b.Property<string>("StyleU25File")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("StyleV25")
                        .HasColumnType("int");

                    b.Property<string>("StyleV25File")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("SubNetworkHA")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("SubNetworkSD")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    // SystemNodeAddress is a NOT NULL int with no link to the NodeAddresses table.
                    b.Property<int>("SystemNodeAddress")
                        .HasColumnType("int");

                    b.Property<int>("TraceOn")
                        .HasColumnType("int");

                    b.Property<int>("Typ81Visibility")
                        .HasColumnType("int");

                    b.Property<bool>("UseDefaulIPAdress")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VMGNavFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("YouviApplicationSettings");
                });

            // The options entity is another standalone settings table registered under a bare
            // name, with NOT NULL flags and ints that default to false and 0.
            modelBuilder.Entity("YouviApplicationSettingsOptions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AutomaticSearch")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("CommandLineOption")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool>("HalfCharacterMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("LoadKGDataSpecialType")
                        .HasColumnType("tinyint(1)");

                    // MCCUpdateTime is an int whose unit the model does not fix.
                    b.Property<int>("MCCUpdateTime")
                        .HasColumnType("int");

                    b.Property<bool>("StartWithLastCP")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UseCheckSum")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("UsedTypeCode")
                        .HasColumnType("int");

                    b.Property<bool>("ValidateTypeCode")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Welcome")
                        .HasColumnType("int");

                    b.Property<bool>("WriteCheckSum")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("YOUVIActuate")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("YouviApplicationSettingsOptions");
                });

            // FormFormatGroupMemberObject comes from a different model namespace but is mapped
            // into the same database, to a table of the same name, with no relationships.
            modelBuilder.Entity("YouviCommons.Models.FormFormatGroupMemberObject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Devicetype and NodeAddress are NOT NULL ints, while the three info strings
                    // are nullable longtext.
                    b.Property<int>("Devicetype")
                        .HasColumnType("int");

                    b.Property<string>("ElementName")
                        .HasColumnType("longtext");

                    b.Property<string>("Hardwareinfo")
                        .HasColumnType("longtext");

                    b.Property<int>("NodeAddress")
                        .HasColumnType("int");

                    b.Property<string>("Softwareinfo")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("FormFormatGroupMemberObject", (string)null);
                });

            // The second pass begins here. Each of these Entity calls adds relationships to a type
            // whose columns were declared above, and EF merges the configuration into the same
            // entity type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserToUserGroup", b =>
                {
                    // Both sides of the join table are required and cascade-deleted, so deleting a
                    // user or a group removes that user's or that group's link rows.
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "AspNetUsers")
                        .WithMany()
                        .HasForeignKey("AspNetUsersId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "UserGroups")
                        .WithMany()
                        .HasForeignKey("UserGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AspNetUsers");

                    b.Navigation("UserGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDVariableFromDevice", b =>
                {
                    // Deleting a NodeAddresses row cascades to its DDVariablesFromDevices rows,
                    // and from there to DDVariablesSubscriptionMappings through
                    // DDVariableFromDeviceId.
                    b.HasOne("YOUVI.Database.DAL.Models.NodeAddress", "NodeAddresses")
                        .WithMany()
                        .HasForeignKey("NodeAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No OnDelete here gives the optional relationship EF's ClientSetNull.
                    // Deleting a subscription nulls SubscriptionId on tracked variables, while
                    // untracked ones make the database refuse the delete.
                    b.HasOne("YOUVI.Database.DAL.Models.DDSubscription", "DDSubscriptions")
                        .WithMany()
                        .HasForeignKey("SubscriptionId");

                    b.Navigation("DDSubscriptions");

                    b.Navigation("NodeAddresses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDVariablesSubscriptionMapping", b =>
                {
                    // The mapping row is cascade-deleted from both parents, so removing either the
                    // subscription or the device variable removes it.
                    b.HasOne("YOUVI.Database.DAL.Models.DDSubscription", "DDSubscriptions")
                        .WithMany()
                        .HasForeignKey("DDSubscriptionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DDVariableFromDevice", "DDVariablesFromDevices")
                        .WithMany()
                        .HasForeignKey("DDVariableFromDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DDSubscriptions");

                    b.Navigation("DDVariablesFromDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceComponent", b =>
                {
                    // The UserLabel link from DeviceComponent to LogEntry is optional with no
                    // delete rule, so deleting a log entry that a component still uses is refused
                    // unless EF has the component loaded and can null its UserLabelID.
                    b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "UserLabel")
                        .WithMany()
                        .HasForeignKey("UserLabelID");

                    b.Navigation("UserLabel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDescription", b =>
                {
                    // ComponentProfile is optional; a description can exist without a component,
                    // and deleting a referenced component is subject to ClientSetNull.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceComponent", "ComponentProfile")
                        .WithMany()
                        .HasForeignKey("ComponentProfileId");

                    b.Navigation("ComponentProfile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProfile", b =>
                {
                    // The foreign-key property and the navigation are both called NodeAddress. EF
                    // takes the string in HasForeignKey as the property name and the one in HasOne
                    // as the navigation.
                    b.HasOne("YOUVI.Database.DAL.Models.NodeAddress", "NodeAddress")
                        .WithMany()
                        .HasForeignKey("NodeAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("NodeAddress");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceRootproperty", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "UserLabel")
                        .WithMany()
                        .HasForeignKey("UserLabelID");

                    b.Navigation("UserLabel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Deleting a NodeAddresses row cascades to its DevicesValueChanges rows, and
                    // from there to RawTelegrams through the required DeviceTelegramIndex.
                    b.HasOne("YOUVI.Database.DAL.Models.NodeAddress", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVariable", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "UserLabel")
                        .WithMany()
                        .HasForeignKey("UserLabelID");

                    b.Navigation("UserLabel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMConfiguration", b =>
                {
                    // HasForeignKey names no principal key, so MODULADR refers to DMMVersion's
                    // primary key Id, not to DMMVersion.MODULADDRESS.
                    b.HasOne("YOUVI.Database.DAL.Models.DMMVersion", "DMMVersion")
                        .WithMany()
                        .HasForeignKey("MODULADR")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DMMVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMInfo", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DMMVersion", "DMMVersion")
                        .WithMany()
                        .HasForeignKey("MODULADR")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DMMVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DMMInfoV2", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DMMVersion", "DMMVersion")
                        .WithMany()
                        .HasForeignKey("MODULADR")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DMMVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EDMMErrorDiagnostic", b =>
                {
                    // Deleting an MCCTelegrams row cascades to the EDMMErrorDiagnostic rows whose
                    // TelegramIndex names it.
                    b.HasOne("YOUVI.Database.DAL.Models.MCCTelegrams", "Telegrams")
                        .WithMany()
                        .HasForeignKey("TelegramIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EDMMErrorDiagnosticV2", b =>
                {
                    // V2 diagnostics are tied to DMMInfoV2. Deleting a DMMVersion therefore
                    // reaches them in two steps: version to DiagnosticInfosV2, then to
                    // ErrorDiagnosticMessagesV2.
                    b.HasOne("YOUVI.Database.DAL.Models.DMMInfoV2", "DiagnosticInfos")
                        .WithMany()
                        .HasForeignKey("DiagnosticInfoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DiagnosticInfos");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EDMMErrorMessages", b =>
                {
                    // EDMMErrorMessages hangs off the first-generation DMMInfo, so a DMMVersion
                    // delete cascades through DiagnosticInfos into ErrorDiagnosticMessages.
                    b.HasOne("YOUVI.Database.DAL.Models.DMMInfo", "DiagnosticMessages")
                        .WithMany()
                        .HasForeignKey("DiagnosticMessagesID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DiagnosticMessages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupField", b =>
                {
                    // RowFormat is the required parent FormFormatGroup. Deleting the group
                    // cascades to its fields.
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "RowFormat")
                        .WithMany()
                        .HasForeignKey("RowFormatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RowFormat");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupFooter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "GroupFormat")
                        .WithMany()
                        .HasForeignKey("GroupFormatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GroupFormat");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupViewDependencyMapping", b =>
                {
                    // The dependency mapping has two required cascading parents. Deleting either
                    // the FormFormatGroup or the FormFormatGroupView removes the mapping row.
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "Group")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroupView", "View")
                        .WithMany()
                        .HasForeignKey("ViewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Group");

                    b.Navigation("View");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupViewMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "Group")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroupView", "View")
                        .WithMany()
                        .HasForeignKey("ViewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Group");

                    b.Navigation("View");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupViewRelayout", b =>
                {
                    // Deleting a FormFormatGroupView cascades to its relayout rows as well as to
                    // both kinds of mapping row.
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroupView", "View")
                        .WithMany()
                        .HasForeignKey("ViewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("View");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IPRManagement", b =>
                {
                    // The Device link here points at DeviceValueChange, is optional and has no
                    // delete rule, so ClientSetNull applies when that value change is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogEntry", b =>
                {
                    // Deleting a LogGroup cascades to its LogEntries, then to MCCTelegrams and
                    // SILTelegrams, and then to telegram mappings, user acks and error
                    // diagnostics. The chain stops short if a RawTelegram still references one of
                    // those telegrams, because that optional link uses ClientSetNull.
                    b.HasOne("YOUVI.Database.DAL.Models.LogGroup", "LogGroup")
                        .WithMany()
                        .HasForeignKey("LogGroupID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LogGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogGroup", b =>
                {
                    // LogBase sits at the top of the log cascade chain: base, group, entry, then
                    // telegrams.
                    b.HasOne("YOUVI.Database.DAL.Models.LogBase", "LogBase")
                        .WithMany()
                        .HasForeignKey("LogBaseID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LogBase");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MCCTelegramMapping", b =>
                {
                    // A mapping row cannot outlive its telegram; deleting the telegram deletes it.
                    b.HasOne("YOUVI.Database.DAL.Models.MCCTelegrams", "MCCTelegrams")
                        .WithMany()
                        .HasForeignKey("MCCTelegramIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MCCTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MCCTelegramUserAck", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MCCTelegrams", "MCCTelegrams")
                        .WithMany()
                        .HasForeignKey("MCCTelegramIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MCCTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MCCTelegrams", b =>
                {
                    // LogIndex ties each MCC telegram to a LogEntry, so the telegram is deleted
                    // when the log entry is.
                    b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "Log")
                        .WithMany()
                        .HasForeignKey("LogIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeAddress", b =>
                {
                    // This optional link closes the cycle with DeviceValueChange.Device. Only this
                    // side is nullable, which lets EF split an insert into insert-then-update.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugin", b =>
                {
                    // Both links are optional and use ClientSetNull. A plugin panel can exist
                    // without a panel or a plugin file, and deleting a referenced one needs the
                    // dependents loaded or nulled first.
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "Panel")
                        .WithMany()
                        .HasForeignKey("PanelId");

                    b.HasOne("YOUVI.Database.DAL.Models.PluginsFile", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId");

                    b.Navigation("Panel");

                    b.Navigation("Plugin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelsFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FormFormatGroup", "Panel")
                        .WithMany()
                        .HasForeignKey("PanelId");

                    b.Navigation("Panel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PartialLicence", b =>
                {
                    // Deleting a LicenseData cascades to its PartialLicences and, through the
                    // shared-key one-to-one, to each StatusByteParameterDependency.
                    b.HasOne("YOUVI.Database.DAL.Models.LicenseData", "LicenseData")
                        .WithMany()
                        .HasForeignKey("LicenseDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LicenseData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginsFile", b =>
                {
                    // PluginsFile refers to itself through the optional PluginId, so one plugin
                    // file can point at another. Deleting the referenced file uses ClientSetNull.
                    b.HasOne("YOUVI.Database.DAL.Models.PluginsFile", "Plugin")
                        .WithMany()
                        .HasForeignKey("PluginId");

                    b.Navigation("Plugin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RawTelegram", b =>
                {
                    // RawTelegram has one required and one optional parent. Only the
                    // DeviceValueChange side cascades.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceTelegram")
                        .WithMany()
                        .HasForeignKey("DeviceTelegramIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MCCTelegrams", "MCCTelegram")
                        .WithMany()
                        .HasForeignKey("MCCTelegramIndex");

                    b.Navigation("DeviceTelegram");

                    b.Navigation("MCCTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    // ShlDeviceSetups is the required cascading parent. Deleting a
                    // ShlWebWidgetSetup removes the ShlDevice that references it through
                    // NodeAddress.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", "ShlDeviceSetups")
                        .WithMany()
                        .HasForeignKey("NodeAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // SlotId refers to ShlSettings and WidgetClockId to ShlSettingsWidgetClock.
                    // Both are optional with ClientSetNull.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", "ShlSettings")
                        .WithMany()
                        .HasForeignKey("SlotId");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettingsWidgetClock", "ShlWidgetClockSettings")
                        .WithMany()
                        .HasForeignKey("WidgetClockId");

                    b.Navigation("ShlDeviceSetups");

                    b.Navigation("ShlSettings");

                    b.Navigation("ShlWidgetClockSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsDevice", b =>
                {
                    // A one-to-one with a shared primary key. The dependent's Id is also its
                    // foreign key, so it must equal an existing ShlSettings Id, and deleting the
                    // settings row deletes this row.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", null)
                        .WithOne("ShlDeviceSettings")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlSettingsDevice", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsDeviceOption", b =>
                {
                    // The device options follow the same shared-key, required, cascading
                    // one-to-one pattern as ShlSettingsDevice.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", null)
                        .WithOne("ShlDeviceSettingsOption")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlSettingsDeviceOption", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsKG", b =>
                {
                    // ShlSettingsKG is the third shared-key dependent of ShlSettings and is
                    // removed with it.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", null)
                        .WithOne("ShlSettingsKG")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlSettingsKG", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettingsWidgetClock", b =>
                {
                    // WithOne with no argument gives this one-to-one no navigation on ShlSettings.
                    // Unlike the three dependents above, it is not listed among ShlSettings'
                    // required navigations.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlSettingsWidgetClock", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WidgetClockSettings optionally points at a ShlWebWidgetSetup and uses
                    // ClientSetNull when that setup is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", "WidgetClockSettings")
                        .WithMany()
                        .HasForeignKey("WidgetClockSettingsId");

                    b.Navigation("WidgetClockSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUpdate", b =>
                {
                    // ShlUpdate is required to belong to a ShlMain and is deleted with it.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlMain", "ShlMain")
                        .WithMany()
                        .HasForeignKey("ShlMainId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlMain");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebAddressSetup", b =>
                {
                    // This one-to-many has a collection on the principal only. Deleting a
                    // ShlWebWidgetSetup nulls ShlWebWidgetSetupId on tracked addresses, and
                    // untracked addresses make the database refuse the delete.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", null)
                        .WithMany("WebAddresses")
                        .HasForeignKey("ShlWebWidgetSetupId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebPageSettings", b =>
                {
                    // WebPages is the optional collection on ShlSettings, and deleting a
                    // ShlSettings row is subject to ClientSetNull for its pages.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", null)
                        .WithMany("WebPages")
                        .HasForeignKey("PageSettingsId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    // This link feeds the WidgetSettings collection on ShlSettings without a
                    // navigation back, and it does not cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettings", null)
                        .WithMany("WidgetSettings")
                        .HasForeignKey("ShlSettingsDeviceId");

                    // Deleting a ShlSettings row cascades to its ShlSettingsDevice, then to the
                    // ShlWebWidgetSetup whose NodeAdress names it, then to the ShlDevice on that
                    // setup. The optional links back to the setup, from addresses and widget
                    // clocks, can block that chain under ClientSetNull.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSettingsDevice", "ShlWidgetSettings")
                        .WithMany()
                        .HasForeignKey("NodeAdress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // SlotId optionally points at ShlSlot and has no delete rule.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlSlot", "Slot")
                        .WithMany()
                        .HasForeignKey("SlotId");

                    b.Navigation("ShlWidgetSettings");

                    b.Navigation("Slot");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SilTelegram", b =>
                {
                    // A SILTelegrams row is deleted together with the LogEntry named by its
                    // LogIndex.
                    b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "Log")
                        .WithMany()
                        .HasForeignKey("LogIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusByteParameterDependency", b =>
                {
                    // The dependency shares its key with PartialLicence, so one partial licence
                    // has at most one status-byte dependency, and it is cascade-deleted with it.
                    b.HasOne("YOUVI.Database.DAL.Models.PartialLicence", null)
                        .WithOne("StatusByteParameterDependency")
                        .HasForeignKey("YOUVI.Database.DAL.Models.StatusByteParameterDependency", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TabControlDeviceProperty", b =>
                {
                    // The link is optional yet set to cascade. Deleting a TabControlProperty
                    // deletes its device-property rows, and rows with a NULL TabControlId are left
                    // alone.
                    b.HasOne("YOUVI.Database.DAL.Models.TabControlProperty", "TabControl")
                        .WithMany()
                        .HasForeignKey("TabControlId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TabControl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TabControlProject", b =>
                {
                    // Deleting a TabControlProperty also cascades to its TabControlProjects, which
                    // cannot exist without one.
                    b.HasOne("YOUVI.Database.DAL.Models.TabControlProperty", "TabControlProperty")
                        .WithMany()
                        .HasForeignKey("TabControlPropertyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TabControlProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TabControlProperty", b =>
                {
                    // Hardware and software info are optional links to DeviceComponent and
                    // DeviceVariable. Deleting a referenced component or variable uses
                    // ClientSetNull.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceComponent", "DeviceHardwareInfo")
                        .WithMany()
                        .HasForeignKey("HardwareInfoId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceVariable", "DeviceSoftwareInfo")
                        .WithMany()
                        .HasForeignKey("SoftwareInfoId");

                    b.Navigation("DeviceHardwareInfo");

                    b.Navigation("DeviceSoftwareInfo");
                });

            // The last pass declares navigations on principal types, which EF attaches to the
            // inverse side of relationships set up above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUser", b =>
                {
                    b.Navigation("Logins");

                    b.Navigation("Tokens");

                    b.Navigation("UserToUserGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDSubscription", b =>
                {
                    // These three DDSubscription collections are named by the strings given, and
                    // they are empty for a subscription with no dependents.
                    b.Navigation("DeviceSubsciptions");

                    b.Navigation("DeviceVariables");

                    b.Navigation("SubscriptionMappings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroup", b =>
                {
                    b.Navigation("FormatFields");

                    b.Navigation("Views");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FormFormatGroupView", b =>
                {
                    b.Navigation("ViewRelayouts");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PartialLicence", b =>
                {
                    b.Navigation("StatusByteParameterDependency");
                });

            // The three IsRequired calls make each one-to-one dependent required from the
            // ShlSettings side. A ShlSettings entity is expected to come with its device settings,
            // device options and KG settings, while WebPages and WidgetSettings are collections
            // that may be empty.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSettings", b =>
                {
                    b.Navigation("ShlDeviceSettings")
                        .IsRequired();

                    b.Navigation("ShlDeviceSettingsOption")
                        .IsRequired();

                    b.Navigation("ShlSettingsKG")
                        .IsRequired();

                    b.Navigation("WebPages");

                    b.Navigation("WidgetSettings");
                });

            // WebAddresses is the collection filled through ShlWebAddressSetup.ShlWebWidgetSetupId
            // and is empty for a setup without addresses.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Navigation("WebAddresses");
                });
#pragma warning restore 612, 618
        }
    }
}
