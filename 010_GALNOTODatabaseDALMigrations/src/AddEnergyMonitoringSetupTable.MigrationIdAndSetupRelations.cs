/*
 * Declares, as strings, the foreign-key relationships of a set of per-setup configuration entities
 * in an Entity Framework Core model. Each dependent entity points to an HvacSetupBase through
 * SetupId, and most also point to an AbstractYpcHvacDevice through HvacDeviceId. Every one of
 * these links deletes the dependent rows when the principal row is deleted. The one exception is
 * the optional DefaultProgram link on CustomProfileSetup, which sets no delete behaviour.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20250317141100_AddEnergyMonitoringSetupTable")]
    public partial class AddEnergyMonitoringSetupTable : Migration
    {
        /// <summary>
        /// Adds relationship configuration to the ModelBuilder that is passed in, one Entity block
        /// per dependent type. It returns nothing. Entity types are named by string, so a name that
        /// does not match an entity already in the builder's model is treated as a new
        /// shared-by-name type rather than raising a compile error.
        /// </summary>
        void buildTargetModel001(ModelBuilder modelBuilder)
        {
            // ProgramPlan: at most one plan per setup, and any number of plans per device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProgramPlan", b =>
                {
                    // A one-to-one relationship needs the dependent type named in HasForeignKey,
                    // because either side could otherwise hold the key. Here ProgramPlan holds
                    // SetupId. EF Core's one-to-one convention also makes that key column unique,
                    // so a second ProgramPlan with the same SetupId is rejected.
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("ProgramPlan")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ProgramPlan", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // With WithMany the dependent side is already known, so only the property name
                    // is passed. Deleting a device cascades to all of its plans.
                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("ProgramPlan")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // These calls mark HvacDevice and Setup as navigations on the dependent. The
                    // two HasOne calls above configure the relationships themselves.
                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // DefaultProgram has the same shape as ProgramPlan: unique per setup and many per
            // device. DefaultProgram is also a principal for CustomProfileSetup further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DefaultProgram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("DefaultProgram")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DefaultProgram", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("DefaultPrograms")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // ClusteredPowerPeakSetup links only to a setup, one row per setup, and has no device
            // key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClusteredPowerPeakSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("ClusteredPowerPeakSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ClusteredPowerPeakSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Setup");
                });

            // LightsOutSetup follows the same setup-only one-to-one pattern as
            // ClusteredPowerPeakSetup.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LightsOutSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("LightsOutSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LightsOutSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Setup");
                });

            // Unlike the one-to-one types, PushButton uses WithMany on the setup side. A single
            // setup can therefore own several push buttons, and SetupId is not unique here.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PushButton", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithMany("PushButton")
                        .HasForeignKey("SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("PushButton")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // LoadRotationSetup is many-per-setup with no device link. Deleting a setup removes
            // all of its rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoadRotationSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithMany("LoadRotationSetup")
                        .HasForeignKey("SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Setup");
                });

            // EnergyMonitoringSetup allows one row per setup and many per device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("EnergyMonitoringSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EnergyMonitoringSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // HasConstraintName pins the database constraint name instead of leaving it to
                    // convention. The name follows the FK_Dependent_Principal_Column pattern, here
                    // FK_EnergyMonitoringSetup_AbstractYpcHvacDevice_HvacDeviceId. Keep the string
                    // equal to the constraint the schema actually has, or later migrations will
                    // try to rename or drop it.
                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("EnergyMonitoringSetups")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EnergyMonitoringSetup_AbstractYpcHvacDevice_HvacDeviceId");

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // ConsumptionSetup follows the same setup-only one-to-one pattern, with no device
            // relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConsumptionSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("ConsumptionSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ConsumptionSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Setup");
                });

            // EnergyManagementSetup allows one row per setup. On the device side the collection
            // navigation is named EnergyManagementSetup in the singular, and the code must use
            // that exact string.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyManagementSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("EnergyManagementSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EnergyManagementSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("EnergyManagementSetup")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EnergyManagementSetup_AbstractYpcHvacDevice_HvacDeviceId");

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // HeatPumpSetup has the same shape as EnergyMonitoringSetup, with an explicit
            // constraint name on the device key only.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeatPumpSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("HeatPumpSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.HeatPumpSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("HeatPumpSetups")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_HeatPumpSetup_AbstractYpcHvacDevice_HvacDeviceId");

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // ThermostatSetup is a setup-only one-to-one relationship.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ThermostatSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("ThermostatSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ThermostatSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Setup");
                });

            // CustomProfileSetup is many-per-setup and many-per-device, and both of those
            // constraints are explicitly named. Deleting either principal cascades to its rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomProfileSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithMany("CustomProfileSetup")
                        .HasForeignKey("SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_CustomProfileSetup_HvacSetupBase_SetupId");

                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("CustomProfileSetup")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_CustomProfileSetup_AbstractYpcHvacDevice_HvacDeviceId");

                    // This relationship calls neither IsRequired nor OnDelete. Its requiredness
                    // therefore follows the DefaultProgramId property's own nullability, and its
                    // delete behaviour falls back to EF Core's convention for that requiredness.
                    // Changing either needs an explicit call here and a matching migration.
                    b.HasOne("YOUVI.Database.DAL.Models.DefaultProgram", "DefaultProgram")
                        .WithMany("CustomProfileSetup")
                        .HasForeignKey("DefaultProgramId")
                        .HasConstraintName("FK_CustomProfileSetup_DefaultProgram_DefaultProgramId");

                    // Declares all three navigations, including the DefaultProgram reference
                    // configured just above.
                    b.Navigation("DefaultProgram");

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // JumpStartSetup is one-to-one with its setup and has an explicitly named constraint.
            // It has no device link.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.JumpStartSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("JumpStartSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.JumpStartSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_JumpStartSetup_HvacSetupBase_SetupId");

                    b.Navigation("Setup");
                });

            // DataCollectionSetup configures the device relationship before the setup
            // relationship. The order of HasOne calls does not change the resulting model. It has
            // one row per setup, many per device, and both constraints named.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataCollectionSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("DataCollectionSetups")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DataCollectionSetup_AbstractYpcHvacDevice_HvacDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("DataCollectionSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DataCollectionSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DataCollectionSetup_HvacSetupBase_SetupId");

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });

            // FanControlSetup mirrors DataCollectionSetup: it is unique per setup, many per
            // device, cascades from both principals, and has explicit constraint names on both
            // keys.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FanControlSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AbstractYpcHvacDevice", "HvacDevice")
                        .WithMany("FanControlSetups")
                        .HasForeignKey("HvacDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_FanControlSetup_AbstractYpcHvacDevice_HvacDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.HvacSetupBase", "Setup")
                        .WithOne("FanControlSetup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.FanControlSetup", "SetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_FanControlSetup_HvacSetupBase_SetupId");

                    b.Navigation("HvacDevice");

                    b.Navigation("Setup");
                });
        }
    }
}
