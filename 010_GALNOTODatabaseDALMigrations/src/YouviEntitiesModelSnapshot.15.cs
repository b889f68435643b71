/*
 * Gives Entity Framework Core the whole MySQL schema that the recorded migrations have built: each
 * entity's columns with CLR and store types, its primary key, indexes, table name, and the foreign
 * keys between tables. When a migration is added or removed, EF reads this snapshot through
 * BuildModel and compares it with the current context model. The differences become the new
 * migration's steps. BuildModel makes three passes over one ModelBuilder. The first pass declares
 * columns, keys, indexes and tables. The second adds foreign keys between entities the first pass
 * already declared. The third records the collection navigations on the principal side. Editing it
 * by hand changes what the next migration generates.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Nothing here touches the database. EF calls this method to build the model it treats as
        /// the last migrated schema. Entities are named by strings, and properties by a string plus
        /// a CLR type argument, so the method runs without loading any entity class. Each Property
        /// call adds or reuses a property on the entity being configured. Calling Entity again with
        /// the same name, as the later passes do, reopens that entity instead of creating a second
        /// one.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations apply to the whole model. MaxIdentifierLength 64 is MySQL's limit
            // for table, column, index and constraint names. EF truncates any name it generates
            // beyond 64 characters, so a long convention-made index or foreign key name is
            // shortened to fit. ProductVersion only records which EF build wrote the snapshot and
            // has no effect on tables.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0-preview.2.23128.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Makes the MySQL provider emit AUTO_INCREMENT for integer keys marked
            // ValueGeneratedOnAdd. On insert, EF leaves such a key out of the INSERT while it
            // still holds the CLR default 0. It then reads the value the server assigned back into
            // the entity. A nonzero key set by the caller is sent as is.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // The first pass starts here. Nullable CLR types such as int? and double? become
            // NULL-able columns, while int, bool and DateTime become NOT NULL. For example, an
            // ActionSalveData whose Created was never set is stored with default(DateTime), not
            // NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionSalveData", b =>
                {
                    // This is paired with HasKey further down and is the table's auto-increment
                    // primary key. The same three-line pattern opens almost every entity below,
                    // and each of those keys is filled by the database in the same way.
                    b.Property<int>("IdActionSalveData")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Alarm")
                        .HasColumnType("int");

                    // Plain datetime has no fractional-second precision, so the sub-second part of
                    // a DateTime is not kept. The DateTime Kind is not stored either, so a UTC
                    // value and a local value with the same clock reading come back alike.
                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime");

                    // The relationship pass makes this column a foreign key to
                    // MessageActionConnected, with cascading delete. A NULL here means the row
                    // references no MessageActionConnected.
                    b.Property<int?>("IdActionSalve")
                        .HasColumnType("int");

                    // Both C# double and MySQL DOUBLE are 8-byte binary floating point, so a
                    // stored value reads back unchanged. An absent value is NULL rather than 0.
                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("IdActionSalveData");

                    // The index on IdActionSalve backs the foreign key declared later. InnoDB
                    // needs an index on the referencing column of every foreign key. EF also adds
                    // one by convention, so removing this line would not remove the need for it.
                    b.HasIndex("IdActionSalve");

                    b.ToTable("ActionSalveData");
                });

            // Of the integer columns, only the key is tied to another table. IdMasterDevice has no
            // relationship anywhere in this snapshot, so the database does not check that its
            // value exists elsewhere.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BacnetDevice", b =>
                {
                    b.Property<int>("IdBacnetDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The CLR type is string and the column type is varchar(177). The column type
                    // written here is what migrations put in the schema.
                    b.Property<string>("DeviceId")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<int?>("IdMasterDevice")
                        .HasColumnType("int");

                    // The maximum length counts characters, not bytes. EF does not check the
                    // length on SaveChanges. A longer value is rejected or cut by the server,
                    // depending on its SQL mode.
                    b.Property<string>("IpAddress")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)")
                        .HasAnnotation("Relational:ColumnType", "varchar(176)");

                    // Under the file's disabled nullable context, a string property without
                    // IsRequired maps to a NULL-able column. NULL and the empty string therefore
                    // stay two different stored values.
                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.HasKey("IdBacnetDevice");

                    // The index is not unique, so several devices may share one IpAddress and a
                    // lookup by address can return more than one row. If the column uses a
                    // four-byte character set, the key takes up to 176 × 4 = 704 bytes per entry.
                    b.HasIndex("IpAddress");

                    b.ToTable("BacnetDevice");
                });

            // This is a small table of two foreign-looking integers and a date. None of its
            // integer columns is bound by a foreign key. Fecha is a NOT NULL datetime, so every
            // row carries a value there.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CataloManu", b =>
                {
                    b.Property<int>("IdCatalo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("EstablishmentID")
                        .HasColumnType("int");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("datetime");

                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("IdCatalo");

                    b.ToTable("CataloManu");
                });

            // None of the integer columns in this table is declared as a foreign key, including
            // IdNvoTelegram and GroupId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CfgNvoToBacnet", b =>
                {
                    b.Property<int>("IdCfgNvoToBacnet")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The property name includes the @ character. Because the column name follows
                    // the property name, the column carries the same name. EF quotes every
                    // identifier it writes for MySQL, which lets that character appear in a column
                    // name.
                    b.Property<string>("@ref")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    // Config is the only required string here and becomes VARCHAR(177) NOT NULL. A
                    // NULL insert fails, but an empty string is accepted.
                    b.Property<string>("Config")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    // In this table Created is a nullable integer column, not a datetime as in
                    // several other tables. Code that fills it must supply an int.
                    b.Property<int?>("Created")
                        .HasColumnType("int");

                    b.Property<int?>("ExtentedInfo")
                        .HasColumnType("int");

                    b.Property<int?>("GroupId")
                        .HasColumnType("int");

                    b.Property<int?>("IdNvoTelegram")
                        .HasColumnType("int");

                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("IdCfgNvoToBacnet");

                    b.ToTable("CfgNvoToBacnet");
                });

            // All four descriptive strings share the same 177-character nullable column.
            // IdLoadableDevice is a plain integer here, with no link to the LoadableDevice table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigFile", b =>
                {
                    b.Property<int>("IdConfigFile")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Brand")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<string>("Family")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<string>("File")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<int?>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<string>("Version")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.HasKey("IdConfigFile");

                    b.ToTable("ConfigFile");
                });

            // The key name differs from the entity name and is used as given. IdData is a plain
            // integer. IdProperties is the only column tied to another table, DataMasterType, in
            // the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerPropertie", b =>
                {
                    b.Property<int>("IdCustomerPropertiesValues")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdData")
                        .HasColumnType("int");

                    b.Property<int?>("IdProperties")
                        .HasColumnType("int");

                    b.HasKey("IdCustomerPropertiesValues");

                    // The index backs the foreign key from IdProperties to DataMasterType.
                    b.HasIndex("IdProperties");

                    b.ToTable("CustomerPropertie");
                });

            // This table holds only its auto-increment key and one nullable integer. It is the
            // principal of CustomerPropertie's IdProperties foreign key, so a DataMasterType row
            // can be referenced from many CustomerPropertie rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataMasterType", b =>
                {
                    b.Property<int>("IdDataMasterType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DataMasterTypesIds")
                        .HasColumnType("int");

                    b.HasKey("IdDataMasterType");

                    b.ToTable("DataMasterType");
                });

            // IdLoadableDevice and IdSlaveDevice are non-nullable int without a foreign key. A row
            // created without setting them is stored with 0, and the database accepts that.
            // IdEmailService is the only column linked to another table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("IdDeviceValueChangeLogs")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AliasDevice")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasAnnotation("Relational:ColumnType", "varchar(179)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdAliasDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdEmailService")
                        .HasColumnType("int");

                    b.Property<int>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdMasterData")
                        .HasColumnType("int");

                    b.Property<int>("IdSlaveDevice")
                        .HasColumnType("int");

                    b.HasKey("IdDeviceValueChangeLogs");

                    // The explicit name replaces EF's convention name for this index, which would
                    // have been IX_DeviceValueChange_IdEmailService. The migration therefore
                    // creates the index, and later finds it, under the given name.
                    b.HasIndex("IdEmailService")
                        .HasDatabaseName("idIdEmailService");

                    b.ToTable("DeviceValueChange");
                });

            // This entity repeats DeviceValueChange's columns, except that AliasDevice is 180
            // characters long instead of 179. It has no index and no foreign key, so changes made
            // to one of the two tables are not carried over to the other.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange_14_04_2024", b =>
                {
                    b.Property<int>("IdDeviceValueChangeLogs")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AliasDevice")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdAliasDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdEmailService")
                        .HasColumnType("int");

                    b.Property<int>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdMasterData")
                        .HasColumnType("int");

                    b.Property<int>("IdSlaveDevice")
                        .HasColumnType("int");

                    b.HasKey("IdDeviceValueChangeLogs");

                    // The table name differs from the entity name and contains hyphens. That works
                    // because EF wraps every MySQL identifier in backticks.
                    b.ToTable("DeviceValueChange_14-04-2024");
                });

            // All columns except PayloadHash are NOT NULL. The three DateTime and int fields must
            // therefore carry values, and unset ones are stored as their CLR defaults.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisablePeriodicUpdate", b =>
                {
                    b.Property<int>("DisablePeriodicUpdateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("IdMasterDevice")
                        .HasColumnType("int");

                    // byte[] is a reference type, so this column may be NULL. A BLOB holds at most
                    // 65,535 bytes, and a longer array cannot be stored.
                    b.Property<byte[]>("PayloadHash")
                        .HasColumnType("blob");

                    b.Property<DateTime>("PayloadHashTimestamp")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("PayloadReceivedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("RequestType")
                        .HasColumnType("int");

                    b.HasKey("DisablePeriodicUpdateId");

                    b.ToTable("DisablePeriodicUpdate");
                });

            // Each distributor keeps nullable descriptive strings of different lengths, from 178
            // to 181 characters. CreatedOn is the only NOT NULL column besides the key. Country,
            // CreatedBy, IdResponsable and IdUser are plain integers with no constraint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Distributor", b =>
                {
                    b.Property<int>("IdDistributor")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)")
                        .HasAnnotation("Relational:ColumnType", "varchar(181)");

                    b.Property<string>("City")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<string>("CommercialName")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.Property<int?>("Country")
                        .HasColumnType("int");

                    b.Property<int?>("CreatedBy")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdResponsable")
                        .HasColumnType("int");

                    b.Property<int?>("IdUser")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasAnnotation("Relational:ColumnType", "varchar(179)");

                    // The property keeps its spelling as written, and the column takes the same
                    // name.
                    b.Property<double?>("Verctor")
                        .HasColumnType("double");

                    b.HasKey("IdDistributor");

                    b.ToTable("Distributor");
                });

            // Unlike Distributor, the text fields here are required TEXT columns with no length
            // limit in the model. Each can hold up to 65,535 bytes and cannot be NULL, but the
            // empty string is allowed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Distributor_Ascencores", b =>
                {
                    b.Property<int>("IdDistributor")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("CommercialName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Country")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdResponsable")
                        .HasColumnType("int");

                    b.HasKey("IdDistributor");

                    b.ToTable("Distributor_Ascencores");
                });

            // The download history keeps the time, the caller address and a UUID, with no foreign
            // key to HashForDownloadLink.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DownloadFilesLinkHistory", b =>
                {
                    b.Property<int>("DownloadFilesLinkHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Downloaded")
                        .HasColumnType("datetime");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasColumnType("text");

                    // Guid is stored as its 36-character text form, 32 hex digits plus 4 hyphens,
                    // so equality is checked on that string.
                    b.Property<Guid>("UUID")
                        .HasColumnType("char(36)");

                    b.HasKey("DownloadFilesLinkHistoryId");

                    b.ToTable("DownloadFilesLinkHistory");
                });

            // Each attempt row can point to one EmailService through EmailServiceId. Status,
            // ErrorReason and AttempsCounter are free nullable integers with no range enforced by
            // the schema.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailSendAttemps", b =>
                {
                    b.Property<int>("EmailSendID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AttempsCounter")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("EmailServiceId")
                        .HasColumnType("int");

                    b.Property<int?>("ErrorReason")
                        .HasColumnType("int");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.HasKey("EmailSendID");

                    // The index backs the EmailSendAttemps_ibfk_1 foreign key declared in the
                    // relationship pass.
                    b.HasIndex("EmailServiceId");

                    b.ToTable("EmailSendAttemps");
                });

            // Text is the one required column here and is stored as TEXT NOT NULL. Email, LinkName
            // and Title are nullable bounded strings, and Status is a nullable integer.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailService", b =>
                {
                    b.Property<int>("IdEmailService")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)")
                        .HasAnnotation("Relational:ColumnType", "varchar(176)");

                    b.Property<string>("LinkName")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Title")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.HasKey("IdEmailService");

                    // This index is not unique, so two services may share a LinkName. A query by
                    // LinkName must be ready for several matches or none.
                    b.HasIndex("LinkName");

                    b.ToTable("EmailService");
                });

            // This entity and the two that follow define three separate tables with identical
            // columns. Each has an auto-increment key, required TEXT Address, City and
            // CommercialName, and nullable Country and IdResponsable. A change to one does not
            // reach the others.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Establ_Ascencr", b =>
                {
                    b.Property<int>("IdEstablishment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("CommercialName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Country")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdResponsable")
                        .HasColumnType("int");

                    b.HasKey("IdEstablishment");

                    b.ToTable("Establ_Ascencr");
                });

            // The columns are the same as in Establ_Ascencr, but they map to their own table
            // below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Establ_Ascencr3", b =>
                {
                    b.Property<int>("IdEstablishment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("CommercialName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Country")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdResponsable")
                        .HasColumnType("int");

                    b.HasKey("IdEstablishment");

                    b.ToTable("Establ_Ascencr3");
                });

            // This is the third copy of the same column layout, mapped to its own table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Establ_Ascencr5", b =>
                {
                    b.Property<int>("IdEstablishment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("CommercialName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Country")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdResponsable")
                        .HasColumnType("int");

                    b.HasKey("IdEstablishment");

                    b.ToTable("Establ_Ascencr5");
                });

            // Compared with the Establ_Ascencr tables, this one keeps bounded nullable strings and
            // adds Status, CreatedBy, IdUser and two nullable doubles. CreatedOn is still NOT
            // NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Establishment", b =>
                {
                    b.Property<int>("IdEstablishment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)")
                        .HasAnnotation("Relational:ColumnType", "varchar(182)");

                    b.Property<string>("City")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<string>("CommercialName")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)")
                        .HasAnnotation("Relational:ColumnType", "varchar(181)");

                    b.Property<int?>("Country")
                        .HasColumnType("int");

                    b.Property<int?>("CreatedBy")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdResponsable")
                        .HasColumnType("int");

                    b.Property<int?>("IdUser")
                        .HasColumnType("int");

                    b.Property<double?>("Place")
                        .HasColumnType("double");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<double?>("Verctor")
                        .HasColumnType("double");

                    b.HasKey("IdEstablishment");

                    b.ToTable("Establishment");
                });

            // GroupId is a string in this table, while other tables use integers for similar
            // names. IdMasterDevice is the only column tied to another table. IdLoadableDevice is
            // a plain integer.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("IdFlattenGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FromRef")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasAnnotation("Relational:ColumnType", "varchar(179)");

                    b.Property<string>("GroupId")
                        .HasMaxLength(183)
                        .HasColumnType("varchar(183)")
                        .HasAnnotation("Relational:ColumnType", "varchar(183)");

                    b.Property<int?>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<string>("Ref")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.Property<string>("RefName")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.HasKey("IdFlattenGroup");

                    // The name replaces the convention name IX_FlattenGroup_IdMasterDevice. MySQL
                    // index names only need to be unique within one table, so SlaveDevice can
                    // reuse the same name for its own index.
                    b.HasIndex("IdMasterDevice")
                        .HasDatabaseName("idIdMasterDevice");

                    b.ToTable("FlattenGroup");
                });

            // This table has only its key and two nullable integers, neither declared as a foreign
            // key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupModel", b =>
                {
                    b.Property<int>("IdGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdNvoTelegram")
                        .HasColumnType("int");

                    b.HasKey("IdGroup");

                    b.ToTable("GroupModel");
                });

            // This table and the next have the same shape: a key, a nullable IdNciObject, a
            // 178-character label, Numgroup and UserId. Only the key and label names differ.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupNcit", b =>
                {
                    b.Property<int>("IdNcitGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdNciObject")
                        .HasColumnType("int");

                    b.Property<string>("NcitlabelGroup")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<int?>("Numgroup")
                        .HasColumnType("int");

                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("IdNcitGroup");

                    b.ToTable("GroupNcit");
                });

            // The key name is IdNciGroupy and the label is NciylabelGroup. Apart from those, the
            // columns match GroupNcit.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupNciy", b =>
                {
                    b.Property<int>("IdNciGroupy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdNciObject")
                        .HasColumnType("int");

                    b.Property<string>("NciylabelGroup")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<int?>("Numgroup")
                        .HasColumnType("int");

                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("IdNciGroupy");

                    b.ToTable("GroupNciy");
                });

            // Each row pairs a UUID with a required TEXT target. The snapshot declares no index or
            // uniqueness on UUID, so the database itself allows several rows with the same UUID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HashForDownloadLink", b =>
                {
                    b.Property<int>("HashForDownloadLinkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Target")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid>("UUID")
                        .HasColumnType("char(36)");

                    b.HasKey("HashForDownloadLinkId");

                    b.ToTable("HashForDownloadLink");
                });

            // HoursDate holds a required TEXT name, a NOT NULL created time and an optional
            // longtext SetpointHour.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HoursDate", b =>
                {
                    b.Property<int>("IdHoursDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    // LONGTEXT can hold up to 4,294,967,295 bytes, far beyond TEXT's 65,535, and
                    // this column may be NULL.
                    b.Property<string>("SetpointHour")
                        .HasColumnType("longtext");

                    // MySQL always names a primary key PRIMARY. Using that same name keeps the
                    // model's key name in line with the server, so no rename step appears in a
                    // migration.
                    b.HasKey("IdHoursDate")
                        .HasName("PRIMARY");

                    b.ToTable("HoursDate");
                });

            // This table stores an auto-increment key, a NOT NULL creation time and a required
            // TEXT address. There are no indexes besides the key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IPAddressApi", b =>
                {
                    b.Property<int>("IPAddressApiId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("IPAddressApiId");

                    b.ToTable("IPAddressApi");
                });

            // Four required text columns make up each row. Licenses uses LONGTEXT, so it can hold
            // much more than the three name fields.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseBlackList", b =>
                {
                    b.Property<int>("IdLic")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CustomerName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("DistributorName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("GatewayName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Licenses")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("IdLic")
                        .HasName("PRIMARY");

                    // The table name is in lowercase with underscores and is not derived from the
                    // entity name. Renaming the entity therefore leaves the table name unchanged.
                    b.ToTable("license_black_list");
                });

            // Gateway is a nullable integer with no foreign key. GatewayName is required TEXT. The
            // primary key is named PRIMARY, like the key in HoursDate.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseModel", b =>
                {
                    b.Property<int>("IdLicense")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Gateway")
                        .HasColumnType("int");

                    b.Property<string>("GatewayName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("IdLicense")
                        .HasName("PRIMARY");

                    b.ToTable("LicenseModel");
                });

            // A loadable device hangs under a SlaveDevice row through IdMasterDevice, not under a
            // separate master table. It is also the principal for NciMapping and Pdu rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoadableDevice", b =>
                {
                    b.Property<int>("IdLoadableDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Activity")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.Property<int?>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.HasKey("IdLoadableDevice");

                    // The index backs the foreign key named idMaster, declared in the relationship
                    // pass.
                    b.HasIndex("IdMasterDevice");

                    b.ToTable("LoadableDevice");
                });

            // This entity references ActionSalveData through IdActionSalveData, while
            // ActionSalveData references it back through IdActionSalve. Two foreign keys therefore
            // link these tables, one in each direction.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageActionConnected", b =>
                {
                    b.Property<int>("IdActionMessage")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime");

                    b.Property<int?>("IdActionSalve")
                        .HasColumnType("int");

                    b.Property<int?>("IdActionSalveData")
                        .HasColumnType("int");

                    b.HasKey("IdActionMessage");

                    // The index backs the required foreign key to ActionSalveData.
                    b.HasIndex("IdActionSalveData");

                    b.ToTable("MessageActionConnected");
                });

            // Every descriptive field is a nullable TEXT column, so any of them may be missing on
            // a given event row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NVObjectEvent", b =>
                {
                    b.Property<int>("NvoEventId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Alias")
                        .HasColumnType("text");

                    b.Property<string>("AliasDevice")
                        .HasColumnType("text");

                    b.Property<string>("AliasValue")
                        .HasColumnType("text");

                    b.Property<string>("Brand")
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Family")
                        .HasColumnType("text");

                    // A nullable bool in tinyint(1) has three stored states: NULL, 0 for false and
                    // 1 for true.
                    b.Property<bool?>("InOut")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IpAddress")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("NameMasterDevice")
                        .HasColumnType("text");

                    b.Property<string>("NameSlaveDevice")
                        .HasColumnType("text");

                    b.Property<string>("Unit")
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.Property<string>("Version")
                        .HasColumnType("text");

                    b.HasKey("NvoEventId");

                    b.ToTable("NVObjectEvent");
                });

            // The key property is NvoEventCount, while Count is a separate nullable integer. Code
            // must not mix up the two.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NVObjectEventCount", b =>
                {
                    b.Property<int>("NvoEventCount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Count")
                        .HasColumnType("int");

                    b.Property<int?>("IdNviAssigment")
                        .HasColumnType("int");

                    b.Property<string>("Ncilabel")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<int?>("Numgroup")
                        .HasColumnType("int");

                    b.Property<int?>("Numnci")
                        .HasColumnType("int");

                    b.HasKey("NvoEventCount");

                    b.ToTable("NVObjectEventCount");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NVObjectMT", b =>
                {
                    b.Property<int?>("AliasType")
                        .HasColumnType("int");

                    b.Property<int?>("AliasReference")
                        .HasColumnType("int");

                    // AliasName and Description are required TEXT, so neither may be NULL. The two
                    // integer properties above accept NULL.
                    b.Property<string>("AliasName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");
                });

            // Only IdLoadableDevice is tied to another table. IdMasterDevice, IdDataSup, IdDatax
            // and IdNviAssigment are plain integers.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NciMapping", b =>
                {
                    b.Property<int>("IdNciMapping")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdDataSup")
                        .HasColumnType("int");

                    b.Property<int?>("IdDatax")
                        .HasColumnType("int");

                    b.Property<int?>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdNviAssigment")
                        .HasColumnType("int");

                    b.Property<string>("Ncilabel")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<int?>("Numgroup")
                        .HasColumnType("int");

                    b.Property<int?>("Numnci")
                        .HasColumnType("int");

                    b.HasKey("IdNciMapping");

                    // The index backs the foreign key named idLoadableDevice.
                    b.HasIndex("IdLoadableDevice");

                    b.ToTable("NciMapping");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NewObjectType", b =>
                {
                    b.Property<int?>("Type")
                        .HasColumnType("int");

                    b.Property<string>("Alias")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("AliasType")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("LanguageId")
                        .HasColumnType("int");

                    // Price_date is a nullable DateTime, so unlike most datetime columns in this
                    // model it may hold NULL.
                    b.Property<DateTime?>("Price_date")
                        .HasColumnType("datetime");

                    b.Property<int?>("Selector")
                        .HasColumnType("int");

                    b.Property<int?>("Value")
                        .HasColumnType("int");
                });

            // Six string properties here are required TEXT. The integer code and type fields are
            // nullable, so a row can be saved with only the key and those strings set.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NvTable", b =>
                {
                    b.Property<int>("IdNvObject")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AliasType")
                        .HasColumnType("int");

                    b.Property<int?>("AliasReference")
                        .HasColumnType("int");

                    b.Property<string>("AliasName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("LanguageDescriptionLocation")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Language_Code")
                        .HasColumnType("int");

                    b.Property<int?>("Object_Type")
                        .HasColumnType("int");

                    b.Property<string>("Reference_Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Selector_Type")
                        .HasColumnType("int");

                    b.Property<int?>("Type")
                        .HasColumnType("int");

                    b.Property<string>("Units")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Units_Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("IdNvObject");

                    b.ToTable("NvTable");
                });

            // Each PDU may belong to one LoadableDevice. Its string fields are bounded between 177
            // and 180 characters, and Prio, Tcon and UseCase are nullable integers.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pdu", b =>
                {
                    b.Property<int>("IdPdu")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<string>("PLch")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<int?>("Prio")
                        .HasColumnType("int");

                    b.Property<string>("Tc")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.Property<int?>("Tcon")
                        .HasColumnType("int");

                    b.Property<int?>("UseCase")
                        .HasColumnType("int");

                    b.Property<string>("UseType")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasAnnotation("Relational:ColumnType", "varchar(179)");

                    b.Property<string>("Value")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.HasKey("IdPdu");

                    // The index backs the foreign key named idLoadableDeviceP.
                    b.HasIndex("IdLoadableDevice");

                    b.ToTable("Pdu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // HourInterval is NOT NULL, so an unset value is stored as 0. Nothing in the
                    // schema bounds its range.
                    b.Property<int>("HourInterval")
                        .HasColumnType("int");

                    b.HasKey("PeriodicDateTimeTelegramId");

                    b.ToTable("PeriodicDateTimeTelegram");
                });

            // Both value columns are nullable. MasterDeviceId has no foreign key, and a NULL
            // SendTime is allowed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegramLog", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("MasterDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("SendTime")
                        .HasColumnType("datetime");

                    b.HasKey("PeriodicDateTimeTelegramLogId");

                    b.ToTable("PeriodicDateTimeTelegramLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicReboot", b =>
                {
                    // Unlike the other keys, this one has no ValueGeneratedOnAdd, so it gets no
                    // AUTO_INCREMENT. Every insert must supply the value. Reusing an existing
                    // value fails with a duplicate-key error, and leaving it at 0 inserts the key
                    // 0.
                    b.Property<int>("PeriodReboot")
                        .HasColumnType("int");

                    b.HasKey("PeriodReboot");

                    b.ToTable("PeriodicReboot");
                });

            // IdDistributor and IdEstablishment are plain integers with no constraint. Expiration
            // is kept as a string of up to 181 characters, not as a datetime.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Reference", b =>
                {
                    b.Property<int>("IdReference")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Active")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<string>("Expiration")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)")
                        .HasAnnotation("Relational:ColumnType", "varchar(181)");

                    b.Property<int?>("IdDistributor")
                        .HasColumnType("int");

                    b.Property<int?>("IdEstablishment")
                        .HasColumnType("int");

                    b.HasKey("IdReference");

                    b.ToTable("Reference");
                });

            // idTipoLicencia2, an int, and IdTipoLicencias2, a string, are two separate columns
            // whose names differ by case and one letter. Code must pick the right one. IdReference
            // is NOT NULL but has no foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReferenceLicense", b =>
                {
                    b.Property<int>("idReferenceLicense")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("IdReference")
                        .HasColumnType("int");

                    b.Property<int>("idTipoLicencia2")
                        .HasColumnType("int");

                    b.Property<string>("IdTipoLicencias2")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.HasKey("idReferenceLicense");

                    b.ToTable("ReferenceLicense");
                });

            // IpAddress and MacAddress are required TEXT. The IDs of the distributor,
            // establishment and inserting user are nullable integers with no foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RegisterControllers", b =>
                {
                    b.Property<int>("RegisterControllerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("DistributorID")
                        .HasColumnType("int");

                    b.Property<int?>("EstablishmentID")
                        .HasColumnType("int");

                    b.Property<int?>("InsertUserId")
                        .HasColumnType("int");

                    b.Property<int?>("InsertUserType")
                        .HasColumnType("int");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("RegisterControllerId");

                    b.ToTable("RegisterControllers");
                });

            // Registration holds bounded strings, a nullable bool, and two columns with renamed or
            // overridden store types.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Registration", b =>
                {
                    b.Property<int>("IdRegistration")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<int?>("IdReference")
                        .HasColumnType("int");

                    b.Property<bool?>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IsActiveMac")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasAnnotation("Relational:ColumnType", "varchar(179)");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    // The column name is given explicitly in lowercase. The property stays Plcport
                    // in code while SQL refers to plcport.
                    b.Property<int?>("Plcport")
                        .HasColumnType("int")
                        .HasColumnName("plcport");

                    // The explicit longtext type decides the column's DDL, so the 184-character
                    // maximum stays in the model metadata and does not limit the stored value.
                    b.Property<string>("Plcport2")
                        .HasMaxLength(184)
                        .HasColumnType("longtext");

                    b.Property<string>("Version")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.HasKey("IdRegistration");

                    b.ToTable("Registration");
                });

            // Every column except LastScanIteration is NOT NULL. The three Id columns are plain
            // integers without foreign keys, and unset values are stored as 0.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScanParamsConfig", b =>
                {
                    b.Property<int>("ScanParameterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("DeviceStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<int>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<int>("IdSlaveDevice")
                        .HasColumnType("int");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    b.Property<int?>("LastScanIteration")
                        .HasColumnType("int");

                    b.HasKey("ScanParameterId");

                    b.ToTable("ScanParamsConfig");
                });

            // This table has the same columns as ScanParamsConfig but is a separate table. Rows
            // and schema changes in one do not affect the other.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScanParamsConfig_20240828", b =>
                {
                    b.Property<int>("ScanParameterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("DeviceStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IdLoadableDevice")
                        .HasColumnType("int");

                    b.Property<int>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<int>("IdSlaveDevice")
                        .HasColumnType("int");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    b.Property<int?>("LastScanIteration")
                        .HasColumnType("int");

                    b.HasKey("ScanParameterId");

                    b.ToTable("ScanParamsConfig_20240828");
                });

            // The two NOT NULL id properties are renamed to idController and idLicense in the
            // database. Date and Deleted are nullable here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScCatologFailedLic", b =>
                {
                    b.Property<int>("ScCatologFailedLicId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime");

                    b.Property<bool?>("Deleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IdController")
                        .HasColumnType("int")
                        .HasColumnName("idController");

                    b.Property<int>("IdLicense")
                        .HasColumnType("int")
                        .HasColumnName("idLicense");

                    b.HasKey("ScCatologFailedLicId");

                    b.ToTable("ScCatologFailedLic");
                });

            // In this table the flag is named deleted in lowercase and is nullable, as are the
            // controller and group IDs.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScConfigGroupedCatologsFailed", b =>
                {
                    b.Property<int>("ScConfigGroupedCatologsFailedId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime");

                    b.Property<bool?>("deleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IdController")
                        .HasColumnType("int");

                    b.Property<int?>("IdGroup")
                        .HasColumnType("int");

                    b.HasKey("ScConfigGroupedCatologsFailedId");

                    b.ToTable("ScConfigGroupedCatologsFailed");
                });

            // Deleted is a NOT NULL bool here, so every row must be stored as either 0 or 1. This
            // differs from the nullable flag in ScCatologFailedLic.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScFailedCountLic", b =>
                {
                    b.Property<int>("ScFailedCountLicId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Deleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IdController")
                        .HasColumnType("int")
                        .HasColumnName("idController");

                    b.Property<int>("IdLicense")
                        .HasColumnType("int")
                        .HasColumnName("idLicense");

                    b.HasKey("ScFailedCountLicId");

                    b.ToTable("ScFailedCountLic");
                });

            // The property itself is named idController, in lowercase, so no column rename is
            // needed. It and Date may be NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScFailedCountLog", b =>
                {
                    b.Property<int>("ScFailedCountLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime");

                    b.Property<bool?>("deleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("idController")
                        .HasColumnType("int");

                    b.HasKey("ScFailedCountLogId");

                    b.ToTable("ScFailedCountLog");
                });

            // All four data columns are NOT NULL. EstablishmentId, GatewayId and UserID are plain
            // integers with no foreign keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScGatewaysAssociated", b =>
                {
                    b.Property<int>("ScGatewayAssociatedId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("EstablishmentId")
                        .HasColumnType("int");

                    b.Property<int>("GatewayId")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("UserID")
                        .HasColumnType("int");

                    b.HasKey("ScGatewayAssociatedId");

                    b.ToTable("ScGatewaysAssociated");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScLicenseParms", b =>
                {
                    b.Property<int>("ScParmsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DateActivate")
                        .HasColumnType("datetime");

                    b.Property<bool>("DeleteStatus")
                        .HasColumnType("tinyint(1)");

                    // Ecu is required with at most one character. A single character or the empty
                    // string is accepted, while NULL and longer strings are not.
                    b.Property<string>("Ecu")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)")
                        .HasAnnotation("Relational:ColumnType", "varchar(1)");

                    // Only IdController gets a lowercase column name here. IdLicense keeps its
                    // property name.
                    b.Property<int>("IdController")
                        .HasColumnType("int")
                        .HasColumnName("idController");

                    b.Property<int>("IdLicense")
                        .HasColumnType("int");

                    b.Property<int>("Iteration")
                        .HasColumnType("int");

                    b.HasKey("ScParmsId");

                    b.ToTable("ScLicenseParms");
                });

            // A slave device can point to another slave device through IdMasterDevice, which the
            // relationship pass makes a self-referencing foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveDevice", b =>
                {
                    b.Property<int>("IdSlaveDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Details is capped at 30 characters, much shorter than the other string
                    // columns in this model.
                    b.Property<string>("Details")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)")
                        .HasAnnotation("Relational:ColumnType", "varchar(30)");

                    b.Property<int?>("Device")
                        .HasColumnType("int");

                    b.Property<int?>("IdMasterDevice")
                        .HasColumnType("int");

                    // IsQuestionable is NOT NULL, so it always stores 0 or 1. The lowercase neuron
                    // flag further down may also be NULL.
                    b.Property<bool>("IsQuestionable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<bool?>("neuron")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("IdSlaveDevice");

                    // The index carries the same name as FlattenGroup's. That is allowed because
                    // MySQL only requires index names to be unique per table.
                    b.HasIndex("IdMasterDevice")
                        .HasDatabaseName("idIdMasterDevice");

                    b.ToTable("SlaveDevice");
                });

            // Each row records a master device ID, a status and a date, all NOT NULL.
            // IdMasterDevice has no foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Synchronization", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<int>("IdMasterDevice")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Synchronization");
                });

            // The property called Name is a nullable integer here, not a string. The table name
            // TbConstUnits differs from the entity name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TbConstUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Enum")
                        .HasColumnType("int");

                    b.Property<int?>("Name")
                        .HasColumnType("int");

                    b.Property<int?>("Selector")
                        .HasColumnType("int");

                    b.Property<int?>("UnitsId")
                        .HasColumnType("int");

                    b.Property<int?>("value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("TbConstUnits");
                });

            // The three prefix columns are capped at 27 or 28 characters. IdTelegramsType is NOT
            // NULL but has no foreign key to TelegramsTypes, so any integer, including 0, is
            // accepted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("IdTelegram")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GreenPrefix")
                        .HasMaxLength(27)
                        .HasColumnType("varchar(27)")
                        .HasAnnotation("Relational:ColumnType", "varchar(27)");

                    b.Property<int>("IdTelegramsType")
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("OrangePrefix")
                        .HasMaxLength(28)
                        .HasColumnType("varchar(28)")
                        .HasAnnotation("Relational:ColumnType", "varchar(28)");

                    b.Property<string>("RedPrefix")
                        .HasMaxLength(28)
                        .HasColumnType("varchar(28)")
                        .HasAnnotation("Relational:ColumnType", "varchar(28)");

                    b.HasKey("IdTelegram");

                    b.ToTable("Telegram");
                });

            // TelegramTypeName is required TEXT, and IdDevice is a NOT NULL integer without a
            // foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramsTypes", b =>
                {
                    b.Property<int>("IdTelegramsType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int");

                    b.Property<string>("TelegramTypeName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("IdTelegramsType");

                    b.ToTable("TelegramsTypes");
                });

            // This maps to the table Units. IdNviAssigment is NOT NULL, while IdSecondVar and Val
            // accept NULL.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Unit", b =>
                {
                    b.Property<int>("IdUnit")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("IdNviAssigment")
                        .HasColumnType("int");

                    b.Property<int?>("IdSecondVar")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Val")
                        .HasColumnType("int");

                    b.HasKey("IdUnit");

                    b.ToTable("Units");
                });

            // Every user column besides the key is a nullable bounded string. TokenGenerateDate is
            // kept as text, not as a datetime.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("IdUser")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasAnnotation("Relational:ColumnType", "varchar(177)");

                    b.Property<string>("Password")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("Relational:ColumnType", "varchar(178)");

                    b.Property<string>("Token")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)")
                        .HasAnnotation("Relational:ColumnType", "varchar(180)");

                    b.Property<string>("TokenGenerateDate")
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)")
                        .HasAnnotation("Relational:ColumnType", "varchar(182)");

                    b.HasKey("IdUser");

                    b.ToTable("User");
                });

            // Six nullable integer columns, one of which is named Read, sit beside the key. The
            // schema does not limit their values.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserType", b =>
                {
                    b.Property<int>("IduserType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Create")
                        .HasColumnType("int");

                    b.Property<int?>("Edit")
                        .HasColumnType("int");

                    b.Property<int?>("MainMenu")
                        .HasColumnType("int");

                    b.Property<int?>("Read")
                        .HasColumnType("int");

                    b.Property<int?>("SelectMenu")
                        .HasColumnType("int");

                    b.Property<int?>("UserTypeValue")
                        .HasColumnType("int");

                    b.HasKey("IduserType");

                    b.ToTable("UserType");
                });

            // The relationship pass starts here. HasOne names the principal entity and the
            // navigation on this side, WithMany names the principal's collection, and
            // HasForeignKey names this side's column. This relationship has no constraint name, so
            // EF uses FK_ActionSalveData_MessageActionConnected_IdActionSalve. Cascade adds ON
            // DELETE CASCADE, and EF also deletes tracked dependents.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionSalveData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MessageActionConnected", "IdActionSalveNavigation")
                        .WithMany("ActionSalveData")
                        .HasForeignKey("IdActionSalve")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Navigations exist only in the EF model and add no column or constraint. They
                    // are recorded so the snapshot stays the same as the context model.
                    b.Navigation("IdActionSalveNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerPropertie", b =>
                {
                    // No OnDelete is given, so this optional relationship uses EF's default,
                    // ClientSetNull. The database constraint does not cascade. When a
                    // DataMasterType is deleted, EF sets IdProperties to NULL on tracked
                    // dependents, but the server rejects the delete while any untracked row still
                    // references it.
                    b.HasOne("YOUVI.Database.DAL.Models.DataMasterType", "IdPropertiesNavigation")
                        .WithMany("CustomerProperties")
                        .HasForeignKey("IdProperties");

                    b.Navigation("IdPropertiesNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Deleting an EmailService deletes every DeviceValueChange whose
                    // IdEmailService equals its key. Rows with a NULL IdEmailService are not
                    // affected.
                    b.HasOne("YOUVI.Database.DAL.Models.EmailService", "IdEmailServiceNavigation")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("IdEmailService")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("idIdEmailService");

                    b.Navigation("IdEmailServiceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailSendAttemps", b =>
                {
                    // The constraint name follows MySQL's own automatic table_ibfk_N form.
                    // Together with the cascade at 1763, deleting an EmailService also removes all
                    // of its send attempts.
                    b.HasOne("YOUVI.Database.DAL.Models.EmailService", "EmailService")
                        .WithMany("EmailSendAttemps")
                        .HasForeignKey("EmailServiceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("EmailSendAttemps_ibfk_1");

                    b.Navigation("EmailService");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    // The foreign key points at SlaveDevice's key, even though the column is
                    // called IdMasterDevice. A FlattenGroup value must therefore be an existing
                    // SlaveDevice key or NULL.
                    b.HasOne("YOUVI.Database.DAL.Models.SlaveDevice", "IdMasterDeviceNavigation")
                        .WithMany("FlattenGroups")
                        .HasForeignKey("IdMasterDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("idIdMasterDevice");

                    b.Navigation("IdMasterDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoadableDevice", b =>
                {
                    // WithMany() has no argument, so SlaveDevice has no collection for this link.
                    // The navigation on LoadableDevice is named LoadableDevices even though it
                    // holds a single SlaveDevice.
                    b.HasOne("YOUVI.Database.DAL.Models.SlaveDevice", "LoadableDevices")
                        .WithMany()
                        .HasForeignKey("IdMasterDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("idMaster");

                    b.Navigation("LoadableDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageActionConnected", b =>
                {
                    // IsRequired marks the foreign key as mandatory, so each
                    // MessageActionConnected must reference an existing ActionSalveData. With
                    // cascade in both directions, deleting an ActionSalveData removes the
                    // MessageActionConnected rows pointing at it. Those deletes in turn remove the
                    // ActionSalveData rows whose IdActionSalve points at them.
                    b.HasOne("YOUVI.Database.DAL.Models.ActionSalveData", "IdActionSalveDataNavigation")
                        .WithMany("MessageActionConnected")
                        .HasForeignKey("IdActionSalveData")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IdActionSalveDataNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NciMapping", b =>
                {
                    // Deleting a LoadableDevice removes its NciMapping rows. The explicit
                    // constraint name replaces the convention FK_ name.
                    b.HasOne("YOUVI.Database.DAL.Models.LoadableDevice", "IdLoadableDeviceNavigation")
                        .WithMany("NciMappings")
                        .HasForeignKey("IdLoadableDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("idLoadableDevice");

                    b.Navigation("IdLoadableDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pdu", b =>
                {
                    // Deleting a LoadableDevice also removes its Pdu rows, through the constraint
                    // named here.
                    b.HasOne("YOUVI.Database.DAL.Models.LoadableDevice", "IdLoadableDeviceNavigation")
                        .WithMany("Pdus")
                        .HasForeignKey("IdLoadableDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("idLoadableDeviceP");

                    b.Navigation("IdLoadableDeviceNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Navigation("PeriodicDateTimeTelegramLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveDevice", b =>
                {
                    // This self-reference makes delete cascade down a tree of slave devices.
                    // Deleting slave 1 deletes every slave whose IdMasterDevice is 1, then their
                    // children, and so on. The same delete also removes the FlattenGroup and
                    // LoadableDevice rows pointing at any deleted slave, and through
                    // LoadableDevice their Pdu and NciMapping rows.
                    b.HasOne("YOUVI.Database.DAL.Models.SlaveDevice", "IdMasterDeviceNavigation")
                        .WithMany("InverseIdMasterDeviceNavigation")
                        .HasForeignKey("IdMasterDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("idIdMasterDevice");

                    b.Navigation("IdMasterDeviceNavigation");
                });

            // The third pass records the principal-side collections that the WithMany calls above
            // named. These navigations have no effect on the generated schema.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionSalveData", b =>
                {
                    b.Navigation("MessageActionConnected");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataMasterType", b =>
                {
                    b.Navigation("CustomerProperties");
                });

            // EmailService has two dependent collections: one for the DeviceValueChange rows and
            // one for the EmailSendAttemps rows, each filled through its own foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailService", b =>
                {
                    b.Navigation("DeviceValueChanges");

                    b.Navigation("EmailSendAttemps");
                });

            // Both collections are filled through IdLoadableDevice in their own tables. That is
            // the same key whose delete cascades to them.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoadableDevice", b =>
                {
                    b.Navigation("NciMappings");

                    b.Navigation("Pdus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageActionConnected", b =>
                {
                    b.Navigation("ActionSalveData");
                });

            // FlattenGroups gathers the rows whose IdMasterDevice points here.
            // InverseIdMasterDeviceNavigation gathers the child slave devices of the
            // self-reference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveDevice", b =>
                {
                    b.Navigation("FlattenGroups");

                    b.Navigation("InverseIdMasterDeviceNavigation");
                });
#pragma warning restore 612, 618
        }
    }
}
