/*
 * Takes a MySQL database forward one step with Entity Framework Core migrations. Up creates six
 * tables with their keys and cascading foreign keys, adds indexes to four tables it does not
 * create, and then links those four tables to device or wallet by foreign key. Down reverses this:
 * it drops the four foreign keys first, then the six tables, then the indexes left on the
 * surviving tables. BuildTargetModel records the full entity model the database should match once
 * Up has run. It names every entity by string, so the record does not depend on the entity
 * classes. Each method relies on the order of its steps, because foreign keys need their principal
 * tables and their indexes in place.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250717100939_AddedSaltToShlWebWidgetSetupTable")]
    public partial class AddedSaltToShlWebWidgetSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The ConfigurationId column is both the primary key and the foreign key to
            // device.DeviceId, so each row belongs to the device with the same id and a device can
            // have at most one row here. This table alone sets the utf8mb4_0900_ai_ci collation,
            // which compares accent- and case-insensitively, so 'abc' and 'ABC' in PolicyPin
            // compare equal. The other new tables set only the character set and take the
            // database's default collation for it.
            migrationBuilder.CreateTable(
                name: "shldeviceconfiguration",
                columns: table => new
                {
                    ConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PolicyPin = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true),
                    Status = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shldeviceconfiguration", x => x.ConfigurationId);
                    // Deleting a device row removes its configuration row in the same statement.
                    // Because the key and the foreign key share one column, the cascade can never
                    // leave an orphan behind.
                    table.ForeignKey(
                        name: "shldeviceconfiguration_ibfk_1",
                        column: x => x.ConfigurationId,
                        principalTable: "device",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            // The bigint identity allows far more rows than the int keys used elsewhere.
            // datetime(6) keeps EventDateUTC to the microsecond. RecordId is the only bounded text
            // column at 180 characters; the other text columns are unbounded longtext.
            migrationBuilder.CreateTable(
                name: "AuditTrail",
                columns: table => new
                {
                    AuditTrailId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserId = table.Column<string>(type: "longtext", nullable: true),
                    EventDateUTC = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    EventType = table.Column<string>(type: "longtext", nullable: true),
                    TableName = table.Column<string>(type: "longtext", nullable: true),
                    RecordId = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: true),
                    ColumnName = table.Column<string>(type: "longtext", nullable: true),
                    OriginalValue = table.Column<string>(type: "longtext", nullable: true),
                    NewValue = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // AuditTrail has a primary key and no foreign keys, so its rows outlive the
                    // records they describe and nothing cascades into or out of it.
                    table.PrimaryKey("PK_AuditTrail", x => x.AuditTrailId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // wid_xDevicePK is a plain int with no foreign key, so the database neither checks it
            // against device nor removes these rows when a device is deleted.
            migrationBuilder.CreateTable(
                name: "wid_user",
                columns: table => new
                {
                    PK = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    wid_yUserID = table.Column<string>(type: "longtext", nullable: true),
                    wid_yRecordSet = table.Column<string>(type: "longtext", nullable: true),
                    wid_yWidgetToken = table.Column<string>(type: "longtext", nullable: true),
                    wid_xDevicePK = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_wid_user", x => x.PK);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table must be created before youviimportconfigurationyspecificmapping, whose
            // foreign key points at it. Its own foreign key points at
            // youviimportinterfaceconfiguration, which Up does not create, so that table must
            // already exist when this migration runs. The json columns make MySQL reject any value
            // that is not a valid JSON document.
            migrationBuilder.CreateTable(
                name: "youviimportconfigurationversion",
                columns: table => new
                {
                    YouviImportConfigurationVersionPk = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ImportInterfacesConfigurationPk = table.Column<int>(type: "int", nullable: false),
                    ImportConfiguration = table.Column<string>(type: "json", nullable: true),
                    CustomImportConfiguration = table.Column<string>(type: "json", nullable: true),
                    IsCurrentVersion = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'0'"),
                    MappingFunctions = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youviimportconfigurationversion", x => x.YouviImportConfigurationVersionPk);
                    // Deleting an import interface row deletes all of its configuration versions.
                    table.ForeignKey(
                        name: "FK_youviimportversion_ImportInterface",
                        column: x => x.ImportInterfacesConfigurationPk,
                        principalTable: "youviimportinterfaceconfiguration",
                        principalColumn: "ImportInterfacePk",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This import table stands alone, with no foreign keys in or out. Both timestamps are
            // NOT NULL, so every insert must supply an export time and an import time.
            migrationBuilder.CreateTable(
                name: "youviimportherbiedataimport",
                columns: table => new
                {
                    DataImportPk = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviGateway = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: true),
                    TableType = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: true),
                    DataImportFile = table.Column<string>(type: "longtext", nullable: true),
                    DataImportFileVersion = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: true),
                    ExportTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    ImportTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    ImportProject = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: true),
                    ProjectData = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key name differs from the PK_ pattern the other tables use. It
                    // matches the HasName call on this entity in the target model, so the two stay
                    // in step.
                    table.PrimaryKey("youviimportherbiedataimport_pk", x => x.DataImportPk);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has two cascading foreign keys. Deleting an interface row reaches these
            // mapping rows directly, and also through the versions it cascades to; MySQL accepts
            // both paths.
            migrationBuilder.CreateTable(
                name: "youviimportconfigurationyspecificmapping",
                columns: table => new
                {
                    YouviImportConfigurationYSpecificMappingPk = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CallBackFunction = table.Column<string>(type: "longtext", nullable: true),
                    ImportInterfacesConfigurationPk = table.Column<int>(type: "int", nullable: false),
                    YouviVersionPk = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youviimportconfigurationyspecificmapping", x => x.YouviImportConfigurationYSpecificMappingPk);
                    // Deleting a configuration version deletes the mappings that refer to it
                    // through YouviVersionPk.
                    table.ForeignKey(
                        name: "FK_youviimportconfigurationyspecificmapping_ConfigVersion",
                        column: x => x.YouviVersionPk,
                        principalTable: "youviimportconfigurationversion",
                        principalColumn: "YouviImportConfigurationVersionPk",
                        onDelete: ReferentialAction.Cascade);
                    // This is the direct path from an interface row to its mappings, alongside the
                    // path through versions above.
                    table.ForeignKey(
                        name: "FK_youviimportconfigurationyspecificmapping_ImportInterface",
                        column: x => x.ImportInterfacesConfigurationPk,
                        principalTable: "youviimportinterfaceconfiguration",
                        principalColumn: "ImportInterfacePk",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index is created before the matching foreign key further down. InnoDB needs an
            // index on a foreign key column and uses this named one rather than adding its own.
            // MySQL index names need to be unique only within a table, which is why idx_xDevicePK
            // can also be used on shlsetup.
            migrationBuilder.CreateIndex(
                name: "idx_xDevicePK",
                table: "keydatatranslation",
                column: "xDevicePK");

            // This index backs the medicalrecord_ibfk_1 foreign key on xWalletId, which is added
            // below.
            migrationBuilder.CreateIndex(
                name: "idx_xWalletId",
                table: "medicalrecord",
                column: "xWalletId");

            // The index is named xDeviceId, like its column, and it backs
            // programgroupconfiguration_ibfk_1.
            migrationBuilder.CreateIndex(
                name: "xDeviceId",
                table: "programgroupconfiguration",
                column: "xDeviceId");

            // This uses the same index name as on keydatatranslation; the names do not clash
            // because each index belongs to its own table.
            migrationBuilder.CreateIndex(
                name: "idx_xDevicePK",
                table: "shlsetup",
                column: "xDevicePK");

            // The index named PasswordHash covers the wid_yWidgetToken column of the wid_user
            // table, which was just created. Down never drops it by name, because it goes away
            // together with wid_user.
            migrationBuilder.CreateIndex(
                name: "PasswordHash",
                table: "wid_user",
                column: "wid_yWidgetToken");

            // The name is cut short and ends with ~ so that it fits the 64-character identifier
            // limit that the target model declares for MySQL.
            migrationBuilder.CreateIndex(
                name: "IX_youviimportconfigurationversion_ImportInterfacesConfigurati~",
                table: "youviimportconfigurationversion",
                column: "ImportInterfacesConfigurationPk");

            // Because the unique index covers both columns, each interface can hold at most one
            // row for each IsCurrentVersion value. For example, interface 7 may have one row with
            // 0 and one with 1, but a second row with 0 for interface 7 fails with a duplicate-key
            // error.
            migrationBuilder.CreateIndex(
                name: "IX_youviimportconfigurationversion_IsCurrentVersion_ImportInte~",
                table: "youviimportconfigurationversion",
                columns: new[] { "IsCurrentVersion", "ImportInterfacesConfigurationPk" },
                unique: true);

            // This index and the next one back the two foreign keys of the mapping table, one for
            // each cascade path.
            migrationBuilder.CreateIndex(
                name: "IX_youviimportconfigurationyspecificmapping_ImportInterfacesCo~",
                table: "youviimportconfigurationyspecificmapping",
                column: "ImportInterfacesConfigurationPk");

            migrationBuilder.CreateIndex(
                name: "IX_youviimportconfigurationyspecificmapping_YouviVersionPk",
                table: "youviimportconfigurationyspecificmapping",
                column: "YouviVersionPk");

            // Adding the foreign key makes MySQL check every existing keydatatranslation row. Each
            // non-null xDevicePK must match a device.DeviceId, or the ALTER fails and the
            // migration stops. After this, deleting a device deletes its rows here.
            migrationBuilder.AddForeignKey(
                name: "keydatatranslation_ibfk_1",
                table: "keydatatranslation",
                column: "xDevicePK",
                principalTable: "device",
                principalColumn: "DeviceId",
                onDelete: ReferentialAction.Cascade);

            // Deleting a wallet cascades to its medicalrecord rows, matching the cascade that the
            // model snapshot declares for medicalrecord_ibfk_1.
            migrationBuilder.AddForeignKey(
                name: "medicalrecord_ibfk_1",
                table: "medicalrecord",
                column: "xWalletId",
                principalTable: "wallet",
                principalColumn: "WalletId",
                onDelete: ReferentialAction.Cascade);

            // As with the other added keys, existing programgroupconfiguration rows must reference
            // existing devices before this constraint can be added.
            migrationBuilder.AddForeignKey(
                name: "programgroupconfiguration_ibfk_1",
                table: "programgroupconfiguration",
                column: "xDeviceId",
                principalTable: "device",
                principalColumn: "DeviceId",
                onDelete: ReferentialAction.Cascade);

            // shlsetup rows with a null xDevicePK pass the check. Rows whose xDevicePK is set must
            // match a device, and they are deleted along with it.
            migrationBuilder.AddForeignKey(
                name: "shlsetup_ibfk_1",
                table: "shlsetup",
                column: "xDevicePK",
                principalTable: "device",
                principalColumn: "DeviceId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys are dropped first because MySQL refuses to drop an index that a
            // foreign key still needs. The index drops at the end therefore depend on these four
            // steps running before them.
            migrationBuilder.DropForeignKey(
                name: "keydatatranslation_ibfk_1",
                table: "keydatatranslation");

            migrationBuilder.DropForeignKey(
                name: "medicalrecord_ibfk_1",
                table: "medicalrecord");

            migrationBuilder.DropForeignKey(
                name: "programgroupconfiguration_ibfk_1",
                table: "programgroupconfiguration");

            migrationBuilder.DropForeignKey(
                name: "shlsetup_ibfk_1",
                table: "shlsetup");

            // Dropping a table also drops its own indexes and constraints. The IX_ and
            // PasswordHash indexes and the foreign keys of the new tables therefore need no
            // separate drop steps.
            migrationBuilder.DropTable(
                name: "shldeviceconfiguration");

            migrationBuilder.DropTable(
                name: "AuditTrail");

            migrationBuilder.DropTable(
                name: "wid_user");

            // The mapping table goes before youviimportconfigurationversion because its foreign
            // key refers to that table. Swapping the two drops would fail on the reference.
            migrationBuilder.DropTable(
                name: "youviimportconfigurationyspecificmapping");

            migrationBuilder.DropTable(
                name: "youviimportherbiedataimport");

            // The version table can be dropped only after the mapping table that referenced it is
            // gone.
            migrationBuilder.DropTable(
                name: "youviimportconfigurationversion");

            // These indexes sit on tables that survive Down, so they are dropped one by one. This
            // is safe only now that the foreign keys above no longer use them.
            migrationBuilder.DropIndex(
                name: "idx_xDevicePK",
                table: "keydatatranslation");

            migrationBuilder.DropIndex(
                name: "idx_xWalletId",
                table: "medicalrecord");

            migrationBuilder.DropIndex(
                name: "xDeviceId",
                table: "programgroupconfiguration");

            migrationBuilder.DropIndex(
                name: "idx_xDevicePK",
                table: "shlsetup");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The maximum identifier length of 64 matches MySQL's limit. Index names longer than
            // that are shortened and end with ~, as in Up.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // This applies the MySQL provider's auto-increment convention to the model's integer
            // key columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // AppName has a unique index, so two apps cannot share a name. AppType is marked as
            // generated on add or update, so EF Core expects the database to supply its value and
            // reads it back after each save.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Application", b =>
                {
                    b.Property<int>("AppId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AppName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int?>("AppParentId")
                        .HasColumnType("int");

                    b.Property<string>("AppType")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("AppId");

                    b.HasIndex("AppName")
                        .IsUnique();

                    b.ToTable("app", (string)null);
                });

            // This entity matches the AuditTrail table that Up creates column for column,
            // including the 180-character limit on RecordId.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.AuditTrail", b =>
                {
                    b.Property<long>("AuditTrailId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("ColumnName")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("EventDateUTC")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("EventType")
                        .HasColumnType("longtext");

                    b.Property<string>("NewValue")
                        .HasColumnType("longtext");

                    b.Property<string>("OriginalValue")
                        .HasColumnType("longtext");

                    b.Property<string>("RecordId")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("TableName")
                        .HasColumnType("longtext");

                    b.Property<string>("UserId")
                        .HasColumnType("longtext");

                    b.HasKey("AuditTrailId");

                    b.ToTable("AuditTrail");
                });

            // The key is the string BodyCompositionId, not an identity number, so callers must
            // supply it. Each decimal(7,2) measure holds values from -99999.99 to 99999.99, and
            // MySQL rounds extra places, so 72.456 is stored as 72.46.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.BodyComposition", b =>
                {
                    b.Property<string>("BodyCompositionId")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    // The CLR type allows null but IsRequired makes the column NOT NULL, so saving
                    // a row with a null EventDateTime is rejected by the database.
                    b.Property<DateTime?>("EventDateTime")
                        .IsRequired()
                        .HasColumnType("datetime");

                    b.Property<string>("HealthRecordKey")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<string>("JSONDataExt")
                        .HasColumnType("json");

                    b.Property<string>("LocationWherePerformed")
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<decimal?>("SN_Visceral_Fat")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SN_Water_Percentage")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Bone_Mass")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Fat_Mass")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Fat_Percentage")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Lean_Mass")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Lean_Percentage")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Muscle_Mass")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Saturation_Muscle_Mass")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Skeletal_Muscle_Mass")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Total_Body_Water")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<decimal?>("SO_Total_Weight")
                        .HasPrecision(7, 2)
                        .HasColumnType("decimal(7,2)");

                    b.Property<string>("TimeStampCreated")
                        .IsRequired()
                        .HasMaxLength(156)
                        .HasColumnType("varchar(156)");

                    b.HasKey("BodyCompositionId");

                    b.HasIndex("HealthRecordKey");

                    b.ToTable("bodycomposition", (string)null);
                });

            // DeviceIdentifier is unique, so each physical identifier maps to one DeviceId. Device
            // is the principal end of the app, keydatatranslation, programgroupconfiguration,
            // shldeviceconfiguration and shlsetup relationships declared further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceCategoryId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceIdentifier")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("DeviceId");

                    b.HasIndex("DeviceIdentifier")
                        .IsUnique();

                    b.ToTable("device", (string)null);
                });

            // No relationship is declared for this entity, so DeviceValueChangeDeviceFk is a plain
            // int that nothing checks against device.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangePK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActionId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeDeviceFk")
                        .HasColumnType("int");

                    b.Property<string>("DeviceValueChangeDeviceUUID")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<string>("DeviceValueChangeWalletPIN")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<DateTime>("UploadDateTime")
                        .HasColumnType("datetime");

                    b.HasKey("DeviceValueChangePK");

                    b.ToTable("devicevaluechange", (string)null);
                });

            // Error text is limited to 512 characters. Timestamp is nullable, so a row may carry
            // no time.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ErrorLog", b =>
                {
                    b.Property<int>("ErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Error")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("ErrorId");

                    b.ToTable("errorlog", (string)null);
                });

            // The key is the string HashedKey, with its constraint name set to
            // PK_keydatatranslation. The nullable YouviMonitor and YouviTelegram flags use bit
            // columns, while the two non-null flags use tinyint(1).
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.KeyDataTranslation", b =>
                {
                    b.Property<string>("HashedKey")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<bool>("EnableYouviImport")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("OutdatedKey")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("YouviMinLimitValue")
                        .HasColumnType("decimal(65,30)");

                    b.Property<bool?>("YouviMonitorActive")
                        .HasColumnType("bit");

                    b.Property<bool?>("YouviMonitorCreateIncident")
                        .HasColumnType("bit");

                    b.Property<decimal?>("YouviMonitorEvaluationPeriod")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("YouviMonitorWarningLimit")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int?>("YouviRolePolicy")
                        .HasColumnType("int");

                    b.Property<bool?>("YouviTelegramTriggerDisable")
                        .HasColumnType("bit");

                    b.Property<decimal?>("YouviTelegramTriggerUpdate")
                        .HasColumnType("decimal(62,30)");

                    b.HasKey("HashedKey")
                        .HasName("PK_keydatatranslation");

                    // IsDescending(false, true) sorts YouviMonitorActive ascending and, within
                    // each value, YouviMonitorEvaluationPeriod descending. For example, the false
                    // rows come before the true rows, and within each group a period of 30 comes
                    // before 7.
                    b.HasIndex("YouviMonitorActive", "YouviMonitorEvaluationPeriod")
                        .IsDescending(false, true);

                    b.ToTable("keydatatranslation", (string)null);
                });

            // HealthRecordKey is the key here, and medicalrecord_ibfk_2 uses it as the principal
            // key for MedicalRecord.HealthRecordKey.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Key_Name_Translation", b =>
                {
                    b.Property<string>("ConfigurationType")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("HealthRecordKey")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    // Symbol, Unit and xProgram are all marked as generated on add or update, so
                    // EF Core reads the stored values back after every insert and update.
                    b.Property<string>("Symbol")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<int?>("xDevicePK")
                        .HasColumnType("int");

                    b.Property<string>("xProgram")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("HealthRecordKey");

                    // This index name matches the idx_xDevicePK that Up creates on
                    // keydatatranslation.
                    b.HasIndex("xDevicePK")
                        .HasDatabaseName("idx_xDevicePK");

                    // ConfigurationType sorts ascending and xDevicePK descending, so for one
                    // configuration type the highest device key comes first.
                    b.HasIndex("ConfigurationType", "xDevicePK")
                        .IsDescending(false, true);

                    b.ToTable("keydatatranslation", (string)null);
                });

            // ToTable with null maps this entity to no table, so migrations create nothing for it.
            // It also declares no key.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Measurement", b =>
                {
                    b.Property<string>("OriginalKey")
                        .HasColumnType("longtext");

                    b.Property<string>("TimeStampCreated")
                        .HasColumnType("longtext");

                    b.Property<string>("TimeStampTransmitted")
                        .HasColumnType("longtext");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);
                });

            // The unique composite index allows a model name to repeat across providers but not
            // within one. For example, two rows with provider A and model X are rejected, while
            // A/X and B/X are both allowed.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.MedicalDevice", b =>
                {
                    b.Property<int>("MedicalDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Model")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<string>("Provider")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("MedicalDeviceId");

                    b.HasIndex("Provider", "Model")
                        .IsUnique();

                    b.ToTable("medicaldevice", (string)null);
                });

            // The key is composite: one row per wallet and health record key. For example, wallet
            // 3 can hold one row for each distinct HealthRecordKey.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.MedicalRecord", b =>
                {
                    b.Property<int>("XWalletId")
                        .HasColumnType("int");

                    b.Property<string>("HealthRecordKey")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    // TimeStampCreated is database-generated on insert and update, so any value
                    // set in code is replaced by what EF Core reads back.
                    b.Property<string>("TimeStampCreated")
                        .IsRequired()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasMaxLength(164)
                        .HasColumnType("varchar(164)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("XWalletId", "HealthRecordKey");

                    b.ToTable("medicalrecord", (string)null);
                });

            // This trail declares no relationships, so DeviceFK and DeviceValueChangeFK are plain
            // ints and no cascade removes these rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ModificationTrail", b =>
                {
                    b.Property<int>("ModificationTrailPk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceFK")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeFK")
                        .HasColumnType("int");

                    b.Property<string>("DeviceValueChangeIdentifierHashed")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<int>("EventId")
                        .HasColumnType("int");

                    b.Property<string>("HealthRecordKeyValue")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<string>("OldValue")
                        .HasMaxLength(164)
                        .HasColumnType("varchar(164)");

                    b.Property<DateTime>("TimeStampChange")
                        .HasColumnType("datetime");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("ModificationTrailPk");

                    b.ToTable("modificationtrail", (string)null);
                });

            // ProgramName is unique across all programs, not just within one app, because the
            // index does not include ProgramAppId.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Program", b =>
                {
                    b.Property<int>("ProgramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ProgramAppId")
                        .HasColumnType("int");

                    b.Property<string>("ProgramName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("ProgramId");

                    b.HasIndex("ProgramName")
                        .IsUnique();

                    b.ToTable("program", (string)null);
                });

            // The unique index allows each DeviceId at most one row per IsOldRecordConfiguration
            // value. For example, device 5 may have one row with 0 and one with 1, but not two
            // rows with 0.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ProgramGroupConfiguration", b =>
                {
                    b.Property<int>("ProgGroupConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ConfigurationGroupId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("IsOldRecordConfiguration")
                        .HasColumnType("int");

                    b.Property<int>("ProgramConfigurationGroupId")
                        .HasColumnType("int");

                    b.HasKey("ProgGroupConfigId");

                    b.HasIndex("IsOldRecordConfiguration", "DeviceId")
                        .IsUnique();

                    b.ToTable("programgroupconfiguration", (string)null);
                });

            // The entity maps to the table galnoto. Its index sorts ProjectName descending and
            // then ProjAppId ascending.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Project", b =>
                {
                    b.Property<int>("ProjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ProjAppId")
                        .HasColumnType("int");

                    b.Property<string>("ProjectName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("ProjectId");

                    b.HasIndex("ProjectName", "ProjAppId")
                        .IsDescending(true, false);

                    b.ToTable("galnoto", (string)null);
                });

            // Like the other entities mapped to a null table, RoleGrouping is not turned into any
            // table by migrations, and no key is declared for it.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.RoleGrouping", b =>
                {
                    b.Property<int>("PK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Role")
                        .HasColumnType("longtext");

                    b.Property<string>("UserId")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);
                });

            // The columns match the shldeviceconfiguration table that Up creates, and its link to
            // device is declared in the relationship section below.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ShlDevice", b =>
                {
                    b.Property<int>("ConfigurationId")
                        .HasColumnType("int");

                    b.Property<string>("PolicyPin")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.ToTable("shldeviceconfiguration", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ShlNotes", b =>
                {
                    b.Property<long?>("ActionedId")
                        .HasColumnType("bigint");

                    // When HasError is left at 0, EF Core omits it from the INSERT and the
                    // database default '0' applies, so either way the stored value is 0.
                    b.Property<int>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("'0'");

                    b.Property<string>("JsonObject")
                        .HasColumnType("json");

                    b.Property<string>("Message")
                        .HasColumnType("longtext");

                    b.Property<int>("PartType")
                        .HasColumnType("int");

                    b.Property<long?>("ProcessedId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ProvidedId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<long>("UnassignedId")
                        .HasColumnType("bigint");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");
                });

            // Passcode is required and limited to 64 characters here, and the key is the string
            // HashValue.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Shl_setup", b =>
                {
                    b.Property<string>("HashValue")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<DateTime>("CreationDataTime")
                        .HasColumnType("datetime");

                    b.Property<int>("IsActive")
                        .HasColumnType("int");

                    b.Property<string>("Manifest")
                        .HasColumnType("longtext");

                    b.Property<string>("Passcode")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Timer")
                        .HasColumnType("int");

                    b.Property<int?>("xDevicePK")
                        .HasColumnType("int");

                    b.HasKey("HashValue");

                    b.HasIndex("xDevicePK")
                        .HasDatabaseName("idx_xDevicePK");

                    b.ToTable("shlsetup", (string)null);
                });

            // This entity also maps to shlsetup with HashValue as its key. It differs from
            // Shl_setup in a nullable CreationDataTime, an optional 256-character Passcode and a
            // required Salt.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ShlWebWidgetSetup", b =>
                {
                    b.Property<string>("HashValue")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<DateTime?>("CreationDataTime")
                        .HasColumnType("datetime");

                    b.Property<int>("IsActive")
                        .HasColumnType("int");

                    b.Property<string>("Manifest")
                        .HasColumnType("longtext");

                    b.Property<string>("Passcode")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // Salt is NOT NULL and up to 258 characters, so every saved row of this entity
                    // must carry one.
                    b.Property<string>("Salt")
                        .IsRequired()
                        .HasMaxLength(258)
                        .HasColumnType("varchar(258)");

                    b.Property<int>("Timer")
                        .HasColumnType("int");

                    b.Property<int?>("xDevicePK")
                        .HasColumnType("int");

                    b.HasKey("HashValue");

                    b.HasIndex("xDevicePK")
                        .HasDatabaseName("idx_xDevicePK");

                    b.ToTable("shlsetup", (string)null);
                });

            // The columns and key match the wid_user table created in Up. ShlDeviceUsers further
            // down maps to the same table with the same columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ShlWidgetUsers", b =>
                {
                    b.Property<int>("PK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("wid_xDevicePK")
                        .HasColumnType("int");

                    b.Property<string>("wid_yRecordSet")
                        .HasColumnType("longtext");

                    b.Property<string>("wid_yUserID")
                        .HasColumnType("longtext");

                    b.Property<string>("wid_yWidgetToken")
                        .HasColumnType("longtext");

                    b.HasKey("PK");

                    b.ToTable("wid_user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.UserGroupEntries", b =>
                {
                    b.Property<int>("PK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("xUserGroupId")
                        .HasColumnType("int");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.UserGroups", b =>
                {
                    b.Property<int>("PK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ProgramGroupName")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("WalletID")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);
                });

            // decimal(18,4) keeps four decimal places, so 120.5 is stored as 120.5000. Values
            // beyond 14 integer digits are out of range.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.VitalRecord", b =>
                {
                    b.Property<decimal>("Value")
                        .HasColumnType("decimal(18,4)");

                    b.Property<int>("WalletId")
                        .HasColumnType("int");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.VitalRecordCurrent", b =>
                {
                    b.Property<string>("IdCode")
                        .HasColumnType("longtext");

                    b.Property<string>("displayName")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);
                });

            // WalletPIN is unique, so each PIN identifies exactly one wallet. TimeStampCreated is
            // read back from the database after inserts and updates. The medicalrecord foreign key
            // points at WalletId.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Wallet", b =>
                {
                    b.Property<int>("WalletId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("TimeStampCreated")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("datetime");

                    b.Property<string>("WalletPIN")
                        .IsRequired()
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.Property<int>("xDeviceId")
                        .HasColumnType("int");

                    b.HasKey("WalletId");

                    b.HasIndex("WalletPIN")
                        .IsUnique();

                    b.ToTable("wallet", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Weight", b =>
                {
                    b.Property<int?>("xSetting")
                        .HasColumnType("int");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.WisdomBloodPressureBloodPressure", b =>
                {
                    b.Property<string>("idcode")
                        .HasColumnType("longtext");

                    b.Property<string>("unit")
                        .HasColumnType("longtext");

                    b.Property<string>("value")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);
                });

            // The unique index on PasswordHash rejects two users with the same non-null hash.
            // MySQL unique indexes allow any number of NULLs, so users with no hash do not
            // collide.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.WisdomLoginUser", b =>
                {
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PasswordHash")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PasswordSalt")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("UserName");

                    b.HasIndex("PasswordHash")
                        .IsUnique();

                    b.ToTable("WisdomLoginUser", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.YourSpecificMapping", b =>
                {
                    b.Property<int>("PK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ConfigurationContext")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("HealthKey")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("PK");

                    b.ToTable("yourspecificmapping", (string)null);
                });

            // No key and no relationship is declared here, so YSpecificMappingPK is not checked
            // against yourspecificmapping.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.YourSpecificMappingConfigurations", b =>
                {
                    b.Property<string>("ConfigurationContext")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ConfigurationValue")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("YSpecificMappingPK")
                        .HasColumnType("int");

                    b.ToTable("yourspecificmappingconfigurations", (string)null);
                });

            // LevelName is unique, so each level name appears at most once.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.YouviLevel", b =>
                {
                    b.Property<int>("LevelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("LevelName")
                        .IsRequired()
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.HasKey("LevelId");

                    b.HasIndex("LevelName")
                        .IsUnique();

                    b.ToTable("youvilevel", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BPWBloodPressureBloodPressure", b =>
                {
                    b.Property<string>("idcode")
                        .HasColumnType("longtext");

                    b.Property<string>("unit")
                        .HasColumnType("longtext");

                    b.Property<string>("value")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MaxEntryIndex", b =>
                {
                    b.Property<int>("IndexPosition")
                        .HasColumnType("int");

                    b.ToTable((string)null);
                });

            // This entity describes the same wid_user table as ShlWidgetUsers, with identical
            // columns and key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceUsers", b =>
                {
                    b.Property<int>("PK")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("wid_xDevicePK")
                        .HasColumnType("int");

                    b.Property<string>("wid_yRecordSet")
                        .HasColumnType("longtext");

                    b.Property<string>("wid_yUserID")
                        .HasColumnType("longtext");

                    b.Property<string>("wid_yWidgetToken")
                        .HasColumnType("longtext");

                    b.HasKey("PK");

                    b.ToTable("wid_user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportConfigurationVersion", b =>
                {
                    b.Property<int>("YouviImportConfigurationVersionPk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CustomImportConfiguration")
                        .HasColumnType("json");

                    b.Property<int>("ImportInterfacesConfigurationPk")
                        .HasColumnType("int");

                    b.Property<string>("ImportConfiguration")
                        .HasColumnType("json");

                    // As with HasError, leaving IsCurrentVersion at 0 lets the database default
                    // fill it in. Combined with the unique index below, this means a second
                    // version left at 0 for the same interface is rejected.
                    b.Property<int>("IsCurrentVersion")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("'0'");

                    b.Property<string>("MappingFunctions")
                        .HasColumnType("longtext");

                    b.HasKey("YouviImportConfigurationVersionPk");

                    b.HasIndex("ImportInterfacesConfigurationPk");

                    // This unique index matches the one Up creates on IsCurrentVersion and
                    // ImportInterfacesConfigurationPk.
                    b.HasIndex("IsCurrentVersion", "ImportInterfacesConfigurationPk")
                        .IsUnique();

                    b.ToTable("youviimportconfigurationversion", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportHerbieDataImport", b =>
                {
                    b.Property<long>("DataImportPk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("DataImportFile")
                        .HasColumnType("longtext");

                    b.Property<string>("DataImportFileVersion")
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<DateTime>("ExportTimeStamp")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("ImportTimeStamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ImportProject")
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<string>("ProjectData")
                        .HasColumnType("longtext");

                    b.Property<string>("TableType")
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    b.Property<string>("YouviGateway")
                        .HasMaxLength(160)
                        .HasColumnType("varchar(160)");

                    // The key name matches the youviimportherbiedataimport_pk constraint used in
                    // Up, instead of the default PK_ name.
                    b.HasKey("DataImportPk")
                        .HasName("youviimportherbiedataimport_pk");

                    b.ToTable("youviimportherbiedataimport", (string)null);
                });

            // This entity is the principal end for both configuration versions and y-specific
            // mappings, and a delete here cascades to both.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportInterfacesConfiguration", b =>
                {
                    b.Property<int>("ImportInterfacePk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ImportInterfaceDescription")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ImportInterfaceName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ImportInterfaceReleaseName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ImportInterfacePk");

                    b.ToTable("youviimportinterfaceconfiguration", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportMappingType", b =>
                {
                    b.Property<int>("MappingTypePk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MappingTypeDescription")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.HasKey("MappingTypePk");

                    b.ToTable("youviimportmappingtype", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportConfigurationYSpecificMapping", b =>
                {
                    b.Property<int>("YouviImportConfigurationYSpecificMappingPk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CallBackFunction")
                        .HasColumnType("longtext");

                    b.Property<int>("ImportInterfacesConfigurationPk")
                        .HasColumnType("int");

                    b.Property<int>("YouviVersionPk")
                        .HasColumnType("int");

                    b.HasKey("YouviImportConfigurationYSpecificMappingPk");

                    b.ToTable("youviimportconfigurationyspecificmapping", (string)null);
                });

            // Relationships are declared only after every entity above exists, because each HasOne
            // call refers to another entity by its string name.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Application", b =>
                {
                    // The foreign key is the nullable AppParentId, so an app may have no parent
                    // device. Deleting a parent device cascades to the apps under it.
                    b.HasOne("YOUVI.Database.DAL.Entities.Device", "AppParent")
                        .WithMany()
                        .HasForeignKey("AppParentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired(false)
                        .HasConstraintName("app_ibfk_1");

                    b.Navigation("AppParent");
                });

            // IsRequired is not called, so xDevicePK may be null and a translation row can exist
            // without a device. When a device is deleted, its rows cascade away.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.KeyDataTranslation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.Device", "XDevicePK")
                        .WithMany("KeyDataTranslations")
                        .HasForeignKey("xDevicePK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("keydatatranslation_ibfk_1");

                    b.Navigation("XDevicePK");
                });

            // Both foreign keys are required, so a medical record needs an existing wallet and an
            // existing health record key. Deleting either principal removes the record.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.MedicalRecord", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Entities.Wallet", "XWallet")
                        .WithMany("MedicalRecords")
                        .HasForeignKey("XWalletId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("medicalrecord_ibfk_1");

                    // HasPrincipalKey points this foreign key at
                    // Key_Name_Translation.HealthRecordKey. The same column is also part of
                    // MedicalRecord's composite key, so it both identifies the row and links it.
                    b.HasOne("YOUVI.Database.DAL.Entities.Key_Name_Translation", "HealthRecordKeyNavigation")
                        .WithMany("MedicalRecords")
                        .HasForeignKey("HealthRecordKey")
                        .HasPrincipalKey("HealthRecordKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("medicalrecord_ibfk_2");

                    b.Navigation("HealthRecordKeyNavigation");

                    b.Navigation("XWallet");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ProgramGroupConfiguration", b =>
                {
                    // The foreign key is the xDeviceId column, which matches the index and
                    // constraint that Up adds to programgroupconfiguration.
                    b.HasOne("YOUVI.Database.DAL.Entities.Device", "XDevice")
                        .WithMany("ProgramGroupConfigurations")
                        .HasForeignKey("xDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("programgroupconfiguration_ibfk_1");

                    b.Navigation("XDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ShlDevice", b =>
                {
                    // ConfigurationId is the foreign key here and also the primary key in the
                    // table, which gives at most one configuration per device.
                    b.HasOne("YOUVI.Database.DAL.Entities.Device", "Configuration")
                        .WithMany("ShlDevices")
                        .HasForeignKey("ConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("shldeviceconfiguration_ibfk_1");

                    b.Navigation("Configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Shl_setup", b =>
                {
                    // The foreign key is optional, so a null xDevicePK leaves a setup row without
                    // a device. A set xDevicePK must match a device and is deleted with it.
                    b.HasOne("YOUVI.Database.DAL.Entities.Device", "XDevicePK")
                        .WithMany("ShlSetups")
                        .HasForeignKey("xDevicePK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("shlsetup_ibfk_1");

                    b.Navigation("XDevicePK");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Entities.ShlWebWidgetSetup", b =>
                {
                    // The constraint name shlsetup_ibfk_1 is the same one Shl_setup uses, since
                    // both entities describe the single foreign key on shlsetup.xDevicePK that Up
                    // adds once. No inverse collection is named on Device for this side.
                    b.HasOne("YOUVI.Database.DAL.Entities.Device", "XDevicePK")
                        .WithMany()
                        .HasForeignKey("xDevicePK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("shlsetup_ibfk_1");

                    b.Navigation("XDevicePK");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportConfigurationVersion", b =>
                {
                    // This mirrors FK_youviimportversion_ImportInterface from Up: a version
                    // requires its interface and is removed with it.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviImportInterfacesConfiguration", "ImportInterfacesConfiguration")
                        .WithMany("YouviImportConfigurationVersions")
                        .HasForeignKey("ImportInterfacesConfigurationPk")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_youviimportversion_ImportInterface");

                    b.Navigation("ImportInterfacesConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportConfigurationYSpecificMapping", b =>
                {
                    // Both links are required, so a mapping needs an existing interface and an
                    // existing version. Deleting either principal removes the mapping, matching
                    // the two cascades in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviImportInterfacesConfiguration", "ImportInterfacesConfiguration")
                        .WithMany("YouviImportConfigurationYSpecificMappings")
                        .HasForeignKey("ImportInterfacesConfigurationPk")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_youviimportconfigurationyspecificmapping_ImportInterface");

                    b.HasOne("YOUVI.Database.DAL.Models.YouviImportConfigurationVersion", "YouviVersion")
                        .WithMany("YouviImportConfigurationYSpecificMappings")
                        .HasForeignKey("YouviVersionPk")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_youviimportconfigurationyspecificmapping_ConfigVersion");

                    b.Navigation("ImportInterfacesConfiguration");

                    b.Navigation("YouviVersion");
                });

            // These inverse collections are the names passed to WithMany above. Listing them here
            // completes the principal side of each relationship, so Device can reach its
            // translations, group configurations, shl devices and setups.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Device", b =>
                {
                    b.Navigation("KeyDataTranslations");

                    b.Navigation("ProgramGroupConfigurations");

                    b.Navigation("ShlDevices");

                    b.Navigation("ShlSetups");
                });

            // MedicalRecords is the inverse of medicalrecord_ibfk_2, which is keyed on
            // HealthRecordKey.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Key_Name_Translation", b =>
                {
                    b.Navigation("MedicalRecords");
                });

            // MedicalRecords is the inverse of medicalrecord_ibfk_1, which is keyed on WalletId.
            modelBuilder.Entity("YOUVI.Database.DAL.Entities.Wallet", b =>
                {
                    b.Navigation("MedicalRecords");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportConfigurationVersion", b =>
                {
                    b.Navigation("YouviImportConfigurationYSpecificMappings");
                });

            // An interface reaches both its versions and its mappings, matching the two cascade
            // paths declared above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviImportInterfacesConfiguration", b =>
                {
                    b.Navigation("YouviImportConfigurationVersions");

                    b.Navigation("YouviImportConfigurationYSpecificMappings");
                });
#pragma warning restore 612, 618
        }
    }
}
