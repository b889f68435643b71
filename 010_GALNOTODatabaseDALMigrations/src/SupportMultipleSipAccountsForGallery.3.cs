/*
 * Adds a table that links one event-history record to a door-intercom event type and an optional
 * SIP URI, and records the entity model as it stands after that change. Up creates the table, its
 * two cascading foreign keys and an index on the event-type column. BuildTargetModel first
 * declares the columns and keys of each mapped entity, then makes a second pass over the same
 * entity types to declare their relationships. The new table uses the event-history key as its own
 * primary key, so each event-history row has at most one such row.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084527_SupportMultipleSipAccountsForGallery")]
    public partial class SupportMultipleSipAccountsForGallery : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table has no generated key of its own: a row must be inserted with the id of an
            // existing event-history row, and the SIP URI may be left null.
            migrationBuilder.CreateTable(
                name: "ShlDoorintercomEventTypeInfo",
                columns: table => new
                {
                    GalnotoEventHistoryId = table.Column<int>(type: "int", nullable: false),
                    GalnotoDoorintercomEventTypeId = table.Column<int>(type: "int", nullable: false),
                    SipUri = table.Column<string>(type: "varchar(150)", unicode: false, maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is also the foreign key declared below, which makes the link
                    // one-to-one. For example, event-history id 42 can have only one info row, and
                    // that row's key is 42. Inserting a second row for 42 fails on this key.
                    table.PrimaryKey("PK_ShlDoorintercomEventTypeInfo", x => x.GalnotoEventHistoryId);
                    // With cascade, deleting a door-intercom event type deletes every info row
                    // that points to it, however many there are.
                    table.ForeignKey(
                        name: "FK_ShlDoorintercomEventTypeInfo_ShlDoorintercomEventType_GalnotoDoorintercomEventTypeId",
                        column: x => x.GalnotoDoorintercomEventTypeId,
                        principalTable: "ShlDoorintercomEventType",
                        principalColumn: "GalnotoDoorintercomEventTypeId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an event-history row also deletes its single info row, so no info
                    // row can outlive the event it describes.
                    table.ForeignKey(
                        name: "FK_ShlDoorintercomEventTypeInfo_ShlEventHistory_GalnotoEventHistoryId",
                        column: x => x.GalnotoEventHistoryId,
                        principalTable: "ShlEventHistory",
                        principalColumn: "GalnotoEventHistoryId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The primary key column is already indexed by its key, so only the event-type column
            // gets an explicit index. Lookups and cascades from the event-type side use this
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDoorintercomEventTypeInfo_GalnotoDoorintercomEventTypeId",
                table: "ShlDoorintercomEventTypeInfo",
                column: "GalnotoDoorintercomEventTypeId");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The maximum identifier length of 128 limits generated names such as the long
            // foreign-key name above.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // The key is generated on insert, so new rows leave it unset. The two string columns
            // are non-Unicode varchar with limits of 150 and 510 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceValueChange", b =>
                {
                    b.Property<int>("GalnotoDeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ChangeReason")
                        .HasMaxLength(150)
                        .IsUnicode(false)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Event")
                        .HasMaxLength(510)
                        .IsUnicode(false)
                        .HasColumnType("varchar(510)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime2");

                    b.Property<int>("GalnotoEventHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoEventTypeId")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoZoneStateId")
                        .HasColumnType("int");

                    b.HasKey("GalnotoDeviceValueChangeId");

                    b.ToTable("ShlDeviceValueChange");
                });

            // This entity also stores a SIP URI and an event-type id per event-history row. It has
            // the same key shape as the new table, but its relationships below use different
            // delete behaviour.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDoorintercomDeviceInfo", b =>
                {
                    b.Property<int>("GalnotoEventHistoryId")
                        .HasColumnType("int");

                    b.Property<string>("ApexId")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    b.Property<long?>("DataExternalId")
                        .HasColumnType("bigint");

                    b.Property<bool?>("HasError")
                        .HasColumnType("bit");

                    b.Property<bool?>("InAlarm")
                        .HasColumnType("bit");

                    // Both SIP timestamps are non-nullable DateTime columns with seven-digit
                    // fractional precision, so every row must carry both values.
                    b.Property<DateTime>("SipImported")
                        .HasColumnType("datetime2(7)");

                    b.Property<DateTime>("SipReceived")
                        .HasColumnType("datetime2(7)");

                    b.Property<string>("SipUri")
                        .HasMaxLength(150)
                        .IsUnicode(false)
                        .HasColumnType("varchar(150)");

                    b.Property<int>("GalnotoDoorintercomEventTypeId")
                        .HasColumnType("int");

                    // As in the new table, the event-history id is the key, which allows one
                    // device-info row per event.
                    b.HasKey("GalnotoEventHistoryId");

                    b.ToTable("ShlDoorintercomDeviceInfo");
                });

            // This is the principal that both intercom tables reference. Its generated id is what
            // their foreign keys must match.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDoorintercomEventType", b =>
                {
                    b.Property<int>("GalnotoDoorintercomEventTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is the only property in the model marked IsRequired, so a description
                    // must be supplied. It is capped at 150 non-Unicode characters.
                    b.Property<string>("EventTypeDescription")
                        .IsRequired()
                        .HasMaxLength(150)
                        .IsUnicode(false)
                        .HasColumnType("varchar(150)");

                    b.HasKey("GalnotoDoorintercomEventTypeId");

                    b.ToTable("ShlDoorintercomEventType");
                });

            // This snapshot entry mirrors the table created in Up: the same three columns, the
            // same key and the same index. Changing one without the other would make the next
            // generated migration differ.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDoorintercomEventTypeInfo", b =>
                {
                    b.Property<int>("GalnotoEventHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoDoorintercomEventTypeId")
                        .HasColumnType("int");

                    b.Property<string>("SipUri")
                        .HasMaxLength(150)
                        .IsUnicode(false)
                        .HasColumnType("varchar(150)");

                    // The key is the event-history id, which matches the primary key created in
                    // Up.
                    b.HasKey("GalnotoEventHistoryId");

                    // This matches the index that Up creates on the event-type column.
                    b.HasIndex("GalnotoDoorintercomEventTypeId");

                    b.ToTable("ShlDoorintercomEventTypeInfo");
                });

            // The key property name differs from the table name by one character's case. Each
            // monitored condition uses three settings: a nullable alarming frequency, a required
            // persistence time and an on/off trigger flag.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDoorintercomSipEmergencyHangUpTrigger", b =>
                {
                    b.Property<int>("ShlDoorintercomSipEmergencyHangup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("InternalReceivedCall")
                        .HasColumnType("int");

                    // Only the alarming-frequency settings are nullable, so a condition can have a
                    // trigger and a persistence time without a frequency.
                    b.Property<int?>("ShlCameraObstructionAlarmingFrequency")
                        .HasColumnType("int");

                    b.Property<int>("ShlCameraObstructionPersistenceTime")
                        .HasColumnType("int");

                    b.Property<bool>("ShlCameraObstructionTrigger")
                        .HasColumnType("bit");

                    b.Property<int?>("ShlCameraTamperAlarmingFrequency")
                        .HasColumnType("int");

                    b.Property<int>("ShlCameraTamperPersistenceTime")
                        .HasColumnType("int");

                    b.Property<bool>("ShlCameraTamperTrigger")
                        .HasColumnType("bit");

                    b.Property<int?>("ShlDoorOpenerMisuseAlarmingFrequency")
                        .HasColumnType("int");

                    b.Property<int>("ShlDoorOpenerMisusePersistenceTime")
                        .HasColumnType("int");

                    b.Property<bool>("ShlDoorOpenerMisuseTrigger")
                        .HasColumnType("bit");

                    b.Property<int?>("ShlDoorOpenerObstructionAlarmingFrequency")
                        .HasColumnType("int");

                    b.Property<int>("ShlDoorOpenerObstructionPersistenceTime")
                        .HasColumnType("int");

                    b.Property<bool>("ShlDoorOpenerObstructionTrigger")
                        .HasColumnType("bit");

                    b.Property<int?>("ShlDoorOpenerTamperAlarmingFrequency")
                        .HasColumnType("int");

                    b.Property<int>("ShlDoorOpenerTamperPersistenceTime")
                        .HasColumnType("int");

                    b.Property<bool>("ShlDoorOpenerTamperTrigger")
                        .HasColumnType("bit");

                    // This model configures no relationship for this id, so it is a plain integer
                    // column with no navigation.
                    b.Property<int>("GalnotoEventHistoryId")
                        .HasColumnType("int");

                    b.HasKey("ShlDoorintercomSipEmergencyHangup");

                    b.ToTable("ShlDoorintercomSipEmergencyHangUpTrigger");
                });

            // This is the principal for both intercom tables and for device value changes. Its id
            // is generated on insert and then copied into their keys or foreign keys.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlEventHistory", b =>
                {
                    b.Property<int>("GalnotoEventHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ClientId")
                        .HasColumnType("int");

                    b.Property<int>("ShlAreaId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDetectorId")
                        .HasColumnType("int");

                    // The source location allows up to 768 non-Unicode characters, the longest
                    // string column in this model.
                    b.Property<string>("SourceLocation")
                        .HasMaxLength(768)
                        .IsUnicode(false)
                        .HasColumnType("varchar(768)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime2");

                    b.Property<int>("GalnotoSystemEventTypeId")
                        .HasColumnType("int");

                    b.HasKey("GalnotoEventHistoryId");

                    b.ToTable("ShlEventHistory");
                });

            // This second pass over the entity types declares only relationships. The three
            // required references use ClientSetNull, so deleting a principal does not cascade to
            // device value changes.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlEventHistory", "GalnotoEventHistory")
                        .WithMany()
                        .HasForeignKey("GalnotoEventHistoryId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlEventType", "GalnotoEventType")
                        .WithMany()
                        .HasForeignKey("GalnotoEventTypeId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlZoneState", "GalnotoZoneState")
                        .WithMany()
                        .HasForeignKey("GalnotoZoneStateId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("GalnotoEventHistory");

                    b.Navigation("GalnotoEventType");

                    b.Navigation("GalnotoZoneState");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDoorintercomDeviceInfo", b =>
                {
                    // Many device-info rows may share one event type. Unlike the new table,
                    // deleting that type does not cascade here.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDoorintercomEventType", "GalnotoDoorintercomEventType")
                        .WithMany()
                        .HasForeignKey("GalnotoDoorintercomEventTypeId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    // WithOne together with the shared key makes this relationship one-to-one with
                    // event history. The dependent type is named explicitly because the
                    // relationship is declared from this side.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlEventHistory", "GalnotoEventHistory")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlDoorintercomDeviceInfo", "GalnotoEventHistoryId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("GalnotoDoorintercomEventType");

                    b.Navigation("GalnotoEventHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDoorintercomEventTypeInfo", b =>
                {
                    // Cascade here matches the ReferentialAction.Cascade used for the same foreign
                    // key in Up.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDoorintercomEventType", "GalnotoDoorintercomEventType")
                        .WithMany()
                        .HasForeignKey("GalnotoDoorintercomEventTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The one-to-one link to event history cascades, matching the second foreign
                    // key in Up. This is where the new table differs from device info, which uses
                    // ClientSetNull for the same shape of relationship.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlEventHistory", "GalnotoEventHistory")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlDoorintercomEventTypeInfo", "GalnotoEventHistoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // These navigations let a loaded info row reach its event type and its
                    // event-history row directly.
                    b.Navigation("GalnotoDoorintercomEventType");

                    b.Navigation("GalnotoEventHistory");
                });
#pragma warning restore 612, 618
        }
    }
}
