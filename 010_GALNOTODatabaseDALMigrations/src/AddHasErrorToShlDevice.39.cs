/*
 * Adds a non-nullable boolean hasError column, defaulting to false, to the ShlDevice and HwDevice
 * tables, and drops both columns again when the migration is reverted. Up and Down are the methods
 * that change the database: the migrations runner calls Up when applying and Down when reverting.
 * The DbContext and Migration attributes tie the class to YouviEntities and give the id that
 * orders it among the other migrations. BuildTargetModel only describes the full model as it
 * stands after Up, in three passes: every entity's columns, keys, indexes and seed rows, then the
 * foreign keys, then the inverse navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250911112452_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a NOT NULL column to a table that already has rows needs a value for those
            // rows, and defaultValue supplies it, so every existing ShlDevice reads false right
            // after Up. The Pomelo MySQL provider maps a bool to tinyint(1), so this column
            // matches the bool property recorded in the snapshot below.
            migrationBuilder.AddColumn<bool>(
                name: "hasError",
                table: "ShlDevice",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Same column on HwDevice. The two AddColumn calls don't depend on each other, so
            // their order only decides which table changes first. MySQL commits DDL statements
            // implicitly, so if this call fails the ShlDevice column may already exist.
            migrationBuilder.AddColumn<bool>(
                name: "hasError",
                table: "HwDevice",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by removing the flag from both tables. Any true values stored in it are
            // lost, and applying Up again brings every row back as false.
            migrationBuilder.DropColumn(
                name: "hasError",
                table: "ShlDevice");

            // No index or key in the model uses hasError, so the column can be dropped without
            // first removing any other object.
            migrationBuilder.DropColumn(
                name: "hasError",
                table: "HwDevice");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {

            // MySQL limits identifiers to 64 characters. EF uses this annotation when it builds
            // names for keys, indexes and foreign keys, and shortens any generated name that would
            // be longer.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Entities are named by string rather than by CLR type, so this snapshot keeps
            // describing the model as it was at this migration even if the model classes change
            // later. Each Entity call for the same name adds to one entity; the later blocks for a
            // name add only relationships and navigations.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AKeyExchangePublicKeyHistory", b =>
                {
                    // The IdentityColumn strategy makes the column AUTO_INCREMENT, so MySQL
                    // assigns the key on insert and EF reads it back into the entity.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // HasMaxLength and the explicit varchar(177) agree. The limit lives in the
                    // column, where MySQL rejects or truncates a longer value depending on its SQL
                    // mode.
                    b.Property<string>("ApplicationPublicKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // This int column is, per the relationship configured further down, a foreign
                    // key to a Device's LineNumber, so it must hold an existing Device line
                    // number.
                    b.Property<int>("ClientDevicePublicKeyCreationDate")
                        .HasColumnType("int");

                    b.Property<string>("ClientDevicePublicKeyEC")
                        .IsRequired()
                        .HasMaxLength(89)
                        .HasColumnType("varchar(89)");

                    b.Property<string>("ClientDevicePublicKeyEcc")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Second foreign key to Device. MySQL requires an index on each foreign key
                    // column, and the two single-column indexes below serve that role.
                    b.Property<int>("DeviceLineNumber")
                        .HasColumnType("int");

                    b.Property<string>("PublicKeyUuid")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("ClientDevicePublicKeyCreationDate");

                    b.HasIndex("DeviceLineNumber");

                    b.ToTable("AKeyExchangePublicKeyHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationPublicKey", b =>
                {
                    b.Property<uint>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApplicationPublicKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // The property name and the column name differ only in the case of one letter,
                    // and MySQL column names are not case-sensitive. With now() as the SQL default
                    // and ValueGeneratedOnAdd, EF leaves the column out of the INSERT while the
                    // property still holds its default DateTime, and reads the stored time back.
                    b.Property<DateTime>("ApplicationPublicKeyCreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasColumnName("ApplicationPublicKeyCreationdate")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("ApplicationPublicKeyEC")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("DeviceLineNumber")
                        .HasColumnType("int");

                    // LineNumber is the key; DeviceLineNumber is the foreign key to Device and is
                    // indexed for it.
                    b.HasKey("LineNumber");

                    b.HasIndex("DeviceLineNumber");

                    b.ToTable("ApplicationPublicKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Article", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ArticleString")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Article has only a key and one required string, and no relationship in this
                    // model refers to it.
                    b.HasKey("Id");

                    b.ToTable("Article");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChargingDeviceGroup", b =>
                {
                    // No ValueGeneratedOnAdd here, so EF does not expect the database to generate
                    // Id. Inserting code must set it, and two groups with the same Id collide on
                    // the primary key.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Not marked required, so the column allows NULL.
                    b.Property<string>("DeviceGroupName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Foreign key to Device; the relationship below cascades, so deleting a Device
                    // deletes its groups.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("ChargingDeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChargingStation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // ChargepointId is the foreign key to Device and CommProtocolId the one to
                    // CommProtocol; the seed rows below fill both.
                    b.Property<int>("ChargepointId")
                        .HasColumnType("int");

                    b.Property<int>("CommProtocolId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Optional and limited to 170 characters, unlike the 177 used for most strings
                    // here. The seed rows leave it unset, so it stays null for them.
                    b.Property<string>("Ocppidtag")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // A bit column mapped to ulong. The seed rows store 1 or 0 here, so 1 marks a
                    // station with the flag set.
                    b.Property<ulong>("UseRfidvalidation")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.HasIndex("ChargepointId");

                    b.HasIndex("CommProtocolId");

                    b.ToTable("ChargingStation");

                    // Seed rows carry explicit keys, which HasData requires even for
                    // AUTO_INCREMENT columns. Later migrations compare these rows with this
                    // snapshot and emit inserts, updates or deletes for any difference. Each
                    // CommProtocolId must match a seeded CommProtocol: row 4 uses 5, the Token
                    // protocol, and row 6 uses 2, Ocpp1_6. ChargepointId is a required foreign key
                    // to Device, which has no seed rows here, so these rows can only be inserted
                    // where Device rows with those line numbers exist.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ChargepointId = 31153,
                            CommProtocolId = 3,
                            Name = "EMCSWB_Gelsenkirchen_1",
                            UseRfidvalidation = (ulong)1L
                        },
                        new
                        {
                            Id = 2,
                            ChargepointId = 800190,
                            CommProtocolId = 3,
                            Name = "EMCSWB_Gelsenkirchen_2",
                            UseRfidvalidation = (ulong)0L
                        },
                        new
                        {
                            Id = 3,
                            ChargepointId = 600191,
                            CommProtocolId = 3,
                            Name = "EMCSWB_Gelsenkirchen_3",
                            UseRfidvalidation = (ulong)0L
                        },
                        new
                        {
                            Id = 4,
                            ChargepointId = 0,
                            CommProtocolId = 5,
                            Name = "dummyToken",
                            UseRfidvalidation = (ulong)0L
                        },
                        new
                        {
                            Id = 6,
                            ChargepointId = 38450,
                            CommProtocolId = 2,
                            Name = "EMCSWB_Charge_Gelsenkirchen_1",
                            UseRfidvalidation = (ulong)1L
                        },
                        new
                        {
                            Id = 7,
                            ChargepointId = 38451,
                            CommProtocolId = 3,
                            Name = "EMCSWB_Charge_Gelsenkirchen_2",
                            UseRfidvalidation = (ulong)0L
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChargingStationValueChange", b =>
                {
                    b.Property<int>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // The database fills in now() when an insert leaves this column out.
                    b.Property<DateTime>("ChangeTimestamp")
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    // This change record has two foreign keys, to Device and to CommProtocol, and
                    // both cascade. Deleting either the Device or the CommProtocol it points to
                    // deletes the record too.
                    b.Property<int>("ChargepointChargingStationId")
                        .HasColumnType("int");

                    b.Property<int>("CommProtocolChargingStationId")
                        .HasColumnType("int");

                    b.Property<string>("OldValue")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("PropertyName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("LineNumber");

                    b.HasIndex("ChargepointChargingStationId");

                    b.HasIndex("CommProtocolChargingStationId");

                    b.ToTable("ChargingStationValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommProtocol", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ProtocolCode")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("CommProtocol");

                    // Protocol rows have fixed Ids 1 to 5, and the ChargingStation seed rows refer
                    // to them by number. Changing an Id here makes a later migration delete the
                    // old row and insert a new one.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            ProtocolCode = "IOW56"
                        },
                        new
                        {
                            Id = 2,
                            ProtocolCode = "Ocpp1_6"
                        },
                        new
                        {
                            Id = 3,
                            ProtocolCode = "Ocpp2_0_1"
                        },
                        new
                        {
                            Id = 4,
                            ProtocolCode = "Ocpp2_1"
                        },
                        new
                        {
                            Id = 5,
                            ProtocolCode = "Token"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommProtocolLine", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("CommProtocolId")
                        .HasColumnType("int");

                    // DtoId is a foreign key to DeviceValueChange; Dto is only the name of the
                    // navigation configured below.
                    b.Property<int>("DtoId")
                        .HasColumnType("int");

                    // Nullable sbyte over tinyint, so the column allows NULL as well as values
                    // from -128 to 127.
                    b.Property<sbyte?>("ExcludeFromMessage")
                        .HasColumnType("tinyint");

                    b.Property<string>("XmlPath")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("CommProtocolId");

                    b.HasIndex("DtoId");

                    b.ToTable("CommProtocolLine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // AUTO_INCREMENT key that the other tables refer to as DeviceLineNumber,
                    // ChargepointId, DeviceId and similar foreign keys.
                    b.Property<int>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // The three custom strings are optional; the first allows 177 characters, the
                    // other two 170.
                    b.Property<string>("CustomString1")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("CustomString2")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("CustomString3")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // Filled in by the database with now() when the insert omits it, and read back
                    // by EF.
                    b.Property<DateTime>("DateOfCreation")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    // Required, so the column is NOT NULL and MySQL refuses an insert that gives
                    // it NULL.
                    b.Property<string>("EncryptedPin")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Foreign key to HwDevice.SerialNumber, and the first column of the unique
                    // index with Uuid below.
                    b.Property<int>("HwDeviceSerialNumber")
                        .HasColumnType("int");

                    b.Property<uint>("Online")
                        .HasColumnType("int");

                    b.Property<string>("PublicKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime>("PublicKeyCreationdate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasColumnName("PublicKeyCreationdate")
                        .HasDefaultValueSql("now()");

                    b.Property<uint>("UseRfidvalidation")
                        .HasColumnType("int");

                    b.Property<string>("Uuid")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Nullable foreign key to DeviceVerifyState. The relationship below is not
                    // required, so null leaves a device with no state. Seeded state Ids are 0, 10,
                    // 20 and 30, so the value 10 links to Verified.
                    b.Property<uint?>("VerifyState")
                        .HasColumnType("int");

                    // Mapped as bool over tinyint(1), the same as the hasError flags on ShlDevice
                    // and HwDevice.
                    b.Property<bool>("hasError")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("LineNumber");

                    // Single-column indexes for the two foreign keys.
                    b.HasIndex("HwDeviceSerialNumber");

                    b.HasIndex("VerifyState");

                    // Unique over the pair, so a Uuid can appear once per hardware serial. Serial
                    // 1 with Uuid A and serial 2 with Uuid A are both allowed; a second row with
                    // serial 1 and Uuid A is rejected.
                    b.HasIndex("HwDeviceSerialNumber", "Uuid")
                        .IsUnique();

                    // Same rule for public keys: a PublicKey and Uuid pair may occur only once,
                    // while either value alone may repeat.
                    b.HasIndex("PublicKey", "Uuid")
                        .IsUnique();

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // The database fills in now() when an insert leaves this column out.
                    b.Property<DateTime>("ChangeTimestamp")
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("OldValue")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("PropertyName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("LineNumber");

                    // DeviceValueChange has no foreign key of its own; CommProtocolLine rows point
                    // at it through DtoId.
                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVerifyState", b =>
                {
                    // A uint key stored in an int column; the seed data below fixes its values.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("VerificationState")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    // Unique index on the key column, in addition to the primary key itself.
                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("DeviceVerifyState");

                    // States are spaced by 10, and Device.VerifyState holds one of these Ids or
                    // null. Id 0 is a real seeded row, so a device with VerifyState 0 points at
                    // Unverified rather than having no state.
                    b.HasData(
                        new
                        {
                            Id = 0u,
                            VerificationState = "Unverified"
                        },
                        new
                        {
                            Id = 10u,
                            VerificationState = "Verified"
                        },
                        new
                        {
                            Id = 20u,
                            VerificationState = "Blacklisted"
                        },
                        new
                        {
                            Id = 30u,
                            VerificationState = "Whitelisted"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DistributionPartner", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Contact")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Country")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // Filled in by the database with now() when the insert omits it.
                    b.Property<DateTime>("CreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Foreign key to PairingKeyRepo through the LandingPage navigation. The
                    // Restrict rule below blocks deleting a key that a partner still references.
                    b.Property<int>("LandingPageId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // A bit column mapped to ulong, like the other bit flags in this model.
                    b.Property<ulong>("Status")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.HasIndex("LandingPageId");

                    b.ToTable("DistributionPartner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HwDevice", b =>
                {
                    // SerialNumber is both the key and AUTO_INCREMENT; Device rows point at it
                    // through HwDeviceSerialNumber.
                    b.Property<int>("SerialNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Optional, so the column allows NULL; the seed rows leave it unset.
                    b.Property<string>("AssignedClientID")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<DateTime>("DateOfCreation")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // A plain int column; every seed row stores 0.
                    b.Property<int>("Flags")
                        .HasColumnType("int");

                    b.Property<string>("Manufacturer")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("ModelName")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // Matches the column Up adds to HwDevice: bool over tinyint(1), with the table
                    // default false.
                    b.Property<bool>("hasError")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("SerialNumber");

                    b.ToTable("HwDevice");

                    // The seed rows don't set hasError, so they carry the CLR default false, the
                    // same as the column default. Any Device whose HwDeviceSerialNumber is 1 to 4
                    // depends on these rows, and deleting one of them cascades to those Devices.
                    b.HasData(
                        new
                        {
                            SerialNumber = 1,
                            Description = "Chanjo_Schleife_1",
                            Flags = 0,
                            Manufacturer = "SEG",
                            ModelName = "Chanji_RTM"
                        },
                        new
                        {
                            SerialNumber = 2,
                            Description = "Chanjo_Schleife_2",
                            Flags = 0,
                            Manufacturer = "SEG",
                            ModelName = "Chanji_RTM"
                        },
                        new
                        {
                            SerialNumber = 3,
                            Description = "Chanjo_Schleife_3",
                            Flags = 0,
                            Manufacturer = "SEG",
                            ModelName = "Chanji_RTM"
                        },
                        new
                        {
                            SerialNumber = 4,
                            Description = "Chanjo_Minimal",
                            Flags = 0,
                            Manufacturer = "Chanjo",
                            ModelName = "Chanjo_Minimal"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InputType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("InputType1")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("InputType");

                    // No unique index covers InputType1, so rows are told apart only by Id, as the
                    // seed rows show.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            InputType1 = "Click"
                        },
                        new
                        {
                            Id = 2,
                            InputType1 = "Hold"
                        },
                        new
                        {
                            Id = 3,
                            InputType1 = "Clear"
                        },
                        new
                        {
                            Id = 4,
                            InputType1 = "Clear"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PairingKeyRepo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    // A bit column with a column default of 0, so a new key is stored as unused
                    // unless the insert sets IsUsed. ValueGeneratedOnAdd makes EF leave the value
                    // out while it is still 0 and read the stored value back.
                    b.Property<ulong>("IsUsed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(0ul);

                    b.Property<string>("PublicKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    // DistributionPartner rows reference these keys as their LandingPage.
                    b.ToTable("PairingKeyRepo");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    // A uint key over an int column, generated on insert; ShlFunction rows refer
                    // to it through ShlDeviceLineNumber.
                    b.Property<uint>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("DAppsId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<uint>("DeviceAddress")
                        .HasColumnType("int");

                    // Foreign key to Device. Deleting the Device cascades to these rows, and from
                    // them on to their ShlFunction rows.
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("Product")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // The snapshot maps this flag as bool over tinyint(1), matching the column Up
                    // creates. The next migration is diffed against this mapping.
                    b.Property<bool>("hasError")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("LineNumber");

                    b.HasIndex("DeviceId");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlFunction", b =>
                {
                    b.Property<int>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<uint>("DAppsId")
                        .HasColumnType("int");

                    b.Property<uint>("DeviceAddress")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // Foreign key to ShlDevice.LineNumber, with cascade delete, and indexed below.
                    b.Property<int>("ShlDeviceLineNumber")
                        .HasColumnType("int");

                    // Foreign key to ShlFunctionType; the seeded types are 0 and 1.
                    b.Property<int>("ShlFunctionTypeId")
                        .HasColumnType("int");

                    b.HasKey("LineNumber");

                    b.HasIndex("ShlDeviceLineNumber");

                    b.HasIndex("ShlFunctionTypeId");

                    b.ToTable("ShlFunction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlFunctionType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ShlFunctionType1")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("ShlFunctionType");

                    // Type Ids start at 0. Deleting a type cascades to every ShlFunction that uses
                    // it.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            ShlFunctionType1 = "Nothing"
                        },
                        new
                        {
                            Id = 1,
                            ShlFunctionType1 = "ColorSetValue"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SoftwareProduct", b =>
                {
                    b.Property<int>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ApplicationUiLink")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Up to 1024 characters in one string. The seed rows store comma-separated
                    // numbers there, such as 203,320.
                    b.Property<string>("CommandsIdsString")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // HasPairingToken and HasSubscription are int columns; every seed row stores 0
                    // in both.
                    b.Property<int>("HasPairingToken")
                        .HasColumnType("int");

                    b.Property<int>("HasSubscription")
                        .HasColumnType("int");

                    b.Property<string>("ProductName")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    // No column type is given, so the provider's default mapping for int applies.
                    b.Property<int>("SendMqttTelegrams");

                    b.HasKey("LineNumber");

                    b.ToTable("SoftwareProduct");

                    // Seed rows keyed 1 to 3 by LineNumber; SendMqttTelegrams is 1 in each.
                    b.HasData(
                        new
                        {
                            LineNumber = 1,
                            ApplicationUiLink = "N/A",
                            CommandsIdsString = "203,320",
                            Description = "SwitchButtonBSpiSlave",
                            HasPairingToken = 0,
                            HasSubscription = 0,
                            ProductName = "IoServer Slave",
                            SendMqttTelegrams = 1
                        },
                        new
                        {
                            LineNumber = 2,
                            ApplicationUiLink = "-",
                            CommandsIdsString = "204",
                            Description = "SwitchButtonBDin41612",
                            HasPairingToken = 0,
                            HasSubscription = 0,
                            ProductName = "IoServer Master",
                            SendMqttTelegrams = 1
                        },
                        new
                        {
                            LineNumber = 3,
                            ApplicationUiLink = "blablablablubb",
                            CommandsIdsString = "204",
                            Description = "Chanjo Modular",
                            HasPairingToken = 0,
                            HasSubscription = 0,
                            ProductName = "Chanjo Modular App",
                            SendMqttTelegrams = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SoftwareProductVersion", b =>
                {
                    b.Property<int>("LineNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("BaseUiLinks")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("ParameterDefinitioPaths")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("LineNumber");

                    // SoftwareProductVersion has no relationships and no seed rows in this model.
                    b.ToTable("SoftwareProductVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Both timestamps default to now(). MySQL gives now() one value per statement,
                    // so a new user row that omits both gets the same last-login and creation
                    // time.
                    b.Property<DateTime>("AzureLastLogin")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    b.Property<DateTime>("CreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("MarketingPartner")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // The one optional string of this entity, so a user may have no hash; seed
                    // user 2 is stored that way.
                    b.Property<string>("PasswordHash")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Holds up to 512 characters; the seed rows store values such as r;w;x or a
                    // single dash.
                    b.Property<string>("Permissions")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("Id");

                    b.ToTable("User");

                    // Seed users carry fixed Ids 1, 2 and 4, while new users get AUTO_INCREMENT
                    // keys. YououviEulaText rows refer to users by these Ids.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Email = "admin",
                            MarketingPartner = "SamplePartner",
                            PasswordHash = "PASSWORD_HASH_PLACEHOLDER",
                            Permissions = "r;w;x"
                        },
                        new
                        {
                            Id = 2,
                            Email = "apiadmin",
                            MarketingPartner = "-",
                            Permissions = "x"
                        },
                        new
                        {
                            Id = 4,
                            Email = "Customer1",
                            MarketingPartner = "Distributor1",
                            PasswordHash = "PASSWORD_HASH_PLACEHOLDER",
                            Permissions = "-"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YououviEulaText", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // A BIT column defaulting to b'1', so a new text is active unless the insert
                    // sets Active. With ValueGeneratedOnAdd, EF treats false, the bool CLR
                    // default, as unset and omits it from the INSERT. The database default then
                    // applies and the row reads back as active.
                    b.Property<bool>("Active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("BIT")
                        .HasDefaultValueSql("b'1'");

                    b.Property<DateTime>("CreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATETIME")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(262144)
                        .HasColumnType("varchar(262144)");

                    // Foreign key to User; the cascade rule below deletes a user's texts together
                    // with the user.
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("YououviEulaText");
                });

            // From here on the blocks add relationships. They come after every entity's
            // properties, so each HasOne can resolve its target type and that type's key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AKeyExchangePublicKeyHistory", b =>
                {
                    // Restrict makes the database refuse to delete a Device while a history row
                    // references it through either foreign key. Such rows must be removed first.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ClientDevicePublicKeyCreationDateNavigation")
                        .WithMany("AKeyExchangePublicKeyHistories")
                        .HasForeignKey("ClientDevicePublicKeyCreationDate")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Second relationship to the same Device type, with its own collection name on
                    // Device, so EF keeps the two foreign keys apart.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceLineNumberNavigation")
                        .WithMany("AKeyExchangePublicKeyHistoryDeviceLineNumberNavigations")
                        .HasForeignKey("DeviceLineNumber")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClientDevicePublicKeyCreationDateNavigation");

                    b.Navigation("DeviceLineNumberNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationPublicKey", b =>
                {
                    // Restrict, like the history rows: a Device with application keys can't be
                    // deleted. That also stops any cascade that would reach such a Device, such as
                    // deleting its HwDevice.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceLineNumberNavigation")
                        .WithMany("ApplicationPublicKeys")
                        .HasForeignKey("DeviceLineNumber")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceLineNumberNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChargingDeviceGroup", b =>
                {
                    // Cascade: deleting a Device deletes its charging device groups.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ChargingDeviceGroups")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChargingStation", b =>
                {
                    // Deleting a Device removes its charging stations. The CommProtocol link below
                    // is Restrict, so a protocol that a station still uses can't be deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Chargepoint")
                        .WithMany("ChargingStations")
                        .HasForeignKey("ChargepointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.CommProtocol", "CommProtocol")
                        .WithMany("ChargingStations")
                        .HasForeignKey("CommProtocolId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Chargepoint");

                    b.Navigation("CommProtocol");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChargingStationValueChange", b =>
                {
                    // Both links cascade here, unlike the protocol link of ChargingStation.
                    // Deleting a CommProtocol removes its value-change rows, but the delete is
                    // still refused while a ChargingStation uses that protocol.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ChargepointChargingStation")
                        .WithMany("ChargingStationValueChanges")
                        .HasForeignKey("ChargepointChargingStationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.CommProtocol", "CommProtocolChargingStation")
                        .WithMany("ChargingStationValueChanges")
                        .HasForeignKey("CommProtocolChargingStationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ChargepointChargingStation");

                    b.Navigation("CommProtocolChargingStation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommProtocolLine", b =>
                {
                    // Deleting a CommProtocol or a DeviceValueChange removes the lines that point
                    // at it.
                    b.HasOne("YOUVI.Database.DAL.Models.CommProtocol", "CommProtocol")
                        .WithMany("CommProtocolLines")
                        .HasForeignKey("CommProtocolId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "Dto")
                        .WithMany("CommProtocolLines")
                        .HasForeignKey("DtoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CommProtocol");

                    b.Navigation("Dto");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Required and cascading: deleting an HwDevice deletes its Devices, and
                    // through them their groups, stations, value changes and ShlDevices with their
                    // ShlFunctions. For example, deleting HwDevice 1 removes every Device with
                    // HwDeviceSerialNumber 1. If one of those Devices is still referenced by an
                    // ApplicationPublicKey or AKeyExchangePublicKeyHistory row, Restrict makes the
                    // whole delete fail.
                    b.HasOne("YOUVI.Database.DAL.Models.HwDevice", "HwDeviceSerialNumberNavigation")
                        .WithMany("Devices")
                        .HasForeignKey("HwDeviceSerialNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Not required and with no OnDelete, so VerifyState may be null. EF's default
                    // for an optional relationship is ClientSetNull: EF nulls the foreign key on
                    // tracked devices, while the database refuses to delete a state that stored
                    // devices still reference.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceVerifyState", "VerifyStateNavigation")
                        .WithMany("Devices")
                        .HasForeignKey("VerifyState");

                    b.Navigation("HwDeviceSerialNumberNavigation");

                    b.Navigation("VerifyStateNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DistributionPartner", b =>
                {
                    // Restrict: a PairingKeyRepo row can't be deleted while a DistributionPartner
                    // uses it as LandingPage.
                    b.HasOne("YOUVI.Database.DAL.Models.PairingKeyRepo", "LandingPage")
                        .WithMany("DistributionPartners")
                        .HasForeignKey("LandingPageId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("LandingPage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    // Cascade: deleting a Device deletes its ShlDevices.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ShlDevices")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlFunction", b =>
                {
                    // Cascade from ShlDevice to its functions, the second step of the chain that
                    // starts at Device.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDeviceLineNumberNavigation")
                        .WithMany("ShlFunctions")
                        .HasForeignKey("ShlDeviceLineNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithMany() has no argument, so ShlFunctionType has no collection navigation
                    // back. Deleting a type still cascades to its functions in the database.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlFunctionType", "ShlFunctionType")
                        .WithMany()
                        .HasForeignKey("ShlFunctionTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDeviceLineNumberNavigation");

                    b.Navigation("ShlFunctionType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YououviEulaText", b =>
                {
                    // Cascade: deleting a User deletes that user's EULA texts.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("YououviEulaTexts")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // The remaining blocks only name the collection navigations on the principal side, the
            // inverse ends of the relationships above; they add no columns or constraints.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommProtocol", b =>
                {
                    b.Navigation("ChargingStationValueChanges");

                    b.Navigation("ChargingStations");

                    b.Navigation("CommProtocolLines");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Device is the principal of most relationships in this model; these seven
                    // collections are the inverse ends of the foreign keys declared above.
                    b.Navigation("AKeyExchangePublicKeyHistories");

                    b.Navigation("AKeyExchangePublicKeyHistoryDeviceLineNumberNavigations");

                    b.Navigation("ApplicationPublicKeys");

                    b.Navigation("ChargingDeviceGroups");

                    b.Navigation("ChargingStationValueChanges");

                    b.Navigation("ChargingStations");

                    b.Navigation("ShlDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("CommProtocolLines");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVerifyState", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HwDevice", b =>
                {
                    // Inverse of Device.HwDeviceSerialNumber, the collection that the cascade from
                    // HwDevice follows.
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PairingKeyRepo", b =>
                {
                    b.Navigation("DistributionPartners");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    // Inverse of ShlFunction.ShlDeviceLineNumber.
                    b.Navigation("ShlFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    // Inverse of YououviEulaText.UserId.
                    b.Navigation("YououviEulaTexts");
                });
#pragma warning restore 612, 618
        }
    }
}
