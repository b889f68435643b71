/*
 * Records the relationship part of the model EF Core associates with this migration: which entity
 * points at which, through which foreign key and navigation names, under which constraint name,
 * and what happens on delete. EF Core's migration tooling calls BuildTargetModel, not application
 * code. Each modelBuilder.Entity block picks one dependent entity by its type-name string and
 * declares its HasOne relations in turn. Every relation except Extraheringen to Aanvraag cascades
 * deletes, so the blocks together form delete chains through entities such as Bedrijf, Machine,
 * Device and Parameter. Editing this method does not touch the database; it only changes the model
 * tied to this migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <summary>
        /// Builds the model purely from entity and property names given as strings, so it does not
        /// depend on the model classes compiling in their current shape. The blocks do not depend
        /// on each other's order, because ModelBuilder gathers all configuration before the model
        /// is finalised.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Deleting a Bedrijf or a Bemandingsgroep removes every PeriodicDateTimeTelegram row
            // whose TblBedrijfId or TblBemandingsgroepId points at it. Both keys cascade
            // independently, so either parent alone is enough to delete the row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bedrijf", "TblBedrijf")
                        .WithMany("PeriodicDateTimeTelegram")
                        .HasForeignKey("TblBedrijfId")
                        .HasConstraintName("FK_PeriodicDateTimeTelegram_TblBedrijf_TblBedrijfId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The constraint name ends in ~, the mark EF Core leaves on an identifier cut
                    // down to the provider's length limit. The database constraint carries exactly
                    // this name, so it must stay as written for later migrations to match it.
                    b.HasOne("YOUVI.Database.DAL.Models.Bemandingsgroep", "TblBemandingsgroep")
                        .WithMany("PeriodicDateTimeTelegram")
                        .HasForeignKey("TblBemandingsgroepId")
                        .HasConstraintName("FK_PeriodicDateTimeTelegram_TblBemandingsgroep_TblBemandin~")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No HasConstraintName is given here, so EF Core uses its default
            // FK_{dependent}_{principal}_{key} name for this constraint.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActivationProcessDeviceEvent", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TblDevice")
                        .WithMany("ActivationProcessDeviceEvent")
                        .HasForeignKey("TblDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne makes this one-to-one, and the type-name overload of HasForeignKey fixes
            // DemandDeviceGroupParameter as the side holding TblParameterId. Without that, EF Core
            // could not tell which side is the dependent in a one-to-one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DemandDeviceGroupParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Parameter", "TblParameter")
                        .WithOne("TblDemandDeviceGroupParameter")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DemandDeviceGroupParameter", "TblParameterId")
                        .HasConstraintName("FK_DemandDeviceGroupParameter_TblParameter_TblParameterId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Transporteurs sits at the end of two cascade routes. Deleting a Feature_group_member
            // removes its Transporteurs directly, and also removes its Extraheringen, whose
            // one-to-one Transporteurs then go as well.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Transporteurs", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Extraheringen", "TblExtraheringen")
                        .WithOne("Transporteurs")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Transporteurs", "TblExtraheringenId")
                        .HasConstraintName("FK_Transporteurs_TblExtraheringen_TblExtraheringenId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Feature_group_member", "TblFeature_group_member")
                        .WithMany("Transporteurs")
                        .HasForeignKey("TblFeature_group_memberId")
                        .HasConstraintName("FK_Transporteurs_TblFeature_group_member_TblFeature_group_~")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The one-to-one navigation on KapStuurDataInhoud is named TblKapStuData, not after
            // the entity, and must match the property on that class exactly.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KapStuurData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KapStuurDataInhoud", "TblKapStuurDataInhoud")
                        .WithOne("TblKapStuData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.KapStuurData", "TblKapStuurDataInhoudId")
                        .HasConstraintName("FK_KapStuurData_TblKapStuurDataInhoud_TblKapStuurDataInhoud~")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Unlike the other relations, this constraint name has no Tbl prefix on the
                    // principal part. The name is stored as given, so it must match the existing
                    // database constraint.
                    b.HasOne("YOUVI.Database.DAL.Models.Schilmodule", "TblSchilmodule")
                        .WithMany("KapStuurData")
                        .HasForeignKey("TblSchilmoduleId")
                        .HasConstraintName("FK_KapStuurData_Schilmodule_TblSchilmoduleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GebruikerGroep", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bemandingsgroep", "TblBemandingsgroep")
                        .WithMany("GebruikerGroep")
                        .HasForeignKey("TblBemandingsgroepId")
                        .HasConstraintName("FK_GebruikerGroep_TblBemandingsgroep_TblBemandingsgroepId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Bedrijf fans out widely. It removes its Gebruiker rows here, then their
            // SwitchToOperator rows, and also its FeatureContext, PeriodicDateTimeTelegram and
            // Aanvraag rows declared in other blocks.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gebruiker", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bedrijf", "TblBedrijf")
                        .WithMany("Gebruiker")
                        .HasForeignKey("TblBedrijfId")
                        .HasConstraintName("FK_Gebruiker_TblBedrijf_TblBedrijfId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // TerminalMachine refers to GekoppeldeMachines twice, so each HasOne names its own
            // navigation pair and key. This keeps EF Core from pairing ConnectedTerminalMachine
            // with the wrong foreign key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TerminalMachine", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GekoppeldeMachines", "TblConnectedMachine")
                        .WithMany("ConnectedTerminalMachine")
                        .HasForeignKey("TblConnectedMachineId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This is the second route from GekoppeldeMachines and it also cascades.
                    // Deleting one GekoppeldeMachines row therefore removes TerminalMachine rows
                    // that reference it through either TblConnectedMachineId or
                    // TblDisconnectedMachineId.
                    b.HasOne("YOUVI.Database.DAL.Models.GekoppeldeMachines", "TblDisconnectedMachine")
                        .WithMany("DisconnectedTerminalMachine")
                        .HasForeignKey("TblDisconnectedMachineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Extraheringen", b =>
                {
                    // This relation sets no OnDelete, so EF Core applies its default. That is
                    // cascade if TblAanvraagId is required and set-null in tracked entities if it
                    // is optional; whether a Bedrijf deletion reaches Extraheringen through
                    // Aanvraag depends on that.
                    b.HasOne("YOUVI.Database.DAL.Models.Aanvraag", "TblAanvraag")
                        .WithMany("Extraheringen")
                        .HasForeignKey("TblAanvraagId");

                    // Worked chain: deleting a Machine removes its Feature_group_member rows
                    // (declared in another block). That removes the Extraheringen rows here, and
                    // those in turn take their one-to-one Transporteurs.
                    b.HasOne("YOUVI.Database.DAL.Models.Feature_group_member", "TblFeature_group_member")
                        .WithMany("Extraheringen")
                        .HasForeignKey("TblFeature_group_memberId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // DeviceValueChange rows disappear when either their Device or their Parameter is
            // deleted; only the Parameter constraint has an explicit name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TblDevice")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("TblDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Parameter", "TblParameter")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("TblParameterId")
                        .HasConstraintName("FK_DeviceValueChange_TblParameter_TblParameterId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event has three cascading parents. A Parameter deletion removes its Events directly,
            // and also indirectly, because it deletes TerminalProperties rows whose own Events
            // then cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Event", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.EventType", "TblEventType")
                        .WithMany("Event")
                        .HasForeignKey("TblEventTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Parameter", "TblParameter")
                        .WithMany("Event")
                        .HasForeignKey("TblParameterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.TerminalProperties", "TblTerminalProperties")
                        .WithMany("Event")
                        .HasForeignKey("TblTerminalPropertiesId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another one-to-one where CoulissenStuurData holds the key. The navigation on the
            // principal is the short name TblCoLiStuData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CoulissenStuurData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CoulissenStuurDataInhoud", "TblCoulissenStuurDataInhoud")
                        .WithOne("TblCoLiStuData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CoulissenStuurData", "TblCoulissenStuurDataInhoudId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feature_group_member", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "TblMachine")
                        .WithMany("Feature_group_member")
                        .HasForeignKey("TblMachineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Only the FeatureManager constraint is named explicitly. The Bedrijf constraint keeps
            // EF Core's default name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FeatureContext", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bedrijf", "TblBedrijf")
                        .WithMany("FeatureContext")
                        .HasForeignKey("TblBedrijfId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.FeatureManager", "TblFeatureManager")
                        .WithMany("FeatureContext")
                        .HasForeignKey("TblFeatureManagerId")
                        .HasConstraintName("FK_FeatureContext_TblFeatureManager_TblFeatureManagerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A DemandGroup row is removed when either its Parameter or its Device is deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DemandGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Parameter", "TblParameter")
                        .WithMany("DemandGroup")
                        .HasForeignKey("TblParameterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TblDevice")
                        .WithMany("DemandGroup")
                        .HasForeignKey("TblDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // SwitchToOperator depends on both Device and Gebruiker. It is therefore reached by
            // deleting a Device, a Gebruiker, or a Bedrijf through its Gebruiker rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SwitchToOperator", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TblDevice")
                        .WithMany("SwitchToOperator")
                        .HasForeignKey("TblDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Gebruiker", "TblGebruiker")
                        .WithMany("SwitchToOperator")
                        .HasForeignKey("TblGebruikerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Field", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Terminal", "TblTerminal")
                        .WithMany("Field")
                        .HasForeignKey("TblTerminalId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Hef", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Hefbeugel", "TblHefbeugel")
                        .WithMany("Hef")
                        .HasForeignKey("TblHefbeugelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The heftruck is the principal here; deleting it removes its HeftruckSleutel rows, as
            // well as the MastStuurData and HeftruckMachine rows declared further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeftruckSleutel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Heftruck", "TblHeftruck")
                        .WithMany("HeftruckSleutel")
                        .HasForeignKey("TblHeftruckId")
                        .HasConstraintName("FK_HeftruckSleutel_TblHeftruck_TblHeftruckId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // LiStuurData pairs a one-to-one link to its content row with a one-to-many link to
            // Machine. Either parent's deletion removes the LiStuurData row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LiStuurData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LiStuurDataInhoud", "TblLiStuurDataInhoud")
                        .WithOne("TblLiStuData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LiStuurData", "TblLiStuurDataInhoudId")
                        .HasConstraintName("FK_LiStuurData_TblLiStuurDataInhoud_TblLiStuurDataInhoudId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "TblMachine")
                        .WithMany("LiStuurData")
                        .HasForeignKey("TblMachineId")
                        .HasConstraintName("FK_LiStuurData_TblMachine_TblMachineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // MachineTerminal links Machine and Terminal with a cascading key to each side.
            // Deleting either end removes the link row but leaves the other end in place.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MachineTerminal", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "TblMachine")
                        .WithMany("MachineTerminal")
                        .HasForeignKey("TblMachineId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Terminal", "TblTerminal")
                        .WithMany("MachineTerminal")
                        .HasForeignKey("TblTerminalId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // MastStuurData has three cascading parents: its content row, a Machine and a
            // Heftruck. Deleting any one of them removes the row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MastStuurData", b =>
                {
                    // Unlike the other StuurData blocks, this link to its content entity uses
                    // WithMany. One MastStuurDataInhoud row can therefore be shared by several
                    // MastStuurData rows, and deleting it removes all of them.
                    b.HasOne("YOUVI.Database.DAL.Models.MastStuurDataInhoud", "TblMastStuurDataInhoud")
                        .WithMany("TblMastStuData")
                        .HasForeignKey("TblMastStuurDataInhoudId")
                        .HasConstraintName("FK_MastStuurData_TblMastStuurDataInhoud_TblMastStuurDataInh~")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "TblMachine")
                        .WithMany("TblMastStuData")
                        .HasForeignKey("TblMachineId")
                        .HasConstraintName("FK_MastStuurData_TblMachine_TblMachineId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Heftruck", "TblHeftruck")
                        .WithMany("MastStuurData")
                        .HasForeignKey("TblHeftruckId")
                        .HasConstraintName("FK_MastStuurData_TblHeftruck_TblHeftruckId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeftruckMachine", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Heftruck", "TblHeftruck")
                        .WithMany("HeftruckMachine")
                        .HasForeignKey("TblHeftruckId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "TblMachine")
                        .WithMany("HeftruckMachine")
                        .HasForeignKey("TblMachineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with the key on SchilmoduleStuurData. The principal navigation is the
            // abbreviated TblSchiMoStuData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchilmoduleStuurData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SchilmoduleStuurDataInhoud", "TblSchilmoduleStuurDataInhoud")
                        .WithOne("TblSchiMoStuData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SchilmoduleStuurData", "TblSchilmoduleStuurDataInhoudId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MachineUsageType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UsageType", "TblUsageType")
                        .WithMany("MachineUsageType")
                        .HasForeignKey("TblUsageTypeId")
                        .HasConstraintName("FK_MachineUsageType_TblUsageType_TblUsageTypeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "TblMachine")
                        .WithMany("MachineUsageType")
                        .HasForeignKey("TblMachineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Aanvraag cascades from Bedrijf. Its Extraheringen follow only under the default
            // delete behaviour chosen for the relation in the Extraheringen block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Aanvraag", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Bedrijf", "TblBedrijf")
                        .WithMany("Aanvraag")
                        .HasForeignKey("TblBedrijfId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // TerminalProperties is removed when its Terminal, Device or Parameter is deleted. Its
            // removal then cascades to the Event rows that reference it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TerminalProperties", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Terminal", "TblTerminal")
                        .WithMany("TerminalProperties")
                        .HasForeignKey("TblTerminalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TblDevice")
                        .WithMany("TerminalProperties")
                        .HasForeignKey("TblDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Parameter", "TblParameter")
                        .WithMany("TerminalProperties")
                        .HasForeignKey("TblParameterId")
                        .HasConstraintName("FK_TerminalProperties_TblParameter_TblParameterId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
