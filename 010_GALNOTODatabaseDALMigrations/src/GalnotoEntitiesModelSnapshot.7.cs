/*
 * Records, in one BuildModel pass, the MySQL schema that the GalnotoEntities context maps to: each
 * entity's columns, its primary key where one is configured, its indexes, its table name and the
 * relationships between tables. Entities are named by string rather than by CLR type, so this
 * model does not depend on the current model classes. The method runs in three passes. The first
 * declares every entity with its scalar columns. The second revisits the dependents to wire
 * foreign keys and reference navigations. The third gives the principals their collection
 * navigations. When a migration is added, EF Core compares the live model against this one, and
 * the differences become that migration's schema steps.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    partial class GalnotoEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this to rebuild the stored model; all of its effect is the configuration
        /// it records on modelBuilder. A hand edit that no longer matches the real database makes
        /// the next diff produce extra or missing migration steps.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length, so EF shortens
            // any key, index or constraint name it generates that would run past 64 characters.
            // The other two annotations are markers that EF and the MySQL provider keep in the
            // model.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:PerformanceSchemaTablesAdded", true);

            // Base_Device is the principal for DeviceExportTelegrams, DeviceValueChange and
            // TelegramMethodsHistory, as the relationship blocks near the end configure. On its
            // own it is an int identity key plus one required XML text column.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Base_Device", b =>
                {
                    // ValueGeneratedOnAdd means an insert leaves ID unset, and EF reads back the
                    // value the database assigns. HasColumnName pins the column's casing to ID.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    // Turns ID into a MySQL AUTO_INCREMENT column. For example, once IDs 1 to 5
                    // have been issued, the next insert that leaves ID at 0 is given 6, even if
                    // some of those rows were deleted.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    // IsRequired makes the column NOT NULL, so an insert with a null XML value
                    // fails. A longtext column has no practical length cap, but MySQL can index it
                    // only through a prefix, which is why no index is declared on it.
                    b.Property<string>("ShortDefinitionXml")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // MySQL names every primary key constraint PRIMARY. Giving the key that name
                    // here keeps the model's name equal to what the server reports.
                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // The explicit table name keeps the table name fixed even if the context's
                    // DbSet property is renamed.
                    b.ToTable("Base_Device");
                });

            // Base_Plugin has the same columns and key as Base_Device, but it is the principal for
            // PeriodicDateTimeTelegrams, linked through TelegramId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Base_Plugin", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("ShortDefinitionXml")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Base_Plugin");
                });

            // DeviceCurrentStates holds per-device state records. Most of their payload is
            // longtext, and each row can optionally point to one DeviceExportStates row through
            // ExportStateID. device_id is an indexed int column, but no relationship is configured
            // on it, so the database does not check that the device exists.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCurrentStates", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    // With no IsRequired call and nullable annotations disabled, this string
                    // column is nullable. CurrentStateSectionXML and GenericSubDeviceSectionXML
                    // are the only optional text columns in this entity.
                    b.Property<string>("CurrentStateSectionXML")
                        .HasColumnType("longtext");

                    // This nullable bigint is the foreign key to DeviceExportStates.ID. A null
                    // value means the row belongs to no export state.
                    b.Property<long?>("ExportStateID")
                        .HasColumnType("bigint");

                    b.Property<string>("GenericState")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("GenericSubDeviceSectionXML")
                        .HasColumnType("longtext");

                    b.Property<string>("HardwareState")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProfileSerializedVariables")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // The timestamp is stored as a bigint rather than a datetime, so the database
                    // imposes no unit or epoch. Comparisons and sorting are purely numeric.
                    b.Property<long>("RecordTimeStamp")
                        .HasColumnType("bigint");

                    b.Property<string>("TelegramFilterType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // IsRequired wins over the nullable CLR type here: the tinyint(1) column is
                    // NOT NULL, so every stored row carries 0 or 1.
                    b.Property<bool?>("cl_aggregated")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    // A plain int with no foreign key in this entity. Compare
                    // DeviceExportTelegrams, whose device_id column is bound to Base_Device.
                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // An index declared without a name gets EF's conventional name,
                    // IX_DeviceCurrentStates_ExportStateID. This one also serves joins along the
                    // ExportState relationship.
                    b.HasIndex("ExportStateID");

                    b.HasIndex("device_id");

                    // A composite index over the columns in this order. A query can use it when it
                    // filters on cl_aggregated alone, on cl_aggregated plus RecordTimeStamp, or on
                    // all three. A filter on device_id alone falls back to the single-column index
                    // above.
                    b.HasIndex("cl_aggregated", "RecordTimeStamp", "device_id")
                        .HasDatabaseName("index_unique_combination");

                    b.ToTable("DeviceCurrentStates");
                });

            // DeviceExportStates is keyed by a bigint identity and is the principal whose
            // DeviceCurrentStates collection is filled through ExportStateID.
            // CurrentStateSubDeviceID and ExportStateSubDeviceID are indexed but take part in no
            // relationship here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceExportStates", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<long?>("CurrentStateSubDeviceID")
                        .HasColumnType("bigint");

                    b.Property<string>("EmbeddedProfileDataXML")
                        .HasColumnType("longtext");

                    b.Property<long?>("ExportStateSubDeviceID")
                        .HasColumnType("bigint");

                    b.Property<string>("GenericSubDeviceSectionXML")
                        .HasColumnType("longtext");

                    b.Property<string>("ProfileSerializedVariables")
                        .HasColumnType("longtext");

                    // A MySQL datetime stores no time zone or offset, and with no precision given
                    // it keeps whole seconds only. Callers must agree on which clock the values
                    // use.
                    b.Property<DateTime?>("SetTimeManual")
                        .HasColumnType("datetime");

                    // The CLR type is a non-nullable DateTime, so the column is NOT NULL, unlike
                    // the optional SetTimeManual column above.
                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    // The camel-cased name is used as the column name unchanged, so raw SQL must
                    // spell it exactly this way.
                    b.Property<string>("deviceGenericSection")
                        .HasColumnType("longtext");

                    // Indexed, but with no foreign key configured in this entity, the same as
                    // device_id in DeviceCurrentStates.
                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("CurrentStateSubDeviceID");

                    b.HasIndex("ExportStateSubDeviceID");

                    // Conventional name IX_DeviceExportStates_device_id. It speeds lookups of the
                    // export states for one device.
                    b.HasIndex("device_id");

                    b.ToTable("DeviceExportStates");
                });

            // DeviceExportTelegrams holds telegram rows that depend on a Base_Device. Their
            // device_id column becomes a required, cascading foreign key in the relationship
            // section below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceExportTelegrams", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("TelegramValueXML")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("TimeStampSetManual")
                        .HasColumnType("datetime");

                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.Property<long?>("telegramID")
                        .HasColumnType("bigint");

                    // The definition hash is required, but its verification flag at 191 is a
                    // nullable bool, so a row can exist in three states: verified, not verified,
                    // or never checked.
                    b.Property<string>("telegram_definition_hash")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("telegram_definition_hash_verified")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // This index backs the required foreign key to Base_Device, so a device's
                    // telegrams are found without a table scan, both on reads and during the
                    // cascade delete.
                    b.HasIndex("device_id");

                    b.ToTable("DeviceExportTelegrams");
                });

            // DeviceValueChange stores its values as long and int scalars and indexes every column
            // individually. It depends on Base_Device through a cascading device_id key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    // There is no HasColumnType, so the store type for this and the other bare
                    // long and int properties below comes from the provider's default mapping for
                    // the CLR type.
                    b.Property<long>("cl_block");

                    b.Property<long>("cl_master");

                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.Property<long>("m_data");

                    b.Property<long>("m_date");

                    b.Property<long>("m_error");

                    b.Property<long>("m_guid");

                    b.Property<long>("m_number");

                    b.Property<long>("m_state");

                    b.Property<long>("m_status");

                    b.Property<long>("m_time");

                    b.Property<long>("m_type");

                    b.Property<long>("m_unit");

                    b.Property<long>("m_valueID");

                    // These results columns are int here, while History_Telegrams declares
                    // same-named columns as longtext strings. Copying values between the two
                    // tables therefore needs a conversion.
                    b.Property<int>("resultsActionName");

                    b.Property<int>("resultsLevel");

                    b.Property<int>("resultsMessage");

                    b.Property<int>("resultsMethodName");

                    b.Property<int>("resultsMsgcode");

                    b.Property<int>("resultsMsgtype");

                    b.Property<int>("resultsPrefix");

                    b.Property<int>("resultsText");

                    b.Property<int>("resultsType");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // The only unique index in the model. A second row with an existing cl_block
                    // value is rejected by the database at insert time.
                    b.HasIndex("cl_block")
                        .IsUnique();

                    // This and the indexes that follow are non-unique and take conventional names
                    // of the form IX_DeviceValueChange_column. With cl_block they make 23
                    // secondary indexes, and each one is updated on every insert.
                    b.HasIndex("cl_master");

                    // Besides filtering, this index backs the cascading foreign key to Base_Device
                    // configured in the relationship section.
                    b.HasIndex("device_id");

                    b.HasIndex("m_data");

                    b.HasIndex("m_date");

                    b.HasIndex("m_error");

                    b.HasIndex("m_guid");

                    b.HasIndex("m_number");

                    b.HasIndex("m_state");

                    b.HasIndex("m_status");

                    b.HasIndex("m_time");

                    b.HasIndex("m_type");

                    b.HasIndex("m_unit");

                    b.HasIndex("m_valueID");

                    b.HasIndex("resultsActionName");

                    b.HasIndex("resultsLevel");

                    b.HasIndex("resultsMessage");

                    b.HasIndex("resultsMethodName");

                    b.HasIndex("resultsMsgcode");

                    b.HasIndex("resultsMsgtype");

                    b.HasIndex("resultsPrefix");

                    b.HasIndex("resultsText");

                    b.HasIndex("resultsType");

                    b.ToTable("DeviceValueChange");
                });

            // DevicesHierarchyExportStates has no device column and takes part in no
            // relationships, so its rows are related to other tables only by code outside this
            // model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicesHierarchyExportStates", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("DeviceXML")
                        .HasColumnType("longtext");

                    // The optional SetTimeManual and the required TimeStamp mirror the datetime
                    // pair in DeviceExportStates, with the same whole-second precision.
                    b.Property<DateTime?>("SetTimeManual")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DevicesHierarchyExportStates");
                });

            // DevicesHierarchyExportTelegrams has the same telegram columns as
            // DeviceExportTelegrams but no device_id. With no relationship and no secondary index,
            // lookups other than by ID scan the table.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicesHierarchyExportTelegrams", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("TelegramValueXML")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("TimeStampSetManual")
                        .HasColumnType("datetime");

                    b.Property<long?>("telegramID")
                        .HasColumnType("bigint");

                    b.Property<string>("telegram_definition_hash")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("telegram_definition_hash_verified")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DevicesHierarchyExportTelegrams");
                });

            // History_Telegrams has no relationships. Its deviceId column is a plain int, and only
            // cl_master and m_date are indexed, so filters on other columns scan the table.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.History_Telegrams", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<long>("cl_block");

                    b.Property<long>("cl_master");

                    // creating_date, m_date and m_time are long columns with provider-default
                    // types, so any date meaning they carry is interpreted by the code that writes
                    // them.
                    b.Property<long>("creating_date");

                    b.Property<int>("deviceId");

                    b.Property<string>("group_id")
                        .HasColumnType("longtext");

                    b.Property<string>("history_definition_hash")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A non-nullable bool, so it is always 0 or 1. The
                    // telegram_definition_hash_verified columns in the export tables can also be
                    // null.
                    b.Property<bool>("history_definition_hash_verified");

                    b.Property<string>("m_data")
                        .HasColumnType("longtext");

                    b.Property<long>("m_date");

                    b.Property<string>("m_error")
                        .HasColumnType("longtext");

                    b.Property<string>("m_guid")
                        .HasColumnType("longtext");

                    b.Property<string>("m_informations")
                        .HasColumnType("longtext");

                    b.Property<string>("m_name")
                        .HasColumnType("longtext");

                    // m_number and m_valueID are int here but long in DeviceValueChange, so values
                    // above int range fit only in the latter.
                    b.Property<int>("m_number");

                    b.Property<string>("m_state")
                        .HasColumnType("longtext");

                    b.Property<string>("m_status")
                        .HasColumnType("longtext");

                    b.Property<long>("m_time");

                    b.Property<int>("m_valueID");

                    b.Property<string>("resultsActionName")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsLevel")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsMessage")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsMethodName")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsMsgcode")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsMsgtype")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsPrefix")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsText")
                        .HasColumnType("longtext");

                    b.Property<string>("resultsType")
                        .HasColumnType("longtext");

                    b.Property<string>("shortDevicePath")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // History_Telegrams has only two secondary indexes, compared with 23 on
                    // DeviceValueChange.
                    b.HasIndex("cl_master");

                    b.HasIndex("m_date");

                    b.ToTable("History_Telegrams");
                });

            // The Log entity maps to the table Logs. Only its two varchar columns are indexed,
            // because a longtext column cannot be indexed in full.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Log", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    // HasMaxLength(100) pairs with varchar(100). Under strict SQL mode MySQL
                    // rejects a longer value rather than storing it.
                    b.Property<string>("CalculatedDeviceID")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("CalculatedDeviceIdentifierType")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceIdentifier")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // EventDateTime is free text, while Timestamp at 523 is a bigint. Sorting on
                    // EventDateTime orders values by characters, not by time.
                    b.Property<string>("EventDateTime")
                        .HasColumnType("longtext");

                    // GROUP is a reserved word in MySQL. EF quotes column names in the SQL it
                    // generates, but hand-written SQL against this table must quote it too.
                    b.Property<string>("Group")
                        .HasColumnType("longtext");

                    b.Property<string>("HardwarePath")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // ID_old and ID_old_revision are required text columns, separate from the
                    // bigint identity key ID.
                    b.Property<string>("ID_old")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ID_old_revision")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RelatedMessages")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Responsibility")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("System")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<long>("Timestamp")
                        .HasColumnType("bigint");

                    // An int column that stands apart from TypeCode, which is a required string.
                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<string>("TypeCode")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("User")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("UserInterfaceID")
                        .HasColumnType("longtext");

                    b.Property<string>("WellcontainerID")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // The conventional index names are IX_Logs_CalculatedDeviceID and
                    // IX_Logs_CalculatedDeviceIdentifierType, built from the table name Logs, not
                    // the entity name Log.
                    b.HasIndex("CalculatedDeviceID");

                    b.HasIndex("CalculatedDeviceIdentifierType");

                    b.ToTable("Logs");
                });

            // PeriodicDateTimeTelegrams may point to a Base_Plugin through TelegramId. No
            // navigation exists on this side; only Base_Plugin has a collection of these rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    // Like cl_aggregated, this bool? column is NOT NULL because of IsRequired.
                    b.Property<bool?>("OneTimeUse")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<long>("PollIntervalMS")
                        .HasColumnType("bigint");

                    b.Property<long?>("TelegramId")
                        .HasColumnType("bigint");

                    // The property is hardwarePath but the column is HardwarePath. LINQ queries
                    // use the property name, and raw SQL uses the column name.
                    b.Property<string>("hardwarePath")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HardwarePath");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // This index backs the optional foreign key to Base_Plugin configured below.
                    b.HasIndex("TelegramId");

                    b.ToTable("PeriodicDateTimeTelegrams");
                });

            // The entity Periodic_Telegrams maps to the table PeriodicTelegrams, without the
            // underscore. DeviceID is a bigint with no relationship or index.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Periodic_Telegrams", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<long>("DeviceID")
                        .HasColumnType("bigint");

                    b.Property<long>("PollIntervalMS")
                        .HasColumnType("bigint");

                    b.Property<string>("hardwarePath")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HardwarePath");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("PeriodicTelegrams");
                });

            // The entity Periodic_TelegramsHistory maps to the table PeriodicTelegramsHistory. Its
            // Hardwarepath column is optional and differs in casing from the required HardwarePath
            // columns above.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Periodic_TelegramsHistory", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("Hardwarepath")
                        .HasColumnType("longtext");

                    b.Property<long>("PollIntervalMS")
                        .HasColumnType("bigint");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("PeriodicTelegramsHistory");
                });

            // School maps to the table Schools. Its key property ID is stored in a lower-case
            // column named id. No relationship in this model refers to School; the school-like
            // relationships below all target Schule.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.School", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    // School limits Description to varchar(100), while Schule stores the
                    // same-named column as longtext. Only School rejects long descriptions under
                    // strict mode.
                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Source")
                        .HasColumnType("longtext");

                    b.Property<string>("State")
                        .HasColumnType("longtext");

                    b.Property<string>("Status")
                        .HasColumnType("longtext");

                    b.Property<string>("Type")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Schools");
                });

            // Schule is the principal for Shl_Companies, Shl_Devices and TelegramMethodsHistory.
            // It is also referenced, without an inverse collection, by Shl_Device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Schule", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("Source")
                        .HasColumnType("longtext");

                    b.Property<string>("State")
                        .HasColumnType("longtext");

                    b.Property<string>("Status")
                        .HasColumnType("longtext");

                    b.Property<string>("Type")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Schule");
                });

            // SchulenUpdateVersions, like School, maps its ID property to a lower-case id column.
            // UpdateTimestamp is a bigint, so its unit is set by the code that writes it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SchulenUpdateVersions", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<long>("UpdateTimestamp")
                        .HasColumnType("bigint");

                    b.Property<string>("Version")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("SchulenUpdateVersions");
                });

            // Shl_Companies belongs to a Schule through SystemId, a required cascading key.
            // Shl_Device and Shl_Devices in turn point to it through two optional keys each.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Companies", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("ShortDefinitionXml")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("SystemId")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    // This index backs the cascading SystemId key, so deleting a Schule finds its
                    // companies by index.
                    b.HasIndex("SystemId");

                    b.ToTable("Shl_Companies");
                });

            // Shl_Device has two nullable foreign keys to Shl_Companies, CompaniesId and
            // CompanyId, and one nullable key, schulenId, to Schule. TelegramMethodID is a
            // required bigint with no relationship or index.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Device", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<long?>("CompaniesId")
                        .HasColumnType("bigint");

                    b.Property<long?>("CompanyId")
                        .HasColumnType("bigint");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ShortDefinitionXml")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<long>("TelegramMethodID")
                        .HasColumnType("bigint");

                    b.Property<long?>("schulenId")
                        .HasColumnType("bigint");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("CompaniesId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("schulenId");

                    b.ToTable("Shl_Device");
                });

            // Shl_Devices has the same columns and indexes as Shl_Device. It differs only in its
            // relationships: its Company and schulen navigations both have inverse collections, on
            // Shl_Companies and on Schule.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Devices", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<long?>("CompaniesId")
                        .HasColumnType("bigint");

                    b.Property<long?>("CompanyId")
                        .HasColumnType("bigint");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ShortDefinitionXml")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<long>("TelegramMethodID")
                        .HasColumnType("bigint");

                    b.Property<long?>("schulenId")
                        .HasColumnType("bigint");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("CompaniesId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("schulenId");

                    b.ToTable("Shl_Devices");
                });

            // Tbl_Version maps to the table Tbl_Versions. Version is limited to 30 characters by
            // varchar(30).
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Tbl_Version", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("Version")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Tbl_Versions");
                });

            // TelegramMethodsHistory links optionally to a Base_Device through DeviceID and
            // requires a Schule through SchoolID, which cascades. ExecuteTime is indexed for
            // time-ordered lookups.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramMethodsHistory", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("Content")
                        .HasColumnType("longtext");

                    b.Property<long?>("DeviceID")
                        .HasColumnType("bigint");

                    // A required datetime, stored at whole-second precision like the other
                    // datetime columns in this model.
                    b.Property<DateTime>("ExecuteTime")
                        .HasColumnType("datetime");

                    b.Property<bool>("Result")
                        .HasColumnType("tinyint(1)");

                    b.Property<long>("SchoolID")
                        .HasColumnType("bigint");

                    b.Property<string>("ShortDevicePath")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("TelegramMethodInvokeId")
                        .HasColumnType("longtext");

                    b.Property<string>("TelegramMethodName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("UserRole")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("DeviceID");

                    // ExecuteTime is indexed on its own, so a range query such as one day of
                    // executions is an index range scan. A query that also filters on SchoolID can
                    // use only one of the two single-column indexes.
                    b.HasIndex("ExecuteTime");

                    b.HasIndex("SchoolID");

                    b.ToTable("TelegramMethodsHistory");
                });

            // USum maps a single int column to the table Total, and no primary key is configured
            // for it here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.USum", b =>
                {
                    b.Property<int>("totalCount")
                        .HasColumnType("int");

                    b.ToTable("Total");
                });

            // GalnotoUsers maps to the table GalnoToUsers, which differs in case from the entity
            // name. Whether MySQL treats that table name case-sensitively depends on the server's
            // lower_case_table_names setting.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoUsers", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("ID"));

                    b.Property<string>("Passwordhash")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // UserExpiredDate and UserLogInFailedDate are bigint values, so comparisons
                    // against them are numeric, in whatever unit the writing code uses.
                    b.Property<long>("UserExpiredDate")
                        .HasColumnType("bigint");

                    b.Property<int>("UserIdleTimeMS")
                        .HasColumnType("int");

                    // A non-nullable int counter. Any reset or limit logic for it lives in the
                    // calling code, not in the schema.
                    b.Property<int>("UserLogInFailedCount")
                        .HasColumnType("int");

                    b.Property<long>("UserLogInFailedDate")
                        .HasColumnType("bigint");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("UserRole")
                        .HasColumnType("int");

                    b.Property<string>("UserSubAreaID")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("GalnoToUsers");
                });

            // From here on, entities are revisited only to add relationships. This one is optional
            // and sets no OnDelete, so EF's default for optional relationships applies: deleting a
            // tracked export state nulls ExportStateID on loaded dependents, and the database
            // refuses the delete while rows EF has not loaded still refer to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCurrentStates", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceExportStates", "ExportState")
                        .WithMany("DeviceCurrentStates")
                        .HasForeignKey("ExportStateID");

                    // Registers ExportState as a navigation property on the dependent. Its inverse
                    // is the DeviceCurrentStates collection declared on DeviceExportStates at the
                    // end.
                    b.Navigation("ExportState");
                });

            // A required relationship with cascade. Deleting a Base_Device removes all of its
            // DeviceExportTelegrams rows in the same statement.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceExportTelegrams", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Base_Device", "Device")
                        .WithMany("DeviceExportTelegrams")
                        .HasForeignKey("device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            // WithMany() without a name gives Base_Device no collection of value changes. The
            // cascade still deletes a device's DeviceValueChange rows along with the device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Base_Device", "Device")
                        .WithMany()
                        .HasForeignKey("device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            // Passing null as the navigation name means a telegram has no reference to its plugin.
            // Only Base_Plugin.PeriodicDateTimeTelegrams exposes the link, and the delete behavior
            // is EF's optional-relationship default.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Base_Plugin", null)
                        .WithMany("PeriodicDateTimeTelegrams")
                        .HasForeignKey("TelegramId");
                });

            // Deleting a Schule cascades to its Shl_Companies. Shl_Device and Shl_Devices refer to
            // those companies through non-cascading keys, so the delete succeeds only once those
            // references are cleared or the dependents are loaded for EF to null them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Companies", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Schule", "Schule")
                        .WithMany("Shl_Companies")
                        .HasForeignKey("SystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Schule");
                });

            // Two separate relationships point from Shl_Device to Shl_Companies. CompaniesId has
            // no inverse collection, and CompanyId pairs with Shl_Companies.Shl_Device. Setting
            // one key does not set the other.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Shl_Companies", "Companies")
                        .WithMany()
                        .HasForeignKey("CompaniesId");

                    b.HasOne("GALNOTO.Database.DAL.Models.Shl_Companies", "Company")
                        .WithMany("Shl_Device")
                        .HasForeignKey("CompanyId");

                    // The schulen navigation has no inverse collection on Schule, unlike the same
                    // navigation in Shl_Devices.
                    b.HasOne("GALNOTO.Database.DAL.Models.Schule", "schulen")
                        .WithMany()
                        .HasForeignKey("schulenId");

                    // Each Navigation call here exposes a reference property named in a HasOne
                    // above. Renaming one requires changing both places.
                    b.Navigation("Companies");

                    b.Navigation("Company");

                    b.Navigation("schulen");
                });

            // This block matches the Shl_Device block, except that Company pairs with
            // Shl_Companies.Shl_Devices and schulen pairs with Schule.Shl_Devices.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Devices", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Shl_Companies", "Companies")
                        .WithMany()
                        .HasForeignKey("CompaniesId");

                    b.HasOne("GALNOTO.Database.DAL.Models.Shl_Companies", "Company")
                        .WithMany("Shl_Devices")
                        .HasForeignKey("CompanyId");

                    b.HasOne("GALNOTO.Database.DAL.Models.Schule", "schulen")
                        .WithMany("Shl_Devices")
                        .HasForeignKey("schulenId");

                    b.Navigation("Companies");

                    b.Navigation("Company");

                    b.Navigation("schulen");
                });

            // DeviceID is an optional link to Base_Device with the default delete behavior.
            // SchoolID is a required link to Schule with cascade, so deleting a Schule removes its
            // execution history.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramMethodsHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Base_Device", "Device")
                        .WithMany("TelegramMethodsHistory")
                        .HasForeignKey("DeviceID");

                    b.HasOne("GALNOTO.Database.DAL.Models.Schule", "Schule")
                        .WithMany("TelegramMethodsHistory")
                        .HasForeignKey("SchoolID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Schule");
                });

            // The final pass declares collection navigations on the principals. Each name must
            // match a WithMany argument above; here DeviceExportTelegrams and
            // TelegramMethodsHistory pair with the device_id and DeviceID keys.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Base_Device", b =>
                {
                    b.Navigation("DeviceExportTelegrams");

                    b.Navigation("TelegramMethodsHistory");
                });

            // Pairs with the null-named relationship from PeriodicDateTimeTelegrams, so this
            // collection is the only way to walk that link.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Base_Plugin", b =>
                {
                    b.Navigation("PeriodicDateTimeTelegrams");
                });

            // The inverse of the ExportState reference on DeviceCurrentStates, filled by matching
            // ExportStateID.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceExportStates", b =>
                {
                    b.Navigation("DeviceCurrentStates");
                });

            // Schule's three collections pair with SystemId, with schulenId in Shl_Devices, and
            // with SchoolID in TelegramMethodsHistory. Shl_Device's schulenId has no collection
            // here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Schule", b =>
                {
                    b.Navigation("Shl_Companies");

                    b.Navigation("Shl_Devices");

                    b.Navigation("TelegramMethodsHistory");
                });

            // Both collections follow CompanyId, never CompaniesId, so a device linked only
            // through CompaniesId appears in neither.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Shl_Companies", b =>
                {
                    b.Navigation("Shl_Device");

                    b.Navigation("Shl_Devices");
                });
#pragma warning restore 612, 618
        }
    }
}
