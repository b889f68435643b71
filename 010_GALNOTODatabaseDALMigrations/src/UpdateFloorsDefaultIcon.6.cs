/*
 * Holds static delegates that each take an EntityTypeBuilder and declare foreign-key relationships
 * between model types named only by strings. A delegate changes nothing until it is invoked with a
 * builder, and then it only adds relationships to that builder. The delegates share no state, so
 * their order does not matter. Because types, navigations and keys are plain strings, a wrong name
 * is not caught when compiling; it surfaces when EF Core builds the model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateFloorsDefaultIcon : Migration
    {
        /// <summary>
        /// A one-to-one and a one-to-many relationship, both with cascade delete.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureGroupLink = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        // For one-to-one, HasForeignKey must name the dependent type, because EF cannot tell which
        // side holds the key. Here GroupLink holds LinkedToGroupId, so deleting the DeviceGroup
        // deletes its GroupLink row.
        b.HasOne("GALNOTO.Database.DAL.Models.DeviceGroup", "LinkedUpDeviceGroup").WithOne("LinkedToGroup").HasForeignKey("GALNOTO.Database.DAL.Models.GroupLink", "LinkedToGroupId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
        // With WithMany, the key property RootFolderId belongs to the entity this builder
        // configures. Deleting a RootFolder removes every row that points to it.
        b.HasOne("GALNOTO.Database.DAL.Models.RootFolder", "LocalizedRootFolder").WithMany("LocalzedFolders").HasForeignKey("RootFolderId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureTgcSeries = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        // No OnDelete is given, so EF convention decides: cascade if BurnPlusId is non-nullable,
        // ClientSetNull if it is nullable.
        b.HasOne("GALNOTO.Database.DAL.Models.TgcPleThreshold", "BurnPlus").WithMany("ButnPlusSeries").HasForeignKey("BurnPlusId");
        // HasConstraintName replaces the generated foreign-key name in the schema, and the string
        // is used exactly as written.
        b.HasOne("GALNOTO.Database.DAL.Models.TgcPleThreshold", "ThresholdM").WithMany("ThresholdOfM").HasForeignKey("ThresholdMId").HasConstraintName("FK_ffc7c38b6455274874f9017f111a47d9").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
        // TgcSeries is the dependent here and holds BurnMinusId. Deleting the threshold cascades
        // to the series.
        b.HasOne("GALNOTO.Database.DAL.Models.TgcPleThreshold", "BurnMinus").WithOne("ButnPlusSeries").HasForeignKey("GALNOTO.Database.DAL.Models.TgcSeries", "BurnMinusId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// Two relationships from one entity to Fringe, kept apart by separate navigations and key
        /// columns.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureRosi = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.Fringe", "RosiFringe").WithOne("FringeIdentifier").HasForeignKey("GALNOTO.Database.DAL.Models.Rosi", "FringeIdentifierId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
        // The explicit constraint name keeps this second Fringe key's schema name fixed instead of
        // generated.
        b.HasOne("GALNOTO.Database.DAL.Models.Fringe", "AverageFringe").WithMany("AverageFringeIdentifier").HasForeignKey("AverageFringeIdentifierId").HasConstraintName("FK_rosi_fringe_avgidentifier_id2").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// One-to-one in which GroupMotion holds MotionOfGroupId, so removing the group removes its
        /// motion row.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureGroupMotion = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.DeviceGroup", "GroupMotion").WithOne("MotionOfGroup").HasForeignKey("GALNOTO.Database.DAL.Models.GroupMotion", "MotionOfGroupId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// Many devices per Bus through BusId; deleting a Bus cascades to its devices.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureDevice = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.Bus", "Bus").WithMany("DevicesOfBus").HasForeignKey("BusId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// BinaryOutput is the dependent and holds BinaryOutputControlId pointing at a
        /// DeviceIdentifier.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureBinaryOutput = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.DeviceIdentifier", "BinaryOutputControl").WithOne("BinaryOutputControlIdentifier").HasForeignKey("GALNOTO.Database.DAL.Models.BinaryOutput", "BinaryOutputControlId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// Gives BinaryOutputIdentifier two keys to BinaryOutput: a one-to-one through
        /// BinaryOutputId and a one-to-many through BinaryOutputStatusId.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureBinaryOutputIdentifier = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.BinaryOutput", "BinaryOutput").WithOne("BinaryOutputIdentifier").HasForeignKey("GALNOTO.Database.DAL.Models.BinaryOutputIdentifier", "BinaryOutputId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
        // The key column differs from the one above, so both relationships can reach the same
        // BinaryOutput row at the same time.
        b.HasOne("GALNOTO.Database.DAL.Models.BinaryOutput", "BinaryOutputStatus").WithMany("BinaryOutputStatusIdentifier").HasForeignKey("BinaryOutputStatusId").HasConstraintName("FK_binary_output_identifier_status_bo_id").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureBinaryOutputActual = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        // The dependent is again BinaryOutputIdentifier, which gains the column
        // BinaryOutputActualId alongside the keys set by ConfigureBinaryOutputIdentifier.
        b.HasOne("GALNOTO.Database.DAL.Models.BinaryOutput", "BinaryOutputActual").WithOne("BinaryOutputActualIdentifier").HasForeignKey("GALNOTO.Database.DAL.Models.BinaryOutputIdentifier", "BinaryOutputActualId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// GroupBinaryInput holds BinaryInputGroupId, one per DeviceGroup, with cascade delete.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureGroupBinaryInput = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.DeviceGroup", "BinaryInputGroup").WithOne("BinaryInputGroupIdentifier").HasForeignKey("GALNOTO.Database.DAL.Models.GroupBinaryInput", "BinaryInputGroupId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// Each row has two parents, a RootFolder and a DeviceGroup. Deleting either one deletes
        /// the row.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureSchedulesMacros = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        b.HasOne("GALNOTO.Database.DAL.Models.RootFolder", "RootFolder").WithMany("SchedulesMacros").HasForeignKey("RootFolderId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
        b.HasOne("GALNOTO.Database.DAL.Models.DeviceGroup", "SchedulesMacrosGroup").WithMany("SchedulesMacros").HasForeignKey("SchedulesMacrosGroupId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
    };
        /// <summary>
        /// Two keys on one entity: RosiZ2Id to DeviceIdentifier and RosiZ1Id to Rosi.
        /// </summary>
        private static readonly Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureRosiZones = delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
    {
        // Deleting the DeviceIdentifier cascades to rows that reference it through RosiZ2Id.
        b.HasOne("GALNOTO.Database.DAL.Models.DeviceIdentifier", "RosiZ2").WithMany("RosiOfDeviceIdentifierZ2").HasForeignKey("RosiZ2Id").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
        // No OnDelete is set, so deleting a Rosi follows EF's default for RosiZ1Id's nullability.
        b.HasOne("GALNOTO.Database.DAL.Models.Rosi", "RosiZ1").WithMany("RosiOfDeviceIdentifierZ2").HasForeignKey("RosiZ1Id");
    };
    }
}
