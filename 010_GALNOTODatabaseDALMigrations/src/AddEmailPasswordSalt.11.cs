/*
 * Describes, for EF Core with the Pomelo MySQL provider, the whole entity model as it stands after
 * the AddEmailPasswordSalt migration, tied to the YouviEntities context by the class attributes.
 * EF Core keeps this target model with the migration and compares against it when it works out the
 * next migration, so the described model should match what the database holds at this point.
 * BuildTargetModel walks one ModelBuilder in three passes. First it sets each entity's columns,
 * keys, indexes, tables and inheritance. Then it sets each relationship with its foreign key and
 * delete rule, and last it adds the inverse navigations on the principal types. Entities are named
 * by type-name strings, and later passes refer back to names set earlier, so a navigation name
 * that no longer matches makes model building fail.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230707090507_AddEmailPasswordSalt")]
    public partial class AddEmailPasswordSalt : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Warnings 612 and 618 are switched off around the builder calls, so members marked
            // obsolete raise no warnings here. ProductVersion records which EF Core version
            // described the model. MaxIdentifierLength 64 matches the MySQL identifier limit, so
            // table, index and constraint names that EF derives are shortened to at most 64
            // characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Brain is the table most others point at. In this model each CLR type maps to one
            // MySQL type: int and the enum-like values to int, bool to tinyint(1), strings with no
            // length limit to longtext, and DateTime or DateTimeOffset to datetime(6), which keeps
            // six digits of fractional seconds. A nullable CLR type such as int? or
            // DateTimeOffset? yields a column that accepts NULL.
            modelBuilder.Entity("YOUVI.Common.Models.Brain", b =>
                {
                    // Id is the primary key and is generated on add, which the MySQL provider maps
                    // to AUTO_INCREMENT. EF therefore treats an unset value of 0 as "let the
                    // database assign it" and reads the new key back after the insert.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // None of Brain's strings call IsRequired, so each of them may hold NULL.
                    // Elsewhere a string with IsRequired, such as BrainCategory.Name, becomes a
                    // NOT NULL column.
                    b.Property<string>("BrainIMac")
                        .HasColumnType("longtext");

                    b.Property<int>("BrainImageId")
                        .HasColumnType("int");

                    b.Property<string>("BrainName")
                        .HasColumnType("longtext");

                    b.Property<string>("DeleteUserId")
                        .HasColumnType("longtext");

                    b.Property<DateTimeOffset?>("DeletedTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    // Discriminator is a nullable int and is not meant for application code to
                    // set. EF writes it on insert and reads it on load to pick which CLR type a
                    // row becomes; the HasDiscriminator call below wires it up.
                    b.Property<int?>("Discriminator")
                        .HasColumnType("int");

                    b.Property<string>("FileName")
                        .HasColumnType("longtext");

                    b.Property<bool>("FirmwarePreUpdateRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsLocked")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsProgrammed")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsTemplate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsVisualized")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KeepConfigurationChanges")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LastProgramArticleNumber")
                        .HasColumnType("longtext");

                    b.Property<DateTimeOffset?>("LastProgrammedOn")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTimeOffset?>("LastStateChange")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTimeOffset?>("LastStateUpdate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTimeOffset?>("LastViewed")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("OriginalArtNr")
                        .HasColumnType("longtext");

                    b.Property<DateTimeOffset?>("OrignalSaved")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("OwnerId")
                        .HasColumnType("int");

                    // ProductionStatus and State are plain int columns, each with its own index
                    // below, so Brain rows can be filtered by them through an index. They are
                    // separate from the BrainProductionStatus and BrainState relationships
                    // declared later, which join on Brain.Id instead.
                    b.Property<int>("ProductionStatus")
                        .HasColumnType("int");

                    b.Property<int?>("QrCodeId")
                        .HasColumnType("int");

                    b.Property<int>("Size")
                        .HasColumnType("int");

                    b.Property<int?>("State")
                        .HasColumnType("int");

                    b.Property<int>("TemplateVersion")
                        .HasColumnType("int");

                    b.Property<bool>("UpdateAvailable")
                        .HasColumnType("tinyint(1)");

                    // Version is typed as a nullable KnxFunctionListVersion but stored in an int
                    // column. A null value leaves the column NULL.
                    b.Property<RestrictedUserDataDAL.DataExchange.KnxFunctionListVersion?>("Version")
                        .HasColumnType("int");

                    // Id becomes the primary key. The three indexes that follow are not unique, so
                    // many Brain rows may share one ProductionStatus, QrCodeId or State value.
                    b.HasKey("Id");

                    b.HasIndex("ProductionStatus");

                    // This index backs the QrCode foreign key declared in the relationship pass.
                    // InnoDB needs an index on each foreign key column, and declaring it here
                    // keeps its name stable.
                    b.HasIndex("QrCodeId");

                    b.HasIndex("State");

                    b.ToTable("Brain");

                    // The derived type is chosen by value. For example, a Brain row whose
                    // Discriminator is 4 loads as a ShlDevice, because ShlDevice declares
                    // HasValue(4) further down.
                    b.HasDiscriminator<int?>("Discriminator");

                    // Table-per-hierarchy mapping: ShlDevice is mapped onto the Brain table and
                    // keeps a discriminator, so a derived row lives in the same table and is told
                    // apart by Discriminator.
                    b.UseTphMappingStrategy();
                });

            // BrainAccessedThings joins a Brain to a parameter and a parameter-set link. BrainId
            // is nullable, so a row may exist with no Brain, while ParameterLinkId and the long
            // parameter-set id are plain ints that must always hold a value.
            modelBuilder.Entity("YOUVI.Common.Models.BrainAccessedThings", b =>
                {
                    b.Property<int?>("BrainId")
                        .HasColumnType("int");

                    b.Property<int>("ParameterLinkId")
                        .HasColumnType("int");

                    b.Property<int?>("SmartArchitecTemplateParameterSetParameterId")
                        .HasColumnType("int");

                    b.Property<int>("SmartArchitecTemplateParameterSet_BrainParameterParameterSetsId")
                        .HasColumnType("int");

                    // All three foreign key columns get an index, so lookups from a Brain, a
                    // parameter or a parameter set to their accessed things do not scan the table.
                    b.HasIndex("BrainId");

                    b.HasIndex("ParameterLinkId");

                    b.HasIndex("SmartArchitecTemplateParameterSet_BrainParameterParameterSetsId");

                    // The table name is set explicitly and differs from the class name by its
                    // plural s. The null second argument means no schema, which leaves the table
                    // in the database the connection points at.
                    b.ToTable("BrainAccessedThing", (string)null);
                });

            // BrainCategory rows may belong to a Customer. CustomerId is nullable, so a category
            // with no customer is allowed.
            modelBuilder.Entity("YOUVI.Common.Models.BrainCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasColumnType("longtext");

                    b.Property<int?>("CustomerId")
                        .HasColumnType("int");

                    // Name carries IsRequired, so the column is NOT NULL and saving a category
                    // whose Name is null fails at the database.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("CustomerId");

                    b.ToTable("BrainCategory");
                });

            // BrainCommunicationObject holds one communication object of a Brain. It carries
            // several optional links to other tables plus data-point type fields and timer
            // settings stored as strings.
            modelBuilder.Entity("YOUVI.Common.Models.BrainCommunicationObject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Among the foreign key columns, only BrainId is a non-nullable int.
                    // AccessedThingId, DeviceConnectorId,
                    // DiscreteCommunicationObjectDeviceConnectorId, LinkId and OwningLinktableGAId
                    // accept NULL, which matches the optional relationships declared in the second
                    // pass.
                    b.Property<int?>("AccessedThingId")
                        .HasColumnType("int");

                    b.Property<int>("BrainId")
                        .HasColumnType("int");

                    b.Property<string>("DPT")
                        .HasColumnType("longtext");

                    b.Property<int?>("DPTMainNumber")
                        .HasColumnType("int");

                    b.Property<int?>("DPTSubNumber")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<int?>("DeviceConnectorId")
                        .HasColumnType("int");

                    b.Property<int?>("DiscreteCommunicationObjectDeviceConnectorId")
                        .HasColumnType("int");

                    // The bool columns use tinyint(1) and are not nullable. A new object whose
                    // flags are left unset is stored with 0 in each, since false is the CLR
                    // default.
                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("InitReadTimerEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("InitReadTimerValueString")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsChoice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsMasterGroup")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("LinkId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int?>("OwningLinktableGAId")
                        .HasColumnType("int");

                    b.Property<int>("ThingId")
                        .HasColumnType("int");

                    b.Property<string>("Type")
                        .HasColumnType("longtext");

                    b.Property<int?>("TypeName")
                        .HasColumnType("int");

                    b.Property<bool>("WriteCyclicSendTimerEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("WriteCyclicSendTimerValueString")
                        .HasColumnType("longtext");

                    b.Property<string>("_dPTAllowedScaleSubNumbers")
                        .HasColumnType("longtext");

                    b.Property<string>("dPTAllowedScaleMainNumbers")
                        .HasColumnType("longtext");

                    b.Property<string>("dPTAllowedScaleSubNumbers")
                        .HasColumnType("longtext");

                    // Each foreign key column named in the second pass gets its own non-unique
                    // index here. Many communication objects can therefore share one Brain,
                    // connector or link.
                    b.HasKey("Id");

                    b.HasIndex("AccessedThingId");

                    b.HasIndex("BrainId");

                    b.HasIndex("DeviceConnectorId");

                    b.HasIndex("DiscreteCommunicationObjectDeviceConnectorId");

                    b.HasIndex("LinkId");

                    b.HasIndex("OwningLinktableGAId");

                    b.ToTable("BrainCommunicationObject");
                });

            // BrainHasError stores one set of error flags per Brain. The unique index on BrainId
            // below enforces the one-per-Brain rule.
            modelBuilder.Entity("YOUVI.Common.Models.BrainHasError", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Each flag is a bool? in tinyint(1), so a column holds 1, 0 or NULL. Code
                    // that reads these flags has to handle the NULL case as well as true and
                    // false.
                    b.Property<bool?>("BrainHasNoDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("BrainId")
                        .HasColumnType("int");

                    b.Property<bool?>("DescriptionIsEmpty")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HmipDeviceHasNoFirmwareHash")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HmipDeviceHasNoPingResult")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HmipDeviceRequiredUpdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("InfoTextIsEmpty")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("NoDeviceHasBeenFound")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("NoGATemplateHasBeenFound")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("NoGenericHmipTemplateHasBeenFound")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("NoReferenceToQrCode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("NoScriptHasBeenFound")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("NoTemplateHasBeenFound")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ShlDeviceHasNoArticleNumber")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("ShlDeviceHasNoHostname")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("UnknownError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("XmlIsInvalid")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    // The unique index lets each Brain own at most one BrainHasError row. A second
                    // insert with the same BrainId is rejected by the database, and this backs the
                    // one-to-one InternHasError relationship declared later.
                    b.HasIndex("BrainId")
                        .IsUnique();

                    b.ToTable("BrainHasError");
                });

            // BrainImage keeps its content in Data as longtext. Both Data and Name are required,
            // so an image row cannot be saved without them.
            modelBuilder.Entity("YOUVI.Common.Models.BrainImage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("BrainImage");
                });

            // BrainLog keeps three required text columns and a nullable Timestamp. It is tied
            // one-to-one to a Brain through ToCreateBrainId.
            modelBuilder.Entity("YOUVI.Common.Models.BrainLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DetailedMessages")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SituationMessage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTimeOffset?>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("ToCreateBrainId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The unique index on ToCreateBrainId allows at most one log row per Brain.
                    // This enforces the one-to-one Log relationship in the database and not just
                    // in EF.
                    b.HasIndex("ToCreateBrainId")
                        .IsUnique();

                    b.ToTable("BrainLog");
                });

            // BrainParameter is the root of a table-per-hierarchy mapping. TimerData,
            // CityCommuneData and SunriseSunsetData add their columns to this same BrainParameter
            // table rather than to tables of their own.
            modelBuilder.Entity("YOUVI.Common.Models.BrainParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BrainId")
                        .HasColumnType("int");

                    b.Property<int?>("Discriminator")
                        .HasColumnType("int");

                    b.Property<string>("ParameterName")
                        .HasColumnType("longtext");

                    b.Property<string>("ParameterValue")
                        .HasColumnType("longtext");

                    b.Property<int?>("SmartArchitecTemplateParameterSetParameterId")
                        .HasColumnType("int");

                    b.Property<int>("XmlParameterIndex")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("BrainId");

                    b.HasIndex("SmartArchitecTemplateParameterSetParameterId");

                    b.ToTable("BrainParameter");

                    // The Discriminator values are set on the derived types below: 1 for
                    // TimerData, 2 for CityCommuneData and 3 for SunriseSunsetData. A row with 2,
                    // for example, loads as CityCommuneData.
                    b.HasDiscriminator<int?>("Discriminator");
                });

            // BrainProductionStatus has only a key and two required strings. Its link to Brain is
            // a shared primary key that the relationship pass sets up.
            modelBuilder.Entity("YOUVI.Common.Models.BrainProductionStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("BrainProductionStatus");
                });

            // BrainState follows the same shape as BrainProductionStatus. Its Id doubles as the
            // foreign key to Brain, as set in the relationship pass.
            modelBuilder.Entity("YOUVI.Common.Models.BrainState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("BrainState");
                });

            // DeviceCatalogEntry is referenced by ShlDevice. Apart from the key, only
            // EntryCreationDate is non-nullable, and it uses DateTime where most other time
            // columns in this model use DateTimeOffset.
            modelBuilder.Entity("YOUVI.Common.Models.DeviceCatalogEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("AllowsHubDeviceCommands")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ArticleNumber")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("EntryCreationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("FirmwareVersion")
                        .HasColumnType("longtext");

                    b.Property<int?>("FirmwareVersionState")
                        .HasColumnType("int");

                    b.Property<int?>("HmipHubRequired")
                        .HasColumnType("int");

                    b.Property<string>("LowestHmipHubFirmwareVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("RequiredBluepeakVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("DeviceCatalogEntry");
                });

            // DeviceValueChange records a Value with a Timestamp. It must point to a
            // HomematicDeviceProfileData row and may point to a BrainCommunicationObject, since
            // only the second id is nullable.
            modelBuilder.Entity("YOUVI.Common.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("CommunicationObjectId")
                        .HasColumnType("int");

                    b.Property<int>("HomematicDeviceProfileDataId")
                        .HasColumnType("int");

                    // Timestamp here is a non-nullable DateTimeOffset. Unlike the nullable time
                    // columns on Brain, it always holds a value.
                    b.Property<DateTimeOffset>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("CommunicationObjectId");

                    b.HasIndex("HomematicDeviceProfileDataId");

                    b.ToTable("DeviceValueChange");
                });

            // KnxGateway is the root of a table-per-type mapping, declared below with
            // UseTptMappingStrategy. Shared columns stay here, and each derived type with its own
            // ToTable gets a separate table keyed by the same Id.
            modelBuilder.Entity("YOUVI.Common.Models.KnxGateway", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Discriminator")
                        .HasColumnType("int");

                    b.Property<string>("GatewayIAdr")
                        .HasColumnType("longtext");

                    b.Property<int>("PhysicalConnectionSetTypeId")
                        .HasColumnType("int");

                    // The first connection id is a required int, while the two numbered ones are
                    // nullable. A gateway therefore always references one
                    // KnxTunnelingPhysicalConnection and may reference up to two more.
                    b.Property<int>("YouviPhysicalConnectionSetId")
                        .HasColumnType("int");

                    b.Property<int?>("YouviPhysicalConnectionSetId1")
                        .HasColumnType("int");

                    b.Property<int?>("YouviPhysicalConnectionSetId2")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("YouviPhysicalConnectionSetId");

                    b.HasIndex("YouviPhysicalConnectionSetId1");

                    b.HasIndex("YouviPhysicalConnectionSetId2");

                    b.ToTable("KnxGateway");

                    // The Discriminator column sits on the root table. The values are 1 for
                    // KnxTunnelingDevice, 2 for KnxTunnelingRouter and 3 for
                    // KnxDeviceConnectionRouter, as set further down.
                    b.HasDiscriminator<int?>("Discriminator");

                    b.UseTptMappingStrategy();
                });

            // KnxIPGateway's Id is not generated on add because it takes the Id of its KnxGateway
            // row. The relationship pass declares that Id as a foreign key to KnxGateway.Id.
            modelBuilder.Entity("YOUVI.Common.Models.KnxIPGateway", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("SignalAccessProtocolType")
                        .HasColumnType("int");

                    // The table name given here differs from the class name. Queries and raw SQL
                    // must use KnxIPTunnelingDevice for rows of this type.
                    b.ToTable("KnxIPTunnelingDevice");
                });

            // KnxRouter, like KnxIPGateway, has an Id that is not generated and is shared with its
            // KnxGateway row. Its own table holds no other columns.
            modelBuilder.Entity("YOUVI.Common.Models.KnxRouter", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.ToTable("KnxRouter");
                });

            // KnxTunnelingPhysicalConnection links a source NetworkInterface to a destination
            // KnxGateway. Both ids are required ints and each has an index.
            modelBuilder.Entity("YOUVI.Common.Models.KnxTunnelingPhysicalConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DestinationGatewayId")
                        .HasColumnType("int");

                    b.Property<int>("SourceInterfaceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DestinationGatewayId");

                    b.HasIndex("SourceInterfaceId");

                    b.ToTable("KnxTunnelingPhysicalConnection");
                });

            // NetworkInterface has only nullable columns apart from Id and DhcpIsActivated. It is
            // referenced as the SourceInterface of tunneling connections.
            modelBuilder.Entity("YOUVI.Common.Models.NetworkInterface", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("DhcpIsActivated")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IPv4Adress")
                        .HasColumnType("longtext");

                    b.Property<string>("MacAdress")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int?>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("NetworkInterface");
                });

            // PhysicalConnectionSet is stored in the plural PhysicalConnectionSets table. Its
            // ToCreateBrainId index is not unique, so one Brain can have many sets.
            modelBuilder.Entity("YOUVI.Common.Models.PhysicalConnectionSet", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ToCreateBrainId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ToCreateBrainId");

                    b.ToTable("PhysicalConnectionSets");
                });

            // QrCode rows need CodeData. ImageId is a plain required int with no relationship in
            // this model, so the database does not check it against any table.
            modelBuilder.Entity("YOUVI.Common.Models.QrCode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CodeData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ImageId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("QrCodes");
                });

            // SlaveDeviceAction has five foreign key columns, all non-nullable ints. Each action
            // therefore references a connector Brain, a slave Brain, a parameter and two
            // parameter-set links.
            modelBuilder.Entity("YOUVI.Common.Models.SlaveDeviceAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceConnectorId")
                        .HasColumnType("int");

                    b.Property<bool>("IsReadInit")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("OutputGroupAddressId")
                        .HasColumnType("int");

                    b.Property<int>("ParameterLinkId")
                        .HasColumnType("int");

                    b.Property<int>("PredecessorNestedGroupAddressId")
                        .HasColumnType("int");

                    b.Property<int>("SlaveId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceConnectorId");

                    b.HasIndex("OutputGroupAddressId");

                    b.HasIndex("ParameterLinkId");

                    b.HasIndex("PredecessorNestedGroupAddressId");

                    b.HasIndex("SlaveId");

                    b.ToTable("SlaveDeviceAction");
                });

            // SmartArchitecTemplate is a table-per-hierarchy root whose discriminator column is
            // named TemplateKind, not Discriminator.
            modelBuilder.Entity("YOUVI.Common.Models.SmartArchitecTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("IsOfficialKnxTemplate")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTimeOffset?>("LastUpdate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("SmartArchitecTemplate");

                    // KnxTemplate stores 1 in TemplateKind and CompleteBackupTemplate stores 2, as
                    // set on the derived types below.
                    b.HasDiscriminator<int?>("TemplateKind");

                    b.UseTphMappingStrategy();
                });

            // UserAccount keeps login and profile data. Apart from Id and MustChangePassword, only
            // UserName is required; CustomerId is optional.
            modelBuilder.Entity("YOUVI.Common.Models.UserAccount", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("CustomerId")
                        .HasColumnType("int");

                    // EMail has no IsRequired and no unique index. Duplicate or missing addresses
                    // are therefore allowed by the database.
                    b.Property<string>("EMail")
                        .HasColumnType("longtext");

                    b.Property<string>("FirstName")
                        .HasColumnType("longtext");

                    b.Property<string>("LastName")
                        .HasColumnType("longtext");

                    b.Property<bool>("MustChangePassword")
                        .HasColumnType("tinyint(1)");

                    // Password and PasswordSalt are both nullable longtext. The database accepts a
                    // row with either, both or neither set, so code reading them must allow for
                    // NULL.
                    b.Property<string>("Password")
                        .HasColumnType("longtext");

                    b.Property<string>("PasswordSalt")
                        .HasColumnType("longtext");

                    b.Property<string>("Role")
                        .HasColumnType("longtext");

                    b.Property<string>("Salutation")
                        .HasColumnType("longtext");

                    // UserName is the only required string here. There is no unique index on it,
                    // so the database does not stop two accounts from sharing a name.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("CustomerId");

                    b.ToTable("UserAccount");
                });

            // CityCommuneData derives from BrainParameter and adds its three int columns to the
            // BrainParameter table.
            modelBuilder.Entity("YOUVI.Common.Models.CityCommuneData", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.BrainParameter");

                    // In a table-per-hierarchy mapping EF makes a derived type's columns nullable
                    // in the table even when the CLR property is a plain int. Rows of the sibling
                    // types leave these columns NULL.
                    b.Property<int>("CityCommune")
                        .HasColumnType("int");

                    b.Property<int>("GeoLatitude")
                        .HasColumnType("int");

                    b.Property<int>("GeoLongitude")
                        .HasColumnType("int");

                    b.ToTable("BrainParameter");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("YOUVI.Common.Models.SunriseSunsetData", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.BrainParameter");

                    // CityCommuneDataBrainParameterId points at a CityCommuneData row, which also
                    // lives in BrainParameter. The table thus refers to itself, linking a
                    // SunriseSunsetData row to a CityCommuneData row.
                    b.Property<int>("CityCommuneDataBrainParameterId")
                        .HasColumnType("int");

                    b.Property<bool>("IsSummerTime")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("ModifiedTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("SunriseCorrection")
                        .HasColumnType("int");

                    b.Property<int>("SunsetCorrection")
                        .HasColumnType("int");

                    // TimeString is required on the CLR side. Because it sits in the shared table,
                    // the database cannot force it for rows of other parameter types.
                    b.Property<string>("TimeString")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("TimeZoneDifference")
                        .HasColumnType("int");

                    b.HasIndex("CityCommuneDataBrainParameterId");

                    b.ToTable("BrainParameter");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("YOUVI.Common.Models.TimerData", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.BrainParameter");

                    // TimerData stores its timer settings in the shared BrainParameter table under
                    // discriminator 1. Its period start and end are nullable, while the other time
                    // fields are plain DateTime.
                    b.Property<DateTime>("CurrentTimerValue")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("EndOfTimerPeriode")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("IntervallSeconds")
                        .HasColumnType("int");

                    b.Property<int>("OffsetSeconds")
                        .HasColumnType("int");

                    b.Property<string>("Periode")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RuleExpression")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("StartOfTimerPeriode")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("Timer")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("TimerModus")
                        .HasColumnType("int");

                    b.ToTable("BrainParameter");

                    b.HasDiscriminator().HasValue(1);
                });

            // ShlDevice derives from Brain and shares the Brain table, identified by discriminator
            // 4.
            modelBuilder.Entity("YOUVI.Common.Models.ShlDevice", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.Brain");

                    // DeviceCatalogEntryId is a non-nullable int on the CLR type. In the shared
                    // Brain table its column must still allow NULL for rows that are plain Brains.
                    b.Property<int>("DeviceCatalogEntryId")
                        .HasColumnType("int");

                    b.Property<int>("PhysicalShlDeviceConfigurationId")
                        .HasColumnType("int");

                    b.HasIndex("DeviceCatalogEntryId");

                    b.ToTable("Brain");

                    b.HasDiscriminator().HasValue(4);
                });

            // KnxDeviceConnectionRouter derives from KnxRouter, stays in the KnxRouter table, and
            // takes gateway discriminator value 3.
            modelBuilder.Entity("YOUVI.Common.Models.KnxDeviceConnectionRouter", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.KnxRouter");

                    b.ToTable("KnxRouter");

                    b.HasDiscriminator().HasValue(3);
                });

            // KnxTunnelingDevice derives from KnxIPGateway and adds a required IPAddress, a
            // UdpPort and an optional last-discovery time. Its gateway discriminator value is 1.
            modelBuilder.Entity("YOUVI.Common.Models.KnxTunnelingDevice", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.KnxIPGateway");

                    b.Property<string>("IPAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTimeOffset?>("LastBusDiscoveryTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("UdpPort")
                        .HasColumnType("int");

                    b.HasDiscriminator().HasValue(1);
                });

            // KnxTunnelingRouter is the second KnxIPGateway subtype and adds one flag. Its gateway
            // discriminator value is 2.
            modelBuilder.Entity("YOUVI.Common.Models.KnxTunnelingRouter", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.KnxIPGateway");

                    b.Property<bool>("SignalRoutingGroupAddressConflict")
                        .HasColumnType("tinyint(1)");

                    b.HasDiscriminator().HasValue(2);
                });

            // SmartArchitecTemplateParameterSet_Brain ties a Brain to a template parameter set.
            // The unique index on BrainId allows at most one such row per Brain.
            modelBuilder.Entity("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_Brain", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BrainId")
                        .HasColumnType("int");

                    b.Property<int>("PhysicalConnectionSetTypeId")
                        .HasColumnType("int");

                    b.Property<string>("XmlFileName")
                        .HasColumnType("longtext");

                    b.HasIndex("BrainId")
                        .IsUnique();

                    b.ToTable("SmartArchitecTemplateParameterSet_Brain");
                });

            // CompleteBackupTemplate and KnxTemplate add no columns. Only their TemplateKind value
            // in the shared SmartArchitecTemplate table tells them apart.
            modelBuilder.Entity("YOUVI.Common.Models.CompleteBackupTemplate", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.SmartArchitecTemplate");

                    b.ToTable("SmartArchitecTemplate");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("YOUVI.Common.Models.KnxTemplate", b =>
                {
                    b.HasBaseType("YOUVI.Common.Models.SmartArchitecTemplate");

                    b.ToTable("SmartArchitecTemplate");

                    b.HasDiscriminator().HasValue(1);
                });

            // The second pass starts here. Calling Entity again with a name already used
            // configures that same entity type, so these relationship settings add to the columns
            // and keys declared above.
            modelBuilder.Entity("YOUVI.Common.Models.Brain", b =>
                {
                    // Each Brain points to a QrCode, and one QrCode can serve many Brains with no
                    // collection on the QrCode side. Every relationship in this model uses
                    // DeleteBehavior.Restrict, so deleting a principal that still has dependents
                    // fails rather than cascading or nulling their foreign keys.
                    b.HasOne("YOUVI.Common.Models.QrCode", "QrCode")
                        .WithMany()
                        .HasForeignKey("QrCodeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("QrCode");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainAccessedThings", b =>
                {
                    // BrainId is nullable and the relationship is not required, so an accessed
                    // thing may exist without a Brain. HasConstraintName fixes the database
                    // constraint name, so EF does not derive one from the table and column names.
                    b.HasOne("YOUVI.Common.Models.Brain", "Brain")
                        .WithMany("AccessedThings")
                        .HasForeignKey("BrainId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_DA2B3A50579FD1A6");

                    // ParameterLink is required and its inverse is
                    // BrainParameter.BrainAccessedThings. Deleting a BrainParameter that still has
                    // accessed things is refused by the Restrict rule.
                    b.HasOne("YOUVI.Common.Models.BrainParameter", "ParameterLink")
                        .WithMany("BrainAccessedThings")
                        .HasForeignKey("ParameterLinkId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_DA2B3A50525BF582")
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", "SmartArchitecTemplateParameterSet_BrainParameter")
                        .WithMany("BrainAccessedThings")
                        .HasForeignKey("SmartArchitecTemplateParameterSet_BrainParameterParameterSetsId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_DA2B3A50F2E671C0")
                        .IsRequired();

                    b.Navigation("Brain");

                    b.Navigation("ParameterLink");

                    b.Navigation("SmartArchitecTemplateParameterSet_BrainParameter");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainCategory", b =>
                {
                    // Customer is optional on BrainCategory. The inverse collection
                    // BrainCategories on Customer is named again in the last pass and must match
                    // there.
                    b.HasOne("YOUVI.Common.Models.Customer", "Customer")
                        .WithMany("BrainCategories")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainCommunicationObject", b =>
                {
                    // The AccessedThing link is optional and has no inverse collection, so a
                    // BrainAccessedThings row does not list the communication objects that point
                    // to it.
                    b.HasOne("YOUVI.Common.Models.BrainAccessedThings", "AccessedThing")
                        .WithMany()
                        .HasForeignKey("AccessedThingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_E0D61164451E0B08");

                    // This is the only required link of a communication object. Its inverse,
                    // Brain.CommunicationObjects, is listed again in the last pass.
                    b.HasOne("YOUVI.Common.Models.Brain", "Brain")
                        .WithMany("CommunicationObjects")
                        .HasForeignKey("BrainId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Two optional links go to SlaveDeviceAction. EF tells them apart by foreign
                    // key column, DeviceConnectorId versus
                    // DiscreteCommunicationObjectDeviceConnectorId, and neither has an inverse.
                    b.HasOne("YOUVI.Common.Models.SlaveDeviceAction", "DeviceConnector")
                        .WithMany()
                        .HasForeignKey("DeviceConnectorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Common.Models.SlaveDeviceAction", "DiscreteCommunicationObjectDeviceConnector")
                        .WithMany()
                        .HasForeignKey("DiscreteCommunicationObjectDeviceConnectorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // The inverse name Communicationobjects, with a lower-case o, must match the
                    // name used in the last pass exactly. Navigation names are compared as exact
                    // strings, so a change in case breaks model building.
                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", "Link")
                        .WithMany("Communicationobjects")
                        .HasForeignKey("LinkId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_E0D61164ED8B89C");

                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", "OwningLinktableGA")
                        .WithMany()
                        .HasForeignKey("OwningLinktableGAId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_E0D61164D49190D2");

                    b.Navigation("AccessedThing");

                    b.Navigation("Brain");

                    b.Navigation("DeviceConnector");

                    b.Navigation("DiscreteCommunicationObjectDeviceConnector");

                    b.Navigation("Link");

                    b.Navigation("OwningLinktableGA");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainHasError", b =>
                {
                    // This is a one-to-one link, so HasForeignKey names the dependent type
                    // explicitly. That tells EF BrainHasError holds BrainId, and the unique index
                    // from the first pass backs it.
                    b.HasOne("YOUVI.Common.Models.Brain", "Brain")
                        .WithOne("InternHasError")
                        .HasForeignKey("YOUVI.Common.Models.BrainHasError", "BrainId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Brain");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainLog", b =>
                {
                    // BrainLog is the dependent in a one-to-one link with Brain.Log. A Brain can
                    // exist without a log, but a log row needs a Brain.
                    b.HasOne("YOUVI.Common.Models.Brain", "ToCreateBrain")
                        .WithOne("Log")
                        .HasForeignKey("YOUVI.Common.Models.BrainLog", "ToCreateBrainId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ToCreateBrain");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainParameter", b =>
                {
                    // Each parameter must belong to a Brain, which lists its parameters as
                    // Brain.Parameters. The same rule applies to rows of all three derived
                    // parameter types.
                    b.HasOne("YOUVI.Common.Models.Brain", "Brain")
                        .WithMany("Parameters")
                        .HasForeignKey("BrainId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The parameter-set link is optional, with a fixed constraint name and inverse
                    // BrainParameterParameterSets.
                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", "SmartArchitecTemplateParameterSetParameter")
                        .WithMany("BrainParameterParameterSets")
                        .HasForeignKey("SmartArchitecTemplateParameterSetParameterId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_54E4B9B31A427238");

                    b.Navigation("Brain");

                    b.Navigation("SmartArchitecTemplateParameterSetParameter");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainProductionStatus", b =>
                {
                    // The foreign key here is the primary key itself, so a BrainProductionStatus
                    // row with Id 7 belongs to the Brain with Id 7. Each Brain can therefore have
                    // at most one such row.
                    b.HasOne("YOUVI.Common.Models.Brain", "Brain")
                        .WithOne("BrainProductionStatus")
                        .HasForeignKey("YOUVI.Common.Models.BrainProductionStatus", "Id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Brain");
                });

            modelBuilder.Entity("YOUVI.Common.Models.BrainState", b =>
                {
                    // BrainState uses the same shared-key link, so its Id must equal the Id of an
                    // existing Brain.
                    b.HasOne("YOUVI.Common.Models.Brain", "Brain")
                        .WithOne("BrainState")
                        .HasForeignKey("YOUVI.Common.Models.BrainState", "Id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Brain");
                });

            modelBuilder.Entity("YOUVI.Common.Models.DeviceValueChange", b =>
                {
                    // A value change may point to a communication object and must point to a
                    // HomematicDeviceProfileData row. Neither principal has an inverse collection.
                    b.HasOne("YOUVI.Common.Models.BrainCommunicationObject", "CommunicationObject")
                        .WithMany()
                        .HasForeignKey("CommunicationObjectId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Common.Models.HomematicDeviceProfileData", "HomematicDeviceProfileData")
                        .WithMany()
                        .HasForeignKey("HomematicDeviceProfileDataId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("CommunicationObject");

                    b.Navigation("HomematicDeviceProfileData");
                });

            modelBuilder.Entity("YOUVI.Common.Models.KnxGateway", b =>
                {
                    // All three gateway links target KnxTunnelingPhysicalConnection with no
                    // inverse. Only the first is required, which matches the nullable columns
                    // declared earlier.
                    b.HasOne("YOUVI.Common.Models.KnxTunnelingPhysicalConnection", "YouviPhysicalConnectionSet")
                        .WithMany()
                        .HasForeignKey("YouviPhysicalConnectionSetId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Models.KnxTunnelingPhysicalConnection", "YouviPhysicalConnectionSet1")
                        .WithMany()
                        .HasForeignKey("YouviPhysicalConnectionSetId1")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Common.Models.KnxTunnelingPhysicalConnection", "YouviPhysicalConnectionSet2")
                        .WithMany()
                        .HasForeignKey("YouviPhysicalConnectionSetId2")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("YouviPhysicalConnectionSet");

                    b.Navigation("YouviPhysicalConnectionSet1");

                    b.Navigation("YouviPhysicalConnectionSet2");
                });

            modelBuilder.Entity("YOUVI.Common.Models.KnxIPGateway", b =>
                {
                    // This link realises the table-per-type split: KnxIPGateway.Id is a foreign
                    // key to KnxGateway.Id. The null navigation name means neither side exposes a
                    // property for it, and Restrict blocks deleting the base row while the derived
                    // row remains.
                    b.HasOne("YOUVI.Common.Models.KnxGateway", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Common.Models.KnxIPGateway", "Id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Common.Models.KnxRouter", b =>
                {
                    // KnxRouter is linked to its KnxGateway base row in the same way, through a
                    // shared Id with no navigation property.
                    b.HasOne("YOUVI.Common.Models.KnxGateway", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Common.Models.KnxRouter", "Id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Common.Models.KnxTunnelingPhysicalConnection", b =>
                {
                    // DestinationGateway is required and its inverse is
                    // KnxGateway.PhysicalConnectionSets. That inverse collection therefore lists
                    // KnxTunnelingPhysicalConnection rows, not PhysicalConnectionSet rows.
                    b.HasOne("YOUVI.Common.Models.KnxGateway", "DestinationGateway")
                        .WithMany("PhysicalConnectionSets")
                        .HasForeignKey("DestinationGatewayId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // SourceInterface is required, and NetworkInterface has no inverse collection
                    // for it.
                    b.HasOne("YOUVI.Common.Models.NetworkInterface", "SourceInterface")
                        .WithMany()
                        .HasForeignKey("SourceInterfaceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DestinationGateway");

                    b.Navigation("SourceInterface");
                });

            modelBuilder.Entity("YOUVI.Common.Models.PhysicalConnectionSet", b =>
                {
                    // Each PhysicalConnectionSet must belong to a Brain, which lists them as
                    // PhysicalConnectionSetsToCreate.
                    b.HasOne("YOUVI.Common.Models.Brain", "ToCreateBrain")
                        .WithMany("PhysicalConnectionSetsToCreate")
                        .HasForeignKey("ToCreateBrainId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ToCreateBrain");
                });

            modelBuilder.Entity("YOUVI.Common.Models.SlaveDeviceAction", b =>
                {
                    // Two required links go to Brain, and only this one has an inverse. So
                    // Brain.SlaveActions holds the actions where that Brain is the
                    // DeviceConnector. For example, an action with DeviceConnectorId 3 and SlaveId
                    // 8 appears in SlaveActions of Brain 3 but not of Brain 8.
                    b.HasOne("YOUVI.Common.Models.Brain", "DeviceConnector")
                        .WithMany("SlaveActions")
                        .HasForeignKey("DeviceConnectorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // OutputGroupAddress and PredecessorNestedGroupAddress both point to
                    // SmartArchitecTemplateParameterSet_BrainParameter. Both are required and
                    // neither has an inverse collection.
                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", "OutputGroupAddress")
                        .WithMany()
                        .HasForeignKey("OutputGroupAddressId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_540ED494100EB4A9")
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Models.BrainParameter", "ParameterLink")
                        .WithMany()
                        .HasForeignKey("ParameterLinkId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_540ED494525BF582")
                        .IsRequired();

                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", "PredecessorNestedGroupAddress")
                        .WithMany()
                        .HasForeignKey("PredecessorNestedGroupAddressId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_540ED4946E8D9707")
                        .IsRequired();

                    // The Slave link has no inverse collection. Finding the actions where a Brain
                    // is the slave needs a query on SlaveId.
                    b.HasOne("YOUVI.Common.Models.Brain", "Slave")
                        .WithMany()
                        .HasForeignKey("SlaveId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceConnector");

                    b.Navigation("OutputGroupAddress");

                    b.Navigation("ParameterLink");

                    b.Navigation("PredecessorNestedGroupAddress");

                    b.Navigation("Slave");
                });

            modelBuilder.Entity("YOUVI.Common.Models.SmartArchitecTemplate", b =>
                {
                    // A SmartArchitecTemplate's Id is also a foreign key to
                    // SmartArchitecTemplateParameterSet_Brain.Id. Each template row therefore
                    // needs a parameter-set row with the same Id.
                    b.HasOne("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_Brain", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Common.Models.SmartArchitecTemplate", "Id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Common.Models.UserAccount", b =>
                {
                    // UserAccount's Customer link is optional and has no inverse collection on
                    // Customer.
                    b.HasOne("YOUVI.Common.Models.Customer", "Customer")
                        .WithMany()
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("YOUVI.Common.Models.SunriseSunsetData", b =>
                {
                    // Each SunriseSunsetData row must reference a CityCommuneData row through
                    // CityCommuneDataBrainParameterId. Both rows live in the BrainParameter table,
                    // and there is no navigation property on either side.
                    b.HasOne("YOUVI.Common.Models.CityCommuneData", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Common.Models.SunriseSunsetData", "CityCommuneDataBrainParameterId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Common.Models.ShlDevice", b =>
                {
                    // A ShlDevice must reference a DeviceCatalogEntry, and the catalog entry has
                    // no inverse collection.
                    b.HasOne("YOUVI.Common.Models.DeviceCatalogEntry", "DeviceCatalogEntry")
                        .WithMany()
                        .HasForeignKey("DeviceCatalogEntryId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceCatalogEntry");
                });

            // The third pass lists the inverse navigations on principal types. Each name here must
            // match one given to WithMany or WithOne above, or model building fails.
            modelBuilder.Entity("YOUVI.Common.Models.Brain", b =>
                {
                    b.Navigation("AccessedThings");

                    b.Navigation("BrainState");

                    b.Navigation("CommunicationObjects");

                    b.Navigation("InternHasError");

                    b.Navigation("Log");

                    b.Navigation("Parameters");

                    b.Navigation("PhysicalConnectionSetsToCreate");

                    b.Navigation("BrainProductionStatus");

                    b.Navigation("SlaveActions");
                });

            // BrainAccessedThings matches WithMany on the ParameterLink relationship of
            // BrainAccessedThings.
            modelBuilder.Entity("YOUVI.Common.Models.BrainParameter", b =>
                {
                    b.Navigation("BrainAccessedThings");
                });

            // PhysicalConnectionSets matches the DestinationGateway relationship of
            // KnxTunnelingPhysicalConnection.
            modelBuilder.Entity("YOUVI.Common.Models.KnxGateway", b =>
                {
                    b.Navigation("PhysicalConnectionSets");
                });

            // These three names are the inverse collections of links from BrainAccessedThings,
            // BrainParameter and BrainCommunicationObject. The exact case of Communicationobjects
            // matters.
            modelBuilder.Entity("YOUVI.Common.Models.SmartArchitecTemplateParameterSet_BrainParameter", b =>
                {
                    b.Navigation("BrainAccessedThings");

                    b.Navigation("BrainParameterParameterSets");

                    b.Navigation("Communicationobjects");
                });

            // BrainCategories is the only navigation declared on Customer in this model. It pairs
            // with the BrainCategory.Customer link.
            modelBuilder.Entity("YOUVI.Common.Models.Customer", b =>
                {
                    b.Navigation("BrainCategories");
                });
#pragma warning restore 612, 618
        }
    }
}
