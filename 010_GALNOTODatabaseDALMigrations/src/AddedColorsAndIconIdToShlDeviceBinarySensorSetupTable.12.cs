/*
 * Adds a table that pairs one color row with one icon row, and records the whole database model as
 * it stands once that table exists. Up creates shlbinarysensorsetupcolors with an auto-increment
 * key, two restricting foreign keys into shlcolor and shlicon, and a unique index on each
 * reference, so it can only run once those two tables exist. Down drops just that table, which
 * also removes its keys and indexes. BuildTargetModel declares the entities with their columns
 * first, then the relationships, then the inverse navigations. EF Core compares this recorded
 * model with the next model change to work out what a later migration must alter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table's rows point at a color and an icon through plain int columns. All four
            // columns are NOT NULL, so a row cannot be saved without both references and an icon
            // type. The constraint lambdas below pick their columns from the anonymous type built
            // in the columns lambda, so a renamed column must be renamed in both places.
            migrationBuilder.CreateTable(
                name: "shlbinarysensorsetupcolors",
                columns: table => new
                {
                    ShlBinarySensorSetupColorsID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlBinarySensorSetupColorsColorsRef = table.Column<int>(type: "int", nullable: false),
                    ShlBinarySensorSetupIconRef = table.Column<int>(type: "int", nullable: false),
                    ShlBinarySensorSetupIconType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the column carrying the IdentityColumn annotation, which the
                    // MySQL provider turns into AUTO_INCREMENT. Inserts therefore leave it out and
                    // MySQL assigns the next counter value.
                    table.PrimaryKey("PK_shlbinarysensorsetupcolors", x => x.ShlBinarySensorSetupColorsID);
                    // Restrict makes MySQL refuse to delete a shlcolor row while any row here
                    // still points at it, so the referencing row must be removed or repointed
                    // first. The constraint name is cut short and ends in ~ so that it stays
                    // within the 64-character identifier limit recorded in BuildTargetModel;
                    // counted out, this one is exactly 64 characters long.
                    table.ForeignKey(
                        name: "FK_shlbinarysensorsetupcolors_shlcolor_ShlBinarySensorSetupColo~",
                        column: x => x.ShlBinarySensorSetupColorsColorsRef,
                        principalTable: "shlcolor",
                        principalColumn: "ShlColorID",
                        onDelete: ReferentialAction.Restrict);
                    // Works the same way for shlicon: an icon that is still referenced here cannot
                    // be deleted. This constraint name is also shortened with a trailing ~,
                    // because the full table, principal and column names together run past the
                    // 64-character limit.
                    table.ForeignKey(
                        name: "FK_shlbinarysensorsetupcolors_shlicon_ShlBinarySensorSetupIcon~",
                        column: x => x.ShlBinarySensorSetupIconRef,
                        principalTable: "shlicon",
                        principalColumn: "ShlIconID",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unique, so each shlcolor row can be referenced by at most one row of this table. If
            // one row already holds ColorsRef 5, inserting a second row with ColorsRef 5 fails
            // with a duplicate-key error. The index also serves the foreign key on this column,
            // which InnoDB needs an index for.
            migrationBuilder.CreateIndex(
                name: "IX_shlbinarysensorsetupcolors_ShlBinarySensorSetupColorsColorsRef",
                table: "shlbinarysensorsetupcolors",
                column: "ShlBinarySensorSetupColorsColorsRef",
                unique: true);

            // Two rows here cannot share an icon either, so each color and each icon belongs to at
            // most one pairing. Together with the index above, this is what lets the snapshot
            // model both relationships of ShlBinarySensorSetupColors as one-to-one.
            migrationBuilder.CreateIndex(
                name: "IX_shlbinarysensorsetupcolors_ShlBinarySensorSetupIconRef",
                table: "shlbinarysensorsetupcolors",
                column: "ShlBinarySensorSetupIconRef",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its two indexes and both foreign keys. shlcolor,
            // shlicon and their rows are left as they are. Any pairings stored here are lost, and
            // running Up again yields an empty table.
            migrationBuilder.DropTable(
                name: "shlbinarysensorsetupcolors");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
 // MaxIdentifierLength 64 is MySQL's limit for table, column, index and constraint names. Longer
 // names are shortened, which is why the foreign-key names in Up end in ~. ProductVersion records
 // the EF Core version that wrote this snapshot.
 modelBuilder.HasAnnotation("ProductVersion", "6.0.9").HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide value-generation strategy to MySQL AUTO_INCREMENT. Each int key
            // marked ValueGeneratedOnAdd below then maps to an AUTO_INCREMENT column, just as the
            // IdentityColumn annotation does for the new table in Up.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are named by full type-name strings rather than CLR types, so this recorded
            // model does not depend on the current shape of the model classes. Each block in this
            // first group declares the columns, key and table of one entity; relationships for the
            // same names follow in later blocks.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CodesPOE", b =>
                {
                    // ValueGeneratedOnAdd, combined with the AUTO_INCREMENT strategy set above,
                    // means the database supplies this key on insert and EF Core reads it back
                    // after saving.
                    b.Property<int>("CodesPOEID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // IsRequired makes the column NOT NULL. HasMaxLength(200) and varchar(200)
                    // agree, so a code longer than 200 characters is rejected or cut by MySQL,
                    // depending on its SQL mode.
                    b.Property<string>("CodesPOECode")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("CodesPOEGroup")
                        .HasColumnType("int");

                    b.HasKey("CodesPOEID");

                    // The second argument is the schema. Null leaves it unset, so the table is
                    // created in the database the connection points at.
                    b.ToTable("codespoe", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>("CustomerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is a string column separate from the int key CustomerID. The index at
                    // the end of this block is on this string column, not on the key.
                    b.Property<string>("CustomerCustomerID")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("CustomerDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("CustomerName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("CustomerID");

                    // The index is not unique, so two customers may share a CustomerCustomerID
                    // value. It only speeds up lookups by that string.
                    b.HasIndex("CustomerCustomerID");

                    b.ToTable("customer", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // double maps to MySQL DOUBLE, an 8-byte floating-point value, so readings are
                    // approximate, unlike the fixed-point decimal columns used elsewhere in this
                    // model.
                    b.Property<double>("DeviceATemperature")
                        .HasColumnType("double");

                    // This is a plain required int. The board-type relationship set up later uses
                    // DeviceDeviceBoardTypeID instead, so this column has no foreign key or index
                    // in this model.
                    b.Property<int>("DeviceBoardTypeRef")
                        .HasColumnType("int");

                    b.Property<string>("DeviceDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // Nullable, so a device may have no board type. It is the foreign key of the
                    // optional DeviceDeviceBoardType relationship declared in the relationship
                    // blocks.
                    b.Property<int?>("DeviceDeviceBoardTypeID")
                        .HasColumnType("int");

                    // Both firmware columns, this one and DeviceNewestFirmwareVersionID, are
                    // nullable foreign keys into devicefirmwareversion. Each belongs to its own
                    // relationship, so a device can point at two different firmware rows or at
                    // none.
                    b.Property<int?>("DeviceFirmwareVersionID")
                        .HasColumnType("int");

                    // long maps to bigint, a signed 64-bit value, as it does for DeviceGenerated
                    // and DeviceSystemVersion below.
                    b.Property<long>("DeviceFlag")
                        .HasColumnType("bigint");

                    b.Property<int?>("DeviceFlashSizeType")
                        .HasColumnType("int");

                    b.Property<long>("DeviceGenerated")
                        .HasColumnType("bigint");

                    // Booleans are stored as tinyint(1), holding 0 for false and 1 for true; the
                    // same mapping is used for every bool in this model.
                    b.Property<bool>("DeviceHasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceIsConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("DeviceLastErrorCode")
                        .HasColumnType("int");

                    // Nullable, so a device with no recorded error keeps NULL here. A datetime
                    // column with no precision keeps no fractional seconds, so milliseconds are
                    // not stored.
                    b.Property<DateTime?>("DeviceLastErrorDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("DeviceNewestFirmwareVersionID")
                        .HasColumnType("int");

                    b.Property<string>("DeviceSerialNumber")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<long>("DeviceSystemVersion")
                        .HasColumnType("bigint");

                    b.HasKey("DeviceID");

                    // These are indexes on the three nullable foreign-key columns. EF Core adds
                    // one per foreign key by convention, and they back the joins used when loading
                    // the board type or either firmware version.
                    b.HasIndex("DeviceDeviceBoardTypeID");

                    b.HasIndex("DeviceFirmwareVersionID");

                    b.HasIndex("DeviceNewestFirmwareVersionID");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBoardChannel", b =>
                {
                    b.Property<int>("DeviceBoardChannelID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardChannelAppRef")
                        .HasColumnType("int");

                    b.Property<string>("DeviceBoardChannelDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // decimal(10,2) keeps ten digits, two of them after the point, so the largest
                    // value is 99999999.99. The column is nullable, so a channel can have no float
                    // value.
                    b.Property<decimal?>("DeviceBoardChannelFloatValue")
                        .HasColumnType("decimal(10,2)");

                    b.Property<int>("DeviceBoardChannelHwChannel")
                        .HasColumnType("int");

                    // bigint gives the packed value 64 signed bits, while the plain int value
                    // below has 32.
                    b.Property<long>("DeviceBoardChannelIntPackedValue")
                        .HasColumnType("bigint");

                    b.Property<int>("DeviceBoardChannelIntValue")
                        .HasColumnType("int");

                    b.Property<bool>("DeviceBoardChannelIsConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceBoardChannelIsError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DeviceBoardChannelName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // This table has no relationships in this model; DeviceBoardChannelAppRef is
                    // an ordinary int with no foreign key.
                    b.HasKey("DeviceBoardChannelID");

                    b.ToTable("deviceboardchannel", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBoardType", b =>
                {
                    b.Property<int>("DeviceBoardTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardTypeCANProtocolType")
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardTypeCINChannels")
                        .HasColumnType("int");

                    b.Property<string>("DeviceBoardTypeDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("DeviceBoardTypeHasDisplayConnector")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeviceBoardTypeInputAnalogChannels")
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardTypeInputBinaryChannels")
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardTypeOutputChannels")
                        .HasColumnType("int");

                    // This column is required, unlike the nullable decimal(10,2) in
                    // deviceboardchannel, so every board type must store a value, with two
                    // fractional digits kept.
                    b.Property<decimal>("DeviceBoardTypeOutputCurrent")
                        .HasColumnType("decimal(10,2)");

                    // Both output-type strings allow up to 400 characters, a wider limit than the
                    // 256 used for this entity's description and name.
                    b.Property<string>("DeviceBoardTypeOutputTypeA")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("DeviceBoardTypeOutputTypeB")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<int>("DeviceBoardTypePWMChannels")
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardTypePowerOutputType")
                        .HasColumnType("int");

                    b.Property<int>("DeviceBoardTypeTriacChannels")
                        .HasColumnType("int");

                    // This property name is all lower case and is used as written; by default the
                    // column takes the same name.
                    b.Property<string>("deviceboardtypeidname")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("DeviceBoardTypeID");

                    b.ToTable("deviceboardtype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceFirmwareVersion", b =>
                {
                    b.Property<int>("DeviceFirmwareVersionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is the firmware date as a datetime column, kept next to the string
                    // version below. Nothing in the model ties the two together.
                    b.Property<DateTime>("DeviceFirmwareVersionDate")
                        .HasColumnType("datetime");

                    b.Property<string>("DeviceFirmwareVersionDateString")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DeviceFirmwareVersionDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // 32 characters is exactly the length of an MD5 digest written as hex: 16
                    // bytes at two hex digits each.
                    b.Property<string>("DeviceFirmwareVersionMD5")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("DeviceFirmwareVersionName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // 40 characters matches a SHA-1 digest in hex: 20 bytes at two digits each.
                    b.Property<string>("DeviceFirmwareVersionSHA1")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    // 64 characters matches a SHA-256 digest in hex: 32 bytes at two digits each.
                    b.Property<string>("DeviceFirmwareVersionSHA256")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    // Without IsRequired the signature may be null. A MySQL blob holds up to 65535
                    // bytes; the 512 limit is kept in the model, not as the column type.
                    b.Property<byte[]>("DeviceFirmwareVersionSignature")
                        .HasMaxLength(512)
                        .HasColumnType("blob");

                    // uint maps to int unsigned, which ranges from 0 to 4294967295, so a size of 4
                    // GiB or more cannot be stored. The version number below has the same range.
                    b.Property<uint>("DeviceFirmwareVersionSize")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceFirmwareVersionVersion")
                        .HasColumnType("int unsigned");

                    // longblob with no length and no IsRequired is nullable and can hold up to 4
                    // GiB, the largest MySQL blob type. Loading this entity brings the whole file
                    // with it.
                    b.Property<byte[]>("DeviceFirmwareVersionZip")
                        .HasColumnType("longblob");

                    b.HasKey("DeviceFirmwareVersionID");

                    b.ToTable("devicefirmwareversion", (string)null);
                });

            // This is a link table between devices and groups: each row joins one device to one
            // group through the two int columns. The relationship blocks below make both links
            // required and restrict deletes.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("DeviceGroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceGroupDeviceGroupID")
                        .HasColumnType("int");

                    b.Property<int>("DeviceGroupDeviceID")
                        .HasColumnType("int");

                    b.HasKey("DeviceGroupID");

                    // These indexes back the two foreign keys. Neither is unique, and no composite
                    // unique index exists, so the same device and group pair can be stored twice.
                    b.HasIndex("DeviceGroupDeviceGroupID");

                    b.HasIndex("DeviceGroupDeviceID");

                    b.ToTable("devicegroup", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceMqttCertificate", b =>
                {
                    b.Property<int>("DeviceMqttCertificateID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceMqttCertificatePath")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // The thumbprint is stored as raw bytes in a NOT NULL blob, capped at 512 in
                    // the model.
                    b.Property<byte[]>("DeviceMqttCertificateThumbprint")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("blob");

                    b.HasKey("DeviceMqttCertificateID");

                    b.ToTable("devicemqttcertificate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicePerson", b =>
                {
                    b.Property<int>("DevicePersonID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The device, input and input-slot references are plain ints with no
                    // relationship or index in this model, so the database does not check that the
                    // referenced rows exist.
                    b.Property<int>("DevicePersonDeviceRef")
                        .HasColumnType("int");

                    b.Property<string>("DevicePersonFirstName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // bigint holds a signed 64-bit identification number.
                    b.Property<long>("DevicePersonIdentification")
                        .HasColumnType("bigint");

                    b.Property<int>("DevicePersonInputRef")
                        .HasColumnType("int");

                    b.Property<int>("DevicePersonInputSlotRef")
                        .HasColumnType("int");

                    b.Property<string>("DevicePersonLastName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("DevicePersonPersonID")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // The four timestamps are non-nullable DateTime columns, so each insert must
                    // supply a value for all of them.
                    b.Property<DateTime>("DevicePersonTimestampDeTrigger")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DevicePersonTimestampDeaktivierung")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DevicePersonTimestampReaktiviert")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DevicePersonTimestampfReaktiviert")
                        .HasColumnType("datetime");

                    b.HasKey("DevicePersonID");

                    b.ToTable("deviceperson", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChangeDto", b =>
                {
                    b.Property<int>("DeviceValueChangeDtoID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceIdentification")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // decimal(65,30) is the widest DECIMAL MySQL allows: 65 digits in total with
                    // 30 after the point, which leaves 35 before it.
                    b.Property<decimal>("DeviceValueChangeDtoAnalog")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("DeviceValueChangeDtoGUID")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("DeviceValueChangeDtoId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeDtoModuleRef")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeDtoID");

                    b.ToTable("devicevaluechangedto", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DhcpStatic", b =>
                {
                    b.Property<int>("DhcpStaticID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The allocation columns are plain ints that the model does not constrain.
                    // Their meaning is set by the code that writes them.
                    b.Property<int>("DHcpStaticAllocated")
                        .HasColumnType("int");

                    b.Property<int>("DHcpStaticAllocationMethod")
                        .HasColumnType("int");

                    b.Property<int>("DhcpStaticDeviceRef")
                        .HasColumnType("int");

                    // uint maps to int unsigned, covering 0 to 4294967295, which is every 32-bit
                    // pattern.
                    b.Property<uint>("DhcpStaticIPv4Addr")
                        .HasColumnType("int unsigned");

                    // Forty characters is one more than a full IPv6 address in text form: eight
                    // four-digit hex groups plus seven colons make 39.
                    b.Property<string>("DhcpStaticIPv6Addr")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("DhcpStaticMacAddr")
                        .IsRequired()
                        .HasMaxLength(18)
                        .HasColumnType("varchar(18)");

                    // The device reference above has no relationship in this model, so a static
                    // entry can name a device id that does not exist.
                    b.HasKey("DhcpStaticID");

                    b.ToTable("dhcpstatic", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ErrorObject", b =>
                {
                    b.Property<int>("ErrorObjectID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The column type is longtext, so MySQL itself does not cap the JSON at 10000
                    // characters; that limit is only recorded in the model.
                    b.Property<string>("ErrorObjectJSON")
                        .IsRequired()
                        .HasMaxLength(10000)
                        .HasColumnType("longtext");

                    b.HasKey("ErrorObjectID");

                    b.ToTable("errorobject", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ErrorObjectOld", b =>
                {
                    b.Property<int>("ErrorObjectOldID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This works like errorobject, with a model limit of 8000 characters on a
                    // longtext column.
                    b.Property<string>("ErrorObjectOldJSON")
                        .IsRequired()
                        .HasMaxLength(8000)
                        .HasColumnType("longtext");

                    b.HasKey("ErrorObjectOldID");

                    b.ToTable("errorobjectold", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ErrorReport", b =>
                {
                    b.Property<int>("ErrorReportID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ErrorReportErrorCode")
                        .HasColumnType("int");

                    b.Property<int>("ErrorReportErrorReason")
                        .HasColumnType("int");

                    // The last-error time is nullable while the report timestamp below is
                    // required, so every report carries its own time even when no earlier error
                    // exists.
                    b.Property<DateTime?>("ErrorReportLastError")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("ErrorReportTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("ErrorReportID");

                    b.ToTable("errorreport", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FTPUserAccount", b =>
                {
                    b.Property<int>("FTPUserAccountID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FtpUserAccountHomeDir")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("FtpUserAccountIsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("FtpUserAccountLoginName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("FtpUserAccountPassword")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    // sbyte maps to signed tinyint, ranging from -128 to 127.
                    b.Property<sbyte>("FtpUserAccountUserPermission")
                        .HasColumnType("tinyint");

                    b.HasKey("FTPUserAccountID");

                    b.ToTable("ftpuseraccount", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FileMetaData", b =>
                {
                    // This key is named with Id while the other columns here use Metadata. The
                    // names are used exactly as written, including in queries.
                    b.Property<int>("FileMetaDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FileMetadataContentType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FileMetadataName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // bigint lets sizes go past the roughly 2 GiB limit of a signed int.
                    b.Property<long>("FileMetadataSize")
                        .HasColumnType("bigint");

                    b.HasKey("FileMetaDataId");

                    b.ToTable("filemetadata", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FirmwareUpdateDevice", b =>
                {
                    b.Property<int>("FirmwareUpdateDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The four stage states are strings of up to 100 characters, each paired with
                    // a non-nullable datetime. A row must therefore carry a time for every stage,
                    // including stages it has not recorded.
                    b.Property<string>("FirmwareUpdateDeviceBuildState")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("FirmwareUpdateDeviceBuildTime")
                        .HasColumnType("datetime");

                    b.Property<string>("FirmwareUpdateDeviceCurrentPackage")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // This is a plain int with no relationship to devicefirmwareversion in this
                    // model, so the referenced firmware row is not checked by the database.
                    b.Property<int>("FirmwareUpdateDeviceDeviceFirmwareVersionRef")
                        .HasColumnType("int");

                    b.Property<string>("FirmwareUpdateDeviceDownloadState")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("FirmwareUpdateDeviceDownloadTime")
                        .HasColumnType("datetime");

                    b.Property<int>("FirmwareUpdateDeviceErrorCode")
                        .HasColumnType("int");

                    b.Property<string>("FirmwareUpdateDeviceErrorText")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("FirmwareUpdateDeviceHwVersion")
                        .HasColumnType("int");

                    b.Property<string>("FirmwareUpdateDeviceInstallationState")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("FirmwareUpdateDeviceInstallationTime")
                        .HasColumnType("datetime");

                    b.Property<int>("FirmwareUpdateDevicePackagesTotal")
                        .HasColumnType("int");

                    b.Property<string>("FirmwareUpdateDeviceReportState")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("FirmwareUpdateDeviceReportTime")
                        .HasColumnType("datetime");

                    b.Property<string>("FirmwareUpdateDeviceSerialNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("FirmwareUpdateDeviceID");

                    b.ToTable("firmwareupdatedevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FirmwareUpdateResult", b =>
                {
                    b.Property<int>("FirmwareUpdateResultID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is a plain int with no foreign key, so results are not tied to device
                    // rows by the database.
                    b.Property<int>("FirmwareUpdateResultDeviceRef")
                        .HasColumnType("int");

                    b.Property<int>("FirmwareUpdateResultErrorCode")
                        .HasColumnType("int");

                    b.Property<string>("FirmwareUpdateResultErrorText")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("FirmwareUpdateResultState")
                        .HasColumnType("int");

                    // The three flags are independent tinyint(1) columns. Nothing in the model
                    // links their values to FirmwareUpdateResultState.
                    b.Property<bool>("FirmwareUpdateResultSwapCheckRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FirmwareUpdateResultSwapDonePending")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("FirmwareUpdateResultSystemVersion")
                        .HasColumnType("int");

                    b.Property<bool>("FirmwareUpdateResultUpdateRequired")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("FirmwareUpdateResultID");

                    b.ToTable("firmwareupdateresult", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("GroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GroupDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("GroupObjectProtection")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("GroupOwner")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // A single int column holds the permission flags, so at most 32 separate bits
                    // fit.
                    b.Property<int>("GroupPermissonFlags")
                        .HasColumnType("int");

                    b.HasKey("GroupID");

                    // group is a reserved word in MySQL. The provider quotes identifiers with
                    // backticks, so its own SQL works, but hand-written queries must quote this
                    // table name too.
                    b.ToTable("group", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Image", b =>
                {
                    b.Property<int>("ImageID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The image bytes are a NOT NULL longblob. The 16000 limit sits only in the
                    // model, since longblob holds up to 4 GiB.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasMaxLength(16000)
                        .HasColumnType("longblob");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // FileSize is stored as text, not as a number, so sorting or comparing by size
                    // in SQL follows string order.
                    b.Property<string>("FileSize")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // Height and Width are required ints, so an image row must always state both
                    // dimensions.
                    b.Property<int>("Height")
                        .HasColumnType("int");

                    b.Property<string>("LastModified")
                        .IsRequired()
                        .HasMaxLength(225)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MD5Hash")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MimeType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SHA1Hash")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SHA256Hash")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Width")
                        .HasColumnType("int");

                    b.HasKey("ImageID");

                    b.ToTable("image", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Measurement", b =>
                {
                    b.Property<int>("MeasurementID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The device and input are identified by strings here, not by int references,
                    // and neither has a foreign key or index.
                    b.Property<string>("MeasurementDeviceID")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("MeasurementInputID")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // short maps to smallint, ranging from -32768 to 32767.
                    b.Property<short>("MeasurementInputSlotRef")
                        .HasColumnType("smallint");

                    // decimal(65,30) stores the measured value at up to 30 fractional digits
                    // without floating-point rounding.
                    b.Property<decimal>("MeasurementInputValue")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("MeasurementInputValueType")
                        .HasColumnType("int");

                    // Measurements have no index on their timestamp or device in this model, so
                    // queries filtered by either scan the table.
                    b.Property<DateTime>("MeasurementTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("MeasurementID");

                    b.ToTable("measurement", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageOld", b =>
                {
                    b.Property<int>("MessageOldID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is an int message id next to a receiver string; neither is a foreign
                    // key.
                    b.Property<int>("MessageOldMessageID")
                        .HasColumnType("int");

                    b.Property<string>("MessageOldReceiver")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("MessageOldID");

                    b.ToTable("messageold", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageParameter", b =>
                {
                    b.Property<int>("MessageParameterID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MessageParameterDBValueType")
                        .HasColumnType("int");

                    b.Property<int>("MessageParameterInputType")
                        .HasColumnType("int");

                    b.Property<DateTime>("MessageParameterLastChange")
                        .HasColumnType("datetime");

                    // Two nullable ints, MessageParameterMessageRef and MessageRef, both appear to
                    // point at a message. Neither has a relationship or index in this model.
                    b.Property<int?>("MessageParameterMessageRef")
                        .HasColumnType("int");

                    b.Property<string>("MessageParameterName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    // byte maps to tinyint unsigned, so the order runs from 0 to 255.
                    b.Property<byte>("MessageParameterOrder")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("MessageParameterProgrammingUnitType")
                        .HasColumnType("int");

                    // With no IsRequired, this string column is nullable, unlike most string
                    // columns in this model.
                    b.Property<string>("MessageParameterValueBinary")
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    // decimal(18,4) keeps four fractional digits and up to fourteen before the
                    // point.
                    b.Property<decimal>("MessageParameterValueFloat")
                        .HasColumnType("decimal(18,4)");

                    b.Property<long>("MessageParameterValueInt")
                        .HasColumnType("bigint");

                    b.Property<int?>("MessageRef")
                        .HasColumnType("int");

                    b.HasKey("MessageParameterID");

                    // There is no schema argument here, and the table name keeps its capitals,
                    // unlike the other tables in this model, which use lower-case names and pass a
                    // null schema.
                    b.ToTable("MessageParameter");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageTemplate", b =>
                {
                    b.Property<int>("MessageTemplateID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("MessageTemplateCanUseSubscriber")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MessageTemplateDescription")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<int>("MessageTemplateDeviceApp")
                        .HasColumnType("int");

                    b.Property<int>("MessageTemplateDeviceBoardType")
                        .HasColumnType("int");

                    // This is nullable, so a template that was never changed can keep NULL here.
                    b.Property<DateTime?>("MessageTemplateLastChanged")
                        .HasColumnType("datetime");

                    b.Property<string>("MessageTemplateName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    // The template order is a tinyint unsigned, ranging from 0 to 255.
                    b.Property<byte>("MessageTemplateOrder")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("MessageTemplateOutputType")
                        .HasColumnType("int");

                    // The parameter text is required and capped at 128 characters.
                    b.Property<string>("MessageTemplateParams")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int>("MessageTemplateUseCase")
                        .HasColumnType("int");

                    b.Property<int>("MessageTemplateVariableParams")
                        .HasColumnType("int");

                    b.Property<bool>("MessageTemplateWithValue")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("MessageTemplateID");

                    b.ToTable("messagetemplate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageTemplateParameter", b =>
                {
                    b.Property<int>("MessageTemplateParameterID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MessageTemplateParameterDBValueType")
                        .HasColumnType("int");

                    b.Property<int>("MessageTemplateParameterInputType")
                        .HasColumnType("int");

                    b.Property<DateTime>("MessageTemplateParameterLastChange")
                        .HasColumnType("datetime");

                    b.Property<uint>("MessageTemplateParameterMaxFloat")
                        .HasColumnType("int unsigned");

                    // The integer limits are bigint, so they can span the full signed 64-bit
                    // range.
                    b.Property<long>("MessageTemplateParameterMaxInt")
                        .HasColumnType("bigint");

                    b.Property<uint>("MessageTemplateParameterMinFloat")
                        .HasColumnType("int unsigned");

                    b.Property<long>("MessageTemplateParameterMinInt")
                        .HasColumnType("bigint");

                    b.Property<string>("MessageTemplateParameterName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<byte>("MessageTemplateParameterOrder")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("MessageTemplateParameterProgrammingUnitType")
                        .HasColumnType("int");

                    // This is a nullable template reference with no relationship, so parameters
                    // are not bound to templates by the database.
                    b.Property<int?>("MessageTemplateRef")
                        .HasColumnType("int");

                    // The binary value is required here, while the matching column in
                    // MessageParameter is nullable.
                    b.Property<string>("MessageTemplateValueBinary")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<int>("MessageTemplateValueFloat")
                        .HasColumnType("int");

                    b.Property<int>("MessageTemplateValueInt")
                        .HasColumnType("int");

                    b.HasKey("MessageTemplateParameterID");

                    b.ToTable("messagetemplateparameter", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MqttAudit", b =>
                {
                    b.Property<int>("MqttAuditID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MqttAuditClientIdRef")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // IsPub is a tinyint(1) flag, and the message type is a byte column ranging
                    // from 0 to 255.
                    b.Property<bool>("MqttAuditIsPub")
                        .HasColumnType("tinyint(1)");

                    // Audit messages longer than 1024 characters do not fit this column.
                    b.Property<string>("MqttAuditMessage")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<byte>("MqttAuditMessageType")
                        .HasColumnType("tinyint unsigned");

                    // Every audit row needs a timestamp, stored without fractional seconds.
                    b.Property<DateTime>("MqttAuditTimeStamp")
                        .HasColumnType("datetime");

                    b.Property<string>("MqttAuditTopic")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("MqttAuditID");

                    b.ToTable("mqttaudit", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MqttClientIdWhiteList", b =>
                {
                    b.Property<int>("MqttClientIdWhiteListID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The thumbprint is text here, while the certificate tables store their
                    // thumbprints as blob bytes.
                    b.Property<string>("MqttClientIdWhiteListThumbprint")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("MqttClientIdWhiteListID");

                    b.ToTable("mqttclientidwhitelist", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NetworkAdapter", b =>
                {
                    b.Property<int>("NetworkAdapterID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // These four address strings have no IsRequired, so they are nullable; only
                    // the MAC column below is required.
                    b.Property<string>("NetworkAdapterDhcpip")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("NetworkAdapterDhcpsubnet")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("NetworkAdapterFixip")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("NetworkAdapterFixsubnet")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // The IP configuration and adapter type are nullable ints, so an adapter may
                    // have neither set.
                    b.Property<int?>("NetworkAdapterIPConfig")
                        .HasColumnType("int");

                    b.Property<string>("NetworkAdapterMac")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("NetworkAdapterType")
                        .HasColumnType("int");

                    b.HasKey("NetworkAdapterID");

                    b.ToTable("networkadapter", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NetworkConfiguration", b =>
                {
                    b.Property<int>("NetworkConfigurationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("NetworkConfigurationApn")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    // The routing, communication and IP settings are required ints whose meaning
                    // is set by the code that writes them.
                    b.Property<int>("NetworkConfigurationApnRouting")
                        .HasColumnType("int");

                    b.Property<int>("NetworkConfigurationCommunicationType")
                        .HasColumnType("int");

                    b.Property<bool>("NetworkConfigurationConfigured")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("NetworkConfigurationIpConfig")
                        .HasColumnType("int");

                    b.Property<string>("NetworkConfigurationPass")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    // This is a plain int with no foreign key in this model.
                    b.Property<int>("NetworkConfigurationSimPinRef")
                        .HasColumnType("int");

                    // The subnet text is capped at 18 characters.
                    b.Property<string>("NetworkConfigurationSubnetIp")
                        .IsRequired()
                        .HasMaxLength(18)
                        .HasColumnType("varchar(18)");

                    b.Property<string>("NetworkConfigurationUser")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("NetworkConfigurationWifiName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("NetworkConfigurationWifiPass")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.HasKey("NetworkConfigurationID");

                    b.ToTable("networkconfiguration", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Port", b =>
                {
                    b.Property<int>("PortID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("PortDeviceRef")
                        .HasColumnType("int");

                    // With no HasMaxLength, the provider picks longtext. IsRequired still makes it
                    // NOT NULL.
                    b.Property<string>("PortDir")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // PortNo and PortType are required ints with no index, so looking up a port by
                    // number scans the table.
                    b.Property<int>("PortNo")
                        .HasColumnType("int");

                    b.Property<int>("PortType")
                        .HasColumnType("int");

                    b.HasKey("PortID");

                    b.ToTable("port", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Profile", b =>
                {
                    b.Property<int>("ProfileID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ProfileDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("ProfileMail")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("ProfileName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ProfileID");

                    b.ToTable("profile", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PushChannelApp", b =>
                {
                    b.Property<int>("PushChannelAppID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Most display settings in this table are nullable ints, so a row can leave
                    // any of them unset.
                    b.Property<int?>("PushChannelAppActiveDevice")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppCircleType")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppElementLocation")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppFontSize")
                        .HasColumnType("int");

                    // The header and the three value strings below are all required with a
                    // 255-character limit, so they must hold at least an empty string.
                    b.Property<string>("PushChannelAppHeader")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("PushChannelAppMultiImageCount")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppProgressLine")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppProgressLineSide")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppProgressLineType")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppSegments")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppShowTime")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppTimeout")
                        .HasColumnType("int");

                    b.Property<int?>("PushChannelAppTimestampType")
                        .HasColumnType("int");

                    // The analog value is nullable with the full decimal(65,30) range.
                    b.Property<decimal?>("PushChannelAppValueAnalog")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("PushChannelAppValueBinary")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("PushChannelAppValueDateTime")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("PushChannelAppValueString")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("PushChannelAppValueType")
                        .HasColumnType("int");

                    b.HasKey("PushChannelAppID");

                    b.ToTable("pushchannelapp", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PushMessageOld", b =>
                {
                    b.Property<int>("PushMessageOldID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The JSON here is capped at 500 characters in a varchar column, unlike the
                    // longtext JSON columns of the error tables.
                    b.Property<string>("PushMessageOldJSON")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.HasKey("PushMessageOldID");

                    b.ToTable("pushmessageold", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RootCertificate", b =>
                {
                    b.Property<int>("RootCertificateID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("RootCertificatePath")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // The thumbprint is stored as bytes, as in devicemqttcertificate.
                    b.Property<byte[]>("RootCertificateThumbprint")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("blob");

                    b.HasKey("RootCertificateID");

                    b.ToTable("rootcertificate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensor", b =>
                {
                    b.Property<int>("ShlBinarySensorID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is a nullable int that serves as the foreign key into shldevicemodule
                    // in the relationship block below.
                    b.Property<int?>("ShlBinarySensorShlDeviceModuleRef")
                        .HasColumnType("int");

                    b.Property<int>("ShlBinarySensorType")
                        .HasColumnType("int");

                    b.HasKey("ShlBinarySensorID");

                    // This index backs that foreign key and is not unique, so one module can own
                    // many binary sensors.
                    b.HasIndex("ShlBinarySensorShlDeviceModuleRef");

                    b.ToTable("shlbinarysensor", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensorSetup", b =>
                {
                    b.Property<int>("ShlBinarySensorSetupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // SensorConfiguration is a required int with no prefix, unlike the other
                    // columns of this entity.
                    b.Property<int>("SensorConfiguration")
                        .HasColumnType("int");

                    // This is the foreign key of the one-to-one link to shlbinarysensor declared
                    // later.
                    b.Property<int>("ShlBinarySensorRef")
                        .HasColumnType("int");

                    b.Property<string>("ShlBinarySensorSetupDescription")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // This icon reference is nullable, so a setup may have no icon.
                    b.Property<int?>("ShlBinarySensorSetupIconRef")
                        .HasColumnType("int");

                    b.Property<int>("ShlBinarySensorSetupInputRef")
                        .HasColumnType("int");

                    b.Property<string>("ShlBinarySensorSetupName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // Guid maps to char(36), which is 32 hex digits plus four hyphens.
                    b.Property<Guid>("ShlBinarySensorSetupNameCodePOE")
                        .HasColumnType("char(36)");

                    // The passive and positive color references are nullable foreign keys into
                    // shlcolor, each with its own relationship and inverse collection.
                    b.Property<int?>("ShlDeviceBinarySensorSetupPassiveColorRef")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDeviceBinarySensorSetupPositiveColorRef")
                        .HasColumnType("int");

                    b.HasKey("ShlBinarySensorSetupID");

                    // There is one index per foreign key; EF Core adds these by convention.
                    b.HasIndex("ShlBinarySensorRef");

                    b.HasIndex("ShlBinarySensorSetupIconRef");

                    b.HasIndex("ShlDeviceBinarySensorSetupPassiveColorRef");

                    b.HasIndex("ShlDeviceBinarySensorSetupPositiveColorRef");

                    b.ToTable("shlbinarysensorsetup", (string)null);
                });

            // This block must match the table built in Up, including the two unique indexes. If
            // the two disagree, the next migration will try to change the table.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensorSetupColors", b =>
                {
                    b.Property<int>("ShlBinarySensorSetupColorsID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlBinarySensorSetupColorsColorsRef")
                        .HasColumnType("int");

                    b.Property<int>("ShlBinarySensorSetupIconRef")
                        .HasColumnType("int");

                    // The icon type is a required int with no relationship.
                    b.Property<int>("ShlBinarySensorSetupIconType")
                        .HasColumnType("int");

                    b.HasKey("ShlBinarySensorSetupColorsID");

                    // IsUnique here matches unique: true in Up and makes the color relationship
                    // one-to-one.
                    b.HasIndex("ShlBinarySensorSetupColorsColorsRef")
                        .IsUnique();

                    b.HasIndex("ShlBinarySensorSetupIconRef")
                        .IsUnique();

                    b.ToTable("shlbinarysensorsetupcolors", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlColor", b =>
                {
                    b.Property<int>("ShlColorID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The first color is required and the second is nullable, both capped at 32
                    // characters.
                    b.Property<string>("ShlColorColorA")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("ShlColorColorB")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    // ShlColorColorsType is a required int that the model does not constrain.
                    b.Property<int>("ShlColorColorsType")
                        .HasColumnType("int");

                    b.HasKey("ShlColorID");

                    b.ToTable("shlcolor", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    // This key has no ValueGeneratedOnAdd, so the database does not generate it
                    // and the inserting code must set DeviceRef itself.
                    b.Property<int>("DeviceRef")
                        .HasColumnType("int");

                    // The temperature is stored as a DOUBLE, like DeviceATemperature on device.
                    b.Property<double>("ShlDeviceDeviceBTemperature")
                        .HasColumnType("double");

                    b.Property<bool>("ShlDeviceHasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ShlDeviceUserDescription")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("ShlDeviceUserName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("DeviceRef");

                    b.ToTable("shldevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceModule", b =>
                {
                    b.Property<int>("ShlDeviceModuleID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The data and device references are plain ints with no foreign keys, so a
                    // module row is not checked against shldevice.
                    b.Property<int>("ShlDeviceModuleDataRef")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceRef")
                        .HasColumnType("int");

                    // The channel and module type are required ints.
                    b.Property<int>("ShlModuleChannel")
                        .HasColumnType("int");

                    b.Property<int>("ShlModuleType")
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceModuleID");

                    b.ToTable("shldevicemodule", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlIcon", b =>
                {
                    b.Property<int>("ShlIconID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The first icon is required and the second is nullable, mirroring ShlColor's
                    // two color columns.
                    b.Property<string>("ShlIconIconA")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("ShlIconIconB")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("ShlIconIconsType")
                        .HasColumnType("int");

                    b.HasKey("ShlIconID");

                    b.ToTable("shlicon", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is a required datetime, so every user row carries a value here.
                    b.Property<DateTime>("UserChangePwdNextLogon")
                        .HasColumnType("datetime");

                    b.Property<string>("UserEmail")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("UserFirstName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // User flags are a single int, so at most 32 bits fit.
                    b.Property<int>("UserFlags")
                        .HasColumnType("int");

                    b.Property<string>("UserLastName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("UserLoginName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("UserPassword")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("UserID");

                    b.ToTable("user", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Variable", b =>
                {
                    b.Property<int>("VariableID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The float, int and string values are all required, so each variable row
                    // stores all three.
                    b.Property<decimal>("VariableValueFloat")
                        .HasColumnType("decimal(10,2)");

                    b.Property<int>("VariableValueInt")
                        .HasColumnType("int");

                    b.Property<string>("VariableValueString")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("VariableID");

                    b.ToTable("variable", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Version", b =>
                {
                    b.Property<int>("VersionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The version entity holds only a key and a required date.
                    b.Property<DateTime>("VersionDate")
                        .HasColumnType("datetime");

                    b.HasKey("VersionID");

                    b.ToTable("version", (string)null);
                });

            // Calling Entity again with the same name extends the entity already declared above.
            // This group adds only relationships and navigations, so no columns change.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    // This relationship is optional: the foreign key is nullable and has no
                    // IsRequired. With no OnDelete recorded, EF Core's default for optional
                    // relationships applies, which nulls the key on tracked devices instead of
                    // cascading in the database.
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceBoardType", "DeviceDeviceBoardType")
                        .WithMany("Device")
                        .HasForeignKey("DeviceDeviceBoardTypeID");

                    // Two relationships run from Device to DeviceFirmwareVersion. Their navigation
                    // names and foreign keys tell them apart, and each has its own inverse
                    // collection, DeviceFirmwareVersion and NewestFirmwareVersion.
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceFirmwareVersion", "DeviceFirmwareVersion")
                        .WithMany("DeviceFirmwareVersion")
                        .HasForeignKey("DeviceFirmwareVersionID");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceFirmwareVersion", "DeviceNewestFirmwareVersion")
                        .WithMany("NewestFirmwareVersion")
                        .HasForeignKey("DeviceNewestFirmwareVersionID");

                    // Navigation registers each reference property so that Include and lazy loads
                    // can find it by name.
                    b.Navigation("DeviceDeviceBoardType");

                    b.Navigation("DeviceFirmwareVersion");

                    b.Navigation("DeviceNewestFirmwareVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceGroup", b =>
                {
                    // This link is required with Restrict, so a group cannot be deleted while any
                    // devicegroup row refers to it; the link rows must be deleted first.
                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "DeviceGroupGroup")
                        .WithMany("DeviceGroup")
                        .HasForeignKey("DeviceGroupDeviceGroupID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The same rule applies to devices: a device with devicegroup rows cannot be
                    // deleted until those rows are gone.
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DeviceGroupDevice")
                        .WithMany("DeviceGroup")
                        .HasForeignKey("DeviceGroupDeviceID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceGroupDevice");

                    b.Navigation("DeviceGroupGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensor", b =>
                {
                    // Each module has many binary sensors. Restrict blocks deleting a module that
                    // still has sensors attached.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceModule", "ShlBinarySensorShlDeviceModule")
                        .WithMany("ShlBinarySensors")
                        .HasForeignKey("ShlBinarySensorShlDeviceModuleRef")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ShlBinarySensorShlDeviceModule");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensorSetup", b =>
                {
                    // The link is one-to-one, so HasForeignKey names the dependent type to show
                    // that the setup holds the key. Restrict keeps a sensor from being deleted
                    // while its setup exists.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlBinarySensor", "ShlBinarySensor")
                        .WithOne("ShlBinarySensorSetup")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlBinarySensorSetup", "ShlBinarySensorRef")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Many setups can share one icon here, unlike the colors table, where each
                    // icon appears at most once.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlIcon", "ShlBinarySensorSetupIcon")
                        .WithMany("ShlBinarySensorSetupIcons")
                        .HasForeignKey("ShlBinarySensorSetupIconRef");

                    // Passive and positive colors are two separate optional relationships to
                    // ShlColor, each with its own foreign key and inverse collection.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlColor", "ShlDeviceBinarySensorSetupPassiveColor")
                        .WithMany("ShlDeviceBinarySensorSetupPassiveColors")
                        .HasForeignKey("ShlDeviceBinarySensorSetupPassiveColorRef");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlColor", "ShlDeviceBinarySensorSetupPositiveColor")
                        .WithMany("ShlDeviceBinarySensorSetupPositiveColors")
                        .HasForeignKey("ShlDeviceBinarySensorSetupPositiveColorRef");

                    b.Navigation("ShlBinarySensor");

                    b.Navigation("ShlBinarySensorSetupIcon");

                    b.Navigation("ShlDeviceBinarySensorSetupPassiveColor");

                    b.Navigation("ShlDeviceBinarySensorSetupPositiveColor");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensorSetupColors", b =>
                {
                    // This is one-to-one with ShlColor, and the dependent type is named because of
                    // WithOne. Required with Restrict, it matches the foreign key and unique index
                    // created in Up.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlColor", "ShlBinarySensorSetupColorsColors")
                        .WithOne("ShlBinarySensorSetupColors")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlBinarySensorSetupColors", "ShlBinarySensorSetupColorsColorsRef")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This is one-to-one with ShlIcon under the same rules. Its inverse navigation
                    // on ShlIcon is also named ShlBinarySensorSetupColors.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlIcon", "ShlBinarySensorSetupIcon")
                        .WithOne("ShlBinarySensorSetupColors")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlBinarySensorSetupColors", "ShlBinarySensorSetupIconRef")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ShlBinarySensorSetupColorsColors");

                    b.Navigation("ShlBinarySensorSetupIcon");
                });

            // The blocks from here on only register navigations on the principal side of
            // relationships declared above; they add no columns or keys.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlBinarySensor", b =>
                {
                    b.Navigation("ShlBinarySensorSetup");
                });

            // ShlColor gets one reference navigation from the one-to-one pairing and two
            // collections from the passive and positive setup links.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlColor", b =>
                {
                    b.Navigation("ShlBinarySensorSetupColors");

                    b.Navigation("ShlDeviceBinarySensorSetupPassiveColors");

                    b.Navigation("ShlDeviceBinarySensorSetupPositiveColors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceModule", b =>
                {
                    b.Navigation("ShlBinarySensors");
                });

            // ShlIcon gets one reference from the pairing table and one collection of setups that
            // use it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlIcon", b =>
                {
                    b.Navigation("ShlBinarySensorSetupColors");

                    b.Navigation("ShlBinarySensorSetupIcons");
                });

            // This is the inverse collection of the required devicegroup link declared above.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBoardType", b =>
                {
                    b.Navigation("Device");
                });

            // These are the inverses of Device's two firmware relationships, one collection for
            // each foreign key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceFirmwareVersion", b =>
                {
                    b.Navigation("DeviceFirmwareVersion");

                    b.Navigation("NewestFirmwareVersion");
                });

            // This is the inverse collection of the devicegroup link to groups.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Navigation("DeviceGroup");
                });
#pragma warning restore 612, 618
        }
    }
}
