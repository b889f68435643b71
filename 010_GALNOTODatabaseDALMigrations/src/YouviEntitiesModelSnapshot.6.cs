/*
 * Records, for Entity Framework Core migrations on MySQL, the whole schema the database is
 * expected to have. That covers every entity's table, its columns with store types, keys, indexes,
 * defaults and one seed row. When a new migration is added, EF Core compares the current model
 * against this snapshot and emits operations for the differences. An edit here therefore changes
 * what the next migration generates, not the live schema. No relationships or foreign keys are
 * declared anywhere, so the indexed id columns carry no referential integrity from this model.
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
        /// Each call builds the snapshot model from scratch through modelBuilder, and no state is
        /// kept between calls.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MySQL identifiers are limited to 64 characters, and EF Core shortens generated key
            // and index names that exceed this. For example, IX_youvi_bus_device_link_deviceId has
            // 33 characters and is kept as is.
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            // This is the model-wide default character set, and text columns without their own
            // charset inherit utf8mb4. At up to four bytes per character, varchar(128) can need
            // 512 bytes.
            MySqlModelBuilderExtensions.HasCharSet(modelBuilder, "utf8mb4");

            // Each block describes one table. The string names the entity type, while ToTable
            // fixes the store table name independently of that string.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusDevice", b =>
                {
                    // UseMySqlIdentityColumn makes deviceId AUTO_INCREMENT. Together with
                    // ValueGeneratedOnAdd, EF leaves the key out of an INSERT when it is unset and
                    // reads the generated value back.
                    b.Property<int>("deviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<string>("description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // With a store default of false and ValueGeneratedOnAdd, EF omits enabled from
                    // an INSERT when the property holds false, its CLR default, and the column
                    // default then supplies false. Setting true sends true, and bit(1) holds only
                    // 0 or 1.
                    b.Property<bool>("enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasColumnName("enabled")
                        .HasDefaultValue(false);

                    // IsRequired makes extensionName NOT NULL. description above has no IsRequired
                    // and stays nullable.
                    b.Property<string>("extensionName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // The model puts no length limit on this blob, but a MySQL BLOB holds at most
                    // 65,535 bytes.
                    b.Property<byte[]>("extensionState")
                        .HasColumnType("blob");

                    b.HasKey("deviceId");

                    // The index on enabled is non-unique, so any number of rows may share the same
                    // value.
                    b.HasIndex("enabled");

                    b.ToTable("youvi_bus_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusDeviceLink", b =>
                {
                    b.Property<int>("deviceLinkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<int>("deviceId")
                        .HasColumnType("int");

                    // deviceIdLink and nodeId are nullable, so a link row may leave either empty;
                    // deviceId is required.
                    b.Property<int?>("deviceIdLink")
                        .HasColumnType("int");

                    b.Property<int?>("nodeId")
                        .HasColumnType("int");

                    b.HasKey("deviceLinkId");

                    // These are plain indexes, not foreign keys, so a stored deviceId or nodeId
                    // needs no matching row elsewhere.
                    b.HasIndex("deviceId");

                    b.HasIndex("nodeId");

                    b.ToTable("youvi_bus_device_link", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConvertFormula", b =>
                {
                    b.Property<int>("convertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<string>("description")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("formula")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("convertId");

                    b.ToTable("youvi_convert_formula", (string)null);

                    // Seed data is compared by key. Changing this convertId 1 row makes the next
                    // migration update row 1, and removing it makes the migration delete the row.
                    // formula is not given, so it stays null.
                    b.HasData(
                        new
                        {
                            convertId = 1,
                            description = "Formula not converted"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataHead", b =>
                {
                    b.Property<int>("dataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<DateTime>("appearance")
                        .HasColumnType("datetime(6)");

                    // The column type string carries its own CHARACTER SET clause. The default is
                    // raw SQL text placed into the table definition as written, and EF does not
                    // evaluate it. EF omits description on insert when it is null, so the store
                    // default applies.
                    b.Property<string>("description")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasDefaultValueSql("COLUMN_COMMENT(SELECT DESCRIPTION FROM VALUEDEF WHERE VALUEDEF.VALUEDEF_ID = VALUEDEF_ID)");

                    b.Property<double>("initialValue")
                        .HasColumnType("double");

                    // phyUnit is a non-nullable int with a store default, so EF omits it on insert
                    // when it holds 0. An entity left at 0 therefore receives the column default,
                    // not 0.
                    b.Property<int>("phyUnit")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("COLUMN_COMMENT(SELECT PHY_UNIT FROM VALUEDEF WHERE VALUEDEF.VALUEDEF_ID = VALUEDEF_ID)");

                    b.Property<int>("valueDefId")
                        .HasColumnType("int");

                    b.HasKey("dataId");

                    b.HasIndex("valueDefId");

                    b.ToTable("youvi_data", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataHeadPreview", b =>
                {
                    // previewId has neither ValueGeneratedOnAdd nor an identity strategy, so the
                    // caller must set the key before inserting. Two rows with the same previewId
                    // collide on the primary key.
                    b.Property<int>("previewId")
                        .HasColumnType("int");

                    b.Property<DateTime>("appearance")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("dataId")
                        .HasColumnType("int");

                    b.Property<string>("description")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasDefaultValueSql("COLUMN_COMMENT(SELECT DESCRIPTION FROM VALUEDEF WHERE VALUEDEF.VALUEDEF_ID = VALUEDEF_ID)");

                    b.Property<double>("initialValue")
                        .HasColumnType("double");

                    b.Property<int>("phyUnit")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("COLUMN_COMMENT(SELECT PHY_UNIT FROM VALUEDEF WHERE VALUEDEF.VALUEDEF_ID = VALUEDEF_ID)");

                    b.Property<int>("valueDefId")
                        .HasColumnType("int");

                    b.HasKey("previewId");

                    b.HasIndex("dataId");

                    b.HasIndex("valueDefId");

                    b.ToTable("youvi_preview", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataHeadUpdate", b =>
                {
                    // dataId is the key and is not generated, so the table holds at most one row
                    // per dataId and the caller supplies the value.
                    b.Property<int>("dataId")
                        .HasColumnType("int");

                    // appearance is a non-nullable DateTime with a store default, so EF omits it
                    // on insert when it holds DateTime's default value, and the SQL default is
                    // used.
                    b.Property<DateTime>("appearance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("COLUMN_COMMENT(SELECT APPEARANCE FROM YOUVI_DATA WHERE DATA_ID = DATA_ID)");

                    b.Property<int>("flags")
                        .HasColumnType("int");

                    // startParse has no default and is not generated, so EF always sends its value
                    // on insert.
                    b.Property<bool>("startParse")
                        .HasColumnType("bit(1)");

                    b.Property<double>("value")
                        .HasColumnType("double");

                    b.HasKey("dataId");

                    b.ToTable("youvi_data_update", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // This HasAnnotation records the same identity-column strategy that
                    // UseMySqlIdentityColumn sets on the other keys.
                    b.Property<int>("deviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("deviceId")
                        .HasColumnType("int");

                    b.Property<string>("description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // Like BusDevice.enabled, a false value is left to the store default on
                    // insert.
                    b.Property<bool>("enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasColumnName("enabled")
                        .HasDefaultValue(false);

                    b.Property<string>("extensionName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<byte[]>("extensionState")
                        .HasColumnType("blob");

                    b.HasKey("deviceValueChangeId");

                    b.HasIndex("deviceId");

                    // Both indexes are non-unique and neither is a foreign key.
                    b.HasIndex("enabled");

                    b.ToTable("youvi_device_value_change", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Flatten2x10", b =>
                {
                    b.Property<int>("flattenId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    // flattenCui is a required int, and the index below covers it without any link
                    // to youvi_flatten_cui_2x10.
                    b.Property<int>("flattenCui")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("name");

                    b.Property<int>("size")
                        .HasColumnType("int");

                    // The property virtualName maps to the column virtual_name. LINQ queries use
                    // the property name, while raw SQL must use the column name.
                    b.Property<string>("virtualName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("virtual_name");

                    b.HasKey("flattenId");

                    b.HasIndex("flattenCui");

                    b.ToTable("youvi_flatten_2x10", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenCui", b =>
                {
                    b.Property<int>("flattenCuiId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    // varchar(177) in utf8mb4 can need up to 708 bytes, and IsRequired makes
                    // deviceName NOT NULL.
                    b.Property<string>("deviceName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("flattenCuiId");

                    b.ToTable("youvi_flatten_cui", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenCui2x10", b =>
                {
                    // The key property here is called flattenCui and is still an identity column,
                    // so its values come from AUTO_INCREMENT.
                    b.Property<int>("flattenCui")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("name");

                    b.HasKey("flattenCui");

                    b.ToTable("youvi_flatten_cui_2x10", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenCui2x10Items", b =>
                {
                    // This table also uses flattenCui as its identity key. Its values are
                    // generated independently of youvi_flatten_cui_2x10, so equal numbers in the
                    // two tables are not linked by the model.
                    b.Property<int>("flattenCui")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    // errorCode is a required int with no default, so EF always writes it on
                    // insert.
                    b.Property<int>("errorCode")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("flattenCui");

                    b.ToTable("youvi_flatten_items_2x10", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("flattenGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    // name is required with up to 177 characters, and no unique index prevents
                    // duplicate names.
                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("flattenGroupId");

                    b.ToTable("youvi_flatten_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup2x10", b =>
                {
                    b.Property<int>("flattenGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<int>("cuiId")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("name");

                    b.HasKey("flattenGroupId");

                    // cuiId is indexed but has no foreign key, so any int is accepted.
                    b.HasIndex("cuiId");

                    b.ToTable("youvi_flatten_group_2x10", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HsvChannel", b =>
                {
                    b.Property<int>("hsvId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // hsvGroupId is a required int with no index or relationship in this model.
                    b.Property<int>("hsvGroupId")
                        .HasColumnType("int");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("hsvId");

                    // This entity maps to the table youvi_hsv_channel.
                    b.ToTable("youvi_hsv_channel", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Message", b =>
                {
                    b.Property<int>("messageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    // CURRENT_TIMESTAMP(6) matches the datetime(6) precision, so the creation time
                    // keeps microseconds. A null creationDate on insert is omitted and filled by
                    // the default.
                    b.Property<DateTime?>("creationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP(6)");

                    b.Property<DateTime?>("deleteDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("firstReceiveTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("firstSendTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("lastReceiveTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("lastSendTime")
                        .HasColumnType("datetime(6)");

                    // For these nullable properties with defaults, EF omits the column on insert
                    // when the value is null. For example, retries left null is inserted as 0.
                    // Defaults apply only on insert, so setting null later writes NULL.
                    b.Property<bool?>("mustProcessing")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValue(false);

                    b.Property<int?>("nrReceiveProcessingMessageCalled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    // longtext holds up to 4,294,967,295 bytes, and the annotation pins its
                    // charset to utf8mb4.
                    b.Property<string>("receivedBy")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int?>("retries")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<string>("sendTopic")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("shortDescription")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("simpleMessage")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int?>("status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    // uint? maps to int unsigned in the column text_length, with a range from 0 to
                    // 4294967295. A null value on insert becomes 0.
                    b.Property<uint?>("textLength")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("text_length")
                        .HasDefaultValue(0u);

                    b.Property<uint?>("timeout")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasDefaultValue(0u);

                    b.Property<string>("topic")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("transaction")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("messageId");

                    b.ToTable("youvi_message", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramPreview", b =>
                {
                    // telegramId is not generated here, unlike in TelegramStructure, so callers
                    // must provide it.
                    b.Property<int>("telegramId")
                        .HasColumnType("int");

                    b.Property<int?>("bytePosition")
                        .HasColumnType("int");

                    b.Property<int?>("dataOffset")
                        .HasColumnType("int");

                    b.Property<int?>("module")
                        .HasColumnType("int");

                    b.Property<string>("telegram")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("telegramId");

                    b.ToTable("youvi_telegram_preview", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramStructure", b =>
                {
                    b.Property<int>("telegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<int?>("bytePosition")
                        .HasColumnType("int");

                    b.Property<int?>("dataOffset")
                        .HasColumnType("int");

                    b.Property<int?>("module")
                        .HasColumnType("int");

                    // nodeId is required and indexed, with no foreign key.
                    b.Property<int>("nodeId")
                        .HasColumnType("int");

                    b.Property<string>("telegram")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("telegramId");

                    b.HasIndex("nodeId");

                    b.ToTable("youvi_telegram_structure", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueDef", b =>
                {
                    b.Property<int>("valueDefId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseMySqlIdentityColumn();

                    b.Property<string>("description")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // hsvConvertId, hsvGroup and hsvName are all nullable, so a value definition
                    // may lack any of them.
                    b.Property<int?>("hsvConvertId")
                        .HasColumnType("int");

                    b.Property<int?>("hsvGroup")
                        .HasColumnType("int");

                    b.Property<string>("hsvName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // The property mqttUnitName is stored in the column mqtt_unit_name.
                    b.Property<string>("mqttUnitName")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasColumnName("mqtt_unit_name");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("name");

                    // smallint limits phyUnit to -32768 to 32767. The store default is SQL text
                    // "0", and a null value on insert is omitted so it becomes 0.
                    b.Property<short?>("phyUnit")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("PHY_UNIT")
                        .HasDefaultValueSql("0");

                    // The property singlePoint is stored in the column single_point and is
                    // nullable.
                    b.Property<int?>("singlePoint")
                        .HasColumnType("int")
                        .HasColumnName("single_point");

                    b.Property<int?>("singlePointFlatten")
                        .HasColumnType("int")
                        .IsRequired();

                    b.Property<int?>("singlePointFlattenCui")
                        .HasColumnType("int");

                    // zeroMaxValue and zeroMinValue are nullable doubles, and the model places no
                    // constraint relating one to the other.
                    b.Property<double?>("zeroMaxValue")
                        .HasColumnType("double");

                    b.Property<double?>("zeroMinValue")
                        .HasColumnType("double");

                    // valueDefId is the only key, and this table has no indexes.
                    b.HasKey("valueDefId");

                    b.ToTable("youvi_value_def", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HsvChannelGroup", b =>
                {
                    // This describes the youvi_hsv_group table that AddHSVChannelSupport.Up
                    // creates: an identity hsvGroupId and a required name of up to 128 characters.
                    b.Property<int>("hsvGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("hsvGroupId");

                    b.ToTable("youvi_hsv_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConvertHsvChannel", b =>
                {
                    // This matches the youvi_hsv_convert table from the same migration, with an
                    // identity key plus a required name.
                    b.Property<int>("hsvConvertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("hsvConvertId");

                    // ToTable with a null schema keeps the table in the connection's default
                    // database.
                    b.ToTable("youvi_hsv_convert", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
