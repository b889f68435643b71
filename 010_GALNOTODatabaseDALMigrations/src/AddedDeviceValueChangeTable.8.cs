/*
 * Describes part of the target database model for a migration by configuring entities through EF
 * Core's string-based EntityTypeBuilder API, with MySQL column types. Each method of the nested
 * builder class receives one entity's builder. It declares that entity's columns, keys, indexes,
 * table name and seed rows, or one of its relationships to a ShlDevice or ShlGroupFunction. The
 * methods share no state and never call each other, so whatever calls them chooses the order and
 * which builder each one gets.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDeviceValueChangeTable : Migration
    {

        /// <summary>
        /// The class has no fields, so each method's only effect is on the builder passed to it.
        /// </summary>
        [Serializable]
        private sealed class TargetModelBuilders
        {

            /// <summary>
            /// Maps the DeviceValueChange table, whose Id is generated by the database on insert
            /// and whose Message is the only required column.
            /// </summary>
            internal void BuildDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("ChangeType").HasColumnType("int");
                b.Property<string>("LogReferance").HasColumnType("LONGTEXT");
                b.HasKey("Id");
                b.Property<string>("Message").IsRequired(true).HasColumnType("LONGTEXT");
                // ulong maps to BIGINT UNSIGNED, so the whole range from 0 to 18446744073709551615
                // fits without sign overflow.
                b.Property<ulong>("NewValue").HasColumnType("BIGINT UNSIGNED");
                b.Property<ulong>("OldValue").HasColumnType("BIGINT UNSIGNED");
                b.Property<string>("Properties").HasColumnType("LONGTEXT");
                b.ToTable("DeviceValueChange");
                // Seed rows must give explicit key values even for generated keys, so Id is set to
                // 1. EF inserts this row in the migration and compares it with the seed data of
                // later model snapshots.
                b.HasData(new DeviceValueChange {
                    Id = 1,
                    LogReferance = "",
                    Message = "Update:MessageId=2,Source=TaldaLor.LogElementOccurrenceAsync",
                    NewValue = 0uL,
                    OldValue = 0uL,
                    Properties = ""
                });
                b.Property<string>("Source").HasColumnType("LONGTEXT");
            }

            /// <summary>
            /// Maps Devices, where Id is the primary key and DeviceId is also indexed and declared
            /// an alternate key.
            /// </summary>
            internal void BuildDevices(EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<bool>("AckTelegram").HasColumnType("tinyint(1)");
                b.Property<string>("Comment").HasMaxLength(178).HasColumnType("LONGTEXT");
                // Dates are kept as unsigned tick counts rather than as datetime columns.
                b.Property<ulong>("CreationDateTicks").HasColumnType("BIGINT UNSIGNED");
                b.Property<int?>("DeviceId").HasColumnType("int");
                b.Property<string>("DeviceName").IsRequired(true).HasMaxLength(177).HasColumnType("LONGTEXT");
                b.Property<ulong>("ExpiryDateTicks").HasColumnType("BIGINT UNSIGNED");
                b.Property<ulong>("InsertDateTicks").HasColumnType("BIGINT UNSIGNED");
                b.ToTable("Devices");
                b.HasIndex("DeviceId");
                b.HasKey("Id");
                // The alternate key makes DeviceId unique and lets other entities' foreign keys
                // point at it instead of at Id.
                b.HasAlternateKey("DeviceId");
                b.HasIndex("DeviceName");
            }

            /// <summary>
            /// Maps LNXValues, where ProcessingResult is the only required column and is stored as
            /// a byte array in a BLOB.
            /// </summary>
            internal void BuildLnxValues(EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<double>("Average").HasColumnType("double");
                b.Property<string>("ChannelAddress").HasMaxLength(142).HasColumnType("LONGTEXT");
                b.Property<string>("ChannelName").HasMaxLength(177).HasColumnType("LONGTEXT");
                b.Property<bool>("Expired").HasColumnType("tinyint(1)");
                b.Property<double>("Max").HasColumnType("double");
                b.Property<double>("Min").HasColumnType("double");
                b.Property<string>("Path").HasMaxLength(179).HasColumnType("LONGTEXT");
                b.Property<byte[]>("ProcessingResult").IsRequired(true).HasMaxLength(173).HasColumnType("BLOB");
                b.Property<string>("Properties").HasMaxLength(220).HasColumnType("LONGTEXT");
                b.HasKey("Id");
                b.ToTable("LNXValues");
                b.Property<string>("Source").HasMaxLength(142).HasColumnType("LONGTEXT");
                b.Property<string>("TimeSeriesId").HasMaxLength(178).HasColumnType("LONGTEXT");
            }

            /// <summary>
            /// Maps IomDevices. ChannelName and ChannelAddress are both required and together form
            /// the alternate key CHANNELNAME_CHANNELADDRESS, so a second row with the same pair is
            /// rejected.
            /// </summary>
            internal void BuildIomDevices(EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("ChannelAddress").IsRequired(true).HasMaxLength(178).HasColumnType("LONGTEXT");
                b.Property<string>("ChannelName").IsRequired(true).HasMaxLength(177).HasColumnType("LONGTEXT");
                b.Property<int>("DeviceId").HasColumnType("int");
                // datetime(6) keeps timestamps to microsecond precision.
                b.Property<DateTime>("EndTime").HasColumnType("datetime(6)");
                b.HasIndex("DeviceId");
                b.HasKey("Id");
                b.HasAlternateKey("ChannelName", "ChannelAddress").HasName("CHANNELNAME_CHANNELADDRESS");
                b.ToTable("IomDevices");
                b.Property<string>("Path").HasMaxLength(179).HasColumnType("LONGTEXT");
                b.Property<DateTime>("StartTime").HasColumnType("datetime(6)");
                b.Property<ulong>("Ticks").HasColumnType("BIGINT UNSIGNED");
            }

            /// <summary>
            /// Maps IomChannel, storing booleans as tinyint(1) and indexing ChannelPrio for lookups
            /// by priority.
            /// </summary>
            internal void BuildIomChannel(EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("ChannelBus").HasColumnType("LONGTEXT");
                b.Property<bool>("ChannelOutOfService").HasColumnType("tinyint(1)");
                b.Property<int>("ChannelPrio").HasColumnType("int");
                b.Property<bool>("ChannelInverted").HasColumnType("tinyint(1)");
                b.ToTable("IomChannel");
                b.HasIndex("ChannelPrio");
                b.HasKey("Id");
            }

            internal void BuildIomInformation(EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AckLost").HasColumnType("int");
                b.ToTable("IomInformation");
                b.HasKey("Id");
                // Anonymous objects are accepted as seed data when their property names match the
                // entity's properties. This inserts four rows with keys 1, 2, 4 and 16.
                b.HasData(new {
                    Id = 1,
                    AckLost = 0
                },new {
                    Id = 2,
                    AckLost = 1
                },new {
                    Id = 4,
                    AckLost = 4
                },new {
                    Id = 16,
                    AckLost = 7
                });
            }

            internal void BuildExpectedResponseRelations(EntityTypeBuilder b) {
                // A required, cascading foreign key on DeviceId: deleting a ShlDevice also deletes
                // all of its expected responses.
                b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "Device").WithMany("ExpectedResponses").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("FK_ExpectedResponses_Devices_DeviceId");
            }

            internal void BuildMainGroupRelation(EntityTypeBuilder b) {
                // Links each device to its ShlGroupFunction through ParentId. Deleting the group
                // cascades to its devices, and Navigation then configures the MainGroup property
                // itself.
                b.HasOne("GALNOTO.Database.DAL.Models.ShlGroupFunction", "MainGroup").WithMany("Devices").HasForeignKey("ParentId").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("ParentId");
                b.Navigation("MainGroup");
            }

            internal void BuildIomInformationRelation(EntityTypeBuilder b) {
                // Uses the same ParentId column, but names the principal type by its short name,
                // with ShlDevices as the inverse collection.
                b.HasOne("ShlGroupFunction", "IomInformation").WithMany("ShlDevices").HasForeignKey("ParentId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("IomInformation");
            }

            internal void BuildDeviceRelation(EntityTypeBuilder b) {
                // In a one-to-one relationship neither side is implied as dependent, so
                // HasForeignKey names ShlDevice as the type holding ParentId, under constraint
                // ParentIdAsId.
                b.HasOne("ShlGroupFunction", "Device").WithOne("ShlDevice").HasForeignKey("GALNOTO.Database.DAL.Models.ShlDevice", "ParentId").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("ParentIdAsId");
                b.Navigation("Device");
            }

        }

    }
}
