/*
 * Configures relationships and navigations for entity types of a migration's model through EF
 * Core's string-based builder API, naming each entity by its full type name instead of a CLR type.
 * Each private method takes the EntityTypeBuilder of one entity. Where it has relationships, it
 * declares them with HasOne plus WithOne or WithMany, a foreign key property, a delete behavior
 * and, in most cases, a required flag and a constraint name, then marks the navigations with
 * Navigation. The navigation-only methods need those navigations to exist already, so the
 * relationships that create them must be configured first. The builder passed in is the only state
 * the methods touch.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class OptimizeHistoryData : Migration
    {
        /// <summary>
        /// Links the entity one-to-one with DevicesSnapshot, with the key DevicesSnapshotKey held
        /// on HistoryDevice, and many-to-one with DevicesView through DevicesViewId.
        /// </summary>
        private void ConfigureHistoryDeviceRelations(EntityTypeBuilder b)
        {
            // A one-to-one relationship must name its dependent type in HasForeignKey, because
            // either side could hold the key. NoAction creates the constraint without a cascade
            // rule, so the database rejects deleting a snapshot row that still has a dependent
            // row.
            b.HasOne("YOUVI.Database.DAL.Models.DevicesSnapshot", "DevicesSnapshot")
                .WithOne("HistoryDevice")
                .HasForeignKey("YOUVI.Database.DAL.Models.HistoryDevice", "DevicesSnapshotKey")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // Many rows can share one DevicesView. HasConstraintName replaces EF Core's default
            // FK_ constraint name with Reference_15893.
            b.HasOne("YOUVI.Database.DAL.Models.DevicesView", "DevicesView")
                .WithMany("HistoryDevices")
                .HasForeignKey("DevicesViewId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("Reference_15893");

            // Navigation only configures a navigation that already exists on the entity type,
            // which is why the relationship calls come first.
            b.Navigation("DevicesSnapshot");

            b.Navigation("DevicesView");
        }

        /// <summary>
        /// Configures only the one-to-one link to DevicePropertySnapshot, keyed on
        /// HistoryDevicesMapping. No name is given, so the constraint takes EF Core's default name.
        /// </summary>
        private void ConfigureHistoryDevicesMappingSnapshot(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DevicePropertySnapshot", "DevicePropertySnapshot")
                .WithOne("HistoryDevicesMapping")
                .HasForeignKey("YOUVI.Database.DAL.Models.HistoryDevicesMapping", "DevicePropertySnapshotKey")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            b.Navigation("DevicePropertySnapshot");
        }

        private void ConfigureSnapshotMappingRelations(EntityTypeBuilder b)
        {
            // The reference navigation named DevicePropertySnapshot points at a
            // HistoryDevicesMapping, and its inverse collection carries the same name. Both are
            // used as written.
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevicesMapping", "DevicePropertySnapshot")
                .WithMany("DevicePropertySnapshot")
                .HasForeignKey("DevicePropertySnapshotKey")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_DevicePropertySnapshot_HistoryDevicesMapping");

            // A second required many-to-one link, so each row needs both a
            // DevicePropertySnapshotKey and a HistoryDevicesId.
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithMany("DevicePropertySnapshot")
                .HasForeignKey("HistoryDevicesId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_DevicePropertySnapshot_HistoryDevice");

            b.Navigation("DevicePropertySnapshot");

            b.Navigation("HistoryDevice");
        }

        private void ConfigureDeviceMappingRelation(EntityTypeBuilder b)
        {
            // One-to-one with Device through the DevieId property on HistoryDevicesMapping. The
            // inverse on Device is a single reference named HistoryDevicesMappings.
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithOne("HistoryDevicesMappings")
                .HasForeignKey("YOUVI.Database.DAL.Models.HistoryDevicesMapping", "DevieId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("Reference_15919");

            b.Navigation("Device");
        }

        /// <summary>
        /// Combines a many-to-one link to HistoryDevice with a one-to-one link to
        /// DevicePropertySnapshot, and gives each constraint an explicit name.
        /// </summary>
        private void ConfigureHistoryDeviceMappingRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("HistoryDevicesId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("Reference_15938");

            b.HasOne("YOUVI.Database.DAL.Models.DevicePropertySnapshot", "DevicePropertySnapshot")
                .WithOne("HistoryDevicesMapping")
                .HasForeignKey("YOUVI.Database.DAL.Models.HistoryDevicesMapping", "DevicePropertySnapshotKey")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_HistoryDevicesMapping_DevicePropertySnapshot");

            b.Navigation("HistoryDevice");

            b.Navigation("DevicePropertySnapshot");
        }

        private void ConfigureHistoryDevicesMappingRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("HistoryDevicesId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_HistoryDevicesMapping_HistoryDevice");

            // DevicePropertySnapshot is the dependent here: it holds DevicePropertySnapshotKey,
            // and HistoryDevicesMapping is the principal, the reverse of the direction set at the
            // start of ConfigureHistoryDevicesMappingSnapshot.
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevicesMapping", "DevicePropertySnapshot")
                .WithOne("DevicePropertySnapshot")
                .HasForeignKey("YOUVI.Database.DAL.Models.DevicePropertySnapshot", "DevicePropertySnapshotKey")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_DevicePropertySnapshot_HistoryDevicesMapping");

            b.Navigation("HistoryDevice");

            b.Navigation("DevicePropertySnapshot");
        }

        private void ConfigureHistoryDeviceMapping(EntityTypeBuilder b)
        {
            // WithOne makes this link one-to-one, so EF Core puts a unique index on
            // HistoryDevicesId and at most one mapping row can reference a given HistoryDevice.
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithOne("HistoryDevicesMappings")
                .HasForeignKey("YOUVI.Database.DAL.Models.HistoryDevicesMapping", "HistoryDevicesId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            b.Navigation("HistoryDevice");
        }

        /// <summary>
        /// Every device requires both a type and a group. Both links are many-to-one, and the
        /// database rejects deleting a type or group that devices still reference.
        /// </summary>
        private void ConfigureDeviceTypeRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "Type")
                .WithMany("Devices")
                .HasForeignKey("TypeId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("Reference_15853");

            b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "Group")
                .WithMany("GroupDevices")
                .HasForeignKey("GroupId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_Device_DeviceGroup");

            b.Navigation("Type");

            b.Navigation("Group");
        }

        /// <summary>
        /// Has the same HistoryDevice link as ConfigureHistoryDevicesMappingRelations, plus a
        /// required many-to-one link to Device through DeviceId.
        /// </summary>
        private void ConfigureDeviceIdMappingRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("DeviceId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("Reference_15920");

            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("HistoryDevicesId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired()
                .HasConstraintName("FK_HistoryDevicesMapping_HistoryDevice");

            b.Navigation("Device");

            b.Navigation("HistoryDevice");
        }

        private void ConfigureOptionalDeviceMappingRelations(EntityTypeBuilder b)
        {
            // Without IsRequired this relationship is optional, so a mapping row may have no
            // Device when DeviveId is null.
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("DeviveId")
                .OnDelete(DeleteBehavior.NoAction);

            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("HistoryDevicesId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            b.Navigation("Device");

            b.Navigation("HistoryDevice");
        }

        private void ConfigureDeviceKeyMappingRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("DevieceId")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // Neither OnDelete nor IsRequired is set, so EF Core conventions decide whether this
            // link is required and what deleting does. Those conventions depend on whether
            // HistoryDevicesId is a nullable type.
            b.HasOne("YOUVI.Database.DAL.Models.HistoryDevice", "HistoryDevice")
                .WithMany("HistoryDevicesMappings")
                .HasForeignKey("HistoryDevicesId");

            b.Navigation("Device");

            b.Navigation("HistoryDevice");
        }

        /// <summary>
        /// This method and the ones after it only mark existing navigations. Those navigations come
        /// from a HasOne, WithOne or WithMany call on either entity's builder. Calling one of these
        /// methods before that call throws, because the navigation is not yet found.
        /// </summary>
        private void ConfigureDeviceNavigations(EntityTypeBuilder b)
        {
            b.Navigation("HistoryDevicesMappings");
        }

        private void ConfigureChartsetNavigations(EntityTypeBuilder b)
        {
            b.Navigation("DevicesViewChartsetChartitem");
        }

        private void ConfigureDisplayColumnNavigations(EntityTypeBuilder b)
        {
            b.Navigation("DevicesViewDisplayGroup");
        }

        /// <summary>
        /// The three calls run in order, so if one navigation is missing, the exception stops the
        /// calls after it.
        /// </summary>
        private void ConfigureHistoryMappingNavigations(EntityTypeBuilder b)
        {
            b.Navigation("HistoryDevicesMappings");

            b.Navigation("DevicesViewDisplayColumns");

            b.Navigation("DevicesViewFilters");
        }

        private void ConfigureChartitemNavigations(EntityTypeBuilder b)
        {
            b.Navigation("ChartElements");
        }

        private void ConfigureFilterNavigations(EntityTypeBuilder b)
        {
            b.Navigation("DevicesViewFilterValues");
        }

        private void ConfigureAggregatorGroupNavigations(EntityTypeBuilder b)
        {
            b.Navigation("AggregatorGroupDataPointMappings");
        }

        private void ConfigureAggregatorValueNavigations(EntityTypeBuilder b)
        {
            b.Navigation("AggregatorValueMappings");
        }

        /// <summary>
        /// Both names must already be navigations on this one entity type, whatever side of their
        /// relationships it is on.
        /// </summary>
        private void ConfigureSnapshotNavigations(EntityTypeBuilder b)
        {
            b.Navigation("HistoryDevicesMapping");

            b.Navigation("DevicePropertySnapshot");
        }

        private void ConfigureDevicePropertyNavigations(EntityTypeBuilder b)
        {
            b.Navigation("DevicePropertyHistory");
        }

        private void ConfigureHistoryDeviceNavigations(EntityTypeBuilder b)
        {
            b.Navigation("HistoryDevicesMappings");
        }

        /// <summary>
        /// The three navigations are configured in sequence, and a failure on one leaves the later
        /// ones unconfigured.
        /// </summary>
        private void ConfigurePropertySnapshotNavigations(EntityTypeBuilder b)
        {
            b.Navigation("DevicePropertySnapshot");

            b.Navigation("DevicePropertyOneTimeCommand");

            b.Navigation("ShlDeviceValues");
        }

        private void ConfigureParentGroupNavigations(EntityTypeBuilder b)
        {
            b.Navigation("ParentGroups");
        }

        private void ConfigureValidationNavigations(EntityTypeBuilder b)
        {
            b.Navigation("ShlGroupValidationFormulas");

            b.Navigation("ShlGroupValidationStates");
        }

        private void ConfigureDeviceGroupNavigations(EntityTypeBuilder b)
        {
            b.Navigation("DevicesViewDisplayGroups");

            b.Navigation("SubGroups");
        }
    }
}
