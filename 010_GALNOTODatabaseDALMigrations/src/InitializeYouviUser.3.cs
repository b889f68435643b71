/*
 * Describes to Entity Framework Core the full database model that the InitializeYouviUser
 * migration targets: each table's columns and MySQL column types, keys, indexes, seed rows and
 * foreign keys. BuildTargetModel works in two passes over entity type-name strings. The first pass
 * declares properties, keys, indexes, table names and HasData seed rows. The second pass calls
 * Entity again on names already registered, which extends those same types with relationships and
 * delete behaviours rather than creating new ones. The MySql value-generation annotation and types
 * such as int(11) and tinyint(1) tie the model to a MySQL provider.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.Internal;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeYouviUser : Migration
    {
        /// <summary>
        /// Builds the model snapshot containing the current database structure.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {

            // Per-user analog port readings. Each entity is named by a string, so a misspelt name
            // here would register a separate, unrelated entity type instead of failing to compile.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalogPortData", b =>
            {
                // Half of the composite key. In the second pass it also becomes the required
                // foreign key to ShlDevicePort.
                b.Property<int>("DevicePortId")
                    .HasColumnType("int(11)");

                // A byte, so values run from 0 to 255. The (2) in tinyint(2) is a MySQL display
                // width and does not narrow that range.
                b.Property<byte>("Multiplex")
                    .HasColumnType("tinyint(2)");

                // Stored as a MySQL double, matching the CLR double, so no precision is lost when
                // the value is read back.
                b.Property<double>("Read")
                    .HasColumnType("double");

                b.Property<double>("Written")
                    .HasColumnType("double");


                // Other half of the composite key and the foreign key to YouviUser, which is
                // configured in the relationship pass.
                b.Property<int>("YouviUserId")
                    .HasColumnType("int(11)");

                // One row per port and user pair. Inserting the same DevicePortId and YouviUserId
                // a second time violates the primary key and fails.
                b.HasKey("DevicePortId", "YouviUserId");


                // Lookups by DevicePortId alone can use the primary key, because DevicePortId is
                // its leading column. YouviUserId is the second key column, so it needs its own
                // index to serve user lookups and its foreign key.
                b.HasIndex("YouviUserId");

                // The table name is the singular AnalogPortDatum and differs from the entity name,
                // so raw SQL must use this name.
                b.ToTable("AnalogPortDatum");
            });

            // Gateway devices. ShlDevice and GtwInterface rows hang off these through foreign keys
            // set up in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GtwDevice", b =>
            {
                // Auto-increment identity key. The MySql annotation makes MySQL assign the value
                // on insert, and EF reads the generated value back.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                // Required, at most 255 characters, and also the alternate key below. EF enforces
                // the length in the model, and the varchar(255) column enforces it in the
                // database.
                b.Property<string>("GatewayName")
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                // Required, like SerialNumber and GatewayName. A null value fails the NOT NULL
                // column on insert.
                b.Property<string>("Ip")
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                b.Property<string>("SerialNumber")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                // Id is the primary key that GtwInterface.GtwDeviceId and ShlDevice.DeviceId point
                // to.
                b.HasKey("Id");

                // The alternate key makes GatewayName unique in the database. EF also treats it as
                // a key, so GatewayName cannot be changed on a tracked entity after it has been
                // saved.
                b.HasAlternateKey("GatewayName");


                b.ToTable("GtwDevice");

                // HasData seed rows must give every key value, so the identity column gets an
                // explicit Id of 35. Because GatewayName is an alternate key, a later insert with
                // the same GatewayName violates that unique constraint. The seeded ShlDevicePort
                // rows reach this gateway through ShlDevice.DeviceId 35.
                b.HasData(
                    new
                    {
                        Id = 35,
                        GatewayName = "MINIBOXCLOUD",
                        Ip = "MINIBOXCLOUD",
                        SerialNumber = "MINIBOXCLOUD"
                    });
            });

            // Network interfaces of a gateway device. Several interfaces can belong to one
            // GtwDevice.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GtwInterface", b =>
            {
                // Declared without a column type or value-generation setting, so the provider's
                // default mapping for int applies.
                b.Property<int>("Id");

                // Optional text, because no IsRequired call is made. The limit is 200 characters,
                // and the column type is left to the provider.
                b.Property<string>("Description")
                    .HasMaxLength(200);

                // Required foreign key to GtwDevice.Id. It cascades, so deleting a gateway deletes
                // its interfaces.
                b.Property<int>("GtwDeviceId");

                b.Property<string>("Ip")
                    .HasMaxLength(50);

                // Nullable int, so an interface can be stored with no network type.
                b.Property<int?>("NetworkType");

                // Values must fit a signed 16-bit short, that is from -32768 to 32767. The
                // smallint(5) column has the same signed range.
                b.Property<short>("Port")
                    .HasColumnType("smallint(5)");

                b.Property<string>("Url")
                    .HasMaxLength(500);

                // Single-column primary key. Unlike ShlDevice, this key is not shared with the
                // parent table.
                b.HasKey("Id");

                // Supports the foreign key and queries for all interfaces of one gateway.
                b.HasIndex("GtwDeviceId");

                b.ToTable("GtwInterface");
            });

            // Lookup table of device kinds, filled entirely by the seed rows below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
            {
                // Marked ValueGeneratedOnAdd, but every seed row supplies its own IdDeviceType, as
                // HasData requires. The seeded ids are not contiguous: 0 to 25, then blocks in the
                // 136 to 176 range.
                b.Property<int>("IdDeviceType")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // A bool stored as tinyint(1). In the seeds, rows with IsTransceiver true mostly
                // have NumberOflinkedDevices set to 1. The exceptions are IOCONTROLYB and
                // PORTTICOYB with 0, and UNPC with 50.
                b.Property<bool>("IsTransceiver")
                    .HasColumnType("tinyint(1)");

                // Upper bound in bytes. The seeds use 16384, 65536 and 262144 for most types, and
                // 16205 for YOUVIWP.
                b.Property<int>("MaxFirmwareSizeInBytes")
                    .HasColumnType("int(11)");

                // An int count. The seeds use 0, 1 or 50.
                b.Property<int>("NumberOflinkedDevices")
                    .HasColumnType("int(11)");

                // Required and limited to 50 characters. The longest seeded name,
                // PACEYWIRELESSBOARD, has 18 characters.
                b.Property<string>("TypeName")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                // Seed rows are matched to database rows by this key. In a later model, editing a
                // seeded row's other values produces an UPDATE, while changing its IdDeviceType
                // produces a delete and an insert.
                b.HasKey("IdDeviceType");

                b.ToTable("DeviceType");

                // The rows are listed out of id order; for example, 14 follows 25 and 173 precedes
                // 172. Order does not matter to HasData, because each row is identified only by
                // IdDeviceType. Duplicate ids would be rejected when the model is built.
                b.HasData(
                    new
                    {
                        IdDeviceType = 0,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "UNDEFINED"
                    },
                    new
                    {
                        IdDeviceType = 1,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "GATEWAY"
                    },
                    new
                    {
                        IdDeviceType = 2,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "SENSITRON"
                    },
                    new
                    {
                        IdDeviceType = 3,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "SATELLIT"
                    },
                    new
                    {
                        IdDeviceType = 4,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "ANVOLT"
                    },
                    new
                    {
                        IdDeviceType = 5,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "NODOHUB"
                    },
                    new
                    {
                        IdDeviceType = 6,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "MFENCE"
                    },
                    new
                    {
                        IdDeviceType = 7,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "IOCONTROL"
                    },
                    new
                    {
                        IdDeviceType = 8,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "SHELLY"
                    },
                    new
                    {
                        IdDeviceType = 9,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 1,
                        TypeName = "YOUVISHT"
                    },
                    new
                    {
                        IdDeviceType = 10,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "BARGRAPH"
                    },
                    new
                    {
                        IdDeviceType = 11,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "SPIDERSENS"
                    },
                    new
                    {
                        IdDeviceType = 12,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "BKAGFP"
                    },
                    new
                    {
                        IdDeviceType = 13,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "REMOTEWIRE"
                    },
                    new
                    {
                        IdDeviceType = 15,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "ESPHOME"
                    },
                    new
                    {
                        IdDeviceType = 16,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 1,
                        TypeName = "BACNET"
                    },
                    new
                    {
                        IdDeviceType = 17,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "ADL"
                    },
                    new
                    {
                        IdDeviceType = 18,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "MODBUS"
                    },
                    new
                    {
                        IdDeviceType = 19,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_625"
                    },
                    new
                    {
                        IdDeviceType = 20,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_433"
                    },
                    new
                    {
                        IdDeviceType = 21,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "MICRO_BACNET"
                    },
                    new
                    {
                        IdDeviceType = 22,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_868"
                    },
                    new
                    {
                        IdDeviceType = 23,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_AC"
                    },
                    new
                    {
                        IdDeviceType = 24,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_DUAL"
                    },
                    new
                    {
                        IdDeviceType = 25,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_DC"
                    },
                    new
                    {
                        IdDeviceType = 14,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "SHELLY_NO_FW_UPGRADE"
                    },
                    new
                    {
                        IdDeviceType = 173,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "PORTTICO"
                    },
                    new
                    {
                        IdDeviceType = 172,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "THERMOGROUPP"
                    },
                    new
                    {
                        IdDeviceType = 171,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "ULTIMATE"
                    },
                    new
                    {
                        IdDeviceType = 170,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "THERMOGROUPM"
                    },
                    new
                    {
                        IdDeviceType = 169,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "IOCONTROLYB"
                    },
                    new
                    {
                        IdDeviceType = 168,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "THERMOGROUPY"
                    },
                    new
                    {
                        IdDeviceType = 174,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 65536,
                        NumberOflinkedDevices = 0,
                        TypeName = "PORTTICOYB"
                    },
                    new
                    {
                        IdDeviceType = 163,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "ROCK"
                    },
                    new
                    {
                        IdDeviceType = 164,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "MTC"
                    },
                    new
                    {
                        IdDeviceType = 165,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "PACEYWRELESS"
                    },
                    new
                    {
                        IdDeviceType = 162,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 50,
                        TypeName = "UNPC"
                    },
                    new
                    {
                        IdDeviceType = 161,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "RHEMAPROWIRE"
                    },
                    new
                    {
                        IdDeviceType = 166,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "MHC"
                    },
                    new
                    {
                        IdDeviceType = 167,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "PACEYWIRELESSBOARD"
                    },
                    new
                    {
                        IdDeviceType = 175,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "GENIUS"
                    },
                    new
                    {
                        IdDeviceType = 143,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "STANLEY"
                    },
                    new
                    {
                        IdDeviceType = 136,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "INTERNET"
                    },
                    new
                    {
                        IdDeviceType = 137,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "TRANSCEIVER"
                    },
                    new
                    {
                        IdDeviceType = 144,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "YOUVI_MBUS"
                    },
                    new
                    {
                        IdDeviceType = 145,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "M_BUS"
                    },
                    new
                    {
                        IdDeviceType = 139,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "RELAY"
                    },
                    new
                    {
                        IdDeviceType = 152,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "IRELAY"
                    },
                    new
                    {
                        IdDeviceType = 151,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "LBUS"
                    },
                    new
                    {
                        IdDeviceType = 158,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "MODBUSTCPRTU"
                    },
                    new
                    {
                        IdDeviceType = 153,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "RFMBUS"
                    },
                    new
                    {
                        IdDeviceType = 176,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "GATEWAY_SHROEDEL"
                    },
                    new
                    {
                        IdDeviceType = 155,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "RFCIRC"
                    },
                    new
                    {
                        IdDeviceType = 154,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 1,
                        TypeName = "CIRC"
                    },
                    new
                    {
                        IdDeviceType = 159,
                        IsTransceiver = true,
                        MaxFirmwareSizeInBytes = 16205,
                        NumberOflinkedDevices = 1,
                        TypeName = "YOUVIWP"
                    },
                    new
                    {
                        IdDeviceType = 160,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 262144,
                        NumberOflinkedDevices = 0,
                        TypeName = "SOLAR"
                    },
                    new
                    {
                        IdDeviceType = 147,
                        IsTransceiver = false,
                        MaxFirmwareSizeInBytes = 16384,
                        NumberOflinkedDevices = 0,
                        TypeName = "GENE"
                    });
            });

            // Log of value changes per device port. Rows are removed with their port through the
            // cascade set in the relationship pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                // Generated key, so new change records take the next database-assigned id.
                b.Property<int>("DeviceValueChangeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // datetime(6) keeps microseconds, so changes made within the same second still
                // sort in order.
                b.Property<DateTime>("ChangeTime")
                    .HasColumnType("datetime(6)");

                b.Property<int>("DevicePortId")
                    .HasColumnType("int(11)");

                // A signed byte (-128 to 127) in a tinyint(4) column, not a bool, so any value in
                // that range can be stored.
                b.Property<sbyte>("IsLiteValueChange")
                    .HasColumnType("tinyint(4)");

                // Required and capped at 50 characters, while ShlDevicePort.Value allows 500.
                // Longer values must be cut before they are stored here.
                b.Property<string>("NewValue")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                // Surrogate key. Several changes for the same port and time are allowed, because
                // only this id has to be unique.
                b.HasKey("DeviceValueChangeId");

                // Index for the DevicePortId foreign key and for reading the history of one port.
                b.HasIndex("DevicePortId");

                b.ToTable("DeviceValueChange");
            });

            // Per-user digital port state, shaped like AnalogPortData but with signed byte values
            // instead of doubles.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DigitalPortData", b =>
            {
                b.Property<int>("DevicePortId")
                    .HasColumnType("int(11)");

                // Signed byte in a tinyint(4) column. It holds -128 to 127, not only 0 and 1.
                b.Property<sbyte>("Read")
                    .HasColumnType("tinyint(4)");

                b.Property<sbyte>("Written")
                    .HasColumnType("tinyint(4)");

                b.Property<int>("YouviUserId")
                    .HasColumnType("int(11)");

                // Same composite key as AnalogPortData: at most one digital row per port and user.
                b.HasKey("DevicePortId", "YouviUserId");


                // As in AnalogPortData, the key's leading DevicePortId column already covers port
                // lookups, so only YouviUserId gets a separate index.
                b.HasIndex("YouviUserId");

                // The table is named DigitalPortDatum, not DigitalPortData.
                b.ToTable("DigitalPortDatum");
            });

            // Language table with a generated id. No other entity here references it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // Required text of up to 50 characters, and unique because of the index below.
                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                // IsUnique turns the index into a constraint, so inserting a second row with the
                // same Description fails in the database.
                b.HasIndex("Description")
                    .IsUnique();

                b.ToTable("Language");
            });

            // Extension row for a gateway. It shares its key with GtwDevice instead of having its
            // own identity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
            {
                // Not generated: it is both the primary key and the foreign key to GtwDevice.Id.
                // It must therefore equal an existing gateway's Id, and each gateway can have at
                // most one ShlDevice.
                b.Property<int>("DeviceId")
                    .HasColumnType("int(11)");

                b.Property<bool>("IsGateway")
                    .HasColumnType("tinyint(1)");

                // ValueGeneratedOnAdd on a bool means that when the property is false, its CLR
                // default, EF leaves it out of the INSERT and the column's database default
                // applies. The column's default is not part of this model.
                b.Property<bool>("Started")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("tinyint(1)");

                // The shared key makes this a one-to-one extension of GtwDevice.
                b.HasKey("DeviceId");

                b.ToTable("ShlDevice");
            });

            // Links a ShlDevice to an SnmpKey. Both links are configured so that they never
            // cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroup", b =>
            {
                b.Property<int>("ShlDeviceGroupId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // Foreign key to SnmpKey's primary key ZoneOid, despite the different name. It is
                // required, so every group row must point at an existing SnmpKey.
                b.Property<int>("RefIndex")
                    .HasColumnType("int(11)");

                // Required foreign key to ShlDevice.DeviceId.
                b.Property<int>("ShlId")
                    .HasColumnType("int(11)");

                b.HasKey("ShlDeviceGroupId");

                // One index for each foreign key, so the database can check deletes of a
                // referenced SnmpKey or ShlDevice without scanning the whole table.
                b.HasIndex("RefIndex");

                b.HasIndex("ShlId");

                b.ToTable("ShlDeviceGroup");
            });

            // Ports of a ShlDevice. Analog and digital data and value changes hang off these rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePort", b =>
            {
                // Generated key, but the seed rows below set ids 0 to 3 explicitly, as HasData
                // requires.
                b.Property<int>("DevicePortId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // Required foreign key to ShlDevice.DeviceId. Deleting the device cascades to its
                // ports.
                b.Property<int>("DeviceId")
                    .HasColumnType("int(11)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                // A nullable int, so a port can exist with no configuration value.
                b.Property<int?>("PortConf")
                    .HasColumnType("int(11)");

                // Signed 16-bit number of the port within its device.
                b.Property<short>("PortNum")
                    .HasColumnType("smallint(5)");

                // Required and up to 500 characters. A value copied into
                // DeviceValueChange.NewValue must fit that column's 50-character limit.
                b.Property<string>("Value")
                    .IsRequired()
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.HasKey("DevicePortId");

                // Index for the DeviceId foreign key and for listing all ports of one device.
                b.HasIndex("DeviceId");

                b.ToTable("ShlDevicePort");

                // Four ports, with ids 0 to 3, all belonging to DeviceId 35. The required foreign
                // key means a ShlDevice with DeviceId 35, and therefore GtwDevice 35, must exist
                // when these rows are inserted. PortNum is cast to short so the anonymous value's
                // type matches the short property.
                b.HasData(
                    new
                    {
                        DevicePortId = 0,
                        DeviceId = 35,
                        Name = "",
                        PortConf = 0,
                        PortNum = (short)0,
                        Value = ""
                    },
                    new
                    {
                        DevicePortId = 1,
                        DeviceId = 35,
                        Name = "CPU",
                        PortConf = 0,
                        PortNum = (short)1,
                        Value = "0"
                    },
                    new
                    {
                        DevicePortId = 2,
                        DeviceId = 35,
                        Name = "Modbus",
                        PortConf = 0,
                        PortNum = (short)2,
                        Value = "0"
                    },
                    new
                    {
                        DevicePortId = 3,
                        DeviceId = 35,
                        Name = "Error",
                        PortConf = 0,
                        PortNum = (short)3,
                        Value = "0"
                    });
            });

            // SNMP keys that ShlDeviceGroup.RefIndex points to.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SnmpKey", b =>
            {
                // ZoneOid is the generated primary key and the column that RefIndex references.
                b.Property<int>("ZoneOid")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                // A plain int column. It is not a key, has no index and has no uniqueness
                // constraint.
                b.Property<int>("SnmpKeyId")
                    .HasColumnType("int(11)");

                b.HasKey("ZoneOid");

                b.ToTable("SnmpKey");
            });

            // EF Core's own migrations-history table. Each applied migration adds one row, and EF
            // reads the table to decide which migrations still need to run.
            modelBuilder.Entity("Microsoft.EntityFrameworkCore.Design.HistoryRepository+HistoryRow", b =>
            {
                // The migration id is the key, so each migration is recorded once. Ids longer than
                // 150 characters do not fit.
                b.Property<string>("MigrationId")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                // The EF Core version that applied the migration, up to 32 characters.
                b.Property<string>("ProductVersion")
                    .IsRequired()
                    .HasMaxLength(32)
                    .HasColumnType("nvarchar(32)");

                b.HasKey("MigrationId");

                b.ToTable("__EFMigrationsHistory");
            });

            // Second pass: relationships are added to the entity types already registered above
            // under the same name strings.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalogPortData", b =>
            {
                // Required link from each analog row to its port. The cascade means deleting a
                // ShlDevicePort also deletes its AnalogPortData rows.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevicePort", "DevicePort")
                    .WithMany("AnalogPortData")
                    .HasForeignKey("DevicePortId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a YouviUser cascades to that user's analog rows. The YouviUser type
                // itself is only referenced by name here.
                b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser")
                    .WithMany("AnalogPortData")
                    .HasForeignKey("YouviUserId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GtwInterface", b =>
            {
                // Navigation names GtwDevice and GtwInterface pair the two sides. Cascade removes
                // a gateway's interfaces when the gateway is deleted.
                b.HasOne("YOUVI.Database.DAL.Models.GtwDevice", "GtwDevice")
                    .WithMany("GtwInterface")
                    .HasForeignKey("GtwDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                // Cascade from the port, so a port's change history is removed together with the
                // port.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevicePort", "DevicePort")
                    .WithMany("DeviceValueChange")
                    .HasForeignKey("DevicePortId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DigitalPortData", b =>
            {
                // Same pattern as AnalogPortData: deleting the port deletes its digital rows.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevicePort", "DevicePort")
                    .WithMany("DigitalPortData")
                    .HasForeignKey("DevicePortId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a user deletes that user's digital rows.
                b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser")
                    .WithMany("DigitalPortData")
                    .HasForeignKey("YouviUserId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
            {
                // In a one-to-one relationship EF cannot tell which side holds the foreign key, so
                // HasForeignKey names ShlDevice explicitly. Restrict means a GtwDevice cannot be
                // deleted while a ShlDevice still uses its Id; the ShlDevice must be removed
                // first.
                b.HasOne("YOUVI.Database.DAL.Models.GtwDevice", "Device")
                    .WithOne("ShlDevice")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlDevice", "DeviceId")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroup", b =>
            {
                // ClientSetNull does not cascade in the database. Deleting an SnmpKey that group
                // rows still reference therefore fails there, and because RefIndex is a required
                // int, those rows must be removed or repointed first.
                b.HasOne("YOUVI.Database.DAL.Models.SnmpKey", "Ref")
                    .WithMany("ShlDeviceGroup")
                    .HasForeignKey("RefIndex")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .IsRequired();

                // Restrict blocks deleting a ShlDevice while any group row points to it. That
                // check comes before the cascade from ShlDevice to its ports can run.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Shl")
                    .WithMany("ShlDeviceGroup")
                    .HasForeignKey("ShlId")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePort", b =>
            {
                // Cascade chain: deleting a ShlDevice removes its ports, and through the port
                // cascades above also their analog data, digital data and value changes. The
                // Restrict on ShlDeviceGroup still has to be satisfied first.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                    .WithMany("ShlDevicePort")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
        }
    }
}
