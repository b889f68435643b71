/*
 * Sets up the foreign-key relationships of the panel-client hardware model for an Entity Framework
 * Core migration, naming every entity type by string. Each method receives the builder of one
 * dependent entity and ties it to its parent with a required key and cascade delete. One-to-one
 * links name the dependent type in HasForeignKey, while one-to-many links name only the key
 * property. Partitions and graphic card modes hang off hard disks and graphic cards, so deleting a
 * hardware record cascades two levels down. The methods share no state, and each must be handed
 * the builder of the entity that holds the key it names.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelClientHardwareInformations : Migration
    {
        /// <summary>
        /// Holds no fields, so every method works only on the builder passed to it.
        /// </summary>
        [Serializable]
        private sealed class RelationshipBuilders
        {
            internal void ConfigurePanelClientRelations(EntityTypeBuilder b)
            {
                // Here the client is the dependent side: the key column sits on PanelClients, so
                // deleting a hardware-information row also deletes the client that points to it.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithOne("PanelClient").HasForeignKey("GALNOTO.Database.DAL.Models.PanelClients", "PanelClientHardwareInformationId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Configures the reference navigation that HasOne named, so the model treats
                // PanelClientHardwareInformation as a navigation and not as a plain property.
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureHardDiskRelations(EntityTypeBuilder b)
            {
                // The constraint name is given explicitly, so the database constraint carries
                // exactly this string rather than one built from the type and key names.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithMany("PanelClientHardwareInformationHardDisks").HasForeignKey("PanelClientHardwareInformationId").HasConstraintName("FK_PanelClientHardwareInformationHardDisks_Informations_PanelCli").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigurePhysicalMemoryRelations(EntityTypeBuilder b)
            {
                // Memories are one-to-many, so a hardware record can own any number of memory
                // rows, and all of them go when it is deleted.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithMany("PanelClientHardwareInformationPhysicalMemories").HasForeignKey("PanelClientHardwareInformationId").HasConstraintName("FK_PanelClientHardwareInformationPhysicalMemories_Informations_").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureMonitorRelations(EntityTypeBuilder b)
            {
                // Fluent calls can come in any order, so setting the constraint name after
                // IsRequired has the same effect as in the sibling methods.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithMany("PanelClientHardwareInformationMonitors").HasForeignKey("PanelClientHardwareInformationId").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("FK_PanelClientHardwareInformationMonitors_Informations_PanelClie");
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureHardDiskPartitionRelations(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationHardDisks", null).WithMany("PanelClientHardwareInformationHardDiskPartitions").HasForeignKey("PanelClientHardwareInformationHardDiskId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationHardDisks", "PanelClientHardwareInformationHardDisk").WithMany("PanelClientHardwareInformationHardDiskPartitions").HasForeignKey("PanelClientHardwareInformationHardDiskId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformationHardDisk");
            }

            internal void ConfigureSystemInformationRelations(EntityTypeBuilder b)
            {
                // One-to-one, so the dependent type must be named to tell EF Core which table
                // holds PanelClientHardwareInformationId.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithOne("PanelClientHardwareInformationSystemInformation").HasForeignKey("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationSystemInformations", "PanelClientHardwareInformationId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigurePhysicalMemoryCombinedRelations(EntityTypeBuilder b)
            {
                // The combined-memory row is one-to-one with the hardware record, unlike the
                // per-module rows, which are one-to-many.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithOne("PanelClientHardwareInformationPhysicalMemoryCombined").HasForeignKey("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationPhysicalMemoryCombineds", "PanelClientHardwareInformationId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureGraphicCardRelations(EntityTypeBuilder b)
            {
                // Graphic cards are one-to-many from the hardware record and are themselves
                // parents of the mode rows.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithMany("PanelClientHardwareInformationGraphicCards").HasForeignKey("PanelClientHardwareInformationId").HasConstraintName("FK_PanelClientHardwareInformationGraphicCards_Informations_PanelC").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureGraphicCardModeRelations(EntityTypeBuilder b)
            {
                // No navigation is given on the mode side, so no Navigation call follows, and a
                // mode reaches its card only through the key column.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationGraphicCards", null).WithMany("PanelClientHardwareInformationGraphicCardModes").HasForeignKey("PanelClientHardwareInformationGraphicCardId").HasConstraintName("FK_PanelClientHardwareInformationGraphicCardModes_Informatio").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }

            internal void ConfigureBaseBoardRelations(EntityTypeBuilder b)
            {
                // The board is one-to-one with the hardware record and cascades from it.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithOne("PanelClientHardwareInformationBaseBoard").HasForeignKey("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationBaseBoards", "PanelClientHardwareInformationId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureBaseBoardChassisRelations(EntityTypeBuilder b)
            {
                // Chassis rows are one-to-many, unlike the one-to-one board, even though both hang
                // off the same hardware record.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithMany("PanelClientHardwareInformationBaseBoardChassis").HasForeignKey("PanelClientHardwareInformationId").HasConstraintName("FK_PanelClientHardwareInformationChassis_Informations_PanelCl").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }

            internal void ConfigureCpuRelations(EntityTypeBuilder b)
            {
                // One-to-one, so each hardware record has at most one CPU row, which is removed
                // with it.
                b.HasOne("GALNOTO.Database.DAL.Models.PanelClientHardwareInformations", "PanelClientHardwareInformation").WithOne("PanelClientHardwareInformationCpu").HasForeignKey("GALNOTO.Database.DAL.Models.PanelClientHardwareInformationCpus", "PanelClientHardwareInformationId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("PanelClientHardwareInformation");
            }
        }
    }
}
