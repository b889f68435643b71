/*
 * Adds five MySQL tables with EF Core migrations. Four of them hang off devicebasics:
 * devicebasicscontact, devicebasicslog, devicebasicstype and devicebasicsus, which has the same
 * columns as the contact table. The fifth, devicecalnolinbeltazataggeneration, hangs off
 * devicetype and rfidtagallocation. Up sets utf8mb4, creates each table with an auto-increment key
 * and cascading foreign keys, then adds one index per declared foreign-key column.
 * BuildTargetModel describes the same entities as EF Core sees them after Up has run, and declares
 * the relationships in a second pass once every entity has its properties and key. Each constraint
 * name is the same string in both methods, and that string ties a model relationship to its
 * database constraint.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210126143136_YouviClientDeviceModelsUpdates")]
    public partial class YouviClientDeviceModelsUpdates : Migration
    {
        /// <summary>
        /// Upgrades the database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Makes utf8mb4 the database default character set, so string columns created
            // afterwards use four-byte UTF-8. Each CreateTable below also repeats the annotation
            // at table level.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds address, GPS and status data for a device row. Every column except the key is
            // nullable, so a row may exist with only its key set. A null deviceBasics_FK leaves
            // the row attached to no devicebasics row. The IdentityColumn strategy makes the key
            // AUTO_INCREMENT, so inserts leave it out and MySQL assigns the next number.
            migrationBuilder.CreateTable(
                name: "devicebasicscontact",
                columns: table => new
                {
                    devicebasicsContactUID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    deviceBasics_FK = table.Column<int>(nullable: true),
                    aliasDeviceName = table.Column<string>(nullable: true),
                    agency = table.Column<string>(nullable: true),
                    gpscoordAlt = table.Column<double>(nullable: true),
                    gpscoordLat = table.Column<double>(nullable: true),
                    gpscoordLong = table.Column<double>(nullable: true),
                    street = table.Column<string>(nullable: true),
                    houseNumber = table.Column<string>(nullable: true),
                    city = table.Column<string>(nullable: true),
                    postCode = table.Column<string>(nullable: true),
                    state = table.Column<string>(nullable: true),
                    country = table.Column<string>(nullable: true),
                    radioSignalStrength = table.Column<int>(nullable: true),
                    errorCode = table.Column<int>(nullable: true),
                    usernameOfLastChange = table.Column<string>(nullable: true),
                    dateTimeOfChange = table.Column<DateTimeOffset>(nullable: true)
                },
                constraints: table =>
                {
                    // The primary key gets a fixed name so later migrations can drop or alter it
                    // by this exact string.
                    table.PrimaryKey("PK_devicebasicscontact", x => x.devicebasicsContactUID);
                    // Cascade means deleting a devicebasics row also deletes its contact rows. A
                    // devicebasics table with a deviceBasicsUID key must already exist when Up
                    // runs, or this table cannot be created.
                    table.ForeignKey(
                        name: "FK_devicebasicscontact_devicebasics_deviceBasics_FK",
                        column: x => x.deviceBasics_FK,
                        principalTable: "devicebasics",
                        principalColumn: "deviceBasicsUID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Stores one reading per row for a device: position, radio strength, battery in
            // percent and in volts, an app state code and a life-sign flag, each stamped with who
            // changed it and when. There is no unique constraint on deviceBasics_FK, so a device
            // can have any number of log rows.
            migrationBuilder.CreateTable(
                name: "devicebasicslog",
                columns: table => new
                {
                    devicebasicslogUID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    deviceBasics_FK = table.Column<int>(nullable: true),
                    gpscoordAlt = table.Column<double>(nullable: true),
                    gpscoordLat = table.Column<double>(nullable: true),
                    gpscoordLong = table.Column<double>(nullable: true),
                    radioSignalStrength = table.Column<int>(nullable: true),
                    batteryChargeLevelInPercent = table.Column<int>(nullable: true),
                    batteryChargeLevelInVolt = table.Column<double>(nullable: true),
                    appState = table.Column<int>(nullable: true),
                    lifeSign = table.Column<bool>(nullable: true),
                    usernameOfLastChange = table.Column<string>(nullable: true),
                    dateTimeOfChange = table.Column<DateTimeOffset>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devicebasicslog", x => x.devicebasicslogUID);
                    // Same cascade as the contact table, so removing a device removes its whole
                    // log history in one delete.
                    table.ForeignKey(
                        name: "FK_devicebasicslog_devicebasics_deviceBasics_FK",
                        column: x => x.deviceBasics_FK,
                        principalTable: "devicebasics",
                        principalColumn: "deviceBasicsUID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links a type name to a device row. deviceTypeName is free text with no key to
            // devicetype, unlike DeviceType_FK in the tag-generation table further down.
            migrationBuilder.CreateTable(
                name: "devicebasicstype",
                columns: table => new
                {
                    devicebasicsTypeUID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    deviceBasics_FK = table.Column<int>(nullable: true),
                    deviceTypeName = table.Column<string>(nullable: true),
                    usernameOfLastChange = table.Column<string>(nullable: true),
                    dateTimeOfChange = table.Column<DateTimeOffset>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devicebasicstype", x => x.devicebasicsTypeUID);
                    // Cascade again: the type rows of a device go with the device.
                    table.ForeignKey(
                        name: "FK_devicebasicstype_devicebasics_deviceBasics_FK",
                        column: x => x.deviceBasics_FK,
                        principalTable: "devicebasics",
                        principalColumn: "deviceBasicsUID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created with the same column list and types as devicebasicscontact, under its own
            // key name. A change to one of the two tables is not carried over to the other.
            migrationBuilder.CreateTable(
                name: "devicebasicsus",
                columns: table => new
                {
                    devicebasicsUsUID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    deviceBasics_FK = table.Column<int>(nullable: true),
                    aliasDeviceName = table.Column<string>(nullable: true),
                    agency = table.Column<string>(nullable: true),
                    gpscoordAlt = table.Column<double>(nullable: true),
                    gpscoordLat = table.Column<double>(nullable: true),
                    gpscoordLong = table.Column<double>(nullable: true),
                    street = table.Column<string>(nullable: true),
                    houseNumber = table.Column<string>(nullable: true),
                    city = table.Column<string>(nullable: true),
                    postCode = table.Column<string>(nullable: true),
                    state = table.Column<string>(nullable: true),
                    country = table.Column<string>(nullable: true),
                    radioSignalStrength = table.Column<int>(nullable: true),
                    errorCode = table.Column<int>(nullable: true),
                    usernameOfLastChange = table.Column<string>(nullable: true),
                    dateTimeOfChange = table.Column<DateTimeOffset>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devicebasicsus", x => x.devicebasicsUsUID);
                    // Cascade from devicebasics, as for the other three child tables.
                    table.ForeignKey(
                        name: "FK_devicebasicsus_devicebasics_deviceBasics_FK",
                        column: x => x.deviceBasics_FK,
                        principalTable: "devicebasics",
                        principalColumn: "deviceBasicsUID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Differs from the four tables above in two ways. SerialNumber is non-nullable, so
            // every insert must supply it. The parents are devicetype and rfidtagallocation, not
            // devicebasics. DeviceInproceedingBeltaza_FK is a plain nullable int here, and Up
            // gives it neither a foreign key nor an index.
            migrationBuilder.CreateTable(
                name: "devicecalnolinbeltazataggeneration",
                columns: table => new
                {
                    deviceCalnolinBeltazaTagGenerationUID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SerialNumber = table.Column<int>(nullable: false),
                    Firmwareversion = table.Column<string>(nullable: true),
                    HardwareVersion = table.Column<string>(nullable: true),
                    RfidTagAllocation_FK = table.Column<int>(nullable: true),
                    DeviceType_FK = table.Column<int>(nullable: true),
                    DeviceInproceedingBeltaza_FK = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // This key name is written out in full, while the rfidtagallocation constraint
                    // name below is shortened with a trailing tilde.
                    table.PrimaryKey("PK_devicecalnolinbeltazataggeneration", x => x.deviceCalnolinBeltazaTagGenerationUID);
                    // Requires devicetype with a deviceTypeUID key to exist already. Deleting a
                    // devicetype row deletes the tag-generation rows that point at it.
                    table.ForeignKey(
                        name: "FK_devicecalnolinbeltazataggeneration_devicetype_DeviceType_FK",
                        column: x => x.DeviceType_FK,
                        principalTable: "devicetype",
                        principalColumn: "deviceTypeUID",
                        onDelete: ReferentialAction.Cascade);
                    // This constraint name is cut short and ends in a tilde. BuildTargetModel
                    // repeats the exact string, and the two must match character for character so
                    // the model relationship maps onto this constraint. Because of the cascade, a
                    // tag-generation row is deleted when either its device type or its RFID
                    // allocation is deleted.
                    table.ForeignKey(
                        name: "FK_devicecalnolinbeltazataggeneration_rfidtagallocation_RfidTa~",
                        column: x => x.RfidTagAllocation_FK,
                        principalTable: "rfidtagallocation",
                        principalColumn: "rfidTagAllocationUID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The indexes are added only after all five tables exist. Each covers one foreign-key
            // column, so finding the children of a parent key, and the cascade deletes, need no
            // full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_devicebasicscontact_deviceBasics_FK",
                table: "devicebasicscontact",
                column: "deviceBasics_FK");

            // Supports reading every log row of one device, which can be many rows per device.
            migrationBuilder.CreateIndex(
                name: "IX_devicebasicslog_deviceBasics_FK",
                table: "devicebasicslog",
                column: "deviceBasics_FK");

            // One index per foreign-key column, matching HasIndex in the DeviceBasicsType entity
            // below.
            migrationBuilder.CreateIndex(
                name: "IX_devicebasicstype_deviceBasics_FK",
                table: "devicebasicstype",
                column: "deviceBasics_FK");

            // Matches HasIndex on DeviceBasics_FK in the DeviceBasicsUS entity below.
            migrationBuilder.CreateIndex(
                name: "IX_devicebasicsus_deviceBasics_FK",
                table: "devicebasicsus",
                column: "deviceBasics_FK");

            // The tag-generation table gets two indexes, one for each foreign key it declares.
            // DeviceInproceedingBeltaza_FK gets none.
            migrationBuilder.CreateIndex(
                name: "IX_devicecalnolinbeltazataggeneration_DeviceType_FK",
                table: "devicecalnolinbeltazataggeneration",
                column: "DeviceType_FK");

            // Pairs with the HasIndex("RfidTagAllocation_FK") call in BuildTargetModel.
            migrationBuilder.CreateIndex(
                name: "IX_devicecalnolinbeltazataggeneration_RfidTagAllocation_FK",
                table: "devicecalnolinbeltazataggeneration",
                column: "RfidTagAllocation_FK");
        }

        /// <summary>
        /// Builds the target model of this migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records at model level the same utf8mb4 default that AlterDatabase sets in Up.
            modelBuilder.HasAnnotation("MySql:CharSet", "utf8mb4");

            // Entities are named by type-name strings instead of typeof, so building this model
            // does not need the model classes themselves. A string must match an entity's full
            // type name for EF Core to treat it as the same entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsContact", b =>
                {
                    // ValueGeneratedOnAdd tells EF Core the database fills the key on insert, so
                    // EF Core sends no key and reads the AUTO_INCREMENT value back after saving.
                    b.Property<int>("DevicebasicsContactUID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AliasDeviceName");

                    b.Property<string>("Agency");

                    b.Property<string>("City");

                    b.Property<string>("Country");

                    b.Property<DateTimeOffset?>("DateTimeOfChange");

                    b.Property<int>("DeviceBasics_FK");

                    b.Property<int?>("ErrorCode");

                    b.Property<double?>("GpscoordAlt");

                    b.Property<double?>("GpscoordLat");

                    b.Property<double?>("GpscoordLong");

                    b.Property<string>("HouseNumber");

                    b.Property<string>("PostCode");

                    b.Property<int?>("RadioSignalStrength");

                    b.Property<string>("State");

                    b.Property<string>("Street");

                    b.Property<string>("UsernameOfLastChange");

                    // The key property maps to the AUTO_INCREMENT column that Up makes the primary
                    // key.
                    b.HasKey("DevicebasicsContactUID");

                    // An unnamed HasIndex gets EF Core's conventional IX_ name, which pairs it
                    // with the index Up creates on this column.
                    b.HasIndex("DeviceBasics_FK");

                    // ToTable binds the entity to the lowercase table name Up creates, instead of
                    // a table name EF Core would derive by convention.
                    b.ToTable("devicebasicscontact");
                });

            // Log entity. Only Applicationstate needs an explicit column name, because its
            // property name differs from the column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsLog", b =>
                {
                    b.Property<int>("DevicebasicslogUID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // This column name is what the next migration will treat as the existing
                    // column.
                    b.Property<int?>("Applicationstate")
                        .HasColumnName("appState");

                    // Both battery readings are optional and independent, so a row can carry the
                    // percent, the volts, both or neither.
                    b.Property<int?>("BatteryChargeLevelInPercent");

                    b.Property<double?>("BatteryChargeLevelInVolt");

                    b.Property<DateTimeOffset?>("DateTimeOfChange");

                    b.Property<int>("DeviceBasics_FK");

                    b.Property<double?>("GpscoordAlt");

                    b.Property<double?>("GpscoordLat");

                    b.Property<double?>("GpscoordLong");

                    // A bool? property maps to a nullable column, so a log row can record true,
                    // false or no life-sign value.
                    b.Property<bool?>("LifeSign");

                    b.Property<int?>("RadioSignalStrength");

                    b.Property<string>("UsernameOfLastChange");

                    b.HasKey("DevicebasicslogUID");

                    b.HasIndex("DeviceBasics_FK");

                    b.ToTable("devicebasicslog");
                });

            // The smallest of the child entities: key, owning device, type name and change stamp.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsType", b =>
                {
                    b.Property<int>("DevicebasicsTypeUID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTimeOffset?>("DateTimeOfChange");

                    b.Property<int>("DeviceBasics_FK");

                    b.Property<string>("DeviceTypeName");

                    b.Property<string>("UsernameOfLastChange");

                    b.HasKey("DevicebasicsTypeUID");

                    b.HasIndex("DeviceBasics_FK");

                    b.ToTable("devicebasicstype");
                });

            // Entity for devicebasicsus, with the same key setup, index and table binding pattern
            // as the contact entity.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsUS", b =>
                {
                    b.Property<int>("DevicebasicsUsUID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AliasDeviceName");

                    b.Property<string>("Agency");

                    b.Property<string>("City");

                    b.Property<string>("Country");

                    b.Property<DateTimeOffset?>("DateTimeOfChange");

                    b.Property<int>("DeviceBasics_FK");

                    b.Property<int?>("ErrorCode");

                    b.Property<double?>("GpscoordAlt");

                    b.Property<double?>("GpscoordLat");

                    b.Property<double?>("GpscoordLong");

                    b.Property<string>("HouseNumber");

                    b.Property<int?>("RadioSignalStrength");

                    b.Property<string>("Street");

                    b.Property<string>("UsernameOfLastChange");

                    b.HasKey("DevicebasicsUsUID");

                    b.HasIndex("DeviceBasics_FK");

                    b.ToTable("devicebasicsus");
                });

            // Tag-generation entity. Both of its indexed foreign keys are optional int? properties
            // here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCalnolinBeltazaTagGeneration", b =>
                {
                    b.Property<int>("DeviceCalnolinBeltazaTagGenerationUID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Only a scalar property. No HasOne below refers to it, so EF Core treats it
                    // as an ordinary optional int.
                    b.Property<int?>("DeviceInproceedingBeltaza_FK");

                    b.Property<int?>("DeviceType_FK");

                    b.Property<string>("Firmwareversion");

                    b.Property<string>("HardwareVersion");

                    b.Property<int?>("RfidTagAllocation_FK");

                    // SerialNumber is int, not int?, so EF Core treats it as required and writes 0
                    // when the property is left at its default.
                    b.Property<int>("SerialNumber");

                    b.HasKey("DeviceCalnolinBeltazaTagGenerationUID");

                    // Indexes DeviceType_FK, which pairs with the first index Up creates on this
                    // table.
                    b.HasIndex("DeviceType_FK");

                    b.HasIndex("RfidTagAllocation_FK");

                    b.ToTable("devicecalnolinbeltazataggeneration");
                });

            // Relationships are declared in separate Entity blocks after every entity has its
            // properties, so each HasOne refers to an entity type that is already defined.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsContact", b =>
                {
                    // Each contact row points to at most one DeviceBasics through its DeviceBasics
                    // navigation, and DeviceBasics exposes a DeviceBasicsContact collection.
                    // HasConstraintName binds this relationship to the constraint Up created.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceBasics", "DeviceBasics")
                        .WithMany("DeviceBasicsContact")
                        .HasForeignKey("DeviceBasics_FK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_devicebasicscontact_devicebasics_deviceBasics_FK");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsLog", b =>
                {
                    // Besides the database cascade, DeleteBehavior.Cascade also makes EF Core
                    // delete tracked log rows when their DeviceBasics is deleted in the same
                    // context.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceBasics", "DeviceBasics")
                        .WithMany("DeviceBasicsLog")
                        .HasForeignKey("DeviceBasics_FK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_devicebasicslog_devicebasics_deviceBasics_FK");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsType", b =>
                {
                    // Gives DeviceBasics a DeviceBasicsType collection. The constraint name
                    // matches the one in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceBasics", "DeviceBasics")
                        .WithMany("DeviceBasicsType")
                        .HasForeignKey("DeviceBasics_FK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_devicebasicstype_devicebasics_deviceBasics_FK");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBasicsUS", b =>
                {
                    // The navigation and collection names follow the same pattern as the contact
                    // relationship, with DeviceBasicsUS as the collection on DeviceBasics.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceBasics", "DeviceBasics")
                        .WithMany("DeviceBasicsUS")
                        .HasForeignKey("DeviceBasics_FK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_devicebasicsus_devicebasics_deviceBasics_FK");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCalnolinBeltazaTagGeneration", b =>
                {
                    // The DeviceType side exposes a DeviceCalnolinBeltazaTagGeneration collection.
                    // Deleting a type removes its tag-generation rows through the cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("DeviceCalnolinBeltazaTagGeneration")
                        .HasForeignKey("DeviceType_FK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_devicecalnolinbeltazataggeneration_devicetype_DeviceType_FK");

                    // RfidTagAllocation also exposes a collection named
                    // DeviceCalnolinBeltazaTagGeneration, so one tag-generation row can sit in two
                    // parent collections at once. The shortened constraint name is the same string
                    // used in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.RfidTagAllocation", "RfidTagAllocation")
                        .WithMany("DeviceCalnolinBeltazaTagGeneration")
                        .HasForeignKey("RfidTagAllocation_FK")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_devicecalnolinbeltazataggeneration_rfidtagallocation_RfidTa~");
                });
        }
    }
}
