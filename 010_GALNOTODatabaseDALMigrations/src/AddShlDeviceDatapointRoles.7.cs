/*
 * A nested helper class holds the Entity Framework Core model configuration for one migration of
 * the YouviEntities context. Each method receives an EntityTypeBuilder for one entity and either
 * declares that entity's columns, key, indexes and table name (dsl to dsq) or wires its
 * relationships (dsr to dtd). Every property, navigation and entity type is named by a string, so
 * the compiler does not check them. The relationship methods use foreign key columns such as
 * DataPointId, ShlDeviceId and CommunicationDeviceId that the column methods declare. A renamed
 * column therefore has to be changed in both places.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200204154101_AddShlDeviceDatapointRoles")]
    public partial class AddShlDeviceDatapointRoles : Migration
    {
        [Serializable]
        private sealed partial class kf
        {
            /// <summary>
            /// Maps the ShlDeviceDatapointRoles table, which links one datapoint to one device and
            /// gives that link a role. The two foreign keys on this table are set up in dsr.
            /// </summary>
            internal void dsl(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign the key on insert, so new rows are
                // saved without a __YouviId value.
                b.Property<int>("__YouviId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DataPointId");

                // IsRequired makes Role a NOT NULL column, and HasMaxLength caps it at 50
                // characters.
                b.Property<string>("Role")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<int>("ShlDeviceId");

                b.HasKey("__YouviId");

                // These two indexes cover the columns that dsr uses as foreign keys, so cascade
                // deletes and joins from either parent can use an index lookup.
                b.HasIndex("DataPointId");

                b.HasIndex("ShlDeviceId");

                b.ToTable("ShlDeviceDatapointRoles");
            }

            /// <summary>
            /// Maps ProductionInstructions. Unlike the other key declarations in this class,
            /// __YouviId here has no ValueGeneratedOnAdd call, and the table has no indexes.
            /// </summary>
            internal void dsm(EntityTypeBuilder b)
            {
                b.Property<int>("__YouviId");

                b.Property<string>("Description")
                    .HasMaxLength(1000);

                b.Property<string>("EndDPAddress")
                    .HasMaxLength(255);

                b.Property<int>("EndDPType");

                b.Property<string>("EndDPValue")
                    .HasMaxLength(1000);

                b.Property<int>("Mode");

                b.Property<string>("Name")
                    .HasMaxLength(1000);

                // Negation is a short stored in a smallint column; the CLR type and the column
                // type have to stay the same width.
                b.Property<short>("Negation")
                    .HasColumnType("smallint");

                b.HasKey("__YouviId");

                b.ToTable("ProductionInstructions");
            }

            /// <summary>
            /// Maps the Datapoints table. Non-nullable CLR types (int, long, bool) become NOT NULL
            /// columns, while int?, long? and DateTime? columns accept null.
            /// </summary>
            internal void dsn(EntityTypeBuilder b)
            {
                b.Property<int>("__YouviId")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("Ack");

                b.Property<string>("AppInfo")
                    .HasMaxLength(180);

                // The bigint column type is set explicitly so the 64-bit long value is never
                // narrowed.
                b.Property<long>("Bit")
                    .HasColumnType("bigint");

                b.Property<long?>("ChangeOfBit")
                    .HasColumnType("bigint");

                b.Property<string>("DataPointAddress")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<int>("DataPointType");

                b.Property<string>("Description")
                    .HasMaxLength(1000);

                b.Property<string>("Error")
                    .HasMaxLength(255);

                b.Property<int>("ErrorCount");

                b.Property<bool>("HasExpired");

                // The string int(1) is passed to the database provider unchanged, so it must be a
                // type name the target database accepts.
                b.Property<int?>("InstructionComplete")
                    .HasColumnType("int(1)");

                b.Property<bool>("IsConfirmed");

                b.Property<bool>("IsInternal");

                b.Property<string>("Message")
                    .HasMaxLength(255);

                b.Property<string>("Name")
                    .HasMaxLength(255);

                b.Property<int>("OperationType");

                b.Property<int>("PriorityLevel");

                // Process_Value is a required binary column of at most 1024 bytes.
                b.Property<byte[]>("Process_Value")
                    .IsRequired()
                    .HasMaxLength(1024);

                b.Property<int>("ShlDeviceID");

                b.Property<int?>("ShlDeviceServiceID");

                b.Property<string>("SourceAppname")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<DateTime?>("TimeStamp");

                b.Property<int?>("Timeout");

                b.Property<int>("Unit");

                b.HasKey("__YouviId");

                // The index names set with HasName are the names the database objects get.
                // Changing a name here makes the model differ from the existing index.
                b.HasIndex("DataPointAddress")
                    .HasName("IDX_DATAPOINT_TABLE");

                b.HasIndex("ShlDeviceID")
                    .HasName("FK_RELATION_12");

                b.HasIndex("ShlDeviceServiceID")
                    .HasName("FK_RELATION_58");

                b.ToTable("Datapoints");
            }

            /// <summary>
            /// Maps ShlDeviceDatapoints. Most string columns are required. Hysteresis is a non-null
            /// decimal, and TriggerInterval is its nullable counterpart.
            /// </summary>
            internal void dso(EntityTypeBuilder b)
            {
                b.Property<int>("__YouviId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Address")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<string>("AppName")
                    .IsRequired()
                    .HasMaxLength(170);

                b.Property<int>("CommunicationDeviceId");

                b.Property<int>("CommunicationEnabled");

                b.Property<int>("DataPointType");

                b.Property<string>("Description")
                    .HasMaxLength(255);

                b.Property<decimal>("Hysteresis");

                b.Property<bool>("KeepAlive");

                b.Property<int>("LoadState");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<int>("OperationType");

                b.Property<string>("PLCMemoryAddress")
                    .IsRequired()
                    .HasMaxLength(170);

                b.Property<bool>("ReadOnly");

                b.Property<string>("ShlDeviceDatapointDirection")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<int>("ShlDeviceDatapointID");

                b.Property<int>("ShlDeviceDatapointInitState");

                b.Property<string>("ShlDeviceDatapointMode")
                    .HasMaxLength(255);

                b.Property<int>("ShlDeviceDatapointTimeIntervals");

                b.Property<decimal?>("TriggerInterval");

                b.Property<int>("UnitType");

                b.Property<int>("UpdateMode");

                b.Property<string>("Value")
                    .HasMaxLength(170);

                b.HasKey("__YouviId");

                // Indexes the two foreign key columns that dsu and dsv configure.
                b.HasIndex("CommunicationDeviceId");

                b.HasIndex("ShlDeviceDatapointID");

                b.ToTable("ShlDeviceDatapoints");
            }

            /// <summary>
            /// Maps ApplicationState. Name and Value get no length limit, so the provider uses its
            /// default unbounded string type for them, while NameId, TransmissionChain and
            /// ValueState are capped at 255.
            /// </summary>
            internal void dsp(EntityTypeBuilder b)
            {
                b.Property<int>("__YouviId")
                    .ValueGeneratedOnAdd();

                b.Property<double>("MaxValue");

                b.Property<string>("Name");

                b.Property<string>("NameId")
                    .HasMaxLength(255);

                b.Property<string>("TransmissionChain")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<int>("Typ");

                b.Property<string>("Value");

                b.Property<string>("ValueState")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<double>("ValueTime");

                b.HasKey("__YouviId");

                b.ToTable("ApplicationState");
            }

            /// <summary>
            /// Maps AppRegistrations, where each row is identified both by __YouviId and by its
            /// unique AppName.
            /// </summary>
            internal void dsq(EntityTypeBuilder b)
            {
                b.Property<int>("__YouviId")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("Active");

                b.Property<string>("AppName")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<string>("AppSecret")
                    .IsRequired()
                    .HasMaxLength(180);

                b.Property<string>("FCMKey")
                    .HasMaxLength(255);

                b.HasKey("__YouviId");

                // HasAlternateKey puts a unique constraint named AlternateKey_AppName on AppName.
                // dtc relies on this by pointing a foreign key at AppName instead of at __YouviId.
                b.HasAlternateKey("AppName")
                    .HasName("AlternateKey_AppName");

                b.ToTable("AppRegistrations");
            }

            /// <summary>
            /// Configures two one-to-many relationships, from Datapoint and from ShlDevice. Both
            /// cascade, so a role row is deleted when either its datapoint or its device is
            /// deleted.
            /// </summary>
            internal void dsr(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "DataPoint")
                    .WithMany("ShlDeviceDatapointRoles")
                    .HasForeignKey("DataPointId")
                    .HasConstraintName("FK_RELATION_59")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithMany("ShlDeviceDatapointRoles")
                    .HasForeignKey("ShlDeviceId")
                    .HasConstraintName("FK_RELATION_57")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Connects an AppRegistration through DPickupID as the principal of
            /// ProductionInstructions, with cascade delete under the constraint name
            /// FK_RELATION_48.
            /// </summary>
            internal void dss(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AppRegistration", "DPickup")
                    .WithMany("ProductionInstructions")
                    .HasForeignKey("DPickupID")
                    .HasConstraintName("FK_RELATION_48")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// No constraint name is given here, so EF Core's naming convention supplies one.
            /// Cascade removes a device's datapoints along with the device.
            /// </summary>
            internal void dst(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithMany("Datapoints")
                    .HasForeignKey("ShlDeviceID")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// In a one-to-one relationship, the generic type name passed to HasForeignKey marks
            /// ShlDeviceDatapoint as the dependent side that holds CommunicationDeviceId.
            /// </summary>
            internal void dsu(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "CommunicationDevice")
                    .WithOne("ShlDeviceDatapoint")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceDatapoint", "CommunicationDeviceId")
                    .HasConstraintName("FK_RELATION_56")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Two relationships are declared on one builder. The first is one-to-one from
            /// Datapoint through ShlDeviceDatapointID, and the second is one-to-many from ShlDevice
            /// through CommunicationDeviceId, the same column that dsu uses.
            /// </summary>
            internal void dsv(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Datapoint", "ShlDeviceDatapoint")
                    .WithOne("ShlDeviceDatapoint1")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceDatapoint", "ShlDeviceDatapointID")
                    .HasConstraintName("FK_RELATION_55")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDeviceDatapoints")
                    .WithMany("ShlDeviceDatapoint")
                    .HasForeignKey("CommunicationDeviceId")
                    .HasConstraintName("FK_SYSTEM_SHLDEVICEDATAPOINTS")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// A device service belongs to exactly one device datapoint (one-to-one via
            /// ShlDeviceDatapointID) and to one device (via ShlDeviceID). Deleting either principal
            /// deletes the service.
            /// </summary>
            internal void dsw(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDatapoint", "ShlDeviceDatapoint")
                    .WithOne("ShlDeviceService")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceService", "ShlDeviceDatapointID")
                    .HasConstraintName("FK_RELATION_54")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDeviceServices")
                    .WithMany("ShlDeviceServices")
                    .HasForeignKey("ShlDeviceID")
                    .HasConstraintName("FK_RELATION_53")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Deleting a ServiceTranslationFile cascades to all of its ServiceTranslations rows.
            /// </summary>
            internal void dsx(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ServiceTranslationFile", "ServiceTranslationFile")
                    .WithMany("ServiceTranslations")
                    .HasForeignKey("ServiceTranslationFileID")
                    .HasConstraintName("FK_RELATION_40")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Deleting a ShlDeviceService cascades to its translations through ShlDeviceServiceID.
            /// </summary>
            internal void dsy(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceService", "ShlDeviceService")
                    .WithMany("ShlDeviceServiceTranslations")
                    .HasForeignKey("ShlDeviceServiceID")
                    .HasConstraintName("FK_RELATION_32")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Deleting a TranslationFile cascades to the ShlDeviceTranslations rows that reference
            /// it through ShlDeviceTranslationsFileID.
            /// </summary>
            internal void dsz(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TranslationFile", "ShlDeviceTranslationsFile")
                    .WithMany("ShlDeviceTranslations")
                    .HasForeignKey("ShlDeviceTranslationsFileID")
                    .HasConstraintName("FK_RELATION_30")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Reports cascade with their device. Like dst, this relationship leaves the constraint
            /// name to convention.
            /// </summary>
            internal void dta(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithMany("ShlDeviceReports")
                    .HasForeignKey("ShlDeviceID")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// The AppRegistration relationship joins on AppName instead of the primary key. It has
            /// no OnDelete call, so EF Core's default delete behavior applies rather than the
            /// explicit cascade used elsewhere.
            /// </summary>
            internal void dtc(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AppRegistration", "AppRegistration")
                    .WithMany("ShlDevices")
                    .HasForeignKey("AppName")
                    .HasPrincipalKey("AppName");

                // ParentShlDeviceId points at another ShlDevice. With cascade, deleting a device
                // also deletes the rows that name it as their parent.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ParentShlDevice")
                    .WithMany("ShlDevices")
                    .HasForeignKey("ParentShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// One foreign key points at ShlDeviceReport, the other at ShlDevice; both cascade, so
            /// an alarm goes away when either its report or its owning device is deleted.
            /// </summary>
            internal void dtd(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceReport", "ShlDeviceReport")
                    .WithMany("ShlDeviceAlarms")
                    .HasForeignKey("ParentShlDeviceReportId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Only this second relationship gets an explicit constraint name (FK_RELATION_37).
                // The report relationship above is named by convention.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithMany("ShlDeviceAlarms")
                    .HasForeignKey("ShlDeviceID")
                    .HasConstraintName("FK_RELATION_37")
                    .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
