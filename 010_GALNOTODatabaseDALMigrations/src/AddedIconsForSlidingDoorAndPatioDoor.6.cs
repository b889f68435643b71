/*
 * Declares an Entity Framework Core migration for the GalnotoEntities model that makes no schema
 * change: Up and Down are empty, so applying or reverting it changes only the migrations history.
 * Its bulk is BuildTargetModel, which describes the whole model as it stands once this migration
 * is applied. That description covers each table's columns and MySQL types, its keys, its indexes
 * and the seeded DataType rows. EF Core exposes it as the migration's target model, so it should
 * keep matching the entity configuration the migration was created from.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;
using System;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The attribute pair binds this migration to the GalnotoEntities context. The id string orders
    /// it among the other migrations, so it must stay unique and sort after every earlier
    /// migration.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        /// <summary>
        /// Holds no operations, so applying this migration runs no table changes. EF Core still
        /// inserts this migration's id into its history table, which marks it as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Also empty, so reverting this migration alters no tables and only removes its row from
        /// the migrations history.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Describes entities by their full type-name strings rather than by CLR types. This keeps
        /// the description tied to the model at this migration, even if the entity classes change
        /// later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Lookup table whose rows all come from the HasData seed below rather than from
            // inserts at run time.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataType", b =>
                {
                    // This key has no ValueGeneratedOnAdd, unlike the identity columns elsewhere.
                    // Each Id is therefore stored exactly as supplied, which lets the seed set
                    // specific, non-contiguous values such as 0, 15 and 189.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // IsRequired makes this column NOT NULL. Text longer than 177 characters does
                    // not fit the varchar(177) column.
                    b.Property<string>("DataTypeDesc")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    // The null second argument is the schema. It leaves the table in the
                    // connection's default database instead of a named schema.
                    b.ToTable("datatypetb", (string)null);

                    // Each anonymous object is one seed row, matched to an existing row by Id. The
                    // listed order carries no meaning because rows are identified only by key. Two
                    // entries with the same Id would be an error when the model is built. Changing
                    // a description or removing an Id here changes which seed rows the model
                    // expects in datatypetb.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            DataTypeDesc = "DT_BINARY1"
                        },
                        new
                        {
                            Id = 1,
                            DataTypeDesc = "DT_BINARY2"
                        },
                        new
                        {
                            Id = 4,
                            DataTypeDesc = "DT_INT8U"
                        },
                        new
                        {
                            Id = 13,
                            DataTypeDesc = "DT_INT32U"
                        },
                        new
                        {
                            Id = 16,
                            DataTypeDesc = "DT_FLOAT32"
                        },
                        new
                        {
                            Id = 17,
                            DataTypeDesc = "DT_UTF8STRING_14"
                        },
                        new
                        {
                            Id = 18,
                            DataTypeDesc = "DT_DATETIME"
                        },
                        new
                        {
                            Id = 19,
                            DataTypeDesc = "DT_LIGHT_SCENES"
                        },
                        new
                        {
                            Id = 20,
                            DataTypeDesc = "DT_COLOR_STREAMING"
                        },
                        new
                        {
                            Id = 21,
                            DataTypeDesc = "DT_BRIGHTNESS_SENSOR"
                        },
                        new
                        {
                            Id = 22,
                            DataTypeDesc = "DT_WALKING_TRANSIENT_STATE"
                        },
                        new
                        {
                            Id = 23,
                            DataTypeDesc = "DT_PIR_SENSITIVITY"
                        },
                        new
                        {
                            Id = 24,
                            DataTypeDesc = "DT_UA_RATIO_CONTROL_PARAMETERS"
                        },
                        new
                        {
                            Id = 25,
                            DataTypeDesc = "DT_HUMIDITY_SENSOR_SENSITIVITY"
                        },
                        new
                        {
                            Id = 15,
                            DataTypeDesc = "DT_TYPE_15"
                        },
                        new
                        {
                            Id = 174,
                            DataTypeDesc = "DT_INT8S"
                        },
                        new
                        {
                            Id = 173,
                            DataTypeDesc = "DT_INT16S"
                        },
                        new
                        {
                            Id = 172,
                            DataTypeDesc = "DT_INT32S"
                        },
                        new
                        {
                            Id = 171,
                            DataTypeDesc = "DT_INT16U"
                        },
                        new
                        {
                            Id = 144,
                            DataTypeDesc = "DT_UTF8STRING_32"
                        },
                        new
                        {
                            Id = 170,
                            DataTypeDesc = "DT_UTF8STRING_64"
                        },
                        new
                        {
                            Id = 169,
                            DataTypeDesc = "DT_UTF8STRING_128"
                        },
                        new
                        {
                            Id = 168,
                            DataTypeDesc = "DT_UTF8STRING_256"
                        },
                        new
                        {
                            Id = 145,
                            DataTypeDesc = "DT_ALARM_INFO_ELEMENT"
                        },
                        new
                        {
                            Id = 175,
                            DataTypeDesc = "DT_FLOAT64"
                        },
                        new
                        {
                            Id = 143,
                            DataTypeDesc = "DT_ENUMERATED"
                        },
                        new
                        {
                            Id = 136,
                            DataTypeDesc = "DT_MM_GR_COL_EX"
                        },
                        new
                        {
                            Id = 152,
                            DataTypeDesc = "DT_MM_GR_ACTION_EX"
                        },
                        new
                        {
                            Id = 139,
                            DataTypeDesc = "DT_MM_GR_EMAIL"
                        },
                        new
                        {
                            Id = 151,
                            DataTypeDesc = "DT_MM_GR_GATEWAY_SETTINGS"
                        },
                        new
                        {
                            Id = 158,
                            DataTypeDesc = "DT_MM_GR_RULESCHANNELS"
                        },
                        new
                        {
                            Id = 153,
                            DataTypeDesc = "DT_MM_GR_CHECK"
                        },
                        new
                        {
                            Id = 176,
                            DataTypeDesc = "DT_MM_GR_COLOUR_STREAMING"
                        },
                        new
                        {
                            Id = 155,
                            DataTypeDesc = "DT_MM_CHANNEL_RULES_EN"
                        },
                        new
                        {
                            Id = 154,
                            DataTypeDesc = "DT_MM_RULE_NAME_DESC"
                        },
                        new
                        {
                            Id = 137,
                            DataTypeDesc = "DT_MM_GR_COLORSENSOR_EX"
                        },
                        new
                        {
                            Id = 142,
                            DataTypeDesc = "DT_INT64U"
                        },
                        new
                        {
                            Id = 189,
                            DataTypeDesc = "DT_MM_CS_GROUP"
                        },
                        new
                        {
                            Id = 188,
                            DataTypeDesc = "DT_MM_CS_BASE"
                        },
                        new
                        {
                            Id = 187,
                            DataTypeDesc = "DT_MM_CS_CH_GROUP_EN"
                        },
                        new
                        {
                            Id = 159,
                            DataTypeDesc = "DT_NF_CON_THRS_EX"
                        },
                        new
                        {
                            Id = 190,
                            DataTypeDesc = "DT_MM_CS_CH_GROUP_DESC"
                        },
                        new
                        {
                            Id = 186,
                            DataTypeDesc = "DT_MM_CS_BASE_EX"
                        });
                });

            // The primary key is DeviceTypeId, so this table holds at most one row per device
            // type. Id is a separate auto-numbered column.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    // Nullable int, so a device row may leave this value unset.
                    b.Property<int?>("DurationToUpdateAgain")
                        .HasColumnType("int");

                    // No IsRequired, so this column accepts NULL, unlike the required text columns
                    // elsewhere in the model.
                    b.Property<string>("IconPathWhenInGroup")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // ValueGeneratedOnAdd means the database assigns Id on insert, even though Id
                    // is not the key.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks Id as a MySQL AUTO_INCREMENT column.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.HasKey("DeviceTypeId");

                    // MySQL requires an AUTO_INCREMENT column to be part of an index. Id is not
                    // the primary key here, so this index provides that.
                    b.HasIndex("Id");

                    b.ToTable("devicetb", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCategory", b =>
                {
                    // Database-assigned identity key; the same ValueGeneratedOnAdd plus
                    // UseMySqlIdentityColumn pairing appears on every identity column in this
                    // model.
                    b.Property<int>("DeviceCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceCategoryId"));

                    // ulong maps to bigint unsigned, so values cannot be negative. This column is
                    // required, while UpdatedAt below is nullable and may stay unset.
                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    // bool maps to tinyint(1): 0 for false and 1 for true.
                    b.Property<bool>("IsDeviceCategoryApplicableForGrouping")
                        .HasColumnType("tinyint(1)");

                    // Name is nullable and limited to 16 characters, far shorter than the other
                    // text columns.
                    b.Property<string>("Name")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    // A non-nullable int, so every category row stores some parent id. No
                    // relationship is configured for it in this model.
                    b.Property<int>("ParentDeviceCategoryId")
                        .HasColumnType("int");

                    b.Property<ulong?>("UpdatedAt")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("DeviceCategoryId");

                    // The four indexes here are plain, non-unique indexes. Two categories may
                    // share a Name, a parent or a timestamp.
                    b.HasIndex("CreatedAt");

                    b.HasIndex("Name");

                    b.HasIndex("ParentDeviceCategoryId");

                    b.HasIndex("UpdatedAt");

                    b.ToTable("devicecategorytb", (string)null);
                });

            // The key is the text column itself, so each MetaDataKey appears at most once and is
            // limited to 177 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceMetadata", b =>
                {
                    b.Property<string>("MetaDataKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // The value may be NULL, which lets a key exist with no value.
                    b.Property<string>("MetaDataValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("MetaDataKey");

                    b.ToTable("devicemetatb", (string)null);
                });

            // DeviceTypeId here is the identity key that other tables hold in their own
            // DeviceTypeId columns. The model itself defines no relationship between them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceTypeId"));

                    b.Property<bool>("CurrentlyUsedInGroup")
                        .HasColumnType("tinyint(1)");

                    // Indexed below for lookups by data type. The model links it to the datatypetb
                    // Id only by matching value, not by a foreign key.
                    b.Property<int>("DataTypeId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceTypeName")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("DeviceTypeId");

                    b.HasIndex("DataTypeId");

                    b.ToTable("devicetypetb", (string)null);
                });

            // Holds a generated id and a required name, with no extra indexes beyond the key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FeatureCategory", b =>
                {
                    b.Property<int>("FeatureCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("FeatureCategoryId"));

                    b.Property<string>("FeatureCategoryName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("FeatureCategoryId");

                    b.ToTable("featurecategorytb", (string)null);
                });

            // FeatureId is the generated key, while the unique index below enforces a second
            // uniqueness rule.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FeatureProperty", b =>
                {
                    b.Property<int>("FeatureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("FeatureId"));

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    // Nullable, so a feature does not have to belong to a category.
                    b.Property<int?>("FeatureCategoryId")
                        .HasColumnType("int");

                    b.Property<string>("FeaturePropertyName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("FeatureId");

                    b.HasIndex("FeatureCategoryId");

                    // Unique over the pair. One device type cannot have two features with the same
                    // name, but different device types may reuse a name. An insert that repeats a
                    // pair is rejected by the database.
                    b.HasIndex("DeviceTypeId", "FeaturePropertyName")
                        .IsUnique();

                    b.ToTable("featuretb", (string)null);
                });

            // Uses a composite key, so one device type can have several settings rows, each told
            // apart by its CreatedAt value.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MongoRetentionSetting", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<ulong>("CreatedAt")
                        .HasColumnType("bigint unsigned");

                    // Both doubles are required columns.
                    b.Property<double>("Duration")
                        .HasColumnType("double");

                    b.Property<double>("MinimumChangePercentage")
                        .HasColumnType("double");

                    // The int? columns here are nullable, so each may be left unset per row.
                    b.Property<int?>("MinimumDurationToPreserveInSeconds")
                        .HasColumnType("int");

                    // datetime(6) keeps fractional seconds to six digits (microseconds).
                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("ValueChangeReportingMode")
                        .HasColumnType("int");

                    // The key order is DeviceTypeId then CreatedAt. A second row with the same
                    // pair is rejected.
                    b.HasKey("DeviceTypeId", "CreatedAt");

                    b.ToTable("mongoretentionsettingtb", (string)null);
                });

            // Several rows may share a DeviceTypeId, because the key is the generated Id and the
            // DeviceTypeId index is not unique.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TimeDifference", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    // Required text up to 142 characters.
                    b.Property<string>("Period")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("timedifferencetb", (string)null);
                });

            // Each row has its own generated Id. The three indexed id columns below allow lookups
            // by category, feature or group type.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TranslationLanguageKeyword", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("FeatureCategoryId")
                        .HasColumnType("int");

                    // FeatureId is nullable, while FeatureCategoryId and GroupTypeId are required.
                    b.Property<int?>("FeatureId")
                        .HasColumnType("int");

                    b.Property<int>("GroupTypeId")
                        .HasColumnType("int");

                    // Stored as tinyint(1), 0 or 1.
                    b.Property<bool>("IsCategory")
                        .HasColumnType("tinyint(1)");

                    // Required, and no unique index covers it, so the same keyword may appear on
                    // several rows.
                    b.Property<string>("LanguageKeyword")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("FeatureCategoryId");

                    b.HasIndex("FeatureId");

                    b.HasIndex("GroupTypeId");

                    // The table name mixes letter case. MySQL may treat such names differently
                    // depending on its case-sensitivity setting.
                    b.ToTable("translationlanguageKeywordtb", (string)null);
                });
        }
    }
}
