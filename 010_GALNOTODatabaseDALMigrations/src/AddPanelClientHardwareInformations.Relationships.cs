/*
 * Configures part of this migration's Entity Framework Core model through builder methods that
 * each take the EntityTypeBuilder for one entity type. One method defines a lookup table with its
 * key, a required string column and five seeded rows. The others declare foreign-key relationships
 * to entity types that are named by strings rather than CLR types, and then configure the
 * navigations those relationships create. Most of these relationships cascade on delete and are
 * required. The methods share no state, and inside each one the HasOne call has to come before the
 * Navigation call that names its navigation.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
  public partial class AddPanelClientHardwareInformations : Migration
  {
    private sealed partial class qf
    {
      /// <summary>
      /// Defines a standalone lookup table: Id is the primary key and is stored as int, and the
      /// name column is marked required, so it maps to a non-nullable column. HasData stores five
      /// rows with Ids 0 to 4 in the model, so the migration inserts them and later migrations can
      /// compare against them.
      /// </summary>
      internal void btkf(EntityTypeBuilder b)
      {
        b.Property<int>(
          "Id"
        ).HasColumnType(
          "int"
        );

        b.Property<string>(
          "DeviceShlDeviceType"
        ).IsRequired(
          true
        ).HasMaxLength(
          177
        ).HasColumnType(
          "varchar(60)"
        );

        b.HasKey(new [ ] {
          "Id"
        });

        b.ToTable(
          "DeviceShlDeviceType"
        );

        // Anonymous objects work here because the entity type is configured by name, but each
        // object's property names must match the mapped properties Id and DeviceShlDeviceType
        // exactly, or EF Core cannot bind the seed values.
        b.HasData(
          new
          {
            Id = 0,
            DeviceShlDeviceType = "N/A"
          },
          new
          {
            Id = 1,
            DeviceShlDeviceType = "Device_Touch"
          },
          new
          {
            Id = 2,
            DeviceShlDeviceType = "Device_Virtual"
          },
          new
          {
            Id = 3,
            DeviceShlDeviceType = "PB_Mobile"
          },
          new
          {
            Id = 4,
            DeviceShlDeviceType = "Device_HCL_Touch"
          }
        );
      }

      /// <summary>
      /// Gives the entity two required parent links that both cascade, so deleting either the
      /// referenced device or the referenced type row also deletes these rows.
      /// </summary>
      internal void btkg(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.DeviceShlDevice",
          "DeviceShlDevice"
        ).WithMany(
          "DeviceValueChanges"
        ).HasForeignKey(
          "DeviceId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_DeviceValueChange_DeviceShlDevice_DeviceId"
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.DeviceShlDeviceType",
          "DeviceShlDeviceType"
        ).WithMany(
          "DeviceValueChanges"
        ).HasForeignKey(
          "DeviceShlDeviceTypeId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_DeviceShlDevice_DeviceShlDeviceType_DeviceShlDeviceTypeId"
        );

        // Navigation() configures a navigation that HasOne has already created, so these calls
        // must stay after the relationship definitions; if they run first, EF Core finds no
        // navigation with that name.
        b.Navigation(
          "DeviceShlDevice"
        );

        b.Navigation(
          "DeviceShlDeviceType"
        );
      }

      /// <summary>
      /// Makes each row depend on one CPU record: the foreign key cannot be null, and deleting the
      /// CPU record deletes the rows that point to it.
      /// </summary>
      internal void btkh(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.HardwareInformationCpu",
          "HardwareInformationCpu"
        ).WithMany(
          "HardwareInformationCpuHardware"
        ).HasForeignKey(
          "HardwareInformationCpuId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientHardwareInformation_HardwareInformationCpu_HardwareInformationCpuId"
        );

        b.Navigation(
          "HardwareInformationCpu"
        );
      }

      /// <summary>
      /// No HasConstraintName is given here, so the foreign-key constraint gets the name produced
      /// by EF Core's naming convention instead of an explicit one.
      /// </summary>
      internal void btki(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.PanelClientSpecs",
          "PanelClientSpecs"
        ).WithMany(
          "HardwareInformationGpu"
        ).HasForeignKey(
          "PanelClientSpecsId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "PanelClientSpecs"
        );
      }

      /// <summary>
      /// Declares a one-to-one link. Because WithOne leaves either side able to hold the key,
      /// HasForeignKey names the dependent type, so HardwareInformationRamId lives on
      /// PanelClientHardwareInformation and not on the RAM entity.
      /// </summary>
      internal void btkj(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.HardwareInformationRam",
          "HardwareInformationRam"
        ).WithOne(
          "PanelClientHardwareInformation"
        ).HasForeignKey(
          "PanelClientHardwareInformation",
          "HardwareInformationRamId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientHardwareInformation_HardwareInformationRam_HardwareInformationRamId"
        );

        b.Navigation(
          "HardwareInformationRam"
        );
      }

      /// <summary>
      /// Combines a one-to-one link to a storage record, with the key on
      /// PanelClientHardwareInformation, and a many-to-one link to a GPU record, so many hardware
      /// rows can share one GPU. Both links cascade.
      /// </summary>
      internal void btkk(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.HardwareInformationStorage",
          "HardwareInformationStorage"
        ).WithOne(
          "PanelClientHardwareInformation"
        ).HasForeignKey(
          "PanelClientHardwareInformation",
          "HardwareInformationStorageId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientHardwareInformation_HardwareInformationStorage_HardwareInform~"
        );

        // The constraint names in this method end with a tilde and are used exactly as written, so
        // any SQL that refers to these constraints by name has to use the same text.
        b.HasOne(
          "YOUVI.Database.DAL.Models.HardwareInformationGpu",
          "HardwareInformationGpu"
        ).WithMany(
          "PanelClientHardwareInformations"
        ).HasForeignKey(
          "HardwareInformationGpuId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientHardwareInformation_HardwareInformationGpu_HardwareInformat~"
        );

        b.Navigation(
          "HardwareInformationGpu"
        );

        b.Navigation(
          "HardwareInformationStorage"
        );
      }

      /// <summary>
      /// PanelClientSpecs sits between two parents: it depends one-to-one on a PanelClient, holding
      /// PanelClientId, and many-to-one on a PanelClientGroup. Deleting either parent cascades to
      /// the specs row.
      /// </summary>
      internal void btkl(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.PanelClient",
          "PanelClient"
        ).WithOne(
          "PanelClientSpecs"
        ).HasForeignKey(
          "PanelClientSpecs",
          "PanelClientId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientSpecs_PanelClient_PanelClientId"
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.PanelClientGroup",
          "PanelClientGroup"
        ).WithMany(
          "PanelClientSpecs"
        ).HasForeignKey(
          "PanelClientGroupId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientSpecs_PanelClientGroup_PanelClientGroupId"
        );

        b.Navigation(
          "PanelClient"
        );

        b.Navigation(
          "PanelClientGroup"
        );
      }

      /// <summary>
      /// Makes the value type a required parent; removing a DeviceValueType row deletes the rows
      /// that reference it through DeviceValueTypeId.
      /// </summary>
      internal void btkm(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.DeviceValueType",
          "DeviceValueType"
        ).WithMany(
          "DeviceValueChanges"
        ).HasForeignKey(
          "DeviceValueTypeId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_DeviceValueChange_DeviceValueType_DeviceValueTypeId"
        );

        b.Navigation(
          "DeviceValueType"
        );
      }

      /// <summary>
      /// Links each row to a required Group, and deleting the group cascades to these rows.
      /// </summary>
      internal void btkn(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.Group",
          "Group"
        ).WithMany(
          "DisplayMessageSendToGroups"
        ).HasForeignKey(
          "GroupId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_DisplayMessageSendToGroup_Group_GroupId"
        );

        b.Navigation(
          "Group"
        );
      }

      /// <summary>
      /// Links each row to a required PanelClientGroup through PanelClientGroupId, with cascade
      /// delete and an explicit constraint name.
      /// </summary>
      internal void btko(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.PanelClientGroup",
          "PanelClientGroup"
        ).WithMany(
          "DisplayMessageSendToGroups"
        ).HasForeignKey(
          "PanelClientGroupId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_DisplayMessageSendToGroup_PanelClientGroup_PanelClientGroupId"
        );

        b.Navigation(
          "PanelClientGroup"
        );
      }

      /// <summary>
      /// Declares a required, cascading link to DsIdParam, keyed by DsIdParamId, with a constraint
      /// name that follows EF Core's convention.
      /// </summary>
      internal void btkp(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.DsIdParam",
          "DsIdParam"
        ).WithMany(
          "ModifyDisplayTitles"
        ).HasForeignKey(
          "DsIdParamId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "DsIdParam"
        );
      }

      /// <summary>
      /// Links the rows to NmIdParam through NmIdParamId with cascade delete, and the link is
      /// marked required.
      /// </summary>
      internal void btkq(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.NmIdParam",
          "NmIdParam"
        ).WithMany(
          "ModifyNameDisplays"
        ).HasForeignKey(
          "NmIdParamId"
        ).OnDelete(
          DeleteBehavior.Cascade
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.NmIdParam",
          "NmIdParam"
        ).WithMany(
          "ModifyNameDisplays"
        ).HasForeignKey(
          "NmIdParamId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "NmIdParam"
        );

        b.Navigation(
          "NmIdParam"
        );
      }

      /// <summary>
      /// The Office link sets neither a delete behavior nor required, so both follow EF Core
      /// conventions based on whether OfficeId is nullable. The DistributionLog link is set
      /// explicitly as required and cascading.
      /// </summary>
      internal void btkr(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.Office",
          "Office"
        ).WithMany(
          "DistributionLogs"
        ).HasForeignKey(
          "OfficeId"
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.DistributionLog",
          "DistributionLog"
        ).WithMany(
          "DistributionLogs"
        ).HasForeignKey(
          "DistributionLogId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "DistributionLog"
        );

        b.Navigation(
          "Office"
        );
      }

      /// <summary>
      /// Ties each hardware-information row to its PanelClientSpecs and its RAM record, and both
      /// links are required and cascading.
      /// </summary>
      internal void btks(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.PanelClientSpecs",
          "PanelClientSpecs"
        ).WithMany(
          "PanelClientHardwareInformation"
        ).HasForeignKey(
          "PanelClientSpecsId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.HardwareInformationRam",
          "HardwareInformationRam"
        ).WithMany(
          "PanelClientHardwareInformation"
        ).HasForeignKey(
          "HardwareInformationRamId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        ).HasConstraintName(
          "FK_PanelClientHardwareInformation_HardwareInformationRam_HardwareInformationRamId"
        );

        b.Navigation(
          "HardwareInformationRam"
        );

        b.Navigation(
          "PanelClientSpecs"
        );
      }

      /// <summary>
      /// Connects the rows to a Device and a DeviceValueType, both cascading. Only the Device link
      /// is explicitly marked required here.
      /// </summary>
      internal void btkt(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.Device",
          "Device"
        ).WithMany(
          "DeviceValueChanges"
        ).HasForeignKey(
          "DeviceId"
        ).OnDelete(
          DeleteBehavior.Cascade
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.DeviceValueType",
          "DeviceValueType"
        ).WithMany(
          "DeviceValueChanges"
        ).HasForeignKey(
          "DeviceValueTypeId"
        ).OnDelete(
          DeleteBehavior.Cascade
        );

        b.HasOne(
          "YOUVI.Database.DAL.Models.Device",
          "Device"
        ).WithMany(
          "DeviceValueChanges"
        ).HasForeignKey(
          "DeviceId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "Device"
        );

        b.Navigation(
          "Device"
        );

        b.Navigation(
          "DeviceValueType"
        );
      }

      /// <summary>
      /// One-to-one link in which DeviceValueData holds DeviceValueChangeId, so each data row
      /// belongs to exactly one change and is deleted together with it.
      /// </summary>
      internal void btku(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.DeviceValueChange",
          "DeviceValueChange"
        ).WithOne(
          "DeviceValueData"
        ).HasForeignKey(
          "DeviceValueData",
          "DeviceValueChangeId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "DeviceValueChange"
        );
      }

      /// <summary>
      /// Places each panel client in a required PanelClientGroup, and deleting a group deletes its
      /// panel clients through the cascade.
      /// </summary>
      internal void btkv(EntityTypeBuilder b)
      {
        b.HasOne(
          "YOUVI.Database.DAL.Models.PanelClientGroup",
          "PanelClientGroup"
        ).WithMany(
          "PanelClients"
        ).HasForeignKey(
          "PanelClientGroupId"
        ).OnDelete(
          DeleteBehavior.Cascade
        ).IsRequired(
          true
        );

        b.Navigation(
          "PanelClientGroup"
        );
      }
    }
  }
}
