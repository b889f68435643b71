/*
 * Builds part of an EF Core model inside a migration by configuring foreign-key relationships
 * through string-based builder calls. The nested ModelRelationships class holds one method per
 * group of relationships. Each method takes the non-generic EntityTypeBuilder of a dependent
 * entity and, for each relationship, names the principal type and reference navigation, the
 * inverse navigation on the principal, the foreign-key property, usually a cascade delete rule,
 * and sometimes an explicit constraint name. Every type and member is referenced by string, so a
 * renamed model property is caught only when the model is built, not at compile time. The methods
 * share no state and change only the builder they receive.
 */
#pragma warning disable CS9107
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginGuidColumn : Migration
    {
        private sealed partial class ModelRelationships
        {
            /// <summary>
            /// Many-to-one: each dependent row points through deviceDatapointId to one
            /// DeviceDatapoint, which exposes these rows as its DeviceDatapointExtValues
            /// collection. Cascade means that deleting the DeviceDatapoint also deletes these rows.
            /// </summary>
            internal void Relationships01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.DeviceDatapoint", "DeviceDatapoint").WithMany("DeviceDatapointExtValues").HasForeignKey("deviceDatapointId").HasConstraintName("deviceDatapoints_deviceDatapointsExtValues_ibfk_1").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// No HasConstraintName is given here, so EF Core names this foreign-key constraint by
            /// its own convention. Any migration that expects a fixed name must use that generated
            /// name.
            /// </summary>
            internal void Relationships02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.Device", "Plugin").WithMany("PluginCreatedCalculators").HasForeignKey("pluginId").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// One-to-one relationships need the dependent type named in HasForeignKey, because EF
            /// Core cannot infer which side holds the key. Here DeviceParameters carries
            /// ShlDeviceId, and Device sees it through its DeviceParameter navigation.
            /// </summary>
            internal void Relationships03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("DeviceParameter").HasForeignKey("YOUVI.Database.DAL.Models.DeviceParameters", "ShlDeviceId").HasConstraintName("devices-ShlDeviceId-devicesParameters-ShlDeviceId").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// Configures two relationships on one dependent: a one-to-one to DeviceGroup, with its
            /// key on DALEventRelation, and a many-to-one to EventlogEventType.
            /// </summary>
            internal void Relationships04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup").WithOne("EventRelation").HasForeignKey("YOUVI.Database.DAL.Admin.Models.DALEventRelation", "DeviceGroupId").HasConstraintName("deviceGroups-deviceGroupsEventRelations-deviceGroups").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventType").WithMany("EventRelation").HasForeignKey("EventType").HasConstraintName("eventlogEvenTypes-deviceGroupsEventRelations-eventlogEvenTypes-i").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Links the same dependent both one-to-one to DeviceGroup through DeviceGroupId and
            /// many-to-one to Device through ShlDeviceId. Deleting either principal removes the
            /// row.
            /// </summary>
            internal void Relationships05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup").WithOne("Parameters").HasForeignKey("YOUVI.Database.DAL.Models.DALDeviceGroupParameters", "DeviceGroupId").HasConstraintName("deviceGroups-DeviceParameters-deviceGroups").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("Parameters").HasForeignKey("ShlDeviceId").HasConstraintName("devices-DeviceParameters-devices-ShlDeviceId").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Each EventlogEventType belongs to one EventlogCategory through eventlogCategoryId,
            /// so deleting a category deletes its event types.
            /// </summary>
            internal void Relationships08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.EventlogCategory", "EventlogCategory").WithMany("EventlogEventTypes").HasForeignKey("eventlogCategoryId").HasConstraintName("eventlogCategories_eventlogEvenTypes-eventlogCategories").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// No constraint name is set, so the constraint gets the conventional name. Cascade
            /// removes a type's events along with the type.
            /// </summary>
            internal void Relationships09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventType").WithMany("EventlogEvents").HasForeignKey("eventTypeId").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// Two foreign keys point to different principals, so a row is deleted when either its
            /// event type or its source is deleted.
            /// </summary>
            internal void Relationships10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventType").WithMany("EventlogLevel").HasForeignKey("eventTypeId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.EventlogSource", "EventlogSource").WithMany("EventlogLevel").HasForeignKey("eventlogSourcesId").OnDelete(DeleteBehavior.Cascade);
            }
            internal void Relationships11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No OnDelete call appears here, so the EF Core convention applies: cascade if
                // eventLogsTargetValueId is required, ClientSetNull if it is nullable.
                b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventLogsTargetValue").WithMany("EventlogSources").HasForeignKey("eventLogsTargetValueId");
                b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventLogsPersistStorageLimit").WithMany("EventlogSources").HasForeignKey("eventLogsPersistStorageLimitId").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Two foreign keys point at the same principal type. EF Core tells them apart only by
            /// their distinct navigation names and key properties, so neither string can be renamed
            /// alone.
            /// </summary>
            internal void Relationships12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventLogsMinActiveEventType").WithMany("EventlogSources").HasForeignKey("eventLogsMinActiveEventTypeId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.EventlogEventType", "EventlogEventType").WithMany("EventlogSources").HasForeignKey("defaultEventLogsEventTypeId").HasConstraintName("eventlogEventTypes-ShlEventlogSources-eventlogEvenTypes-id").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Ties a dependent to its DeviceGroup and to a ParentDevice through two separate keys,
            /// both cascading.
            /// </summary>
            internal void Relationships13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup").WithMany("Devices").HasForeignKey("deviceGroupId").OnDelete(DeleteBehavior.Cascade);
                // Deleting a Device also deletes every row that references it through
                // parentDeviceId.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "ParentDevice").WithMany("Devices").HasForeignKey("parentDeviceId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("Devices").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Sets up the same Device/DeviceParameters one-to-one on ShlDeviceId as
            /// Relationships03, but without a constraint name, so the conventional name is used.
            /// </summary>
            internal void Relationships14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("DeviceParameter").HasForeignKey("YOUVI.Database.DAL.Models.DeviceParameters", "ShlDeviceId").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// Each row points to its transmitting Device through TXDeviceId, and that Device lists
            /// these rows in TXDeviceDevInterfaces.
            /// </summary>
            internal void Relationships15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.Device", "TXDevice").WithMany("TXDeviceDevInterfaces").HasForeignKey("TXDeviceId").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// Configures the receiving-side counterpart of Relationships15 on RXDeviceId.
            /// </summary>
            internal void Relationships16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "RXDevice").WithMany("RXDeviceDevInterfaces").HasForeignKey("RXDeviceId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "RXDevice").WithMany("RXDeviceDevInterfaces").HasForeignKey("RXDeviceId").HasConstraintName("devInterfaces-RXDevices-devices-shlDeviceId_rx").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Uses two keys into Device. devInterfaceTemplateId selects the template and deviceId
            /// selects the owning device. Both cascade, so deleting either Device removes the row.
            /// </summary>
            internal void Relationships17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "TemplateDeviceInterface").WithMany("TemplateDeviceInterfaces").HasForeignKey("devInterfaceTemplateId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("TemplateDeviceInterfaces").HasForeignKey("deviceId").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Follows the same template/device pairing as Relationships17, here with
            /// deviceTemplateId and deviceId feeding the TemplateDevs collection.
            /// </summary>
            internal void Relationships18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "TemplateDevice").WithMany("TemplateDevs").HasForeignKey("deviceTemplateId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("TemplateDevs").HasForeignKey("deviceId").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Each row belongs to one DeviceValueChange through DevValueChangeId and is deleted
            /// with it.
            /// </summary>
            internal void Relationships19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DevValChange").WithMany("DevValChangesDatapoints").HasForeignKey("DevValueChangeId").OnDelete(DeleteBehavior.Cascade);
            /// <summary>
            /// Both keys carry explicit constraint names. A migration that drops or renames these
            /// constraints must use exactly these strings.
            /// </summary>
            internal void Relationships22(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceTemplate").WithMany("Devices").HasForeignKey("devTemplateId").HasConstraintName("serverDevTemplates-serverDevices-serverDevTemplates-id-cons").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup").WithMany("Devices").HasForeignKey("deviceGroupId").HasConstraintName("deviceGroups-serverDevices-deviceGroups-id-constraint_1").OnDelete(DeleteBehavior.Cascade);
            }
            internal void Relationships23(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One-to-one whose dependent side is DevTemplatesDevInterface, holding
                // DeviceDevInterfaceTemplateLinkId.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceTemplateDevInterfaceTemplateLink", "DevInterfaceTemplateLink").WithOne("DeviceDevInterfaceTemplateLinks").HasForeignKey("YOUVI.Database.DAL.Models.DevTemplatesDevInterface", "DeviceDevInterfaceTemplateLinkId").HasConstraintName("devTemplateDevInterfaceLink-devDevInterfaceTemplateLinks-devTemplateDevInterfaceLink-deviceDevInterfaceTemplateLinkId").OnDelete(DeleteBehavior.Cascade);
                // Many-to-one on devTemplateId to the transmitting Device, exposed as
                // TXDevInterfaceTemplates.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "TXDevice").WithMany("TXDevInterfaceTemplates").HasForeignKey("devTemplateId").HasConstraintName("devTemplates-txTemplate-devTemplates-id").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Receiving-side counterpart of the TX link above, also keyed on devTemplateId but
            /// feeding RXDevInterfaceTemplates.
            /// </summary>
            internal void Relationships24(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "RXDevice").WithMany("RXDevInterfaceTemplates").HasForeignKey("devTemplateId").OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Each row hangs off a DeviceValueChange and a transmitting and a receiving Device
            /// interface.
            /// </summary>
            internal void Relationships25(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DevValueChange").WithMany("DevValChangesDeviceInterface").HasForeignKey("DevValueChangeId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "TXDevice").WithMany("DevValChangesDeviceInterface").HasForeignKey("TXDevInterfaceId").OnDelete(DeleteBehavior.Cascade);
                // Without OnDelete, deleting the RX Device follows the EF Core convention, which
                // depends on whether RXDevInterfaceId is nullable, unlike the two cascading keys
                // above.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "RXDevice").WithMany("RXDevInterface").HasForeignKey("RXDevInterfaceId");
            }
            internal void Relationships26(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a DeviceValueChange deletes its DevValChangesHistDatapoints rows
                // through DevValueChangeId.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DevValueChange").WithMany("DevValChangesHistDatapoints").HasForeignKey("DevValueChangeId").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("DevValChangesHistDatapoints").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            }
            internal void Relationships28(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Links to the transmitting Device through TXDevInterfaceTemplateId, with cascade
                // delete.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "TXDevice").WithMany("TXInterfaceTemplate").HasForeignKey("TXDevInterfaceTemplateId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("TXInterfaceTemplate").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("TXInterfaceTemplate").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("TXInterfaceTemplate").HasForeignKey("");
            }
            /// <summary>
            /// Each channel references one DevInterfaceTemplate for its receive side and one for
            /// its transmit side. These are two independent keys with separate collections on the
            /// template.
            /// </summary>
            internal void Relationships30(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DevInterfaceTemplate", "DevInterfaceTemplateRX").WithMany("DevInterfaceChannelsRX").HasForeignKey("DevInterfaceTemplateRXId").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                // Deleting a template removes every channel that uses it on the TX side, just as
                // the line above does for the RX side.
                b.HasOne("YOUVI.Database.DAL.Models.DevInterfaceTemplate", "DevInterfaceTemplateTX").WithMany("DevInterfaceChannelsTX").HasForeignKey("DevInterfaceTemplateTXId").OnDelete(DeleteBehavior.Cascade);
            }
        };
    }
}
#pragma warning restore CS9107
