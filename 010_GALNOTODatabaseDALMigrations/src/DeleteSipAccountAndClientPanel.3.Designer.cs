using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221125074854_DeleteSipAccountAndClientPanel")]
    public partial class DeleteSipAccountAndClientPanel : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticsLastContent", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("AnalyticsLastContent")
                    .HasForeignKey("YOUVI.Database.DAL.Models.AnalyticsLastContent", "DeviceGuid")
                    .HasConstraintName("analyticslastcontent_device_FK")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationSettingBackground", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.ApplicationSetting", "ApplicationSetting")
                    .WithOne("ApplicationSettingBackground")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ApplicationSettingBackground", "ApplicationSettingId")
                    .HasConstraintName("backgroundsetting_appsetting_FK")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVolume", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("Volume")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceVolume", "DeviceGuid")
                    .HasConstraintName("device_devicevolume_FK")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CMSOptions", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("CMSOptions")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Device", "CMSOptionsId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticsLogUnbooked", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("AnalyticsLogUnbooked")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("analyticslogunbooked_device")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("AnalyticsLogUnbookedGroup")
                    .HasForeignKey("DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppFiletransfer", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                    .WithMany("AppFiletransferUser")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticsLog", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("AnalyticsLogs")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("analyticslog_device")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("AnalyticsLogGroups")
                    .HasForeignKey("DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticsLogRenew", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.AnalyticsContentType", "AnalyticsContentType")
                    .WithMany("AnalyticsLogRenew")
                    .HasForeignKey("AnalyticsContentTypeId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("AnalyticsLogRenew")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("analyticslogrenew_device")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("AnalyticsLogRenewGroup")
                    .HasForeignKey("DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticsValidation", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("AnalyticsValidations")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("analyticsvalidation_device")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithOne("AnalyticsValidationGroups")
                    .HasForeignKey("YOUVI.Database.DAL.Models.AnalyticsValidation", "DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusLogLastPlaylist", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.CmsPlaylist", "Playlist")
                    .WithOne("StatusLogLastPlaylist")
                    .HasForeignKey("YOUVI.Database.DAL.Models.StatusLogLastPlaylist", "PlaylistId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.StatusTimeValue", "StatusTimeValue")
                    .WithMany("StatusLogLastPlaylists")
                    .HasForeignKey("StatusTimeValueId")
                    .HasConstraintName("device_screenon_statustimevalues_FK")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RolePermission", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Role", "Role")
                    .WithOne("RolePermission")
                    .HasForeignKey("YOUVI.Database.DAL.Models.RolePermission", "RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                    .WithMany("RolePermissions")
                    .HasForeignKey("UserId")
                    .HasConstraintName("fk_user_has_role")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCmsContentsValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("CmsContentsValue")
                    .HasForeignKey("DeviceGuid")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("CmsContentsValue")
                    .HasForeignKey("DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                    .WithMany("CmsContentsValue")
                    .HasForeignKey("DeviceTypeId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PresentationContent", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Presentation", "Presentation")
                    .WithOne("PresentationContents")
                    .HasForeignKey("YOUVI.Database.DAL.Models.PresentationContent", "PresentationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTimeValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("TimeValue")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceTimeValue", "DeviceGuid")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany("DeviceTimeValues")
                    .HasForeignKey("DeviceValueChangeId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticsLogSla", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.AnalyticsLastContent", "AnalyticsLastContent")
                    .WithMany("AnalyticsLogSla")
                    .HasForeignKey("AnalyticsLastContentId")
                    .HasConstraintName("analyticslogsla_analyticslastcontent")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("AnalyticsLogSla")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("analyticslogsla_device")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Presentation", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Content", "Logo")
                    .WithMany("PresentationLogos")
                    .HasForeignKey("LogoId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Content", "Background")
                    .WithMany("PresentationBackgrounds")
                    .HasForeignKey("BackgroundId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BrightnessTimeValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("BrightnessTimeValue")
                    .HasForeignKey("YOUVI.Database.DAL.Models.BrightnessTimeValue", "DeviceGuid")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany("BrightnessTimeValues")
                    .HasForeignKey("DeviceValueChangeId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PresentationModule", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Presentation", "Presentation")
                    .WithOne("PresentationModules")
                    .HasForeignKey("YOUVI.Database.DAL.Models.PresentationModule", "PresentationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceVolumeGroup", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceVolume", "DeviceVolume")
                    .WithMany("DeviceVolumeGroup")
                    .HasForeignKey("DeviceVolumeId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CmsPlaylistElement", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.CmsContent", "CmsContent")
                    .WithOne("CmsPlaylistElement")
                    .HasForeignKey("YOUVI.Database.DAL.Models.CmsPlaylistElement", "CmsContentId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.CmsPlaylist", "CmsPlaylist")
                    .WithMany("CmsPlaylistElements")
                    .HasForeignKey("CmsPlaylistId")
                    .HasConstraintName("playlistelement_playlist_FK")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("TimeValues")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TimeValue", "DeviceGuid")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusTimeValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("StatusTimeValue")
                    .HasForeignKey("YOUVI.Database.DAL.Models.StatusTimeValue", "DeviceGuid")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PresentationDevice", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("PresentationDevices")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("FK_presentationdevice_device")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Presentation", "Presentation")
                    .WithMany("PresentationDevices")
                    .HasForeignKey("PresentationId")
                    .HasConstraintName("FK_presentationdevice_presentation")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceError", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("ShlDeviceError")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceError", "DeviceGuid")
                    .HasConstraintName("FK_device_device_erros")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CmsLogLastDevice", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("CmsLogLastDevices")
                    .HasForeignKey("DeviceGuid")
                    .HasConstraintName("cmsloglastdevice_device_FK")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.CmsPlaylist", "Playlist")
                    .WithOne("CmsLogLastDevice")
                    .HasForeignKey("YOUVI.Database.DAL.Models.CmsLogLastDevice", "PlaylistId")
                    .HasConstraintName("cmsloglastdevice_playlist_FK")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBriContentValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.CmsPlaylistElement", "PlaylistElement")
                    .WithOne("DeviceBriPlaylistElementValue")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceBriContentValue", "CmsPlaylistElementId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.NotificationType", "NotificationType")
                    .WithMany("Notifications")
                    .HasForeignKey("NotificationTypeId")
                    .HasConstraintName("notification_notificationtype")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                    .WithMany("Notifications")
                    .HasForeignKey("UserId")
                    .HasConstraintName("notification_user")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceContentsValue", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("ContentsValue")
                    .HasForeignKey("DeviceGuid")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("ContentsValue")
                    .HasForeignKey("DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
