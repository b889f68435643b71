/*
 * Describes, for Entity Framework Core, the whole database model as it stands once the
 * ReturnBPCommentField migration has run: every entity's columns, keys, indexes, table names and
 * seed rows. The attributes bind the class to the YouviEntities context and give the migration its
 * id, which EF Core sorts on to order migrations and records in a database to mark the migration
 * as applied. BuildTargetModel does not touch a database. It replays the configuration by
 * entity-name strings rather than CLR types, so the description does not depend on the current
 * model classes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827073628_ReturnBPCommentField")]
    public partial class ReturnBPCommentField : Migration
    {
        /// <summary>
        /// EF Core calls this when it builds the migration's TargetModel. The builder only records
        /// metadata and issues no SQL itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 makes EF Core shorten the names it generates for keys and
            // indexes to at most 64 characters. The product-version annotation is informational.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Each Entity call names the entity by its full type name as a string, so this code
            // compiles without the CLR class. The lambda's b configures only that one entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConnectionPool", b =>
                {
                    // With no ValueGeneratedOnAdd, the database does not generate this key, so
                    // every row must carry its own Key value, as the seed rows below do.
                    b.Property<int>("Key");

                    // IsRequired makes the column NOT NULL, and HasMaxLength(170) caps it at 170
                    // characters.
                    b.Property<string>("ServerPath")
                        .IsRequired()
                        .HasMaxLength(170);

                    // Key is the primary key, so the two seeded rows must keep distinct Key
                    // values.
                    b.HasKey("Key");

                    b.ToTable("ConnectionPool");

                    // Seed rows from HasData are part of the model: a later model that changes or
                    // drops a row makes the next migration emit an update or delete for that key.
                    // Anonymous objects are used so no entity class is needed.
                    b.HasData(
                        new
                        {
                            Key = 0,
                            ServerPath = "server-a.example"
                        },
                        new
                        {
                            Key = 1,
                            ServerPath = "server-b.example"
                        });
                });

            // Country ids 0 to 2 are seeded with culture names. CultureInfoDescriptor below seeds
            // the same three culture names under the same ids.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Country", b =>
                {
                    b.Property<int>("CountryId");

                    b.Property<string>("CultureName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("CountryId");

                    b.ToTable("Country");

                    b.HasData(
                        new
                        {
                            CountryId = 0,
                            CultureName = "de-DE"
                        },
                        new
                        {
                            CountryId = 1,
                            CultureName = "en-US"
                        },
                        new
                        {
                            CountryId = 2,
                            CultureName = "fr-FR"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CountryTranslation", b =>
                {
                    b.Property<int>("CountryTranslationId");

                    // CultureId is a non-nullable int, so every translation row must name a
                    // culture.
                    b.Property<int>("CultureId");

                    // Without IsRequired, Name is nullable, but any value is still capped at 177
                    // characters.
                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.HasKey("CountryTranslationId");

                    // This non-unique index speeds lookups by culture and lets many translations
                    // share one culture. It does not by itself check that the culture exists.
                    b.HasIndex("CultureId");

                    b.ToTable("CountryTranslation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CultureDefault", b =>
                {
                    b.Property<int>("CultureDefaultId");

                    // The short maps to smallint. The (4) is only a display width and does not
                    // narrow the stored range of -32768 to 32767.
                    b.Property<short>("Priority")
                        .HasColumnType("smallint(4)");

                    b.HasKey("CultureDefaultId");

                    b.ToTable("CultureDefault");

                    // Both seeded rows have Priority 0, so a sort on Priority alone cannot tell
                    // them apart.
                    b.HasData(
                        new
                        {
                            CultureDefaultId = 139,
                            Priority = (short)0
                        },
                        new
                        {
                            CultureDefaultId = 158,
                            Priority = (short)0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CultureInfoDescriptor", b =>
                {
                    b.Property<int>("CultureInfoDescriptorId");

                    b.Property<string>("CultureStringIdentifier")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.HasKey("CultureInfoDescriptorId");

                    b.ToTable("CultureInfoDescriptor");

                    b.HasData(
                        new
                        {
                            CultureInfoDescriptorId = 0,
                            CultureStringIdentifier = "de-DE"
                        },
                        new
                        {
                            CultureInfoDescriptorId = 1,
                            CultureStringIdentifier = "en-US"
                        },
                        new
                        {
                            CultureInfoDescriptorId = 2,
                            CultureStringIdentifier = "fr-FR"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDescriptor", b =>
                {
                    b.Property<int>("DeviceValueDescriptorId");

                    // The short is stored in an explicit bit(8) column, an 8-bit field, so only
                    // values from 0 to 255 fit.
                    b.Property<short>("Details")
                        .HasColumnType("bit(8)");

                    b.Property<int>("DeviceGroupIndex");

                    b.Property<int>("DeviceSubGroupIndex");

                    b.Property<string>("IdentifierString")
                        .HasMaxLength(178);

                    b.Property<string>("Manufacturer")
                        .HasMaxLength(177);

                    b.Property<string>("Model")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.HasKey("DeviceValueDescriptorId");

                    b.ToTable("DeviceValueDescriptor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDescriptorTranslation", b =>
                {
                    // Unlike the seeded lookup tables above, this key is generated by the database
                    // on insert. A new entity left at 0 receives the next identity value.
                    b.Property<int>("DeviceValueDescriptorTranslationId")
                        .ValueGeneratedOnAdd();

                    // Because CultureId is int?, this translation may have no culture, whereas
                    // CountryTranslation requires one.
                    b.Property<int?>("CultureId");

                    b.Property<int>("DeviceValueDescriptorId");

                    b.Property<string>("DisplayGroup")
                        .HasMaxLength(179);

                    // DisplayName is capped at 22 characters, far shorter than the other text
                    // columns of this entity.
                    b.Property<string>("DisplayName")
                        .HasMaxLength(22);

                    b.Property<string>("IdentifierString")
                        .IsRequired()
                        .HasMaxLength(142);

                    // Precision is nullable here, while the unit table's Precision below is
                    // required.
                    b.Property<short?>("Precision")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("SortOrder")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("TranslationState")
                        .HasColumnType("smallint(4)");

                    b.HasKey("DeviceValueDescriptorTranslationId");

                    b.HasIndex("CultureId");

                    b.HasIndex("DeviceValueDescriptorId");

                    b.ToTable("DeviceValueDescriptorTranslation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDescriptorUnit", b =>
                {
                    b.Property<int>("DeviceValueDescriptorUnitId")
                        .ValueGeneratedOnAdd();

                    // FormatString is required but has no max length, so the provider picks an
                    // unbounded text type. Name and ShortDescription below are unbounded and
                    // nullable.
                    b.Property<string>("FormatString")
                        .IsRequired();

                    b.Property<string>("Name");

                    b.Property<short>("Precision")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("Scale")
                        .HasColumnType("smallint(4)");

                    b.Property<string>("ShortDescription");

                    b.HasKey("DeviceValueDescriptorUnitId");

                    b.ToTable("DeviceValueDescriptorUnit");

                    // The one seed row sets key 1 explicitly even though the key is
                    // database-generated, so the row gets the same id in every database.
                    b.HasData(
                        new
                        {
                            DeviceValueDescriptorUnitId = 1,
                            FormatString = "",
                            Name = "None",
                            Precision = (short)0,
                            Scale = (short)0,
                            ShortDescription = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDescriptorUnitTranslation", b =>
                {
                    // The primary key column is named UnitId and is generated on insert. CultureId
                    // is required, while DeviceValueDescriptorId is an int? and may be null.
                    b.Property<int>("UnitId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CultureId");

                    // A nullable link means a unit translation can exist without a descriptor.
                    b.Property<int?>("DeviceValueDescriptorId");

                    b.Property<string>("FormatString")
                        .HasMaxLength(178);

                    b.Property<string>("IdentifierString")
                        .IsRequired()
                        .HasMaxLength(142);

                    b.Property<short>("ManageType")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("RequestType")
                        .HasColumnType("smallint(4)");

                    b.Property<string>("ShortDescription")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("UnitId");

                    b.HasIndex("CultureId");

                    b.HasIndex("DeviceValueDescriptorId");

                    b.ToTable("DeviceValueDescriptorUnitTranslation");
                });

            // Each version row holds a raw byte payload plus numeric and string renderings of one
            // value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueVersion", b =>
                {
                    b.Property<int>("DeviceValueVersionId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DeviceSerial")
                        .HasMaxLength(142);

                    // These four doubles are non-nullable, so every row stores a value for each of
                    // them, 0 when the entity leaves them unset.
                    b.Property<double>("FloatValue");

                    b.Property<double>("FloatValueMax");

                    b.Property<double>("FloatValueMin");

                    b.Property<double>("FloatValueWarning");

                    b.Property<string>("FormatString");

                    // RawBytes is required binary data capped at 173 bytes.
                    b.Property<byte[]>("RawBytes")
                        .IsRequired()
                        .HasMaxLength(173);

                    b.Property<string>("StringValue")
                        .HasMaxLength(178);

                    b.Property<string>("UserLabel")
                        .HasMaxLength(177);

                    b.HasKey("DeviceValueVersionId");

                    b.ToTable("DeviceValueVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd();

                    // The User text columns pin the utf8mb4 character set, so they can hold any
                    // Unicode text, including four-byte characters. Each declared varchar length
                    // matches its HasMaxLength.
                    b.Property<string>("Address")
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasMaxLength(177);

                    b.Property<string>("Company")
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb4")
                        .HasMaxLength(178);

                    b.Property<int>("CountryId");

                    b.Property<int>("CultureId");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasMaxLength(177);

                    // datetime(6) keeps microsecond precision. The property is a non-nullable
                    // DateTime, so every row has a value.
                    b.Property<DateTime>("EmailChangeDate")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("EmailConfirmed");

                    // EmailTokenId has no length or column type given here and is indexed below.
                    b.Property<string>("EmailTokenId");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasMaxLength(177);

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasColumnType("varchar(163) CHARACTER SET utf8mb4")
                        .HasMaxLength(163);

                    b.Property<string>("PasswordHash")
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasMaxLength(177);

                    b.Property<string>("PasswordTokenId")
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasMaxLength(177);

                    b.HasKey("UserId");

                    // This non-unique index speeds lookups of a user by email token.
                    b.HasIndex("EmailTokenId");

                    b.ToTable("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserDevice", b =>
                {
                    // The serial string itself is the primary key, so each serial appears in at
                    // most one row.
                    b.Property<string>("DeviceSerial")
                        .HasColumnType("varchar(190) CHARACTER SET utf8mb4")
                        .HasMaxLength(187);

                    b.Property<int>("UserId");

                    b.Property<int>("ConnectionPoolKey");

                    b.Property<bool>("IsAdmin");

                    b.HasKey("DeviceSerial");

                    // These non-unique indexes let many devices share one connection pool key or
                    // one user.
                    b.HasIndex("ConnectionPoolKey");

                    b.HasIndex("UserId");

                    b.ToTable("UserDevice");
                });

            // BoolValue, DateTimeValue and DoubleValue share the same descriptor, translation,
            // version, ManageType and RequestType columns. They differ only in the type of Value
            // and in their required companion string column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Values.BoolValue", b =>
                {
                    b.Property<int>("BoolValueId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceValueDescriptorId");

                    b.Property<int>("DeviceValueDescriptorTranslationId");

                    // DeviceValueId is the only nullable link among the four ids. The descriptor,
                    // translation and version ids are required.
                    b.Property<int?>("DeviceValueId");

                    b.Property<int>("DeviceValueVersionId");

                    b.Property<short>("ManageType")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("RequestType")
                        .HasColumnType("smallint(4)");

                    b.Property<string>("TelegramConfig")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<bool>("Value");

                    b.HasKey("BoolValueId");

                    b.HasIndex("DeviceValueId");

                    // The unique index allows at most one BoolValue row per DeviceValueVersionId,
                    // so inserting a second row for the same version fails.
                    b.HasIndex("DeviceValueVersionId")
                        .IsUnique();

                    b.ToTable("BoolValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Values.DateTimeValue", b =>
                {
                    b.Property<int>("DateTimeValueId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceValueDescriptorId");

                    b.Property<int>("DeviceValueDescriptorTranslationId");

                    b.Property<int?>("DeviceValueId");

                    b.Property<int>("DeviceValueVersionId");

                    b.Property<short>("ManageType")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("RequestType")
                        .HasColumnType("smallint(4)");

                    // Value is stored as a 64-bit integer. ValueString, required and capped at 177
                    // characters, holds text alongside it.
                    b.Property<long>("Value");

                    b.Property<string>("ValueString")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("DateTimeValueId");

                    b.HasIndex("DeviceValueId");

                    // As with BoolValue, the unique index limits each DeviceValueVersionId to one
                    // DateTimeValue row.
                    b.HasIndex("DeviceValueVersionId")
                        .IsUnique();

                    b.ToTable("DateTimeValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Values.DoubleValue", b =>
                {
                    b.Property<int>("DoubleValueId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceValueDescriptorId");

                    b.Property<int>("DeviceValueDescriptorTranslationId");

                    b.Property<int?>("DeviceValueId");

                    b.Property<int>("DeviceValueVersionId");

                    b.Property<short>("ManageType")
                        .HasColumnType("smallint(4)");

                    b.Property<short>("RequestType")
                        .HasColumnType("smallint(4)");

                    // TelegramConfig is required text capped at 177 characters, as in BoolValue.
                    b.Property<string>("TelegramConfig")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<double>("Value");

                    b.HasKey("DoubleValueId");

                    b.HasIndex("DeviceValueId");

                    // The unique index limits each DeviceValueVersionId to one DoubleValue row.
                    // The index on DeviceValueId above is non-unique, so many rows may share it.
                    b.HasIndex("DeviceValueVersionId")
                        .IsUnique();

                    b.ToTable("DoubleValue");
                });
        }
    }
}
