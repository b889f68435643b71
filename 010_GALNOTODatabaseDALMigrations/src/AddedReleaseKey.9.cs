/*
 * Declares database foreign-key relationships for entity types in the AddedReleaseKey migration
 * model, using string type, navigation and column names rather than model classes. Each method in
 * md takes one EntityTypeBuilder and adds one or two relationships from that entity to another.
 * Almost every relationship is set to Restrict, so the database refuses to delete a referenced
 * principal row while dependent rows still point at it. The methods read no fields, so each
 * depends only on the builder passed in.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;


namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedReleaseKey : Migration
    {
		private sealed partial class md
		{
			internal void raz(EntityTypeBuilder b){
				// DeviceId is the foreign key to Device here and also to LicensedDevices on the
				// next line, so one column references two principal tables.
				b.HasOne("Device", "Device").WithMany("Devices").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Restrict);
				// With no OnDelete call, EF Core's default delete behavior applies, and that
				// default depends on whether DeviceId is required.
				b.HasOne("LicensedDevices", "LicensedDevice").WithMany("Devices").HasForeignKey("DeviceId");
			}
			internal void rbb(EntityTypeBuilder b){
				// In a one-to-one, EF Core needs the dependent type named explicitly. Here the key
				// DevValChgLimitIdMinT lives on DeviceValueChangeLimit, so the builder's entity is
				// the principal side.
				b.HasOne("DeviceValueChangeLimit", "DeviceValueChangeLimit").WithOne("DeviceValueChangeMinT").HasForeignKey("DeviceValueChangeLimit", "DevValChgLimitIdMinT").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbc(EntityTypeBuilder b){
				// HasConstraintName replaces EF Core's generated foreign-key name with this exact
				// name. Generated names follow the FK_Dependent_Principal_Column pattern.
				b.HasOne("DeviceValueChange", "DeviceValueChange").WithMany("DeviceValueChanges").HasForeignKey("DeviceValueChangeId").HasConstraintName("FK_DeviceValueChange_DeviceValueChange").OnDelete(DeleteBehavior.Restrict);
				// The key column SentBy differs from the navigation name, so it must be given
				// explicitly.
				b.HasOne("LicensedAccountUsers", "SentByLicensedAccountUser").WithMany("DeviceValueChanges").HasForeignKey("SentBy").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbd(EntityTypeBuilder b){
				b.HasOne("Device", "Device").WithMany("DeviceValueChanges").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbf(EntityTypeBuilder b){
				b.HasOne("DeviceValueChange", "DeviceValueChange").WithMany("DeviceValueChanges").HasForeignKey("DeviceValueChangeId").HasConstraintName("FK_DeviceValueChange_DeviceValueChange").OnDelete(DeleteBehavior.Restrict);
				b.HasOne("Device", "Device").WithOne("DevVal").HasForeignKey("DeviceValueChange", "DeviceId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbh(EntityTypeBuilder b){
				b.HasOne("Device", "Device").WithOne("VersionInfo").HasForeignKey("DeviceVersionInfo", "DeviceId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbk(EntityTypeBuilder b){
				// The foreign key is placed on Device, so a Device row points at its container
				// through FileTransferRequestId rather than the reverse.
				b.HasOne("DeviceRequestContainer", "Device").WithOne("FileTransferContainerPeek").HasForeignKey("Device", "FileTransferRequestId").OnDelete(DeleteBehavior.Restrict);
				b.HasOne("Device", "LicenccedDevice").WithMany("FileTransferRequestContainers").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbm(EntityTypeBuilder b){
				b.HasOne("GroupContainer", "GroupContainer").WithOne("FileTransferRequestContainerFirstPackage").HasForeignKey("GroupContainer", "FileTransferRequestContainerId").OnDelete(DeleteBehavior.Restrict);
				b.HasOne("Device", "LicensedDevice").WithMany("FileTransferRequestContainers").HasForeignKey("DeviceId").HasConstraintName("FileTransferRequestContainers_ibfk_1").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbn(EntityTypeBuilder b){
				b.HasOne("GroupContainer", "GroupContainer").WithOne("FileTransferRequestContainerLast").HasForeignKey("GroupContainer", "FileTransferRequestContainerId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbo(EntityTypeBuilder b){
				b.HasOne("Device", "Device").WithMany("GroupContainers").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbq(EntityTypeBuilder b){
				b.HasOne("GroupContainer", "GroupContainer").WithOne("ValueGroup").HasForeignKey("ValueGroup", "GroupContainerId").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbr(EntityTypeBuilder b){
				b.HasOne("GroupContainer", "GroupContainer").WithOne("ValueGroupPeek").HasForeignKey("ValueGroup", "GroupContainerId").OnDelete(DeleteBehavior.Restrict);
				b.HasOne("Group", "Group").WithMany("ValueGroups").HasForeignKey("GroupId").HasConstraintName("ValueGroups_ibfk_1").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbt(EntityTypeBuilder b){
				b.HasOne("Device", "Device").WithMany("ValueGroups").HasForeignKey("DeviceId").HasConstraintName("FK_ValueGroup_Device").OnDelete(DeleteBehavior.Restrict);
			}
			internal void rbu(EntityTypeBuilder b){
				// ValueGroupId on Value carries the one-to-one link to DeviceRequestContainer,
				// which is reached through the Device navigation.
				b.HasOne("DeviceRequestContainer", "Device").WithOne("Value").HasForeignKey("Value", "ValueGroupId").HasConstraintName("FK_Value_Value").OnDelete(DeleteBehavior.Restrict);
			}
		}
    }
}
