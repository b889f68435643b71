using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedIconsForPermission : Migration
    {
        private sealed partial class pz
        {
            internal void bpif(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.Device", "MapConfiguration").WithMany("DeviceAddresses");
                ReferenceCollectionBuilder foreignKey = relation.HasForeignKey("map_configuration_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                foreignKey.HasConstraintName("FK_device");
            }

            internal void bpig(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.Permission", "RolePermissionAllRoleNavigation").WithMany("RolePermissions");
                ReferenceCollectionBuilder foreignKey = relation.HasForeignKey("role_id_all")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                foreignKey.HasConstraintName("FK_role_permission_permission");
            }

            internal void bpih(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserGroup", "ParentUserGroupNavigation").WithMany("InverseParentUserGroupNavigation").HasForeignKey("parent_user_group_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(false);

                b.Navigation("ParentUserGroupNavigation");
            }

            internal void bpii(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "RootDeviceTypeNavigation").WithMany("DeviceModelHasDeviceTypes");
                ReferenceCollectionBuilder foreignKey = relation.HasForeignKey("root_device_type_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                foreignKey.HasConstraintName("FK_device_model_DeviceType_device_type1");
            }

            internal void bpij(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.Device", "ParentNavigation").WithMany("InverseParentNavigation");
                ReferenceCollectionBuilder foreignKey = relation.HasForeignKey("parent_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                foreignKey.HasConstraintName("FK_device_device1");
            }

            internal void bpik(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType").WithMany("TwinTemplates");
                relation.HasForeignKey("device_type_id")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void bpil(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.Alarm", "Alarm").WithMany("AlarmNotifications");
                relation.HasForeignKey("alarm_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void bpim(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.User", "RelatedUser").WithMany("UserSettings");
                ReferenceCollectionBuilder foreignKey = relation.HasForeignKey("related_user_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                foreignKey.HasConstraintName("FK_setting_map_user");
                b.Navigation("RelatedUser");
            }

            internal void bpin(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relation = b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType").WithMany("DeviceTypeAssignments");
                relation.HasForeignKey("device_type_id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("DeviceType");
            }

            internal void bpio(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceValueChanges");
            }

            internal void bpip(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("UserDataVisus");
            }

            internal void bpiq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("VisualisationSeries");
            }

            internal void bpir(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Device");
                b.Navigation("Series");
                b.Navigation("UserDataVisuParameters");
            }

            internal void bpis(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("InverseParentUserNavigation");
            }

            internal void bpit(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("VisuElements");
            }

            internal void bpiu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceAddresses");
            }

            internal void bpiv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceModelHasDeviceTypes");
            }

            internal void bpiw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("InverseParentNavigation");
                b.Navigation("ListDevices");
            }

            internal void bpix(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceNodeHasViews");
            }

            internal void bpiy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceTypeAssignments");
            }

            internal void bpiz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("TwinTemplates");
            }

            internal void bpjb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceType");
                b.Navigation("InverseParentDeviceTypeNavigation");
            }

            internal void bpjc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceNodes");
                b.Navigation("DeviceTypeHasDeviceModels");
            }

            internal void bpjd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("UserGroupRights");
            }

            internal void bpje(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("RelationsBaseName");
                b.Navigation("RelationsRelatedName");
            }

            internal void bpjf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Children");
                b.Navigation("InverseParentNavigation");
            }

            internal void bpjg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("MapDevices");
            }

            internal void bpjh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("InverseParentUserGroupNavigation");
                b.Navigation("Users");
                b.Navigation("UserGroupRights");
            }

            internal void bpji(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Alarm");
            }

            internal void bpjj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("RolePermissions");
            }

            internal void bpjl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("ListAlarms");
            }

            internal void bpjn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Widgets");
            }
        }
    }
}
