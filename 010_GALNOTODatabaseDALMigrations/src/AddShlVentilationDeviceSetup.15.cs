/*
 * Declares the foreign-key relationships of the target model that this migration builds. Each
 * method takes the EntityTypeBuilder of one entity and declares its relationships by string type,
 * navigation and key names, so no CLR model classes are needed. Nearly every relationship is
 * required and uses ClientCascade. Each method finishes by configuring its navigations with
 * Navigation calls. The methods share no state, so they can be called in any order, but each must
 * get the builder of the entity that owns the navigations it names.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        private sealed partial class TargetModelRelations
        {
            /// <summary>
            /// Links one SHLBathroomVentilation to exactly one SHLZone through SHLZoneGuid, and
            /// also relates the entity to SHLBathroomVentilation through its Guid column with a
            /// collection named InputValueChanges on the other side.
            /// </summary>
            internal void BuildShlBathroomVentilationRelations(EntityTypeBuilder b)
            {
                // In a one-to-one relationship either side could hold the key, so HasForeignKey
                // must name the dependent type; here SHLBathroomVentilation holds SHLZoneGuid.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithOne("SHLBathroomVentilation")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLBathroomVentilation", "SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.SHLBathroomVentilation", "SHLBathroomVentilation")
                    .WithMany("InputValueChanges")
                    .HasForeignKey("Guid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                // Navigation configures a navigation that already exists, so these calls must come
                // after the HasOne calls that declare SHLZone and SHLBathroomVentilation; moved
                // above them, the names would not resolve.
                b.Navigation("SHLZone");

                b.Navigation("SHLBathroomVentilation");
            }

            /// <summary>
            /// Declares a fan-to-zone link entity with two required many-to-one relationships, so
            /// each row points at exactly one SHLFan and one SHLZone.
            /// </summary>
            internal void BuildShlFanToZoneRelations(EntityTypeBuilder b)
            {
                // ClientCascade makes EF delete dependents it is tracking when their principal is
                // deleted, but the database constraint does not cascade. For example, deleting a
                // fan whose three link rows are loaded removes all four rows on SaveChanges, while
                // a link row that was never loaded makes the database reject the delete.
                b.HasOne("YOUVI.Database.DAL.Models.SHLFan", "SHLFan")
                    .WithMany("SHLToFans")
                    .HasForeignKey("SHLFanGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithMany("SHLFanToZones")
                    .HasForeignKey("SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                b.Navigation("SHLFan");

                b.Navigation("SHLZone");
            }

            /// <summary>
            /// Relates the entity twice to DeviceValueChange, under the navigations
            /// InputValueChange and SHLDevice, so each relationship needs its own foreign key.
            /// </summary>
            internal void BuildInputValueChangeRelations(EntityTypeBuilder b)
            {
                // IsRequired makes InputValueChangeGuid non-nullable, so a row cannot be saved
                // without an input change.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "InputValueChange")
                    .WithMany("DeviceValueChanges")
                    .HasForeignKey("InputValueChangeGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "SHLDevice")
                    .WithMany("")
                    .HasForeignKey("")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation("InputValueChange");

                b.Navigation("SHLDevice");
            }

            internal void BuildShlDefrostRelations(EntityTypeBuilder b)
            {
                b.HasOne("", "SHLDevice")
                    .WithOne("")
                    .HasForeignKey("", "")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // Many defrost entries can belong to one zone, and they are reached through
                // SHLZone.SHLDefrosts.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithMany("SHLDefrosts")
                    .HasForeignKey("SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation("SHLDevice");

                b.Navigation("SHLZone");
            }

            /// <summary>
            /// Gives each SHLDefrost at most one SHLDefrostChange, keyed by SHLDefrostGuid on the
            /// change.
            /// </summary>
            internal void BuildShlDefrostChangeRelations(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.SHLDefrost", "SHLDefrost")
                    .WithOne("SHLDefrostChange")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLDefrostChange", "SHLDefrostGuid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.Navigation("SHLDefrost");
            }

            internal void BuildDeviceValueChangeShlDefrostRelations(EntityTypeBuilder b)
            {
                // The foreign key is the dependent's own Guid, so a DeviceValueChangeSHLDefrost
                // takes the same key value as its SHLDefrost, and each defrost can have at most
                // one.
                b.HasOne( "YOUVI.Database.DAL.Models.SHLDefrost", "SHLDefrost" )
                    .WithOne( "DeviceValueChangeSHLDefrost" )
                    .HasForeignKey( "YOUVI.Database.DAL.Models.DeviceValueChangeSHLDefrost", "Guid" )
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.Navigation( "SHLDefrost" );
            }

            internal void BuildShlHeatExchangerRelations(EntityTypeBuilder b)
            {
                // Many heat exchangers per zone, and each must name its zone through SHLZoneGuid.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithMany("YOUVI_SHLDevices")
                    .HasForeignKey("SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // A second required parent, so deleting either the zone or the SHLDevice removes
                // tracked rows of this entity.
                b.HasOne("YOUVI.Database.DAL.Models.SHLDevice", "YOUVI_SHLDevice")
                    .WithMany("YOUVI_SHLDevices")
                    .HasForeignKey("SHLDeviceGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation("SHLZone");

                b.Navigation("YOUVI_SHLDevice");
            }

            internal void BuildShlHeatExchangerChangeRelations(EntityTypeBuilder b)
            {
                // Many-to-one: several change rows can point at one heat exchanger through
                // SHLHeatExchangerGuid.
                b.HasOne("YOUVI.Database.DAL.Models.SHLHeatExchanger", "SHLHeatExchanger")
                    .WithMany("SHLHeatExchangerChange")
                    .HasForeignKey("SHLHeatExchangerGuid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.Navigation("SHLHeatExchanger");
            }

            internal void BuildDeviceValueChangeShlHeatExchangerRelations(EntityTypeBuilder b)
            {
                // Shares its key with SHLHeatExchanger in the same way as the defrost value
                // change: the Guid column is both identity and reference.
                b.HasOne("YOUVI.Database.DAL.Models.SHLHeatExchanger", "SHLHeatExchanger")
                    .WithOne("DeviceValueChangeSHLHeatExchanger")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChangeSHLHeatExchanger", "Guid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                // Also ties the row to a zone, listed in SHLZone.SHLHeatExchanger2s.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithMany("SHLHeatExchanger2s")
                    .HasForeignKey("SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                b.Navigation("SHLHeatExchanger");

                b.Navigation("SHLZone");
            }

            internal void BuildShlTemperatureSetpointRelations(EntityTypeBuilder b)
            {
                // One temperature setpoint per zone; SHLZoneGuid on the setpoint is the key that
                // enforces this.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithOne("SHLTemperatureSetpoint")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLTemperatureSetpoint", "SHLZoneGuid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.Navigation("SHLZone");
            }

            internal void BuildDeviceValueChangeShlTemperatureSetpointRelations(EntityTypeBuilder b)
            {
                // The Guid of DeviceValueChangeSHLTemperatureSetpoint refers to a zone, so there
                // is at most one such row per SHLZone.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithOne("DeviceValueChangeSHLTemperatureSetpoint")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChangeSHLTemperatureSetpoint", "Guid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.HasOne("", "SHLTemperatureSetpoint")
                    .WithMany("DeviceValueChangeSHLTemperatureSetpoint")
                    .HasForeignKey("")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                b.Navigation("SHLZone");

                b.Navigation("SHLTemperatureSetpoint");
            }

            internal void BuildShlWaterPumpRelations(EntityTypeBuilder b)
            {
                // Each water pump belongs to exactly one SHLDevice through SHLDeviceGuid, and a
                // device has at most one pump.
                b.HasOne("YOUVI.Database.DAL.Models.SHLDevice", "SHLDevice")
                    .WithOne("SHLWaterPump")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLWaterPump", "SHLDeviceGuid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.Navigation("SHLDevice");
            }

            internal void BuildDeviceValueChangeShlWaterPumpRelations(EntityTypeBuilder b)
            {
                // Uses the Guid column as the key shared with SHLDevice, giving one pump value
                // change per device.
                b.HasOne("YOUVI.Database.DAL.Models.SHLDevice", "SHLDevice")
                    .WithOne("DeviceValueChangeSHLWaterPump")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChangeSHLWaterPump", "Guid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                // Independently of the device link, many of these rows can belong to one zone
                // through SHLZoneGuid.
                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithMany("SHLWaterPumps")
                    .HasForeignKey("SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                b.Navigation("SHLDevice");

                b.Navigation("SHLZone");
            }

            internal void BuildShlWaterPumpChangeRelations(EntityTypeBuilder b)
            {
                // One change record per water pump, found through SHLWaterPump.SHLWaterPumpChange.
                b.HasOne("YOUVI.Database.DAL.Models.SHLWaterPump", "SHLWaterPump")
                    .WithOne("SHLWaterPumpChange")
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLWaterPumpChange", "SHLWaterPumpGuid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired();

                b.Navigation("SHLWaterPump");
            }

            internal void BuildDeviceValueChangeShlFanRelations(EntityTypeBuilder b)
            {
                // Here Guid is used as a many-to-one foreign key to SHLFan, so several rows may
                // share a fan's key in the relationship.
                b.HasOne("YOUVI.Database.DAL.Models.SHLFan", "SHLFan")
                    .WithMany("SHLFans")
                    .HasForeignKey("Guid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired()
                    .HasConstraintName("");

                b.HasOne("YOUVI.Database.DAL.Models.SHLZone", "SHLZone")
                    .WithMany("SHLFans")
                    .HasForeignKey("SHLZoneGuid")
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired()
                    .HasConstraintName("");

                // Without IsRequired or OnDelete this relationship stays optional: its key may be
                // null, and EF's default for optional relationships clears the key on tracked rows
                // instead of deleting them when the DeviceValueChange is removed.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "InputValueChange")
                    .WithMany("SHLFans")
                    .HasForeignKey("")
                    .HasConstraintName("");

                b.Navigation("SHLFan");

                b.Navigation("SHLZone");

                b.Navigation("InputValueChange");
            }

            internal void BuildDeviceValueChangeShlDefrostInputRelations(EntityTypeBuilder b)
            {
                // Uses Guid as the key shared with DeviceValueChange, so the input change and this
                // row carry the same key value.
                b.HasOne("YOUVI_DEV.Database.DAL.Models.DeviceValueChange", "InputValueChange")
                    .WithOne("")
                    .HasForeignKey("YOUVI_DEV.Database.DAL.Models.DeviceValueChangeSHLDefrost", "Guid")
                    .OnDelete( DeleteBehavior.ClientCascade )
                    .IsRequired()
                    .HasConstraintName("");

                b.Navigation("InputValueChange");
            }
        }

        #pragma warning restore 612, 618
    }
}
