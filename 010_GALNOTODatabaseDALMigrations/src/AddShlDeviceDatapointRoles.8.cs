/*
 * Declares private helpers on the migration class that each take an EntityTypeBuilder for one
 * dependent entity and describe its foreign-key relationships, naming the related types by fully
 * qualified string instead of CLR type. Each HasOne chain names the principal type and the
 * navigation on the dependent. WithMany or WithOne names the inverse navigation on the principal,
 * and HasForeignKey names the key property; some chains also fix the database constraint name. The
 * helpers share no state and only change the builder passed in. Every relationship except the
 * FkEntityHandler one in dui uses DeleteBehavior.Restrict, so deleting a principal row that
 * dependents still reference fails instead of removing or nulling those dependents.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlDeviceDatapointRoles : Migration
    {
        /// <summary>
        /// Many-to-one from the entity on b to TShlDevice: each row stores the device key in
        /// FkShlDevice, and the device reaches its rows through the TDatapointRole collection.
        /// </summary>
        private void dte(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlDevice", "ShlDevice")
                    .WithMany("TDatapointRole")
                    .HasForeignKey("FkShlDevice")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("", "")
                    .WithMany("TDatapointRole")
                    .HasForeignKey("")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("", "")
                    .WithMany("TDatapointRole")
                    .HasForeignKey("")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// One-to-one between TShlEvent and ErrorEvent. WithOne alone does not say which side is
        /// dependent, so HasForeignKey's type argument puts FkEventId on ErrorEvent, which makes
        /// TShlEvent the principal with at most one error event.
        /// </summary>
        private void dtf(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlEvent", "Event")
                    .WithOne("TShlErrorEvent")
                    .HasForeignKey("TaldaLor.API.Model.ErrorEvent", "FkEventId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Many-to-one to TSensor through FkSensorId; the sensor lists these rows under
        /// TShlErrorEvent.
        /// </summary>
        private void dtg(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TSensor", "Sensor")
                    .WithMany("TShlErrorEvent")
                    .HasForeignKey("FkSensorId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Gives each row two parents, a subscriber group through FkShlSubscriberGroup and a device
        /// through FkSource. Both inverse collections are called TShlSubscriberGroupItem, which
        /// works because they sit on different principal types.
        /// </summary>
        private void dth(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlSubscriberGroup", "ShlSubscriberGroup")
                    .WithMany("TShlSubscriberGroupItem")
                    .HasForeignKey("FkShlSubscriberGroup")
                    .OnDelete(DeleteBehavior.Restrict);

            // HasConstraintName replaces EF Core's generated FK_ name with this fixed one, so the
            // database constraint keeps this exact name.
            b.HasOne("YOUVI.Database.DAL.Models.TShlDevice", "ShlDevice")
                    .WithMany("TShlSubscriberGroupItem")
                    .HasForeignKey("FkSource")
                    .HasConstraintName("TShlSubscriberGroupItem_FK_Device")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Each row points to one TShlEvent by FkEventId and one TShlTag by FkTagId, and both
        /// principals expose the rows as TShlTagValueEvent, so the entity links events to tags.
        /// </summary>
        private void dti(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlEvent", "ShlEvent")
                    .WithMany("TShlTagValueEvent")
                    .HasForeignKey("FkEventId")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.TShlTag", "ShlTag")
                    .WithMany("TShlTagValueEvent")
                    .HasForeignKey("FkTagId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Same two-parent pattern as dti: each row references a TShlAppInfo through FkShlAppInfo
        /// and a ShlDeviceDatapointRole through FkRoleId.
        /// </summary>
        private void dtj(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlAppInfo", "ShlAppInfo")
                    .WithMany("ShlDeviceDatapointRoleTShlAppInfo")
                    .HasForeignKey("FkShlAppInfo")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDatapointRole", "ShlDeviceDatapointRole")
                    .WithMany("ShlDeviceDatapointRoleTShlAppInfo")
                    .HasForeignKey("FkRoleId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Many-to-one to Feature through FkFeatureId, with no fixed constraint name.
        /// </summary>
        private void dtk(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.API.Model.Feature", "Feature")
                    .WithMany("ShlDeviceDatapointRoleFeatureTShlFeatureDatapoint")
                    .HasForeignKey("FkFeatureId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Many-to-one to ShlDeviceDatapointRole through FkRoleId; the dependent's navigation is
        /// called Role rather than the type name.
        /// </summary>
        private void dtl(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDatapointRole", "Role")
                    .WithMany("ShlDeviceDatapointRoleTShlFeatureDatapoint")
                    .HasForeignKey("FkRoleId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Configures two links from b's entity: a one-to-one with Device and a many-to-one to a
        /// datapoint role.
        /// </summary>
        private void dto(EntityTypeBuilder b)
        {
            // The dependent-type argument of HasForeignKey places FkDeviceId on TShlDevice, so
            // TShlDevice is the dependent of this one-to-one and each Device matches at most one
            // TShlDevice.
            b.HasOne("TaldaLor.API.Model.Device", "Device")
                    .WithOne("TDatapointRole")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TShlDevice", "FkDeviceId")
                    .HasConstraintName("")
                    .OnDelete(DeleteBehavior.Restrict);

            // ManualFeatureDatapointRoleId lacks the Fk prefix used elsewhere, so this string must
            // match the property name exactly; the constraint also gets the fixed name shown here.
            b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDatapointRole", "ManualFeatureDatapointRole")
                    .WithMany("ShlDeviceDatapointRoleTShlDeviceManual")
                    .HasForeignKey("ManualFeatureDatapointRoleId")
                    .HasConstraintName("ManFeDaPoRo-TShlDev_FK_Role")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Each row references a GroupAddress through FkGroupAddressId and an ICloudDevice through
        /// FkCloud_IoT_DeviceId; both principals list the rows as TDatapointRoleGroupAddress.
        /// </summary>
        private void dtp(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.API.Model.GroupAddress", "GroupAddress")
                    .WithMany("TDatapointRoleGroupAddress")
                    .HasForeignKey("FkGroupAddressId")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("TaldaLor.API.Model.ICloudDevice", "Cloud_IoT_Device")
                    .WithMany("TDatapointRoleGroupAddress")
                    .HasForeignKey("FkCloud_IoT_DeviceId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Ties each row to a Sensor through FkSensorId and to a TShlDatapoint through
        /// FkDatapointId, with TDevicePeriodicDateTime as both inverse collections.
        /// </summary>
        private void dtr(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.API.Model.Sensor", "Sensor")
                    .WithMany("TDevicePeriodicDateTime")
                    .HasForeignKey("FkSensorId")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.TShlDatapoint", "ShlDatapoint")
                    .WithMany("TDevicePeriodicDateTime")
                    .HasForeignKey("FkDatapointId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Mirrors dtr for the TDevicePeriodicPeriod collections; the difference is that the sensor
        /// foreign key here gets a fixed constraint name.
        /// </summary>
        private void dtt(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.API.Model.Sensor", "Sensor")
                    .WithMany("TDevicePeriodicPeriod")
                    .HasForeignKey("FkSensorId")
                    .HasConstraintName("TDevicePeriodicPeriod-TSensor_FK")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.TShlDatapoint", "ShlDatapoint")
                    .WithMany("TDevicePeriodicPeriod")
                    .HasForeignKey("FkDatapointId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Many-to-one to TShlDevice through FkShlDevice; the device sees these rows as
        /// PeriodicMessages.
        /// </summary>
        private void dtu(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlDevice", "ShlDevice")
                    .WithMany("PeriodicMessages")
                    .HasForeignKey("FkShlDevice")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Each row references a Device through FkDevice and a Sensor through FkSensor, and both
        /// principals expose the rows as DeviceEvents.
        /// </summary>
        private void dtv(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.API.Model.Device", "Device")
                    .WithMany("DeviceEvents")
                    .HasForeignKey("FkDevice")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("TaldaLor.API.Model.Sensor", "Sensor")
                    .WithMany("DeviceEvents")
                    .HasForeignKey("FkSensor")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("", "")
                    .WithMany("DeviceEvents")
                    .HasForeignKey("")
                    .HasConstraintName("TDeviceEvent-TSensor_FK")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Combines a many-to-one to Device through FkDeviceId with a one-to-one between
        /// TShlAppInfo and VersionLog.
        /// </summary>
        private void dtw(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.API.Model.Device", "Device")
                    .WithMany("AppVersionLogs")
                    .HasForeignKey("FkDeviceId")
                    .HasConstraintName("")
                    .OnDelete(DeleteBehavior.Restrict);

            // Because HasForeignKey names VersionLog as the owner of FkAppInfoId, VersionLog is
            // the dependent here and each TShlAppInfo has at most one version log.
            b.HasOne("YOUVI.Database.DAL.Models.TShlAppInfo", "AppInfo")
                    .WithOne("TShlAppVersionLog")
                    .HasForeignKey("TaldaLor.LicenseManager.Model.VersionLog", "FkAppInfoId")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Gives each event up to three parents: a TShlDevice, a StatusCodeMessage and a
        /// TShlSubscriberGroup, each with its own Fk column and restricted delete.
        /// </summary>
        private void dty(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlDevice", "ShlDevice")
                    .WithMany("Event")
                    .HasForeignKey("FkShlDevice")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("TaldaLor.API.Model.StatusCodeMessage", "StatusCodeMessage")
                    .WithMany("TShlStatusCodeEvent")
                    .HasForeignKey("FkStatusCodeMessage")
                    .OnDelete(DeleteBehavior.Restrict);

            // FkSubscriberGroup holds subscriber group keys, as on subscribers and connection
            // statuses.
            b.HasOne("YOUVI.Database.DAL.Models.TShlSubscriberGroup", "ShlSubscriberGroup")
                    .WithMany("TShlEvent")
                    .HasForeignKey("FkSubscriberGroup")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// One-to-one whose key FkShlDeviceMapping sits on TShlDatapointScale, so a
        /// TShlDeviceDatapointMapping owns at most one scale row and cannot be deleted while that
        /// row exists.
        /// </summary>
        private void dtz(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlDeviceDatapointMapping", "ShlDeviceDatapointMapping")
                    .WithOne("TShlDatapointScale")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TShlDatapointScale", "FkShlDeviceMapping")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// The FK placement makes TShlDevicePublishMode the dependent of a one-to-one with
        /// TShlDevice, while the second chain is many-to-one. One TShlPublishMode can therefore
        /// back many device rows, but a device has at most one.
        /// </summary>
        private void dua(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlDevice", "ShlDevice")
                    .WithOne("TShlDevicePublishMode")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TShlDevicePublishMode", "FkShlDevice")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.TShlPublishMode", "ShlPublishMode")
                    .WithMany("TShlDevicePublishMode")
                    .HasForeignKey("FkShlPublishMode")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// The publish-mode link is one-to-one with FkPublishMode on TShlSubscriber, so a publish
        /// mode is referenced by at most one subscriber; the group link is an ordinary many-to-one.
        /// </summary>
        private void dub(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlPublishMode", "ShlPublishMode")
                    .WithOne("TPublishMode")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TShlSubscriber", "FkPublishMode")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.TShlSubscriberGroup", "ShlSubscriberGroup")
                    .WithMany("TSubscriber")
                    .HasForeignKey("FkSubscriberGroup")
                    .HasConstraintName("TSubscriber_FK")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Each TShlConnectionStatus belongs to exactly one subscriber through FkSubscriber, the
        /// dependent side of a one-to-one, and to one subscriber group under the fixed constraint
        /// name.
        /// </summary>
        private void duc(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TShlSubscriber", "ShlSubscriber")
                    .WithOne("TShlConnectionStatus")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TShlConnectionStatus", "FkSubscriber")
                    .OnDelete(DeleteBehavior.Restrict);

            b.HasOne("YOUVI.Database.DAL.Models.TShlSubscriberGroup", "ShlSubscriberGroup")
                    .WithMany("TShlConnectionStatus")
                    .HasForeignKey("FkSubscriberGroup")
                    .HasConstraintName("TShlConnectionStatus_FK_Group")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// One-to-one with the key FkShlSyncParameter on ShlSyncWizard, so a sync parameter has at
        /// most one wizard row.
        /// </summary>
        private void dud(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlSyncParameter", "ShlSyncParameter")
                    .WithOne("ShlSyncWizard")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlSyncWizard", "FkShlSyncParameter")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// ShlUploadProcess is the dependent of a one-to-one with ShlSyncParameter and also has a
        /// many-to-one to ShlStatusUpload.
        /// </summary>
        private void due(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlSyncParameter", "ShlSyncParameter")
                    .WithOne("ShlUploadProcess")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ShlUploadProcess", "FkShlSyncParameter")
                    .OnDelete(DeleteBehavior.Restrict);

            // The constraint name is fixed as given, independent of the entity names on either
            // side.
            b.HasOne("YOUVI.Database.DAL.Models.ShlStatusUpload", "ShlStatusUpload")
                    .WithMany("ShlUploadProcess")
                    .HasForeignKey("FkShlStatusUpload")
                    .HasConstraintName("FK_TShlTmpDataManager_TShlStatusUpload")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        private void dug(EntityTypeBuilder b)
        {
            b.HasOne("", "")
                    .WithOne("")
                    .HasForeignKey("", "")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Two separate relationships to ShlSyncFunctions through different keys, so the dependent
        /// needs two distinct navigations, ShlSyncFunctions and ShlSyncFunctions1.
        /// </summary>
        private void duh(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlSyncFunctions", "ShlSyncFunctions")
                    .WithMany("ShlSyncConfigShlSyncFunctions")
                    .HasForeignKey("FkShlSyncFunction")
                    .OnDelete(DeleteBehavior.Restrict);

            // WithMany with no argument leaves ShlSyncFunctions without a navigation back to rows
            // linked through FkSyncFunctions.
            b.HasOne("YOUVI.Database.DAL.Models.ShlSyncFunctions", "ShlSyncFunctions1")
                    .WithMany()
                    .HasForeignKey("FkSyncFunctions")
                    .OnDelete(DeleteBehavior.Restrict);
        }
        /// <summary>
        /// Two relationships to ShlSyncConfigEntity, through FkSyncEntity and FkEntityHandler. Only
        /// the first has an inverse collection and an explicit Restrict.
        /// </summary>
        private void dui(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlSyncConfigEntity", "SyncEntity")
                    .WithMany("SyncEntityTShlSyncEntityHandler")
                    .HasForeignKey("FkSyncEntity")
                    .OnDelete(DeleteBehavior.Restrict);

            // Without OnDelete, EF Core picks the default from the key's nullability: Cascade if
            // FkEntityHandler is required, ClientSetNull if optional. This is the one relationship
            // that does not restrict deletes.
            b.HasOne("YOUVI.Database.DAL.Models.ShlSyncConfigEntity", "ShlSyncConfigEntity")
                    .WithMany()
                    .HasForeignKey("FkEntityHandler");
        }
    }
}
