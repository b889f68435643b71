/*
 * Registers an Entity Framework Core migration for the GalnotoEntities context that makes no
 * schema changes and records the model as it stands once the migration is applied. Up and Down are
 * empty, so applying or reverting it only adds or removes its row in the migrations history table.
 * BuildTargetModel rebuilds ten entities by string name on a MySQL-annotated model, with columns,
 * lengths, keys and indexes. No relationships are declared between them, so the integer id columns
 * that are indexed carry no foreign-key constraints in this model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201211140946_UpdateFloorsDefaultIcon")]
    public partial class UpdateFloorsDefaultIcon : Migration
    {
        /// <summary>
        /// Runs no operations, so the database schema is left exactly as the previous migration
        /// left it; only the migration id is recorded as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Also empty, so reverting touches no tables and only removes this migration's history
        /// entry.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// EF Core reads this model through the migration's TargetModel, and it is compared against
        /// the live model when the next migration is scaffolded, so edits here change what later
        /// diffs consider already applied.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The character set annotation becomes the model-wide default for text columns, and
            // generated identifier names such as index names are shortened to fit the 64-character
            // limit.
            modelBuilder
                .HasAnnotation("MySql:CharSet", "latin1")
                .HasAnnotation("ProductVersion", "5.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Entities are named by string rather than by CLR type, so this snapshot stays valid
            // even if the model classes are renamed or removed later.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // The key is generated by the database on insert, which on MySQL means an
                    // auto-increment column, so inserts should leave it at its default value.
                    b.Property<int>("SxId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("SxDeviceValueElementType")
                        .HasMaxLength(178);

                    b.Property<string>("SxDeviceUID")
                        .HasMaxLength(179);

                    // A non-nullable int maps to a NOT NULL column, unlike the int? columns
                    // elsewhere that allow NULL.
                    b.Property<int>("SxFlatId");

                    b.Property<string>("SxDeviceValueId")
                        .HasMaxLength(177);

                    b.Property<int>("SxEventId");

                    b.HasKey("SxId");

                    // This is a plain non-unique index; with no relationship declared, it speeds
                    // lookups by flat without enforcing that the id exists.
                    b.HasIndex("SxFlatId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DvValId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DvValComment")
                        .HasMaxLength(177);

                    b.Property<string>("DvValCategory")
                        .HasMaxLength(179);

                    // Nullable here, while the matching flat id on DeviceValueChange is required,
                    // so rows may exist with no flat.
                    b.Property<int?>("DvValFlatId");

                    b.Property<string>("DvValElementType")
                        .HasMaxLength(178);

                    b.Property<string>("DvValDeviceUID")
                        .HasMaxLength(163);

                    b.Property<string>("DvValName")
                        .HasMaxLength(177);

                    b.Property<int>("DvValEventId");

                    b.Property<string>("DvValValueId")
                        .HasMaxLength(178);

                    b.HasKey("DvValId");

                    // DeviceValue is indexed on both its flat id and its event id, while its key
                    // is the only column that is generated.
                    b.HasIndex("DvValFlatId");

                    b.HasIndex("DvValEventId");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventLog", b =>
                {
                    b.Property<int>("EvLgId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("EvLgFlatSxIdentifier");

                    b.Property<int>("EvLgUserIdentifier");

                    b.Property<string>("EvLgCategory")
                        .HasMaxLength(179);

                    // The explicit smallint(6) type overrides the type EF would infer for a short;
                    // every short column on this entity uses it.
                    b.Property<short>("EvLgType")
                        .HasColumnType("smallint(6)");

                    b.Property<string>("EvLgMessage")
                        .HasMaxLength(177);

                    b.Property<short>("EvLgSubType")
                        .HasColumnType("smallint(6)");

                    // Nullable and indexed, so event log rows may have no linked value change.
                    b.Property<int?>("EvLgDeviceChangeDeviceValueSxIdentifier");

                    b.Property<short>("EvLgSource")
                        .HasColumnType("smallint(6)");

                    b.Property<short>("EvLgLevel")
                        .HasColumnType("smallint(6)");

                    b.Property<short>("EvLgState")
                        .HasColumnType("smallint(6)");

                    b.Property<short>("EvLgPriority")
                        .HasColumnType("smallint(6)");

                    b.Property<string>("EvLgMessageParameter")
                        .HasMaxLength(177);

                    b.HasKey("EvLgId");

                    b.HasIndex("EvLgFlatSxIdentifier");

                    b.HasIndex("EvLgDeviceChangeDeviceValueSxIdentifier");

                    b.ToTable("EventLog");
                });

            // Three of the user columns are indexed, including the reset token counter, which is a
            // required int.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LocalUser", b =>
                {
                    b.Property<int>("LcUsrId")
                        .ValueGeneratedOnAdd();

                    // Nullable, so a user may have no dashboard configuration id; the index still
                    // covers NULL rows.
                    b.Property<int?>("LcUsrDashboardConfigurationValueLongId");

                    b.Property<string>("LcUsrUserId")
                        .HasMaxLength(179);

                    b.Property<int?>("LcUsrLocation");

                    b.Property<string>("LcUsrUserName")
                        .HasMaxLength(179);

                    b.Property<string>("LcUsrDashboardConfigurationValueOption")
                        .HasMaxLength(177);

                    b.Property<string>("LcUsrFirstName")
                        .HasMaxLength(178);

                    b.Property<string>("LcUsrLastName")
                        .HasMaxLength(177);

                    b.Property<int>("LcUsrResetTokenCounter");

                    b.Property<string>("LcUsrResetToken")
                        .HasMaxLength(177);

                    b.HasKey("LcUsrId");

                    b.HasIndex("LcUsrDashboardConfigurationValueLongId");

                    b.HasIndex("LcUsrLocation");

                    b.HasIndex("LcUsrResetTokenCounter");

                    b.ToTable("LocalUser");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
                {
                    // Unlike every other key in this model, StId has no ValueGeneratedOnAdd, so
                    // the application must supply the id when inserting a setting.
                    b.Property<int>("StId");

                    // IsRequired makes the column NOT NULL, so inserting a setting without a name
                    // fails at the database.
                    b.Property<string>("StName")
                        .IsRequired()
                        .HasMaxLength(174);

                    b.Property<string>("StValue")
                        .HasMaxLength(179);

                    b.HasKey("StId");

                    b.ToTable("Setting");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserEvent", b =>
                {
                    b.Property<int>("UsrEvId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("UsrEvEventId");

                    b.Property<int>("UsrEvEventType");

                    // The user id is required and limited to 22 characters, far shorter than the
                    // other text columns here.
                    b.Property<string>("UsrEvUserId")
                        .IsRequired()
                        .HasMaxLength(22);

                    b.Property<string>("UsrEvTypeList")
                        .HasMaxLength(179);

                    // Stored as an int rather than a bool, so any integer value is accepted.
                    b.Property<int>("UsrEvIsActive");

                    b.HasKey("UsrEvId");

                    b.HasIndex("UsrEvEventId");

                    b.HasIndex("UsrEvEventType");

                    b.ToTable("UserEvent");
                });

            // The parent id is nullable and indexed, allowing rows with no parent.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YvControl", b =>
                {
                    b.Property<int>("YvCntrlId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("YvCntrlBlockDefinitionCategory");

                    b.Property<int?>("YvCntrlParentId");

                    b.Property<int>("YvCntrlBlockDefinitionFlags");

                    b.Property<string>("YvCntrlBlockDefinitionComment")
                        .HasMaxLength(177);

                    b.Property<int>("YvCntrlBlockDefinitionIdentifier");

                    b.HasKey("YvCntrlId");

                    b.HasIndex("YvCntrlParentId");

                    b.HasIndex("YvCntrlBlockDefinitionIdentifier");

                    b.ToTable("YvControl");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValueHistory", b =>
                {
                    // The only 64-bit key in the model, giving this history table a larger id
                    // range than the int-keyed tables.
                    b.Property<long>("VlHstId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("VlHstTimestamp");

                    b.Property<byte>("VlHstQuality");

                    // Byte arrays get an explicit varbinary(255) type and are required, so both
                    // old and new values must be present and at most 255 bytes each.
                    b.Property<byte[]>("VlHstOldValue")
                        .IsRequired()
                        .HasColumnType("varbinary(255)");

                    b.Property<int>("VlHstDeviceId");

                    b.Property<byte>("VlHstState");

                    b.Property<int>("VlHstFlatId");

                    b.Property<int>("VlHstValueId");

                    b.Property<byte>("VlHstType");

                    b.Property<int>("VlHstRoomId");

                    b.Property<byte[]>("VlHstNewValue")
                        .IsRequired()
                        .HasColumnType("varbinary(255)");

                    b.Property<byte>("VlHstUnit");

                    b.Property<int>("VlHstFloorId");

                    b.Property<int>("VlHstSourceId");

                    b.HasKey("VlHstId");

                    // Timestamp is the only indexed column here; queries filtering by flat, room,
                    // floor or device id scan without an index.
                    b.HasIndex("VlHstTimestamp");

                    b.ToTable("ValueHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserEventValue", b =>
                {
                    b.Property<int>("UsrEvVlId")
                        .ValueGeneratedOnAdd();

                    // Required text limited to 142 characters.
                    b.Property<string>("UsrEvVlValue")
                        .IsRequired()
                        .HasMaxLength(142);

                    // Plain smallint without a display width, unlike the smallint(6) columns on
                    // EventLog.
                    b.Property<short>("UsrEvVlType")
                        .HasColumnType("smallint");

                    b.Property<int>("UsrEvVlUserEventId");

                    b.HasKey("UsrEvVlId");

                    // Indexes the owning user event id, but no relationship to UserEvent is
                    // declared, so the database does not enforce it.
                    b.HasIndex("UsrEvVlUserEventId");

                    b.ToTable("UserEventValue");
                });
#pragma warning restore 612, 618
        }
    }
}
