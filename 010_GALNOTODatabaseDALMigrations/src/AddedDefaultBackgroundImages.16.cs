/*
 * Describes the complete entity model of the YouviEntities context, for MySQL through the Pomelo
 * provider, as it stands once the AddedDefaultBackgroundImages migration has run. EF Core reads
 * this target model, rather than the live classes, whenever it needs to know that state.
 * BuildTargetModel works on one ModelBuilder in four passes: model-wide annotations, then each
 * entity's columns, keys, indexes and table, then the foreign-key relationships, and last the
 * collection navigations on the principal sides. The later passes call Entity again for types
 * already declared, and each call adds to the same entity rather than replacing it. Entities are
 * named by strings, so this code keeps compiling even if the model classes are renamed or removed.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    public partial class AddedDefaultBackgroundImages : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version string the model was described with.
            // MaxIdentifierLength 64 matches MySQL's 64-character cap on table, column, index and
            // constraint names, so EF shortens any name it builds from table and column names,
            // such as an index or foreign-key name, that would run past 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide value-generation strategy to MySQL identity columns, so integer
            // keys marked ValueGeneratedOnAdd below become AUTO_INCREMENT columns. The
            // per-property UseMySqlIdentityColumn calls then state the same choice on each key
            // explicitly.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // AccessLevel holds a named permission level with three flags. DbAddressPermission and
            // DbOpcDaPermission point at it through AccessLevelId, and the relationship pass makes
            // deleting a level remove their rows by cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessLevel", b =>
                {
                    // The surrogate key is an int that the database fills on insert. Code adding a
                    // row leaves it at 0, which EF treats as unset, and reads the assigned value
                    // back after saving.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks Id as AUTO_INCREMENT. The same pair of calls, ValueGeneratedOnAdd plus
                    // UseMySqlIdentityColumn, is used for every single-column int key declared in
                    // this method.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // IsRequired maps to NOT NULL and varchar(200) caps the name at 200
                    // characters. Together with the unique index below, each access level needs a
                    // distinct name that is not null.
                    b.Property<string>("AccessLevelName")
                        .IsRequired()
                        .HasColumnType("varchar(200)");

                    // Each bool maps to tinyint(1), MySQL's usual boolean form, which stores 0 for
                    // false and 1 for true. The same mapping is used for every bool and bool? in
                    // the model.
                    b.Property<bool>("CanDelete")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanEditMaster")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanEditVisu")
                        .HasColumnType("tinyint(1)");

                    // Id alone is the primary key, so two rows may repeat any other values except
                    // AccessLevelName, which the next index keeps distinct.
                    b.HasKey("Id");

                    // Unlike most indexes in this model, this one is unique. Inserting an access
                    // level with a name another row already has, or renaming one to such a name,
                    // fails with a duplicate-key error from MySQL.
                    b.HasIndex("AccessLevelName")
                        .IsUnique();

                    // The second argument is the schema. A null value places the table in the
                    // database named by the connection, since MySQL has no separate schema level
                    // below a database.
                    b.ToTable("AccessLevel", (string)null);
                });

            // CBaseDevice describes one device: naming, product and serial data, lookup names for
            // family, model, type and vendor, and optional links to diagnosis and HMI groups.
            // HmiDevice below carries nearly the same columns, so a column change here has a twin
            // to consider there.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CBaseDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // AutomaticallyDiscovered is a non-nullable flag here, so every CBaseDevice
                    // row records either true or false, never NULL.
                    b.Property<bool>("AutomaticallyDiscovered")
                        .HasColumnType("tinyint(1)");

                    // CNCName is required and holds up to 100 characters. HmiMachine.CncName and
                    // VisuConfigOfCnc.CncName have the same width of 100, so a value copied
                    // between them fits without being cut.
                    b.Property<string>("CNCName")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    // DeviceFamilyName stores the family's Name text itself rather than an Id; the
                    // relationship pass ties it to DeviceFamily.Name. Its varchar(20) equals that
                    // column's width, so any family name fits here.
                    b.Property<string>("DeviceFamilyName")
                        .HasColumnType("varchar(20)");

                    // DeviceModelName and DeviceVendorName are also text keys, of up to 100
                    // characters. The relationship pass links them to DeviceModel.DisplayName and
                    // to DeviceVendor.Name.
                    b.Property<string>("DeviceModelName")
                        .HasColumnType("varchar(100)");

                    // DeviceTypeName holds DeviceType.Name text and uses the same width of 20
                    // characters as that column.
                    b.Property<string>("DeviceTypeName")
                        .HasColumnType("varchar(20)");

                    b.Property<string>("DeviceVendorName")
                        .HasColumnType("varchar(100)");

                    // The three Diagnosis*Id columns are nullable ints, and each becomes an
                    // optional foreign key in the relationship pass. NULL means no link; any
                    // non-null value must match an existing row in DiagnosisDevice,
                    // DiagnosisDeviceGroup or DiagnosisMachine respectively.
                    b.Property<int?>("DiagnosisDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DiagnosisGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("DiagnosisMachineId")
                        .HasColumnType("int");

                    b.Property<string>("DisplayName")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("EmbeddedSystemName")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("GlobalDeviceVarName")
                        .HasColumnType("varchar(200)");

                    // HmiDeviceId and HmiMachineId are non-nullable ints. Each row holds a number
                    // in both, and when code never sets them, 0 is written.
                    b.Property<int>("HmiDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("HmiDeviceIdentifier")
                        .HasColumnType("varchar(200)");

                    // HmiGroupId and SwitchableHmiGroupId both point at HmiDeviceGroup as optional
                    // links. Only SwitchableHmiGroupId is paired with a collection on the group,
                    // CBaseDevicesWithSwitchableGroup.
                    b.Property<int?>("HmiGroupId")
                        .HasColumnType("int");

                    b.Property<int>("HmiMachineId")
                        .HasColumnType("int");

                    // INDEX is a reserved word in MySQL. That does not matter here because EF
                    // quotes every column name with backticks in the SQL it builds, but
                    // hand-written SQL on this column must quote it too.
                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<string>("ProductId")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ProductLanguageCode")
                        .HasColumnType("varchar(5)");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("varchar(50)");

                    // Simulated is a non-nullable bool here, while HmiDevice declares its
                    // Simulated as bool?. Only HmiDevice rows can therefore hold NULL in that
                    // column.
                    b.Property<bool>("Simulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("SwitchableHmiGroupId")
                        .HasColumnType("int");

                    // The primary key is Id alone. The lookup-name columns are not part of any
                    // key, so several devices may share a family, model, type or vendor.
                    b.HasKey("Id");

                    // Plain, non-unique indexes on the four lookup-name columns speed up finding
                    // devices by family, model, type or vendor. They also serve the checks MySQL
                    // runs when a lookup row is deleted under Restrict.
                    b.HasIndex("DeviceFamilyName");

                    b.HasIndex("DeviceModelName");

                    b.HasIndex("DeviceTypeName");

                    b.HasIndex("DeviceVendorName");

                    b.ToTable("CBaseDevice", (string)null);
                });

            // DbAddressPermission grants read and/or write rights on one address identifier for
            // one access level. AccessLevelId is its required, cascading link to AccessLevel, and
            // DeviceModelId is stored as a plain required int.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbAddressPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // AccessLevelId is non-nullable, matching the IsRequired relationship below,
                    // so every permission row belongs to exactly one access level.
                    b.Property<int>("AccessLevelId")
                        .HasColumnType("int");

                    // AddressIdentifier allows up to 2048 characters and must not be null. Within
                    // this table the only index is the primary key.
                    b.Property<string>("AddressIdentifier")
                        .IsRequired()
                        .HasColumnType("varchar(2048)");

                    // CanRead and CanWrite are independent flags, so a row may grant write without
                    // read. Nothing in the model ties one to the other.
                    b.Property<bool>("CanRead")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanWrite")
                        .HasColumnType("tinyint(1)");

                    // DeviceModelId is a non-nullable int, so a row always carries a number here,
                    // 0 when code leaves it unset.
                    b.Property<int>("DeviceModelId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("DbAddressPermission", (string)null);
                });

            // DbOpcDaPermission mirrors DbAddressPermission: AccessLevelId, a 2048-character
            // AddressIdentifier and the two right flags. It has no DeviceModelId column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbOpcDaPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("AccessLevelId")
                        .HasColumnType("int");

                    // AddressIdentifier is required and up to 2048 characters, the same width as
                    // in DbAddressPermission, so an identifier fits in either table.
                    b.Property<string>("AddressIdentifier")
                        .IsRequired()
                        .HasColumnType("varchar(2048)");

                    b.Property<bool>("CanRead")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("CanWrite")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    // The index on AddressIdentifier is not unique, so several rows may hold the
                    // same address, for example one per access level.
                    b.HasIndex("AddressIdentifier");

                    b.ToTable("DbOpcDaPermission", (string)null);
                });

            // DeviceFamily is a lookup of family names. CBaseDevice and HmiDevice refer to it by
            // Name, not by Id, through the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFamily", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // Name is required and at most 20 characters, the same width as the
                    // DeviceFamilyName columns that point at it.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(20)");

                    b.HasKey("Id");

                    // This index is not unique by itself. However, Name is the principal key of
                    // the DeviceFamilyName relationships, which EF treats as an alternate key, and
                    // an alternate key must be unique.
                    b.HasIndex("Name");

                    b.ToTable("DeviceFamily", (string)null);
                });

            // DeviceType is the lookup referenced by DeviceTypeName. It also carries feature flags
            // and two int settings for each type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("IsCconly")
                        .HasColumnType("tinyint(1)");

                    // LicensableOptionFilter is a collection of strings stored as a JSON array in
                    // one MySQL json column. IsRequired makes the column NOT NULL, so an empty
                    // collection is stored as [] rather than NULL.
                    b.PrimitiveCollection<string>("LicensableOptionFilter")
                        .IsRequired()
                        .HasColumnType("json");

                    // Name is required, up to 20 characters, and is the principal key for
                    // DeviceTypeName in CBaseDevice and HmiDevice; its width equals theirs.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(20)");

                    // Each Support* flag is a separate non-nullable column, so a type may support
                    // any mix of them. None of them depends on another in the model.
                    b.Property<bool>("SupportConnectorView")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SupportHmiFileDownload")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SupportHmiFileDownloadWithAlternativeFlashMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SupportPlcSoftwareDownload")
                        .HasColumnType("tinyint(1)");

                    // SupportedIndustrialPc and SupportedPanel are non-nullable ints, so 0 is
                    // written when code leaves them unset.
                    b.Property<int>("SupportedIndustrialPc")
                        .HasColumnType("int");

                    b.Property<int>("SupportedPanel")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // As with DeviceFamily, uniqueness of Name comes from its use as a principal
                    // key, not from this plain index.
                    b.HasIndex("Name");

                    b.ToTable("DeviceType", (string)null);
                });

            // DeviceUnderTest links an HmiDevice and its HmiMachine, both required and both
            // removed by cascade. It also keeps ProfiNet and Provital machine ids as bare nullable
            // ints.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceUnderTest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // HmiDeviceId and HmiMachineId are non-nullable, so a row cannot exist without
                    // both links. The relationship pass makes each one a cascading foreign key.
                    b.Property<int>("HmiDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("HmiMachineId")
                        .HasColumnType("int");

                    // ProfiNetMachineId and ProvitalMachineId are nullable, so NULL marks a row
                    // without such a machine.
                    b.Property<int?>("ProfiNetMachineId")
                        .HasColumnType("int");

                    b.Property<int?>("ProvitalMachineId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Indexes on both required foreign keys serve joins from a device or machine
                    // to its rows here. They also serve the cascade deletes that start from
                    // HmiDevice or HmiMachine.
                    b.HasIndex("HmiDeviceId");

                    b.HasIndex("HmiMachineId");

                    b.ToTable("DeviceUnderTest", (string)null);
                });

            // DeviceValueChange records one value seen on a machine: a required Value text, an
            // optional Type, an Index, an IsRead flag and a Timestamp. It is tied to an HmiMachine
            // through VisuMachineId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<bool>("IsRead")
                        .HasColumnType("tinyint(1)");

                    // datetime(6) keeps fractional seconds to the microsecond, while DateTime
                    // counts 100-nanosecond ticks. A time such as 12:00:00.1234567 therefore
                    // cannot keep its seventh fractional digit in this column.
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Type")
                        .HasColumnType("varchar(50)");

                    // Value is required and capped at 200 characters, so a longer value cannot be
                    // stored in full. An empty string is allowed; only NULL is refused.
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("varchar(200)");

                    // VisuMachineId is a required foreign key to HmiMachine, and the navigation
                    // built on it is called VisuMachine. The index below serves lookups by machine
                    // and the cascade delete from HmiMachine.
                    b.Property<int>("VisuMachineId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("VisuMachineId");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            // DiagnosisMachine names a machine for diagnosis data. DiagnosisStatusItem requires
            // one, while DiagnosisStatusLog, CBaseDevice and HmiDevice may optionally point to
            // one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisMachine", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // ManualActions is nullable longtext, which holds up to about 4 GiB, so no
                    // practical length cap applies.
                    b.Property<string>("ManualActions")
                        .HasColumnType("longtext");

                    // Name is required and at most 50 characters. The index on it is not unique,
                    // so two diagnosis machines may share a name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    b.HasIndex("Name");

                    b.ToTable("DiagnosisMachine", (string)null);
                });

            // DiagnosisStatusItem stores one status entry of a diagnosis machine. Each entry has
            // assembly and device group labels, an optional numeric HexValue, an optional validity
            // flag and free text.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisStatusItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AssemblyGroup")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DeviceGroup")
                        .HasColumnType("varchar(100)");

                    b.Property<int>("DiagnosisMachineId")
                        .HasColumnType("int");

                    // HexValue is a nullable bigint, so it holds any signed 64-bit value from
                    // -9,223,372,036,854,775,808 to 9,223,372,036,854,775,807, or NULL. The column
                    // stores a number, not text.
                    b.Property<long?>("HexValue")
                        .HasColumnType("bigint");

                    // IsValid is a nullable bool, so it has three states: true, false, and NULL
                    // when not set.
                    b.Property<bool?>("IsValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Text")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // The index on DiagnosisMachineId serves loading a machine's items and the
                    // cascade delete from DiagnosisMachine.
                    b.HasIndex("DiagnosisMachineId");

                    b.ToTable("DiagnosisStatusItem", (string)null);
                });

            // DiagnosisStatusLog holds optional activation, start and end timestamps and an
            // optional total value. It is linked optionally to a DiagnosisDevice and a
            // DiagnosisMachine.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisStatusLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // All three timestamps are nullable, so a row can be saved before any of them
                    // is known.
                    b.Property<DateTime?>("ActivatedTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DiagnosisDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DiagnosisMachineId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("TimestampEnded")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TimestampStarted")
                        .HasColumnType("datetime(6)");

                    // TotalHexValue is a nullable uint stored as int unsigned. That column's range
                    // of 0 to 4,294,967,295 matches uint exactly, so no value overflows on the way
                    // in or out.
                    b.Property<uint?>("TotalHexValue")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Both foreign keys are indexed. Either one may be NULL, so a log row can
                    // belong to a device, a machine, both or neither.
                    b.HasIndex("DiagnosisDeviceId");

                    b.HasIndex("DiagnosisMachineId");

                    b.ToTable("DiagnosisStatusLog", (string)null);
                });

            // DiagnosisStatusValue has no foreign keys and no secondary indexes. It holds just an
            // assembly group, a timestamp, a tag string of up to 128 characters and a small
            // numeric value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisStatusValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AssemblyGroup")
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("UniqueTags")
                        .HasColumnType("varchar(128)");

                    // Value is a nullable short stored as smallint, whose range of -32,768 to
                    // 32,767 matches short exactly.
                    b.Property<short?>("Value")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("DiagnosisStatusValue", (string)null);
                });

            // HmiDevice holds the same columns as CBaseDevice except HmiDeviceId. Its required
            // HmiMachineId makes each HMI device belong to one machine, which removes it by
            // cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AutomaticallyDiscovered")
                        .HasColumnType("tinyint(1)");

                    // CNCName is required here as in CBaseDevice, with the same width of 100.
                    b.Property<string>("CNCName")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DeviceFamilyName")
                        .HasColumnType("varchar(20)");

                    b.Property<string>("DeviceModelName")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DeviceTypeName")
                        .HasColumnType("varchar(20)");

                    b.Property<string>("DeviceVendorName")
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("DiagnosisDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DiagnosisGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("DiagnosisMachineId")
                        .HasColumnType("int");

                    b.Property<string>("DisplayName")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("EmbeddedSystemName")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("GlobalDeviceVarName")
                        .HasColumnType("varchar(200)");

                    b.Property<string>("HmiDeviceIdentifier")
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("HmiGroupId")
                        .HasColumnType("int");

                    b.Property<int>("HmiMachineId")
                        .HasColumnType("int");

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<string>("ProductId")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ProductLanguageCode")
                        .HasColumnType("varchar(5)");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("varchar(50)");

                    // Simulated is nullable here, unlike in CBaseDevice, so a row may leave it
                    // NULL.
                    b.Property<bool?>("Simulated")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("SwitchableHmiGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceFamilyName");

                    b.HasIndex("DeviceModelName");

                    b.HasIndex("DeviceTypeName");

                    b.HasIndex("DeviceVendorName");

                    // The index on HmiMachineId serves loading a machine's HmiDevices collection
                    // and the cascade delete from HmiMachine.
                    b.HasIndex("HmiMachineId");

                    // The index on SwitchableHmiGroupId backs the group's HmiDevices collection,
                    // which follows this column. HmiGroupId, the other group link, gets no index
                    // declared here.
                    b.HasIndex("SwitchableHmiGroupId");

                    b.ToTable("HmiDevice", (string)null);
                });

            // HmiMachine describes one machine: name, target, CNC and embedded-system names, group
            // and switchable-group labels, licence JSON text, YoutilityVersion and
            // YoutilityBuildNo strings, and twenty text fields for two network cards. HmiDevice,
            // DeviceUnderTest and DeviceValueChange depend on it through cascading foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiMachine", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AutomaticallyDiscovered")
                        .HasColumnType("tinyint(1)");

                    // These are twenty nullable longtext columns: ten for the CCLinkIe controller
                    // card and the same ten suffixes for the field network adapter card. Dates and
                    // times such as BootUtcTime, UtcTime and DateOfManufacture are stored as text,
                    // so the database sorts and compares them as strings, not as points in time.
                    b.Property<string>("CCLinkIeControllerCardApiVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardBaseFirmwareVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardBios")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardBootUtcTime")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardDateOfManufacture")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardFirmwareVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardMitOSVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardNextUpgradeVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardSerialNumber")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeControllerCardUtcTime")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardApiVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardBaseFirmwareVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardBios")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardBootUtcTime")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardDateOfManufacture")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardFirmwareVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardMitOSVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardNextUpgradeVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardSerialNumber")
                        .HasColumnType("longtext");

                    b.Property<string>("CCLinkIeFieldNetworkAdapterCardUtcTime")
                        .HasColumnType("longtext");

                    // CncName here is nullable, unlike the required CNCName of CBaseDevice and
                    // HmiDevice and the unique CncName of VisuConfigOfCnc, so a machine may lack
                    // one.
                    b.Property<string>("CncName")
                        .HasColumnType("varchar(100)");

                    // DeviceGroup1, DeviceGroup2, SwitchableGroupDevice1 and
                    // SwitchableGroupDevice2 are free-text labels of up to 50 characters, not
                    // foreign keys. Nothing in the model checks them against HmiDeviceGroup.
                    b.Property<string>("DeviceGroup1")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DeviceGroup2")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("EmbeddedSystemName")
                        .HasColumnType("varchar(100)");

                    // LicensesJson is held in a longtext column rather than a json column. MySQL
                    // therefore stores whatever text is written, without checking that it is valid
                    // JSON.
                    b.Property<string>("LicensesJson")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("SupportsReachableIpAddresses")
                        .HasColumnType("longtext");

                    b.Property<string>("SwitchableGroupDevice1")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("SwitchableGroupDevice2")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Target")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("YoutilityBuildNo")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("YoutilityVersion")
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    // Name and Target have non-unique indexes, so machines can be looked up by
                    // either, and two machines may share a name or a target.
                    b.HasIndex("Name");

                    b.HasIndex("Target");

                    b.ToTable("HmiMachine", (string)null);
                });

            // This is the first of seventeen Log<T> entities, one per logged data type, each
            // mapped to its own table named after the closed generic type. All of them share one
            // shape: an auto-increment LogId key, a Timestamp, a discriminator value, and a
            // required, cascading link from LogId to LogTable.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogAccessLevelData>", b =>
                {
                    // LogId is this table's auto-increment key. In the relationship pass it is
                    // also the foreign key to LogTable, so each row's LogId must equal the
                    // LogTableId of an existing LogTable row.
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    // Timestamp is non-nullable datetime(6), the same type as LogTable.Timestamp,
                    // so both hold the same precision.
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    // Because LogId is the primary key, a LogTable row can be matched by at most
                    // one row in this table.
                    b.HasKey("LogId");

                    // The table name contains angle brackets, which MySQL accepts only as a quoted
                    // identifier. EF quotes it with backticks, but hand-written SQL must write
                    // `Log<LogAccessLevelData>` the same way.
                    b.ToTable("Log<LogAccessLevelData>", (string)null);

                    // HasDiscriminator without a column name uses EF's default discriminator
                    // property, and HasValue sets the string stored for this type: the name of its
                    // type argument, here LogAccessLevelData. Each Log<T> below repeats this with
                    // its own name.
                    b.HasDiscriminator().HasValue("LogAccessLevelData");
                });

            // Log table for LogCBaseDevicesData, with the same key, timestamp and LogTable link as
            // Log<LogAccessLevelData> and discriminator value LogCBaseDevicesData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogCBaseDevicesData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogCBaseDevicesData>", (string)null);

                    b.HasDiscriminator().HasValue("LogCBaseDevicesData");
                });

            // Log table for LogCconlyWhitelistData, shaped like the other Log<T> tables, with
            // discriminator value LogCconlyWhitelistData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogCconlyWhitelistData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogCconlyWhitelistData>", (string)null);

                    b.HasDiscriminator().HasValue("LogCconlyWhitelistData");
                });

            // Log table for LogDbAddressPermissionData. Like every Log<T> here, its LogId must
            // match an existing LogTable row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDbAddressPermissionData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogDbAddressPermissionData>", (string)null);

                    b.HasDiscriminator().HasValue("LogDbAddressPermissionData");
                });

            // Log table for LogDbOpcDaPermissionData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDbOpcDaPermissionData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogDbOpcDaPermissionData>", (string)null);

                    b.HasDiscriminator().HasValue("LogDbOpcDaPermissionData");
                });

            // Log table for LogDeviceFamilyData, with the shared Log<T> shape and discriminator
            // value LogDeviceFamilyData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDeviceFamilyData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogDeviceFamilyData>", (string)null);

                    b.HasDiscriminator().HasValue("LogDeviceFamilyData");
                });

            // Log table for LogDeviceTypeData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDeviceTypeData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogDeviceTypeData>", (string)null);

                    b.HasDiscriminator().HasValue("LogDeviceTypeData");
                });

            // Log table for LogHmiDevicesData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogHmiDevicesData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogHmiDevicesData>", (string)null);

                    b.HasDiscriminator().HasValue("LogHmiDevicesData");
                });

            // Log table for LogHmiMachineData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogHmiMachineData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogHmiMachineData>", (string)null);

                    b.HasDiscriminator().HasValue("LogHmiMachineData");
                });

            // Log table for LogLicenseOptionData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogLicenseOptionData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogLicenseOptionData>", (string)null);

                    b.HasDiscriminator().HasValue("LogLicenseOptionData");
                });

            // Log table for LogProfiNetDeviceData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProfiNetDeviceData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogProfiNetDeviceData>", (string)null);

                    b.HasDiscriminator().HasValue("LogProfiNetDeviceData");
                });

            // Log table for LogProfiNetMachineData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProfiNetMachineData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogProfiNetMachineData>", (string)null);

                    b.HasDiscriminator().HasValue("LogProfiNetMachineData");
                });

            // Log table for LogProvitalDeviceData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProvitalDeviceData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogProvitalDeviceData>", (string)null);

                    b.HasDiscriminator().HasValue("LogProvitalDeviceData");
                });

            // Log table for LogProvitalMachineData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProvitalMachineData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogProvitalMachineData>", (string)null);

                    b.HasDiscriminator().HasValue("LogProvitalMachineData");
                });

            // Log table for LogVisuConfigOfCncData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuConfigOfCncData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogVisuConfigOfCncData>", (string)null);

                    b.HasDiscriminator().HasValue("LogVisuConfigOfCncData");
                });

            // Log table for LogVisuGUIPermissionData, with the shared Log<T> shape.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuGUIPermissionData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogVisuGUIPermissionData>", (string)null);

                    b.HasDiscriminator().HasValue("LogVisuGUIPermissionData");
                });

            // Log table for LogVisuInitDiagnosesData, the last of the seventeen Log<T> tables,
            // with the same shape as the others.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuInitDiagnosesData>", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("LogId");

                    b.ToTable("Log<LogVisuInitDiagnosesData>", (string)null);

                    b.HasDiscriminator().HasValue("LogVisuInitDiagnosesData");
                });

            // LogColumnChange keeps one changed property of one LogTable entry: the property name
            // and its old and new values as text. It is tied to the entry by RelatedLogId, and
            // deleting the LogTable row deletes its column changes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogColumnChange", b =>
                {
                    b.Property<int>("LogColumnChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogColumnChangeId"));

                    // OldValue and NewValue are nullable longtext, so a value of any type is kept
                    // only as text, and a NULL here is distinct from an empty string.
                    b.Property<string>("NewValue")
                        .HasColumnType("longtext");

                    b.Property<string>("OldValue")
                        .HasColumnType("longtext");

                    b.Property<string>("PropertyName")
                        .HasColumnType("longtext");

                    // RelatedLogId is non-nullable, so every column change must belong to a
                    // LogTable entry.
                    b.Property<int>("RelatedLogId")
                        .HasColumnType("int");

                    b.HasKey("LogColumnChangeId");

                    // The index on RelatedLogId serves loading a log entry's LogColumnChanges and
                    // the cascade delete from LogTable.
                    b.HasIndex("RelatedLogId");

                    b.ToTable("LogColumnChange", (string)null);
                });

            // LogRest has no relationships. It holds a timestamp, required Message and
            // MessageTypeName, a double Priority, optional machine and machine-type ids and names,
            // request and response paths, and optional session ids.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogRest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<int?>("MachineId")
                        .HasColumnType("int");

                    b.Property<int?>("MachineTypeId")
                        .HasColumnType("int");

                    b.Property<string>("MachineTypeName")
                        .HasColumnType("longtext");

                    // Message and MessageTypeName are required longtext, so NULL is refused but an
                    // empty string is accepted.
                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("MessageTypeName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Priority is a double rather than an int, so fractional priorities such as
                    // 1.5 can be stored. It is non-nullable, so 0 is written when unset.
                    b.Property<double>("Priority")
                        .HasColumnType("double");

                    b.Property<string>("RequestPath")
                        .HasColumnType("longtext");

                    b.Property<int?>("RequestUserSessionId")
                        .HasColumnType("int");

                    b.Property<string>("ResponsePath")
                        .HasColumnType("longtext");

                    b.Property<int?>("ResponseUserSessionId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("LogRest", (string)null);
                });

            // LogState records a timestamp with an optional user name and client address, each up
            // to 100 characters, and has no relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogState", b =>
                {
                    b.Property<int>("LogStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogStateId"));

                    b.Property<string>("ClientAddress")
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("UserName")
                        .HasColumnType("varchar(100)");

                    b.HasKey("LogStateId");

                    b.ToTable("LogState", (string)null);
                });

            // LogTable is the shared parent of the change log. Each row has a required ChangeType,
            // a required Type text and a Timestamp. It is the target of LogColumnChange rows and
            // of the seventeen Log<T> tables, which all reference LogTableId with cascade delete.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogTable", b =>
                {
                    b.Property<int>("LogTableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogTableId"));

                    // ChangeType is capped at 10 characters and must not be null, so a longer
                    // value cannot be stored in full.
                    b.Property<string>("ChangeType")
                        .IsRequired()
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    // Type is required longtext, so any length fits but NULL is refused.
                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("LogTableId");

                    // Only the table name is given here, with no schema argument. This places the
                    // table in the connection's database, just as the (string)null calls do
                    // elsewhere.
                    b.ToTable("LogTable");

                    // TableId is an int discriminator column for a hierarchy rooted at LogTable.
                    // IsComplete(false) tells EF that rows may hold TableId values not mapped to
                    // any known type, so queries filter on the mapped values instead of returning
                    // every row.
                    b.HasDiscriminator<int>("TableId").IsComplete(false);
                });

            // LogTableState has the same LogTableId, Timestamp and Type columns as LogTable, but
            // in its own table with no discriminator and no relationships. No key links its rows
            // to LogTable rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogTableState", b =>
                {
                    b.Property<int>("LogTableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LogTableId"));

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("LogTableId");

                    b.ToTable("LogTableState", (string)null);
                });

            // LoopbackConnector holds a required name of up to 100 characters and a discovery
            // flag, and has no relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoopbackConnector", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // AutomaticallyDiscovered is nullable here, while CBaseDevice, HmiDevice,
                    // HmiMachine, ProfiNetDevice and ProvitalDevice all declare it as a
                    // non-nullable bool.
                    b.Property<bool?>("AutomaticallyDiscovered")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    b.ToTable("LoopbackConnector", (string)null);
                });

            // ProfiNetDevice holds a discovery flag, an optional IdentificationValue, an optional
            // HMI device prefix and a required list of machine connection prefixes. It is linked
            // many-to-many to HmiDevice through ProfiNetDeviceHmiDevice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProfiNetDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AutomaticallyDiscovered")
                        .HasColumnType("tinyint(1)");

                    // IdentificationValue is a nullable byte stored as tinyint unsigned, whose
                    // range of 0 to 255 matches byte exactly.
                    b.Property<byte?>("IdentificationValue")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("OpcDaHmiDevicePrefix")
                        .HasColumnType("longtext");

                    // OpcDaMachineConnPrefixes is a string collection kept as a JSON array in a
                    // NOT NULL json column, so an empty list is stored as [].
                    b.PrimitiveCollection<string>("OpcDaMachineConnPrefixes")
                        .IsRequired()
                        .HasColumnType("json");

                    b.HasKey("Id");

                    b.ToTable("ProfiNetDevice", (string)null);
                });

            // ProvitalDevice holds a discovery flag, a CodingSwitchPosition, a required list of
            // machine connection prefixes and an optional PLC identifier prefix. It is linked
            // many-to-many to CBaseDevice through ProvitalDeviceCBaseDevice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProvitalDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AutomaticallyDiscovered")
                        .HasColumnType("tinyint(1)");

                    // CodingSwitchPosition is a non-nullable int, so 0 is written when code leaves
                    // it unset.
                    b.Property<int>("CodingSwitchPosition")
                        .HasColumnType("int");

                    // These prefixes are a required json array, like ProfiNetDevice's
                    // OpcDaMachineConnPrefixes, so an empty list is [] and never NULL.
                    b.PrimitiveCollection<string>("OpcDaMachineConnPrefixes")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<string>("OpcDaPlcIdentifierPrefix")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("ProvitalDevice", (string)null);
                });

            // CBaseDeviceDiagnosisDevice is a join table whose only columns are the two ids it
            // links. Neither id is generated, so both must be set before saving.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.CBaseDeviceDiagnosisDevice", b =>
                {
                    b.Property<int>("CBaseDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DiagnosisDeviceId")
                        .HasColumnType("int");

                    // The composite key allows each pair only once. With CBaseDevice 5 already
                    // linked to DiagnosisDevice 9, a second (5, 9) row is rejected as a duplicate
                    // key, while (5, 10) is accepted.
                    b.HasKey("CBaseDeviceId", "DiagnosisDeviceId");

                    // The composite key's leading column, CBaseDeviceId, already serves lookups by
                    // CBaseDevice. Only DiagnosisDeviceId needs its own index for lookups from the
                    // other side.
                    b.HasIndex("DiagnosisDeviceId");

                    b.ToTable("CBaseDeviceDiagnosisDevice", (string)null);
                });

            // HmiDeviceDiagnosisDevice follows the same join pattern with key (HmiDeviceId,
            // DiagnosisDeviceId), so a device and a diagnosis device can be linked at most once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.HmiDeviceDiagnosisDevice", b =>
                {
                    b.Property<int>("HmiDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DiagnosisDeviceId")
                        .HasColumnType("int");

                    b.HasKey("HmiDeviceId", "DiagnosisDeviceId");

                    // HmiDeviceId leads the key, so this index on DiagnosisDeviceId covers lookups
                    // that start from the diagnosis device.
                    b.HasIndex("DiagnosisDeviceId");

                    b.ToTable("HmiDeviceDiagnosisDevice", (string)null);
                });

            // ProfiNetDeviceHmiDevice joins ProfiNet devices to HMI devices with key
            // (ProfiNetDeviceId, HmiDeviceId). The ProfiNet side leads, so HmiDeviceId gets the
            // extra index.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.ProfiNetDeviceHmiDevice", b =>
                {
                    b.Property<int>("ProfiNetDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("HmiDeviceId")
                        .HasColumnType("int");

                    b.HasKey("ProfiNetDeviceId", "HmiDeviceId");

                    b.HasIndex("HmiDeviceId");

                    b.ToTable("ProfiNetDeviceHmiDevice", (string)null);
                });

            // ProvitalDeviceCBaseDevice joins Provital devices to CBase devices with key
            // (ProvitalDeviceId, CBaseDeviceId), and CBaseDeviceId is indexed for lookups from the
            // CBase side.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.ProvitalDeviceCBaseDevice", b =>
                {
                    b.Property<int>("ProvitalDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("CBaseDeviceId")
                        .HasColumnType("int");

                    b.HasKey("ProvitalDeviceId", "CBaseDeviceId");

                    b.HasIndex("CBaseDeviceId");

                    b.ToTable("ProvitalDeviceCBaseDevice", (string)null);
                });

            // VisuConfigOfCnc holds one visualisation configuration per CNC name. It has a list of
            // background images, an optional DefaultMachinePageId, and three required longtext
            // fields: HmiGroups, MachinePages and SwitchableHmiGroups.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuConfigOfCnc", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // BackgroundImage is a string collection kept as a JSON array in one json
                    // column. Because it is required, an empty list is stored as [] and never as
                    // NULL.
                    b.PrimitiveCollection<string>("BackgroundImage")
                        .IsRequired()
                        .HasColumnType("json");

                    b.Property<string>("CncName")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    // DefaultMachinePageId is nullable and up to 36 characters, so a configuration
                    // may have no default page.
                    b.Property<string>("DefaultMachinePageId")
                        .HasColumnType("varchar(36)");

                    // HmiGroups, MachinePages and SwitchableHmiGroups are required longtext: an
                    // empty string passes, but NULL is refused.
                    b.Property<string>("HmiGroups")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("MachinePages")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SwitchableHmiGroups")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // The unique index allows at most one configuration per CncName, so saving a
                    // second one with the same name fails with a duplicate-key error. Matching
                    // follows the column's collation, so under a case-insensitive collation "CNC1"
                    // and "cnc1" count as the same name.
                    b.HasIndex("CncName")
                        .IsUnique();

                    b.ToTable("VisuConfigOfCnc", (string)null);
                });

            // VisuGUIPermission is a row of GUI permission flags with an AccessLevelId. It
            // includes page and area flags, twelve MachineXAction flags, a Master flag with six
            // Master_Platform flags, terminal flags and a MachinePageIds text.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuGUIPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    // AccessLevelId is a non-nullable int, so each row carries a level number, 0
                    // when unset.
                    b.Property<int>("AccessLevelId")
                        .HasColumnType("int");

                    b.Property<bool>("AppMenu")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ConnectorView")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Diagnosis")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DiagnosisValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Log")
                        .HasColumnType("tinyint(1)");

                    // MachinePageIds is the only nullable column of this entity, so NULL and an
                    // empty string are both possible values.
                    b.Property<string>("MachinePageIds")
                        .HasColumnType("longtext");

                    // There are twelve flags, MachineXAction0 through MachineXAction11. They are
                    // listed in name order, so 10 and 11 sit between 1 and 2, and this order says
                    // nothing about the order of columns in the table.
                    b.Property<bool>("MachineXAction0")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction1")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction10")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction11")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction3")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction4")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction5")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction6")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction7")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction8")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MachineXAction9")
                        .HasColumnType("tinyint(1)");

                    // Master and the six Master_Platform_ flags are separate columns, so each must
                    // be set on its own; the model does not derive one from another.
                    b.Property<bool>("Master")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Master_Platform_Diagnosis")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Master_Platform_DiagnosisValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Master_Platform_Log")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Master_Platform_Terminal_Input")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Master_Platform_Terminal_Output")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Master_Platform_Update")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProfiNetDiagnosis")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProvitalDiagnosis")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Settings")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SoftwareUpdate")
                        .HasColumnType("tinyint(1)");

                    // Terminal_Input and Terminal_Output are separate from the
                    // Master_Platform_Terminal_ flags of the same names, so granting one does not
                    // grant the other.
                    b.Property<bool>("Terminal_Input")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Terminal_Output")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Top")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Visu")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("VisuGUIPermission", (string)null);
                });

            // VisuInitDiagnosis holds an assembly group and an HMI device name, both required and
            // up to 100 characters, plus an Index and an IsInitial flag. HmiDeviceName is text,
            // with no key link to HmiDevice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuInitDiagnosis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AssemblyGroup")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    b.Property<string>("HmiDeviceName")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<bool>("IsInitial")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("VisuInitDiagnosis", (string)null);
                });

            // WebApplication holds a required name of up to 200 characters. There is no unique
            // index, so duplicate names are allowed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.WebApplication", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    b.ToTable("WebApplication", (string)null);
                });

            // This second pass on CBaseDevice adds its nine foreign-key relationships to the
            // entity declared above. Each HasOne passes null for the navigation name, so
            // CBaseDevice gets no reference properties for them, only the foreign-key columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CBaseDevice", b =>
                {
                    // HasPrincipalKey("Name") makes DeviceFamilyName hold a family's Name rather
                    // than its Id. Under Restrict, deleting a family still named by any
                    // CBaseDevice fails; with family "A" used by one device, deleting "A" is
                    // refused until that device's DeviceFamilyName is changed or set to NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFamily", null)
                        .WithMany()
                        .HasForeignKey("DeviceFamilyName")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict);

                    // No OnDelete is given for this optional key, so EF's default for optional
                    // relationships, ClientSetNull, applies. Tracked devices get DiagnosisDeviceId
                    // set to NULL when their DiagnosisDevice is deleted through the context, while
                    // the database constraint itself neither nulls nor deletes rows.
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDevice", null)
                        .WithMany()
                        .HasForeignKey("DiagnosisDeviceId");

                    // DiagnosisMachineId uses the same optional, ClientSetNull behaviour as
                    // DiagnosisDeviceId.
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisMachine", null)
                        .WithMany()
                        .HasForeignKey("DiagnosisMachineId");

                    // DiagnosisGroupId links to DiagnosisDeviceGroup with the same optional,
                    // ClientSetNull behaviour.
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDeviceGroup", null)
                        .WithMany()
                        .HasForeignKey("DiagnosisGroupId");

                    // DeviceModel is matched on DisplayName, not on Name like the other three
                    // lookups, so DeviceModelName must equal a model's DisplayName text. Restrict
                    // blocks deleting a model still in use.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", null)
                        .WithMany()
                        .HasForeignKey("DeviceModelName")
                        .HasPrincipalKey("DisplayName")
                        .OnDelete(DeleteBehavior.Restrict);

                    // DeviceTypeName is matched on DeviceType.Name with Restrict, so a type still
                    // named by a device cannot be deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypeName")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict);

                    // DeviceVendorName is matched on DeviceVendor.Name with Restrict, with the
                    // same blocking rule.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceVendor", null)
                        .WithMany()
                        .HasForeignKey("DeviceVendorName")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict);

                    // HmiGroupId has no inverse collection, so devices linked through it can only
                    // be found by querying CBaseDevice on that column.
                    b.HasOne("YOUVI.Database.DAL.Models.HmiDeviceGroup", null)
                        .WithMany()
                        .HasForeignKey("HmiGroupId");

                    // SwitchableHmiGroupId is the second link to HmiDeviceGroup. The inverse name
                    // CBaseDevicesWithSwitchableGroup tells EF which of the two keys that
                    // collection follows.
                    b.HasOne("YOUVI.Database.DAL.Models.HmiDeviceGroup", null)
                        .WithMany("CBaseDevicesWithSwitchableGroup")
                        .HasForeignKey("SwitchableHmiGroupId");
                });

            // A required key with Cascade: deleting an AccessLevel deletes its DbAddressPermission
            // rows in the database and in the context's tracked state. IsRequired matches the
            // non-nullable AccessLevelId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbAddressPermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AccessLevel", "AccessLevel")
                        .WithMany()
                        .HasForeignKey("AccessLevelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers the AccessLevel reference property on DbAddressPermission so it
                    // can be loaded with Include. AccessLevel has no inverse collection for it.
                    b.Navigation("AccessLevel");
                });

            // DbOpcDaPermission gets the same required, cascading link to AccessLevel, so deleting
            // a level also clears its OPC DA permissions.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbOpcDaPermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AccessLevel", "AccessLevel")
                        .WithMany()
                        .HasForeignKey("AccessLevelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AccessLevel");
                });

            // DeviceUnderTest has two required cascading keys. Deleting an HmiMachine removes its
            // DeviceUnderTest rows both directly and through its HmiDevices, which cascade here
            // too.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceUnderTest", b =>
                {
                    // The inverse collection HmiDevice.DevicesUnderTest lists the rows that point
                    // at a device.
                    b.HasOne("YOUVI.Database.DAL.Models.HmiDevice", "HmiDevice")
                        .WithMany("DevicesUnderTest")
                        .HasForeignKey("HmiDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The link to HmiMachine has no inverse collection, so a machine's devices
                    // under test are found by querying this table.
                    b.HasOne("YOUVI.Database.DAL.Models.HmiMachine", "HmiMachine")
                        .WithMany()
                        .HasForeignKey("HmiMachineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HmiDevice");

                    b.Navigation("HmiMachine");
                });

            // Deleting an HmiMachine deletes its DeviceValueChange rows. The machine has no
            // collection for them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HmiMachine", "VisuMachine")
                        .WithMany()
                        .HasForeignKey("VisuMachineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VisuMachine");
                });

            // DiagnosisStatusItem requires its DiagnosisMachine, and deleting the machine deletes
            // its items.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisStatusItem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisMachine", "DiagnosisMachine")
                        .WithMany()
                        .HasForeignKey("DiagnosisMachineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DiagnosisMachine");
                });

            // Both links are optional and default to ClientSetNull. DiagnosisDevice exposes these
            // logs as DiagnosisStatusLogs, while DiagnosisMachine has no collection for them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisStatusLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDevice", "DiagnosisDevice")
                        .WithMany("DiagnosisStatusLogs")
                        .HasForeignKey("DiagnosisDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisMachine", "DiagnosisMachine")
                        .WithMany()
                        .HasForeignKey("DiagnosisMachineId");

                    b.Navigation("DiagnosisDevice");

                    b.Navigation("DiagnosisMachine");
                });

            // HmiDevice repeats CBaseDevice's lookup links: name-based with Restrict for family,
            // model, type and vendor, and ClientSetNull for the diagnosis links. It differs in the
            // required HmiMachine link and in which group collection it feeds.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFamily", null)
                        .WithMany()
                        .HasForeignKey("DeviceFamilyName")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDevice", null)
                        .WithMany()
                        .HasForeignKey("DiagnosisDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisMachine", null)
                        .WithMany()
                        .HasForeignKey("DiagnosisMachineId");

                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDeviceGroup", null)
                        .WithMany()
                        .HasForeignKey("DiagnosisGroupId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceModel", null)
                        .WithMany()
                        .HasForeignKey("DeviceModelName")
                        .HasPrincipalKey("DisplayName")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypeName")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceVendor", null)
                        .WithMany()
                        .HasForeignKey("DeviceVendorName")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict);

                    // A required cascading key with inverse HmiMachine.HmiDevices. Deleting a
                    // machine deletes its HMI devices, and their DeviceUnderTest,
                    // HmiDeviceDiagnosisDevice and ProfiNetDeviceHmiDevice rows go with them by
                    // cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.HmiMachine", "HmiMachine")
                        .WithMany("HmiDevices")
                        .HasForeignKey("HmiMachineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.HmiDeviceGroup", null)
                        .WithMany()
                        .HasForeignKey("HmiGroupId");

                    // The group's HmiDevices collection follows SwitchableHmiGroupId, not
                    // HmiGroupId, so a device with only HmiGroupId set does not appear in that
                    // collection.
                    b.HasOne("YOUVI.Database.DAL.Models.HmiDeviceGroup", null)
                        .WithMany("HmiDevices")
                        .HasForeignKey("SwitchableHmiGroupId");

                    b.Navigation("HmiMachine");
                });

            // LogId references LogTable with cascade, so deleting a LogTable row removes the
            // matching row here. Since LogId is also this table's key, the link is at most one row
            // per LogTable entry.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogAccessLevelData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers a navigation named inner on this Log<T> type. The same call
                    // appears for every Log<T> here and again in the final pass.
                    b.Navigation("inner");
                });

            // Same cascading LogId link to LogTable for the LogCBaseDevicesData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogCBaseDevicesData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogCconlyWhitelistData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogCconlyWhitelistData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogDbAddressPermissionData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDbAddressPermissionData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogDbOpcDaPermissionData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDbOpcDaPermissionData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogDeviceFamilyData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDeviceFamilyData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogDeviceTypeData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDeviceTypeData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogHmiDevicesData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogHmiDevicesData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogHmiMachineData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogHmiMachineData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogLicenseOptionData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogLicenseOptionData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogProfiNetDeviceData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProfiNetDeviceData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogProfiNetMachineData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProfiNetMachineData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogProvitalDeviceData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProvitalDeviceData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogProvitalMachineData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProvitalMachineData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogVisuConfigOfCncData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuConfigOfCncData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogVisuGUIPermissionData log table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuGUIPermissionData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // Same cascading LogId link for the LogVisuInitDiagnosesData log table, the last of
            // the seventeen.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuInitDiagnosesData>", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", null)
                        .WithMany()
                        .HasForeignKey("LogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("inner");
                });

            // RelatedLog is required and cascading, with inverse LogTable.LogColumnChanges.
            // Deleting a LogTable row removes its column changes and, through the LogId links
            // above, its Log<T> rows as well.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogColumnChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogTable", "RelatedLog")
                        .WithMany("LogColumnChanges")
                        .HasForeignKey("RelatedLogId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RelatedLog");
                });

            // Both sides of this join are required and cascading. Deleting either a CBaseDevice or
            // a DiagnosisDevice removes only the link rows and leaves the other side in place.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.CBaseDeviceDiagnosisDevice", b =>
                {
                    // CBaseDevice.DiagnosisDeviceJoint is the collection of link rows seen from
                    // the device.
                    b.HasOne("YOUVI.Database.DAL.Models.CBaseDevice", "CBaseDevice")
                        .WithMany("DiagnosisDeviceJoint")
                        .HasForeignKey("CBaseDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // DiagnosisDevice.CBaseDeviceJoint is the same set of link rows seen from the
                    // diagnosis device.
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDevice", "DiagnosisDevice")
                        .WithMany("CBaseDeviceJoint")
                        .HasForeignKey("DiagnosisDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CBaseDevice");

                    b.Navigation("DiagnosisDevice");
                });

            // Both sides are required and cascading, so deleting a DiagnosisDevice or an HmiDevice
            // removes only their link rows. The collections are DiagnosisDevice.HmiDeviceJoint and
            // HmiDevice.DiagnosisDeviceJoint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.HmiDeviceDiagnosisDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DiagnosisDevice", "DiagnosisDevice")
                        .WithMany("HmiDeviceJoint")
                        .HasForeignKey("DiagnosisDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.HmiDevice", "HmiDevice")
                        .WithMany("DiagnosisDeviceJoint")
                        .HasForeignKey("HmiDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DiagnosisDevice");

                    b.Navigation("HmiDevice");
                });

            // Both sides are required and cascading. HmiDevice sees these links as
            // ProfiNetSubDeviceJoint and ProfiNetDevice sees them as HmiDeviceJoint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.ProfiNetDeviceHmiDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HmiDevice", "HmiDevice")
                        .WithMany("ProfiNetSubDeviceJoint")
                        .HasForeignKey("HmiDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProfiNetDevice", "ProfiNetDevice")
                        .WithMany("HmiDeviceJoint")
                        .HasForeignKey("ProfiNetDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HmiDevice");

                    b.Navigation("ProfiNetDevice");
                });

            // Both sides are required and cascading. CBaseDevice sees these links as
            // ProvitalSubDeviceJoint and ProvitalDevice sees them as CBaseDeviceJoint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.System.ProvitalDeviceCBaseDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CBaseDevice", "CBaseDevice")
                        .WithMany("ProvitalSubDeviceJoint")
                        .HasForeignKey("CBaseDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProvitalDevice", "ProvitalDevice")
                        .WithMany("CBaseDeviceJoint")
                        .HasForeignKey("ProvitalDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CBaseDevice");

                    b.Navigation("ProvitalDevice");
                });

            // The final pass registers collection navigations on the principal sides. These calls
            // add no columns, keys or constraints; they only name the collections the
            // relationships above already point to.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CBaseDevice", b =>
                {
                    b.Navigation("DiagnosisDeviceJoint");

                    b.Navigation("ProvitalSubDeviceJoint");
                });

            // DiagnosisDevice's three collections: its CBase and HMI join rows and its
            // DiagnosisStatusLogs.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosisDevice", b =>
                {
                    b.Navigation("CBaseDeviceJoint");

                    b.Navigation("DiagnosisStatusLogs");

                    b.Navigation("HmiDeviceJoint");
                });

            // HmiDevice's three collections: DevicesUnderTest, its diagnosis join rows and its
            // ProfiNet join rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiDevice", b =>
                {
                    b.Navigation("DevicesUnderTest");

                    b.Navigation("DiagnosisDeviceJoint");

                    b.Navigation("ProfiNetSubDeviceJoint");
                });

            // HmiDeviceGroup's two collections both follow SwitchableHmiGroupId: one from
            // CBaseDevice and one from HmiDevice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiDeviceGroup", b =>
                {
                    b.Navigation("CBaseDevicesWithSwitchableGroup");

                    b.Navigation("HmiDevices");
                });

            // HmiMachine.HmiDevices is the collection filled through HmiDevice.HmiMachineId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiMachine", b =>
                {
                    b.Navigation("HmiDevices");
                });

            // The inner navigation is registered again for each Log<T> type in this pass, matching
            // the calls in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogAccessLevelData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogCBaseDevicesData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogCconlyWhitelistData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDbAddressPermissionData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDbOpcDaPermissionData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDeviceFamilyData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogDeviceTypeData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogHmiDevicesData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogHmiMachineData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogLicenseOptionData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProfiNetDeviceData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProfiNetMachineData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProvitalDeviceData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogProvitalMachineData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuConfigOfCncData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuGUIPermissionData>", b =>
                {
                    b.Navigation("inner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log<YOUVI.Database.DAL.Models.LogVisuInitDiagnosesData>", b =>
                {
                    b.Navigation("inner");
                });

            // LogTable.LogColumnChanges is the collection filled through
            // LogColumnChange.RelatedLogId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogTable", b =>
                {
                    b.Navigation("LogColumnChanges");
                });

            // ProfiNetDevice.HmiDeviceJoint lists its join rows to HMI devices.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProfiNetDevice", b =>
                {
                    b.Navigation("HmiDeviceJoint");
                });

            // ProvitalDevice.CBaseDeviceJoint lists its join rows to CBase devices.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProvitalDevice", b =>
                {
                    b.Navigation("CBaseDeviceJoint");
                });
#pragma warning restore 612, 618
        }
    }
}
