/*
 * Describes the MySQL schema that the YouviEntities context maps to: nineteen tables with their
 * column types, keys, indexes, seed rows and foreign keys. BuildModel first declares each entity's
 * columns, key, indexes and seed data, then revisits the entities that own foreign keys to attach
 * the relationships. Entities are named by string rather than by CLR type throughout. When a new
 * migration is added, EF Core compares the live model against this description, and the difference
 * becomes that migration's schema and seed-data steps. Seed rows are compared by primary key.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // A limit of 64 matches MySQL's cap on table, column and index names, so EF Core
            // shortens any generated name longer than that. utf8mb3 becomes the character set of
            // every table and text column that sets none of its own. It stores at most three bytes
            // per character, so characters outside the Basic Multilingual Plane cannot be saved in
            // these columns.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "7.0.20")
                .HasAnnotation("Relational:DefaultCharSet", "utf8mb3");

            // Makes auto-increment the model-wide value-generation strategy for keys. Each
            // generated key below also repeats this explicitly with UseMySqlIdentityColumn, so a
            // single entity does not rely on the convention alone.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Each contact row holds an identity key, an unsigned 64-bit code, a required address
            // of up to 160 characters and a language reference. The relationship block near the
            // end turns that reference into a required, cascading foreign key to language.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Contact", b =>
                {
                    // ValueGeneratedOnAdd together with the identity call on the next statement
                    // makes ContactID an AUTO_INCREMENT column, so new rows get their key from
                    // MySQL. The seed rows still give explicit IDs because HasData needs fixed
                    // keys to compare against in later migrations.
                    b.Property<int>("ContactID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ContactID"));

                    // ulong maps to bigint unsigned, which covers 0 to 18446744073709551615. No
                    // index or uniqueness is declared on it, so several contacts may share a code,
                    // as all three seed rows do with the value 1.
                    b.Property<ulong>("ContactCode")
                        .HasColumnType("bigint unsigned");

                    // IsRequired makes the column NOT NULL. The model length of 160 and the column
                    // type varchar(160) agree, so a longer value is stopped by MySQL itself,
                    // either as an error or as truncation depending on the server's SQL mode.
                    b.Property<string>("EMailAddress")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    // This is a plain int here. It becomes the required foreign key to language
                    // only in the relationship block, so it is NOT NULL and every contact must
                    // name an existing language.
                    b.Property<int>("LanguageID")
                        .HasColumnType("int");

                    b.HasKey("ContactID");

                    // This single-column index backs the LanguageID foreign key, giving both the
                    // key check and lookups of contacts by language an index to use.
                    b.HasIndex("LanguageID");

                    // Maps the entity to the lowercase table contact. The null second argument
                    // means no schema is given, so the table lives in the connection's database.
                    b.ToTable("contact", (string)null);

                    // These rows are matched by ContactID when the next migration is produced.
                    // Editing a value here yields an update for that key, and dropping an entry
                    // yields a delete. Every row uses LanguageID 0, the en-US row seeded for
                    // language further down, which the required foreign key needs to exist when
                    // these rows go in.
                    b.HasData(
                        new
                        {
                            ContactID = 1,
                            ContactCode = 1uL,
                            EMailAddress = "test@de.company.example",
                            LanguageID = 0
                        },
                        new
                        {
                            ContactID = 2,
                            ContactCode = 1uL,
                            EMailAddress = "System@company.example",
                            LanguageID = 0
                        },
                        new
                        {
                            ContactID = 3,
                            ContactCode = 1uL,
                            EMailAddress = "test@company.example",
                            LanguageID = 0
                        });
                });

            // Role names of up to 160 characters. Their rows are referenced from both
            // contacttorole and teamtorole, and both links cascade when a role is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContactRole", b =>
                {
                    b.Property<int>("ContactRoleID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ContactRoleID"));

                    b.Property<string>("ContactRoleName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("ContactRoleID");

                    // This index speeds lookups by role name but is not unique, so two roles with
                    // the same name are accepted.
                    b.HasIndex("ContactRoleName");

                    b.ToTable("contactrole", (string)null);
                });

            // Join rows linking contacts to roles. Each row has its own identity key rather than a
            // composite key of the two IDs. Since neither index below is unique, the same contact
            // and role pair can be stored more than once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContactToRole", b =>
                {
                    b.Property<int>("ContactToRoleID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ContactToRoleID"));

                    b.Property<int>("ContactID")
                        .HasColumnType("int");

                    b.Property<int>("ContactRoleID")
                        .HasColumnType("int");

                    b.HasKey("ContactToRoleID");

                    // ContactRoleID is the second column of the composite index below, so lookups
                    // by role alone, including the foreign-key check, need this separate index.
                    b.HasIndex("ContactRoleID");

                    // The composite index has ContactID as its leading column. Lookups by contact,
                    // or by contact and role together, can use it, and it also serves as the index
                    // for the ContactID foreign key, so no single-column ContactID index is
                    // declared.
                    b.HasIndex("ContactID", "ContactRoleID");

                    b.ToTable("contacttorole", (string)null);
                });

            // Links contacts to teams the same way contact roles are linked, with an identity key
            // of its own. Here each side gets a single-column index instead of sharing a composite
            // one, and duplicate pairs are again not prevented.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContactToTeam", b =>
                {
                    b.Property<int>("ContactToTeamID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ContactToTeamID"));

                    b.Property<int>("ContactID")
                        .HasColumnType("int");

                    b.Property<int>("TeamID")
                        .HasColumnType("int");

                    b.HasKey("ContactToTeamID");

                    b.HasIndex("ContactID");

                    b.HasIndex("TeamID");

                    b.ToTable("contacttoteam", (string)null);
                });

            // Description has no IsRequired, so it maps to a nullable varchar(170). Name is NOT
            // NULL, at most 80 characters, and unique across all applications whatever their
            // organization.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDApplication", b =>
                {
                    b.Property<int>("ApplicationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ApplicationID"));

                    b.Property<string>("Description")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    // The relationship block links this column to ddorganization. The separate
                    // organization table, which also has an OrganizationID key, is not referenced
                    // from here.
                    b.Property<int>("OrganizationID")
                        .HasColumnType("int");

                    b.HasKey("ApplicationID");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.HasIndex("OrganizationID");

                    b.ToTable("ddapplication", (string)null);

                    // Both seed applications belong to OrganizationID 1. That is the Default row
                    // seeded for ddorganization, which the required foreign key needs to exist.
                    b.HasData(
                        new
                        {
                            ApplicationID = 1,
                            Description = "DALI Device Discovery",
                            Name = "DDApplicationDali",
                            OrganizationID = 1
                        },
                        new
                        {
                            ApplicationID = 2,
                            Description = "KNX Device Discovery",
                            Name = "DDApplicationKNX",
                            OrganizationID = 1
                        });
                });

            // DistributorID is a plain int with no relationship declared anywhere in this model,
            // so the database does not check it against another table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDOrganization", b =>
                {
                    b.Property<int>("OrganizationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("OrganizationID"));

                    b.Property<int>("DistributorID")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(130)
                        .HasColumnType("varchar(130)");

                    b.HasKey("OrganizationID");

                    b.HasIndex("Name")
                        .IsUnique();

                    // Because Name alone is already unique, every pair of DistributorID and Name
                    // is unique as well. This pair index gives lookups by DistributorID, or by
                    // DistributorID and Name, an index whose leading column is DistributorID.
                    b.HasIndex("DistributorID", "Name")
                        .IsUnique();

                    b.ToTable("ddorganization", (string)null);

                    b.HasData(
                        new
                        {
                            OrganizationID = 1,
                            DistributorID = 1,
                            Name = "Default"
                        });
                });

            // Each row is an address value of a typed kind tied to some object. AddressTypeID
            // becomes a cascading foreign key to deviceaddresstype. RelatedObjectID has no
            // relationship and no index, so the database neither checks it nor offers an index for
            // lookups by it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAddress", b =>
                {
                    b.Property<int>("DeviceAddressID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceAddressID"));

                    b.Property<int>("AddressTypeID")
                        .HasColumnType("int");

                    // AddressValue is required and may hold up to 512 characters. No index is
                    // declared on it, so searching by address value cannot use an index.
                    b.Property<string>("AddressValue")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // A MySQL timestamp stores seconds from the Unix epoch in a 32-bit range.
                    // MySQL converts the value from the session time zone to UTC on write and back
                    // on read, so the DateTime read back depends on the connection's time-zone
                    // setting.
                    b.Property<DateTime>("ModifiedOn")
                        .HasColumnType("timestamp");

                    b.Property<int>("RelatedObjectID")
                        .HasColumnType("int");

                    b.HasKey("DeviceAddressID");

                    b.HasIndex("AddressTypeID");

                    b.ToTable("deviceaddress", (string)null);
                });

            // Each address type has a description that the index below keeps unique. Seed rows 1
            // and 2 provide the two starting kinds. Deleting a type cascades to every
            // deviceaddress row of that kind.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAddressType", b =>
                {
                    b.Property<int>("AddressTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("AddressTypeID"));

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("AddressTypeID");

                    b.HasIndex("Description")
                        .IsUnique();

                    b.ToTable("deviceaddresstype", (string)null);

                    b.HasData(
                        new
                        {
                            AddressTypeID = 1,
                            Description = "EMailAddress"
                        },
                        new
                        {
                            AddressTypeID = 2,
                            Description = "DeviceUID"
                        });
                });

            // This is the only entity here whose key has neither ValueGeneratedOnAdd nor an
            // identity call, so every insert must supply InterestingTimeID itself. That is how the
            // seed can store 0 for Inactive and number the other rows 1 to 5.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.InterestingTime", b =>
                {
                    b.Property<int>("InterestingTimeID")
                        .HasColumnType("int");

                    b.Property<string>("InterestingTimeName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("InterestingTimeID");

                    b.ToTable("interestingtime", (string)null);

                    // Six fixed rows with IDs 0 through 5. With no index on InterestingTimeName,
                    // only the key keeps the rows apart, so a repeated name would still be
                    // accepted.
                    b.HasData(
                        new
                        {
                            InterestingTimeID = 0,
                            InterestingTimeName = "Inactive"
                        },
                        new
                        {
                            InterestingTimeID = 1,
                            InterestingTimeName = "Daylight"
                        },
                        new
                        {
                            InterestingTimeID = 2,
                            InterestingTimeName = "Night"
                        },
                        new
                        {
                            InterestingTimeID = 3,
                            InterestingTimeName = "AroundTheClock"
                        },
                        new
                        {
                            InterestingTimeID = 4,
                            InterestingTimeName = "AstroTimerExtended"
                        },
                        new
                        {
                            InterestingTimeID = 5,
                            InterestingTimeName = "Timer"
                        });
                });

            // LanguageCode is unique and up to 160 characters. Contact's required, cascading key
            // points here, so deleting a language row also deletes every contact that uses it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("LanguageID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LanguageID"));

                    b.Property<string>("LanguageCode")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("LanguageID");

                    b.HasIndex("LanguageCode")
                        .IsUnique();

                    b.ToTable("language", (string)null);

                    // Two language rows are seeded: ID 0 for en-US and ID 1 for de-DE. The contact
                    // seed rows all refer to ID 0.
                    b.HasData(
                        new
                        {
                            LanguageID = 0,
                            LanguageCode = "en-US"
                        },
                        new
                        {
                            LanguageID = 1,
                            LanguageCode = "de-DE"
                        });
                });

            // Manufacturer names are required and indexed without uniqueness. Description sets
            // nvarchar(512) as its column type directly, with no HasMaxLength and no IsRequired,
            // so it is nullable and its length limit comes only from the column type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Manufacturer", b =>
                {
                    b.Property<int>("ManufacturerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ManufacturerID"));

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(512)");

                    b.Property<string>("ManufacturerName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("ManufacturerID");

                    b.HasIndex("ManufacturerName");

                    b.ToTable("manufacturer", (string)null);
                });

            // This entity has no index beyond its key and no relationship. OrganizationCode is an
            // unsigned 32-bit value from 0 to 4294967295, and ProvisionerID is an int the database
            // does not check.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Organization", b =>
                {
                    b.Property<int>("OrganizationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("OrganizationID"));

                    b.Property<uint>("OrganizationCode")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ProvisionerID")
                        .HasColumnType("int");

                    b.HasKey("OrganizationID");

                    b.ToTable("organization", (string)null);
                });

            // Lists the kinds of object that carry themes. The seed IDs skip 2, 6 and 8. Because
            // the key is AUTO_INCREMENT, rows added later get values above the highest stored ID
            // instead of filling those gaps.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThemeObject", b =>
                {
                    b.Property<int>("ThemeObjectID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ThemeObjectID"));

                    b.Property<string>("ThemeObjectName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("ThemeObjectID");

                    b.HasIndex("ThemeObjectName");

                    b.ToTable("themeobject", (string)null);

                    b.HasData(
                        new
                        {
                            ThemeObjectID = 1,
                            ThemeObjectName = "ContactRoles"
                        },
                        new
                        {
                            ThemeObjectID = 3,
                            ThemeObjectName = "Teams"
                        },
                        new
                        {
                            ThemeObjectID = 4,
                            ThemeObjectName = "Themes"
                        },
                        new
                        {
                            ThemeObjectID = 5,
                            ThemeObjectName = "Contacts"
                        },
                        new
                        {
                            ThemeObjectID = 7,
                            ThemeObjectName = "Manufacturers"
                        },
                        new
                        {
                            ThemeObjectID = 9,
                            ThemeObjectName = "Languages"
                        },
                        new
                        {
                            ThemeObjectID = 10,
                            ThemeObjectName = "Locations"
                        },
                        new
                        {
                            ThemeObjectID = 11,
                            ThemeObjectName = "Provisioner"
                        },
                        new
                        {
                            ThemeObjectID = 12,
                            ThemeObjectName = "Organizations"
                        });
                });

            // Lists the kinds of text a theme can hold, seeded with twelve non-contiguous IDs from
            // 1 to 19. The type name index is not unique.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThemeType", b =>
                {
                    b.Property<int>("ThemeTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ThemeTypeID"));

                    b.Property<string>("ThemeTypeName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("ThemeTypeID");

                    b.HasIndex("ThemeTypeName");

                    b.ToTable("themetype", (string)null);

                    // Type 16, Category, is seeded but no seeded theme row uses it. Type 5,
                    // Article, and type 13, EMailSubject, are used only by ThemeObject 4, Themes.
                    b.HasData(
                        new
                        {
                            ThemeTypeID = 1,
                            ThemeTypeName = "Name"
                        },
                        new
                        {
                            ThemeTypeID = 3,
                            ThemeTypeName = "LongName"
                        },
                        new
                        {
                            ThemeTypeID = 4,
                            ThemeTypeName = "Description"
                        },
                        new
                        {
                            ThemeTypeID = 5,
                            ThemeTypeName = "Article"
                        },
                        new
                        {
                            ThemeTypeID = 7,
                            ThemeTypeName = "SingularOrPlural"
                        },
                        new
                        {
                            ThemeTypeID = 9,
                            ThemeTypeName = "Gender"
                        },
                        new
                        {
                            ThemeTypeID = 10,
                            ThemeTypeName = "LastName"
                        },
                        new
                        {
                            ThemeTypeID = 11,
                            ThemeTypeName = "FirstName"
                        },
                        new
                        {
                            ThemeTypeID = 13,
                            ThemeTypeName = "EMailSubject"
                        },
                        new
                        {
                            ThemeTypeID = 16,
                            ThemeTypeName = "Category"
                        },
                        new
                        {
                            ThemeTypeID = 18,
                            ThemeTypeName = "CategoryPluralA"
                        },
                        new
                        {
                            ThemeTypeID = 19,
                            ThemeTypeName = "CategoryPluralE"
                        });
                });

            // Each row holds one text of up to 160 characters for a theme in a language. No
            // relationship is declared for this entity in the block below, so ThemeID and
            // LanguageID are not backed by foreign keys, and deleting a theme or language does not
            // cascade here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Translation", b =>
                {
                    b.Property<int>("TranslationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("TranslationID"));

                    b.Property<int>("LanguageID")
                        .HasColumnType("int");

                    b.Property<string>("TranslationContent")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<int>("ThemeID")
                        .HasColumnType("int");

                    b.HasKey("TranslationID");

                    b.HasIndex("LanguageID");

                    // ThemeID leads this composite index, so fetching all translations of a theme,
                    // or one theme in one language, can use it. The index is not unique, so a
                    // theme may hold several rows for the same language.
                    b.HasIndex("ThemeID", "LanguageID");

                    b.ToTable("translation", (string)null);
                });

            // The key property keeps its spelling UnitId. AliasName and SIUnitName are both
            // required and capped at 50 characters, with no index on either, so neither is kept
            // unique.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Unit", b =>
                {
                    b.Property<int>("UnitId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("UnitId"));

                    b.Property<string>("AliasName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("SIUnitName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("UnitId");

                    b.ToTable("unit", (string)null);
                });

            // Team names are required and up to 160 characters. The index speeds lookups by name
            // but lets two teams share a name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Team", b =>
                {
                    b.Property<int>("TeamID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("TeamID"));

                    b.Property<string>("TeamName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("TeamID");

                    b.HasIndex("TeamName");

                    b.ToTable("team", (string)null);
                });

            // Links teams to roles with an identity key of its own and a single-column index for
            // each side. Both sides get required, cascading foreign keys in the relationship
            // block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TeamToRole", b =>
                {
                    b.Property<int>("TeamToRoleID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("TeamToRoleID"));

                    b.Property<int>("ContactRoleID")
                        .HasColumnType("int");

                    b.Property<int>("TeamID")
                        .HasColumnType("int");

                    b.HasKey("TeamToRoleID");

                    b.HasIndex("ContactRoleID");

                    b.HasIndex("TeamID");

                    b.ToTable("teamtorole", (string)null);
                });

            // Each theme pairs one ThemeObject with one ThemeType. Both foreign keys are required
            // and cascade on delete, as declared in the relationship block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Theme", b =>
                {
                    b.Property<int>("ThemeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ThemeID"));

                    b.Property<int>("ThemeObjectID")
                        .HasColumnType("int");

                    b.Property<int>("ThemeTypeID")
                        .HasColumnType("int");

                    b.HasKey("ThemeID");

                    b.HasIndex("ThemeObjectID");

                    b.HasIndex("ThemeTypeID");

                    b.ToTable("theme", (string)null);

                    // There are 52 seed rows with IDs 112 through 163, grouped by object. For
                    // example, 112 to 118 give ContactRoles, object 1, the types Name, LongName,
                    // Description, Gender, SingularOrPlural, CategoryPluralA and CategoryPluralE.
                    // Contacts, object 5, gets only LastName and FirstName, in 135 and 136. No
                    // unique index covers ThemeObjectID with ThemeTypeID, so one row per pair
                    // holds only through this data.
                    b.HasData(
                        new
                        {
                            ThemeID = 112,
                            ThemeObjectID = 1,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 113,
                            ThemeObjectID = 1,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 114,
                            ThemeObjectID = 1,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 115,
                            ThemeObjectID = 1,
                            ThemeTypeID = 9
                        },
                        new
                        {
                            ThemeID = 116,
                            ThemeObjectID = 1,
                            ThemeTypeID = 7
                        },
                        new
                        {
                            ThemeID = 117,
                            ThemeObjectID = 1,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 118,
                            ThemeObjectID = 1,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 119,
                            ThemeObjectID = 3,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 120,
                            ThemeObjectID = 3,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 121,
                            ThemeObjectID = 3,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 122,
                            ThemeObjectID = 3,
                            ThemeTypeID = 9
                        },
                        new
                        {
                            ThemeID = 123,
                            ThemeObjectID = 3,
                            ThemeTypeID = 7
                        },
                        new
                        {
                            ThemeID = 124,
                            ThemeObjectID = 3,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 125,
                            ThemeObjectID = 3,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 126,
                            ThemeObjectID = 4,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 127,
                            ThemeObjectID = 4,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 128,
                            ThemeObjectID = 4,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 129,
                            ThemeObjectID = 4,
                            ThemeTypeID = 5
                        },
                        new
                        {
                            ThemeID = 130,
                            ThemeObjectID = 4,
                            ThemeTypeID = 9
                        },
                        new
                        {
                            ThemeID = 131,
                            ThemeObjectID = 4,
                            ThemeTypeID = 7
                        },
                        new
                        {
                            ThemeID = 132,
                            ThemeObjectID = 4,
                            ThemeTypeID = 13
                        },
                        new
                        {
                            ThemeID = 133,
                            ThemeObjectID = 4,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 134,
                            ThemeObjectID = 4,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 135,
                            ThemeObjectID = 5,
                            ThemeTypeID = 10
                        },
                        new
                        {
                            ThemeID = 136,
                            ThemeObjectID = 5,
                            ThemeTypeID = 11
                        },
                        new
                        {
                            ThemeID = 137,
                            ThemeObjectID = 7,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 138,
                            ThemeObjectID = 7,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 139,
                            ThemeObjectID = 7,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 140,
                            ThemeObjectID = 7,
                            ThemeTypeID = 7
                        },
                        new
                        {
                            ThemeID = 141,
                            ThemeObjectID = 7,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 142,
                            ThemeObjectID = 7,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 143,
                            ThemeObjectID = 9,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 144,
                            ThemeObjectID = 9,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 145,
                            ThemeObjectID = 9,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 146,
                            ThemeObjectID = 9,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 147,
                            ThemeObjectID = 10,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 148,
                            ThemeObjectID = 10,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 149,
                            ThemeObjectID = 10,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 150,
                            ThemeObjectID = 10,
                            ThemeTypeID = 7
                        },
                        new
                        {
                            ThemeID = 151,
                            ThemeObjectID = 10,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 152,
                            ThemeObjectID = 10,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 153,
                            ThemeObjectID = 11,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 154,
                            ThemeObjectID = 11,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 155,
                            ThemeObjectID = 11,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 156,
                            ThemeObjectID = 11,
                            ThemeTypeID = 7
                        },
                        new
                        {
                            ThemeID = 157,
                            ThemeObjectID = 11,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 158,
                            ThemeObjectID = 11,
                            ThemeTypeID = 19
                        },
                        new
                        {
                            ThemeID = 159,
                            ThemeObjectID = 12,
                            ThemeTypeID = 1
                        },
                        new
                        {
                            ThemeID = 160,
                            ThemeObjectID = 12,
                            ThemeTypeID = 3
                        },
                        new
                        {
                            ThemeID = 161,
                            ThemeObjectID = 12,
                            ThemeTypeID = 4
                        },
                        new
                        {
                            ThemeID = 162,
                            ThemeObjectID = 12,
                            ThemeTypeID = 18
                        },
                        new
                        {
                            ThemeID = 163,
                            ThemeObjectID = 12,
                            ThemeTypeID = 19
                        });
                });

            // This is the second pass: foreign keys are attached after every entity's columns have
            // been declared. Each HasOne passes null for the navigation, so only the scalar ID
            // columns link the tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Contact", b =>
                {
                    // A required, cascading key. Deleting a language deletes its contacts, and
                    // through the ContactID keys of contacttorole and contacttoteam those
                    // deletions then remove each contact's role and team links.
                    b.HasOne("YOUVI.Database.DAL.Models.Language", null)
                        .WithMany()
                        .HasForeignKey("LanguageID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContactToRole", b =>
                {
                    // Deleting a role removes its rows here, and its teamtorole rows through the
                    // matching key further down. Contacts themselves are untouched.
                    b.HasOne("YOUVI.Database.DAL.Models.ContactRole", null)
                        .WithMany()
                        .HasForeignKey("ContactRoleID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This key uses ContactID alone on the dependent side, so it matches the
                    // single-column ContactID key of contact.
                    b.HasOne("YOUVI.Database.DAL.Models.Contact", null)
                        .WithMany()
                        .HasForeignKey("ContactID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContactToTeam", b =>
                {
                    // Deleting a contact removes only its team memberships. The team rows stay.
                    b.HasOne("YOUVI.Database.DAL.Models.Contact", null)
                        .WithMany()
                        .HasForeignKey("ContactID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a team likewise removes only the membership rows. The contacts
                    // stay.
                    b.HasOne("YOUVI.Database.DAL.Models.Team", null)
                        .WithMany()
                        .HasForeignKey("TeamID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DDApplication", b =>
                {
                    // Deleting an organization removes its applications. With the seed data,
                    // deleting the Default organization would delete both seeded applications.
                    b.HasOne("YOUVI.Database.DAL.Models.DDOrganization", null)
                        .WithMany()
                        .HasForeignKey("OrganizationID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAddress", b =>
                {
                    // Device addresses are deleted along with their address type. RelatedObjectID
                    // plays no part in any cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceAddressType", null)
                        .WithMany()
                        .HasForeignKey("AddressTypeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TeamToRole", b =>
                {
                    // Deleting a role removes the team-to-role links that name it, together with
                    // the contact links removed by the key declared for contacttorole.
                    b.HasOne("YOUVI.Database.DAL.Models.ContactRole", null)
                        .WithMany()
                        .HasForeignKey("ContactRoleID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a team removes its role links here, as it does its memberships in
                    // contacttoteam.
                    b.HasOne("YOUVI.Database.DAL.Models.Team", null)
                        .WithMany()
                        .HasForeignKey("TeamID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Theme", b =>
                {
                    // Deleting a theme object removes all of its theme rows. For example, deleting
                    // object 4 would remove the nine seeded themes 126 to 134. Translations are
                    // not removed, since they have no foreign key.
                    b.HasOne("YOUVI.Database.DAL.Models.ThemeObject", null)
                        .WithMany()
                        .HasForeignKey("ThemeObjectID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a theme type removes every theme using it. For example, type 19 is
                    // used by eight seeded themes, one for each object except Contacts.
                    b.HasOne("YOUVI.Database.DAL.Models.ThemeType", null)
                        .WithMany()
                        .HasForeignKey("ThemeTypeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
