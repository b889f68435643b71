/*
 * Adds a join table named ClientPanel and records the full model that EF Core should hold once
 * that step is applied. Up creates ClientPanel with a two-column composite key, foreign keys to
 * DoorIntercomDeviceSetup and Panel, and an index on PanelId. BuildTargetModel declares the model
 * in stages: model-wide annotations, four string-named join entities, the entity classes with
 * their columns and seeded lookup rows, and finally every relationship and navigation. The
 * ClientPanel shape in Up and the ClientPanel entries in BuildTargetModel describe the same table,
 * so a change to one must be matched in the other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DeleteSipAccountAndClientPanel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns are non-nullable ints, so every ClientPanel row must name exactly one
            // device setup and one panel; neither column is database-generated.
            migrationBuilder.CreateTable(
                name: "ClientPanel",
                columns: table => new
                {
                    DoorIntercomDeviceSetupId = table.Column<int>(type: "int", nullable: false),
                    PanelId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key orders DoorIntercomDeviceSetupId before PanelId. It
                    // rejects a duplicate pair: a second row (5, 2) fails once (5, 2) exists.
                    // Because setup id leads the key, the key's own index also serves lookups by
                    // setup id.
                    table.PrimaryKey("PK_ClientPanel", x => new { x.DoorIntercomDeviceSetupId, x.PanelId });
                    // Restrict makes the database refuse to delete a DoorIntercomDeviceSetup row
                    // while any ClientPanel row still points at it, so those rows must be removed
                    // first. The DoorIntercomDeviceSetup table must already exist when Up runs, or
                    // creating this constraint fails.
                    table.ForeignKey(
                        name: "FK_ClientPanel_DoorIntercomDeviceSetup_DoorIntercomDeviceSetupId",
                        column: x => x.DoorIntercomDeviceSetupId,
                        principalTable: "DoorIntercomDeviceSetup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade makes the database delete a panel's ClientPanel rows together with
                    // the Panel row. The two ends of the link therefore behave differently on
                    // delete: panels take their links with them, while setups are blocked by
                    // theirs.
                    table.ForeignKey(
                        name: "FK_ClientPanel_Panel_PanelId",
                        column: x => x.PanelId,
                        principalTable: "Panel",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PanelId is the second key column, so the key index cannot serve lookups or cascade
            // checks by PanelId alone. This index covers them, and MySQL's InnoDB needs an index
            // on each foreign key column anyway.
            migrationBuilder.CreateIndex(
                name: "IX_ClientPanel_PanelId",
                table: "ClientPanel",
                column: "PanelId");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These model-wide settings enable lazy-loading proxies but not change-tracking
            // proxies and cap identifiers at 64 characters. They also set utf8mb4_0900_ai_ci as
            // the default collation, under which text comparisons ignore case and accents.
            modelBuilder
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            // The entity is named only by a string and has no model class, so EF Core handles its
            // rows as property bags. It links DoorIntercomDeviceSetup and Panel through columns
            // named DoorIntercomDevicesSetupId and PanelsId. This happens alongside ClientPanel,
            // which links the same two tables through an entity class.
            modelBuilder.Entity("DoorIntercomDeviceSetupPanel", b =>
                {
                    b.Property<int>("DoorIntercomDevicesSetupId")
                        .HasColumnType("int");

                    b.Property<int>("PanelsId")
                        .HasColumnType("int");

                    // The composite key lets each setup-panel pair be stored once.
                    b.HasKey("DoorIntercomDevicesSetupId", "PanelsId");

                    // The index on the second key column covers queries and cascade deletes that
                    // start from a panel.
                    b.HasIndex("PanelsId");

                    b.ToTable("DoorIntercomDeviceSetupPanel");
                });

            // This join entity, also named only by a string, links Function and Panel with the
            // same composite key and index pattern. Its delete rules appear in the relationship
            // section further down.
            modelBuilder.Entity("FunctionPanel", b =>
                {
                    b.Property<int>("FunctionsId")
                        .HasColumnType("int");

                    b.Property<int>("PanelsId")
                        .HasColumnType("int");

                    b.HasKey("FunctionsId", "PanelsId");

                    b.HasIndex("PanelsId");

                    b.ToTable("FunctionPanel");
                });

            // The relationship below makes DefaultDoorIntercomDeviceId the foreign key to
            // SipAccountState, not to a device. Read the column by that relationship, not by its
            // name. DoorIntercomDevicesSetupId points at DoorIntercomDeviceSetup.
            modelBuilder.Entity("SipAccountStateDoorIntercomDeviceSetup", b =>
                {
                    b.Property<int>("DefaultDoorIntercomDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DoorIntercomDevicesSetupId")
                        .HasColumnType("int");

                    b.HasKey("DefaultDoorIntercomDeviceId", "DoorIntercomDevicesSetupId");

                    b.HasIndex("DoorIntercomDevicesSetupId");

                    b.ToTable("SipAccountStateDoorIntercomDeviceSetup");
                });

            // This join entity links Panel and SipAccountState. Both of its foreign keys cascade,
            // as configured below, so deleting either side removes the matching link rows.
            modelBuilder.Entity("SipAccountStatesPanel", b =>
                {
                    b.Property<int>("PanelsId")
                        .HasColumnType("int");

                    b.Property<int>("SipAccountStatesId")
                        .HasColumnType("int");

                    b.HasKey("PanelsId", "SipAccountStatesId");

                    b.HasIndex("SipAccountStatesId");

                    b.ToTable("SipAccountStatesPanel");
                });

            // This lookup table has an int key that the database can generate. Name has no
            // IsRequired, so it may be null, and it is capped at 177 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AccessControlMethod", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("AccessControlMethod");

                    // HasData rows are inserted by migrations and kept in step with the model:
                    // editing or removing an entry here makes the next generated migration update
                    // or delete that row. The Ids are explicit and not contiguous (0, 1, 3, 4, 13,
                    // 16 to 22), so code storing them must use these exact values.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "none"
                        },
                        new
                        {
                            Id = 1,
                            Name = "PIN"
                        },
                        new
                        {
                            Id = 3,
                            Name = "RFID"
                        },
                        new
                        {
                            Id = 4,
                            Name = "FINGERPRINT"
                        },
                        new
                        {
                            Id = 13,
                            Name = "FACE"
                        },
                        new
                        {
                            Id = 16,
                            Name = "MIFARE_DESFIRE"
                        },
                        new
                        {
                            Id = 17,
                            Name = "NFC_BADGE"
                        },
                        new
                        {
                            Id = 18,
                            Name = "IMFARE_RFID"
                        },
                        new
                        {
                            Id = 19,
                            Name = "ORCA_RFID"
                        },
                        new
                        {
                            Id = 20,
                            Name = "NFC_HCE"
                        },
                        new
                        {
                            Id = 21,
                            Name = "NFC_GALAXY_GYM"
                        },
                        new
                        {
                            Id = 22,
                            Name = "NFC_FELICA"
                        });
                });

            // This is the same ClientPanel shape that Up creates: two int columns forming the key,
            // plus an index on PanelId. It has no other columns, so the entity carries only the
            // link and the two navigations configured at the end.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ClientPanel", b =>
                {
                    b.Property<int>("DoorIntercomDeviceSetupId")
                        .HasColumnType("int");

                    b.Property<int>("PanelId")
                        .HasColumnType("int");

                    // The key order here must match the order in Up, DoorIntercomDeviceSetupId
                    // first. If it differs, the model no longer describes the table that Up built.
                    b.HasKey("DoorIntercomDeviceSetupId", "PanelId");

                    b.HasIndex("PanelId");

                    b.ToTable("ClientPanel");
                });

            // Unlike AccessControlMethod, Name here is required and maps to a NOT NULL column, so
            // inserting a row without a name fails. No seed rows are declared for this table.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConnectionStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("ConnectionStatus");
                });

            // This table's single text column is named ConnectionType1. It is nullable and limited
            // only by its varchar(255) column type, with no HasMaxLength.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConnectionType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The property name given here must match the mapped property on the
                    // ConnectionType class, or EF Core will treat it as a different column.
                    b.Property<string>("ConnectionType1")
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("ConnectionType");
                });

            // ConnectorType is a nullable-name lookup table seeded below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConnectorType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("ConnectorType");

                    // The seeded Ids run contiguously from 0 (NotOccupied) to 7 (GenericClient).
                    // Stored connector values refer to these numbers, so renumbering a row changes
                    // the meaning of existing data.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "NotOccupied"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Door"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Barrier"
                        },
                        new
                        {
                            Id = 3,
                            Name = "RoomDoor"
                        },
                        new
                        {
                            Id = 4,
                            Name = "ElevatorDoor"
                        },
                        new
                        {
                            Id = 5,
                            Name = "TrafficLight"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Gate"
                        },
                        new
                        {
                            Id = 7,
                            Name = "GenericClient"
                        });
                });

            // Id has no ValueGeneratedOnAdd, so the database assigns nothing and every insert must
            // supply the Id itself. Entrance, Function, FunctionGroup and Panel below follow the
            // same rule.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DedicatedFunction", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("DedicatedFunction");
                });

            // ElementState has a generated int key and an optional name of at most 177 characters,
            // and holds the seeded states below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ElementState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("ElementState");

                    // The Ids run from 0 (None) to 7 (Broken) in a fixed order. Data that stores
                    // an element state as a number depends on these exact values staying put.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "None"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Unknown"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Open"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Closed"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Locked"
                        },
                        new
                        {
                            Id = 5,
                            Name = "RequestToUnlock"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Unlocked"
                        },
                        new
                        {
                            Id = 7,
                            Name = "Broken"
                        });
                });

            // ClusterId is a plain required int with no relationship declared in this model, so
            // the database does not check it against any table. Name is capped at 110 characters
            // rather than the 177 used elsewhere. The Id must be supplied by the caller.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Entrance", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ClusterId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(110)
                        .HasColumnType("varchar(110)");

                    b.HasKey("Id");

                    b.ToTable("Entrance");
                });

            // Function's Id must be supplied on insert. A Function that still has FunctionPanel
            // rows cannot be deleted, because of the Restrict rule set below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Function", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("Function");
                });

            // FunctionGroup has the same shape as Function: a caller-supplied Id and a required
            // name of at most 177 characters. No relationship is declared for it here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionGroup", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("FunctionGroup");
                });

            // Panel's Id must be supplied on insert. Panel is the principal of four link tables
            // (DoorIntercomDeviceSetupPanel, FunctionPanel, SipAccountStatesPanel and
            // ClientPanel), and each one cascades when a panel is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Panel", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("Panel");
                });

            // PeripheralType has a database-generated key and a required name. No seed rows are
            // declared for it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeripheralType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("PeripheralType");
                });

            // Reader has a generated key and an optional name of at most 177 characters. Scanner
            // and SignalTransmitter below share this exact shape.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Reader", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("Reader");
                });

            // RelayState is a lookup table whose rows are fixed by the seed data below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RelayState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("RelayState");

                    // The Ids run from 0 (None) to 4 (Error). Opened (3) and Closed (2) are
                    // distinct rows, so relay state values must be stored by these numbers.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "None"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Unknown"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Closed"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Opened"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Error"
                        });
                });

            // Scanner has a generated key and an optional name, with no relationship or seed data
            // in this model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Scanner", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("Scanner");
                });

            // ScannerState holds the largest seeded set in this model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScannerState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("ScannerState");

                    // The set holds 22 rows, Ids 0 to 21. FingerTemplateBad (12) and
                    // FingerTemplateBAD (21) differ only in case, so under the case-insensitive
                    // collation above a lookup by Name matches both. Identify states by Id, not by
                    // name.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "None"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Unknown"
                        },
                        new
                        {
                            Id = 2,
                            Name = "ScanOpen"
                        },
                        new
                        {
                            Id = 3,
                            Name = "ScanClosed"
                        },
                        new
                        {
                            Id = 4,
                            Name = "ScanSuccessful"
                        },
                        new
                        {
                            Id = 5,
                            Name = "ScanUnsuccessful"
                        },
                        new
                        {
                            Id = 6,
                            Name = "ScanBroken"
                        },
                        new
                        {
                            Id = 7,
                            Name = "Busy"
                        },
                        new
                        {
                            Id = 8,
                            Name = "Ready"
                        },
                        new
                        {
                            Id = 9,
                            Name = "FingerOut"
                        },
                        new
                        {
                            Id = 10,
                            Name = "FingerDetected"
                        },
                        new
                        {
                            Id = 11,
                            Name = "FingerTemplateGood"
                        },
                        new
                        {
                            Id = 12,
                            Name = "FingerTemplateBad"
                        },
                        new
                        {
                            Id = 13,
                            Name = "FingerMatchIdentifiedByPin"
                        },
                        new
                        {
                            Id = 14,
                            Name = "FingerMatchIdentifiedByCard"
                        },
                        new
                        {
                            Id = 15,
                            Name = "FingerMatchIdentifiedFree"
                        },
                        new
                        {
                            Id = 16,
                            Name = "FingerMatchNotIdentified"
                        },
                        new
                        {
                            Id = 17,
                            Name = "FingerMatchGoodCapture"
                        },
                        new
                        {
                            Id = 18,
                            Name = "FingerMatchBadCapture"
                        },
                        new
                        {
                            Id = 19,
                            Name = "FingerAccepted"
                        },
                        new
                        {
                            Id = 20,
                            Name = "FingerTemplateOK"
                        },
                        new
                        {
                            Id = 21,
                            Name = "FingerTemplateBAD"
                        });
                });

            // SignalTransmitter has a generated key and an optional name, mirroring Reader and
            // Scanner.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SignalTransmitter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("SignalTransmitter");
                });

            // SignalTransmitterState is a generated-key lookup table with an optional name, filled
            // by the seed data below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SignalTransmitterState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("SignalTransmitterState");

                    // Twelve rows, Ids 0 to 11. After None come normal lights (2 to 5), left
                    // arrows (6 to 8) and right arrows (9 to 11), in the order green, yellow, red.
                    // Stored values depend on these numbers.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "None"
                        },
                        new
                        {
                            Id = 1,
                            Name = "TrafficLightNone"
                        },
                        new
                        {
                            Id = 2,
                            Name = "TrafficLightNormalGreen"
                        },
                        new
                        {
                            Id = 3,
                            Name = "TrafficLightNormalYellow"
                        },
                        new
                        {
                            Id = 4,
                            Name = "TrafficLightNormalRed"
                        },
                        new
                        {
                            Id = 5,
                            Name = "TrafficLightNormalYellowRed"
                        },
                        new
                        {
                            Id = 6,
                            Name = "TrafficLightArrowLeftGreen"
                        },
                        new
                        {
                            Id = 7,
                            Name = "TrafficLightArrowLeftYellow"
                        },
                        new
                        {
                            Id = 8,
                            Name = "TrafficLightArrowLeftRed"
                        },
                        new
                        {
                            Id = 9,
                            Name = "TrafficLightArrowRightGreen"
                        },
                        new
                        {
                            Id = 10,
                            Name = "TrafficLightArrowRightYellow"
                        },
                        new
                        {
                            Id = 11,
                            Name = "TrafficLightArrowRightRed"
                        });
                });

            // Relationships are declared only after every entity above, so both ends of each
            // foreign key already exist in the model. Passing null as the navigation name means
            // neither class gets a property for the link.
            modelBuilder.Entity("DoorIntercomDeviceSetupPanel", b =>
                {
                    // Restrict here matches the ClientPanel rule: a device setup cannot be deleted
                    // while it still appears in this link table.
                    b.HasOne("GALNOTO.Database.DAL.Models.DoorIntercomDeviceSetup", null)
                        .WithMany()
                        .HasForeignKey("DoorIntercomDevicesSetupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Cascade removes this table's rows when their panel is deleted, the same as
                    // ClientPanel.
                    b.HasOne("GALNOTO.Database.DAL.Models.Panel", null)
                        .WithMany()
                        .HasForeignKey("PanelsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // FunctionPanel uses the same pairing of rules: Restrict on the non-panel side and
            // Cascade on the panel side.
            modelBuilder.Entity("FunctionPanel", b =>
                {
                    // Deleting a Function is refused while it still has panel links.
                    b.HasOne("GALNOTO.Database.DAL.Models.Function", null)
                        .WithMany()
                        .HasForeignKey("FunctionsId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Deleting a Panel removes its FunctionPanel rows automatically.
                    b.HasOne("GALNOTO.Database.DAL.Models.Panel", null)
                        .WithMany()
                        .HasForeignKey("PanelsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // This table mixes its rules: deleting a SipAccountState cascades to its link rows,
            // while deleting a DoorIntercomDeviceSetup is refused while links remain.
            modelBuilder.Entity("SipAccountStateDoorIntercomDeviceSetup", b =>
                {
                    // DefaultDoorIntercomDeviceId is bound here to SipAccountState, which fixes
                    // the meaning of that column regardless of its name.
                    b.HasOne("GALNOTO.Database.DAL.Models.SipAccountState", null)
                        .WithMany()
                        .HasForeignKey("DefaultDoorIntercomDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Restrict means every link to a device setup must be removed before that
                    // setup can be deleted.
                    b.HasOne("GALNOTO.Database.DAL.Models.DoorIntercomDeviceSetup", null)
                        .WithMany()
                        .HasForeignKey("DoorIntercomDevicesSetupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Both sides cascade, so deleting either a Panel or a SipAccountState silently removes
            // the link rows between them.
            modelBuilder.Entity("SipAccountStatesPanel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Panel", null)
                        .WithMany()
                        .HasForeignKey("PanelsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SipAccountState", null)
                        .WithMany()
                        .HasForeignKey("SipAccountStatesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Unlike the string-named join entities, ClientPanel names its navigations on both
            // ends, so the foreign key names from Up (for example FK_ClientPanel_Panel_PanelId)
            // belong to these relationships.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ClientPanel", b =>
                {
                    // The reference navigation DoorIntercomDeviceSetup pairs with the ClientPanels
                    // collection on the setup, and the Restrict rule matches the constraint
                    // created in Up.
                    b.HasOne("GALNOTO.Database.DAL.Models.DoorIntercomDeviceSetup", "DoorIntercomDeviceSetup")
                        .WithMany("ClientPanels")
                        .HasForeignKey("DoorIntercomDeviceSetupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The reference navigation Panel pairs with the ClientPanels collection on
                    // Panel, and the Cascade rule matches the constraint created in Up.
                    b.HasOne("GALNOTO.Database.DAL.Models.Panel", "Panel")
                        .WithMany("ClientPanels")
                        .HasForeignKey("PanelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registering the navigations lets EF Core load the related rows. With
                    // lazy-loading proxies enabled by the annotation above, first access to such a
                    // property can issue its own query.
                    b.Navigation("DoorIntercomDeviceSetup");

                    b.Navigation("Panel");
                });

            // This is the collection end of the ClientPanel relationship on the device setup.
            // Because of Restrict, it must be empty before its setup can be deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorIntercomDeviceSetup", b =>
                {
                    b.Navigation("ClientPanels");
                });

            // This is the collection end on Panel. Its rows are removed by cascade when the panel
            // is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Panel", b =>
                {
                    b.Navigation("ClientPanels");
                });
#pragma warning restore 612, 618
        }
    }
}
