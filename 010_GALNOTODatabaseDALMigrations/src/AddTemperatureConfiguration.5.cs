/*
 * Declares foreign-key relationships for the entity types in this migration's model. Each helper
 * receives the non-generic EntityTypeBuilder of one entity and adds that entity's references to
 * other entities. Types, navigations and key columns are all given as strings, so none of this
 * configuration refers to a model class. The helpers share no state and touch only the builder
 * they are given, so their order relative to one another does not matter. Every relationship uses
 * ClientSetNull: when a principal is deleted, EF clears the key on tracked dependents, and the
 * database constraint neither cascades nor sets null.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTemperatureConfiguration : Migration
    {
        private sealed partial class kr
        { 
          /// <summary>
          /// Links the configured entity to a device type through DeviceTypeID and to a language
          /// through LanguageId. Each principal exposes the rows that point at it as a
          /// DeviceChannelSetup collection.
          /// </summary>
          internal void gjt(EntityTypeBuilder b)
        {
            // Suppose a tracked DeviceType with key 5 is deleted. Tracked dependents whose
            // DeviceTypeID is 5 get that key set to null at SaveChanges. Rows that are not loaded
            // are left to the database, which does not cascade, so the delete fails while any such
            // row still points at 5.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                .WithMany("DeviceChannelSetup")
                .HasForeignKey("DeviceTypeID")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // An explicit constraint name replaces EF's generated FK_ name, so the database
            // constraint keeps exactly this spelling, including the $ character.
            b.HasOne("TaldaLor.Database.DAL.Models.Language", "Language")
                .WithMany("DeviceChannelSetup")
                .HasForeignKey("LanguageId")
                .HasConstraintName("DeviceChannelSetup$FK_DeviceChannelSetup_Language")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Gives the configured entity two references, to a measurement and to a language. Both
          /// principals list their dependents in a collection named DeviceMeasurementText.
          /// </summary>
          internal void gju(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceMeasurement", "DeviceMeasurement")
                .WithMany("DeviceMeasurementText")
                .HasForeignKey("DeviceMeasurementId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.YouviLanguage", "Language")
                .WithMany("DeviceMeasurementText")
                .HasForeignKey("LanguageId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("UnresolvedEntity", "UnresolvedNavigation")
                .WithMany("DeviceMeasurementText")
                .HasForeignKey("UnresolvedId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// One-to-one link in which ServicePeak is the dependent. With WithOne, neither side is
          /// the dependent by default, so the two-argument HasForeignKey names the type that holds
          /// DeviceId. EF backs a one-to-one key with a unique index, so at most one ServicePeak
          /// row can point at a given device.
          /// </summary>
          internal void gjv(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithOne("ServicePeak")
                .HasForeignKey("YOUVI.Database.DAL.Models.ServicePeak", "DeviceId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// A single many-to-one link to a measurement, listed on the measurement as
          /// ShelfColumnMeasurement.
          /// </summary>
          internal void gjw(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceMeasurement", "DeviceMeasurement")
                .WithMany("ShelfColumnMeasurement")
                .HasForeignKey("DeviceMeasurementId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Points the configured entity at DeviceError twice, through two separate key columns,
          /// giving two independent relationships to the same principal.
          /// </summary>
          internal void gjx(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceError", "DeviceError")
                .WithMany("ShelfRowError")
                .HasForeignKey("DeviceErrorId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // An inverse navigation can pair with only one relationship, so this second link
            // leaves the principal's collection side unnamed. A DeviceError can therefore list
            // only the rows reached through DeviceErrorId.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceError", "DeviceErrorAsWritenProtect")
                .WithMany()
                .HasForeignKey("DeviceErrorAsWritenProtectId")
                .HasConstraintName("ShelfRowError_$ShelfRowError_Device_error_1")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// References ChannelError through two separate key columns, and only the first of the
          /// two is visible from the ChannelError side.
          /// </summary>
          internal void gjy(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ChannelError", "ChannelError")
                .WithMany("ChannelMeasurement")
                .HasForeignKey("ChannelMeasurementError")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // Both error links name their foreign key column explicitly, so the column names
            // in the table stay exactly as written here.
            b.HasOne("YOUVI.Database.DAL.Models.ChannelError")
                .WithMany()
                .HasForeignKey("ChannelWrittenProtectError")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Two references to DeviceValue, through DeviceValueId and DeviceValueIdNoProt. Only the
          /// first appears in DeviceValue's DeviceChannelSetup collection.
          /// </summary>
          internal void gjz(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                .WithMany("DeviceChannelSetup")
                .HasForeignKey("DeviceValueId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValueNoProt")
                .WithMany()
                .HasForeignKey("DeviceValueIdNoProt")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Many-to-one link to a measurement, listed on the measurement as
          /// DeviceMeasurementState.
          /// </summary>
          internal void gka(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceMeasurement", "DeviceMeasurement")
                .WithMany("DeviceMeasurementState")
                .HasForeignKey("DeviceMeasurementId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Many-to-one link to a channel type, listed on the channel type as ChannelColumn.
          /// </summary>
          internal void gkb(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ChannelType", "ChannelType")
                .WithMany("ChannelColumn")
                .HasForeignKey("ChannelTypeId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Links a device value to its port under a fixed constraint name, so the database
          /// constraint keeps that name instead of EF's generated one.
          /// </summary>
          internal void gkc(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DevicePort", "DevicePort")
                .WithMany("DeviceValue")
                .HasForeignKey("DevicePortId")
                .HasConstraintName("DeviceValue$FK_DeviceValue_DevicePort")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Gives a shelf a device and a device group. Both constraint names are fixed, so later
          /// migrations that drop or rename these constraints must use exactly these strings.
          /// </summary>
          internal void gkd(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("Shelf")
                .HasForeignKey("DeviceId")
                .HasConstraintName("Shelf_$Shelf_Device")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                .WithMany("Shelf")
                .HasForeignKey("DeviceGroupId")
                .HasConstraintName("Shelf_$Shelf_DeviceGroup")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// ChannelState is the dependent of a one-to-one link to Channel, keyed by ChannelId. It
          /// also has a many-to-one link to Device, so one device can have many channel states.
          /// </summary>
          internal void gke(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Channel", "Channel")
                .WithOne("ChannelState")
                .HasForeignKey("YOUVI.Database.DAL.Models.ChannelState", "ChannelId")
                .HasConstraintName("ChannelState_$ChannelState_Channel")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("ChannelState")
                .HasForeignKey("DeviceId")
                .HasConstraintName("ChannelState_$ChannelState_Device")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Two references to DevicePort through DevicePortId and DevicePortIdDiff. Only the first
          /// is listed in the port's ChannelState collection.
          /// </summary>
          internal void gkf(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DevicePort", "DevicePort")
                .WithMany("ChannelState")
                .HasForeignKey("DevicePortId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.DevicePort", "DevicePortDiff")
                .WithMany()
                .HasForeignKey("DevicePortIdDiff")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Links the configured entity to a device, which lists it as ChannelTypeDefinition, and
          /// to a device type that has no collection pointing back.
          /// </summary>
          internal void gkh(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("ChannelTypeDefinition")
                .HasForeignKey("DeviceId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // The navigation DeviceType targets DeviceType through its key column
            // DeviceTypeId.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                .WithMany()
                .HasForeignKey("DeviceTypeId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// One-to-one link with no navigations, in which Channel is the dependent and holds
          /// ChannelStateId. In gke the key runs the other way, on ChannelState.
          /// </summary>
          internal void gki(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ChannelState")
                .WithOne()
                .HasForeignKey("YOUVI.Database.DAL.Models.Channel", "ChannelStateId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// The configuration parameter is named from a different model namespace than the device,
          /// but it is still referenced only by its string name.
          /// </summary>
          internal void gkj(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Common.Shared.Database.DAL.Models.ConfigurationParameter", "ConfigurationParameter")
                .WithMany("Channel")
                .HasForeignKey("ConfigurationParameterId")
                .HasConstraintName("Channel$FK_Channel_ConfigurationParameter")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("Channel")
                .HasForeignKey("DeviceId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          internal void gkl(EntityTypeBuilder b)
        {
            b.HasOne("UnresolvedEntity1", "UnresolvedNavigation1")
                .WithMany("ChannelConfigurationList")
                .HasForeignKey("UnresolvedId1")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("UnresolvedEntity2", "UnresolvedNavigation2")
                .WithMany("ChannelConfigurationList")
                .HasForeignKey("UnresolvedId2")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // Fixed constraint name for the link from a channel configuration entry to its device
            // value, which lists these entries in its ChannelConfigurationList collection.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                .WithMany("ChannelConfigurationList")
                .HasForeignKey("DeviceValueId")
                .HasConstraintName("ChannelConfigurationList$FK_ChannelConfigurationList_DeviceValue")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Device is the dependent of a one-to-one link to DeviceState through DeviceStateId, and
          /// it also references one device type under a fixed constraint name.
          /// </summary>
          internal void gkn(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceState", "DeviceState")
                .WithOne("Device")
                .HasForeignKey("YOUVI.Database.DAL.Models.Device", "DeviceStateId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                .WithMany("Device")
                .HasForeignKey("DeviceTypeId")
                .HasConstraintName("Device$FK_Device_DeviceType")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          internal void gko(EntityTypeBuilder b)
        {
            // Many-to-one link to a port, which lists the rows pointing at it as DevicePortStore.
            b.HasOne("YOUVI.Database.DAL.Models.DevicePort", "DevicePort")
                .WithMany("DevicePortStore")
                .HasForeignKey("DevicePortId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.DevicePort", "UnresolvedNavigation1")
                .WithMany("UnresolvedCollection1")
                .HasForeignKey("UnresolvedId1")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("UnresolvedEntity2", "UnresolvedNavigation2")
                .WithMany("UnresolvedCollection2")
                .HasForeignKey("UnresolvedId2")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// One-to-one link without navigations in which DeviceState holds DeviceId. The unique
          /// index EF adds for one-to-one keys allows at most one state row per device.
          /// </summary>
          internal void gkp(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device")
                .WithOne()
                .HasForeignKey("YOUVI.Database.DAL.Models.DeviceState", "DeviceId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Each DeviceError has at most one LogDeviceError, because the one-to-one key
          /// DeviceErrorId is unique. Two log rows with DeviceErrorId 7 would violate the index. A
          /// device, in contrast, can own many log rows through DeviceId.
          /// </summary>
          internal void gkq(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceError", "DeviceError")
                .WithOne("LogDeviceError")
                .HasForeignKey("YOUVI.Database.DAL.Models.LogDeviceError", "DeviceErrorId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("LogDeviceError")
                .HasForeignKey("DeviceId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Gives a measurement at most one max/min record through the unique key
          /// DeviceMeasurementId. A port can hold many such records, linked under a fixed
          /// constraint name.
          /// </summary>
          internal void gkr(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceMeasurement", "DeviceMeasurement")
                .WithOne("DeviceMeasurementMaxMin")
                .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMeasurementMaxMin", "DeviceMeasurementId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.DevicePort", "DevicePort")
                .WithMany("DeviceMeasurementMaxMin")
                .HasForeignKey("DevicePortId")
                .HasConstraintName("DeviceMeasurementMaxMin$FK_DeviceMeasurementMaxMin_DevicePort")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          internal void gks(EntityTypeBuilder b)
        {
            b.HasOne("UnresolvedEntity", "UnresolvedNavigation")
                .WithOne("UnresolvedInverseNavigation")
                .HasForeignKey("UnresolvedDependentEntity", "UnresolvedId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany()
                .HasForeignKey("DeviceStateDeviceID")
                .HasConstraintName("UnresolvedConstraint")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// DeviceState is the dependent of a one-to-one link to Channel through ChannelId. It
          /// also references Device without an inverse collection, under a fixed constraint name.
          /// </summary>
          internal void gku(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Channel", "Channel")
                .WithOne("DeviceStateSetup")
                .HasForeignKey("YOUVI.Database.DAL.Models.DeviceState", "ChannelId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany()
                .HasForeignKey("DeviceId")
                .HasConstraintName("DeviceState$FK_DeviceState_Device")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// One-to-one link in which SlaveConnection holds DeviceId, so each device has at most
          /// one slave connection.
          /// </summary>
          internal void gkv(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithOne("SlaveConnection")
                .HasForeignKey("YOUVI.Database.DAL.Models.SlaveConnection", "DeviceId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
          /// <summary>
          /// Links the configured entity to a language, and then to its own type.
          /// </summary>
          internal void gkx(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Database.DAL.Models.Language", "Language")
                .WithMany("SpChannelConfiguration")
                .HasForeignKey("LanguageId")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // The principal type is read from b.Metadata.Name, so the entity refers to another row
            // of its own type through SpChannelConfigurationId. Rows pointing at a given row
            // appear in that row's SpChannelConfiguration collection.
            b.HasOne(b.Metadata.Name, "SpChannelConfiguration1")
                .WithMany("SpChannelConfiguration")
                .HasForeignKey("SpChannelConfigurationId")
                .OnDelete(DeleteBehavior.ClientSetNull);
        } 
        }
    }
}
