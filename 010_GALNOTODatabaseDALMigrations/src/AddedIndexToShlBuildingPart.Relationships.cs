/*
 * Builds part of an Entity Framework Core migration model: each method of the nested class gets
 * the EntityTypeBuilder of one dependent entity and declares one foreign-key relationship to a
 * principal entity. Types and navigations are named only by strings, so the model does not depend
 * on the entity classes compiling. Each relationship sets the navigation names on both ends and
 * the key property, and may add a delete behavior, a required key and a fixed constraint name. The
 * methods share no state and touch only the builder passed in, so their call order does not
 * matter.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations;

public partial class AddedIndexToShlBuildingPart : Migration
{
    private sealed partial class pm
    {
        internal void bgzh(EntityTypeBuilder b)
        {
            // Many sections point to one group, and deleting the group deletes them. IsRequired
            // makes the key non-nullable, and HasConstraintName fixes the database name instead of
            // EF's default name.
            b.HasOne("YOUVI.Database.DAL.Models.Shlidgroup", "GroupOfSections").WithMany("Sections").HasForeignKey("IdShlSectionsGroup")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlSection_ShlSectionGroup");
        }

        internal void bgzi(EntityTypeBuilder b)
        {
            // In a one-to-one link EF cannot infer which side holds the key, so HasForeignKey
            // names the dependent type explicitly along with its key property.
            b.HasOne("YOUVI.Database.DAL.Models.ShlgeneralSection", "GeneralData").WithOne("Section")
                .HasForeignKey("YOUVI.Database.DAL.Models.Shlsection", "IdShlGeneralSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlSection_ShlGeneralSection");

            // Navigation looks up the GeneralData navigation configured just above, so it must
            // follow the HasOne call.
            b.Navigation("GeneralData");
        }

        internal void bgzj(EntityTypeBuilder b)
        {
            // No IsRequired call is made here, so whether IdShlBuildingPart may be null follows
            // the property's own configuration. Cascade still applies to any section that does
            // reference the deleted building part.
            b.HasOne("YOUVI.Database.DAL.Models.ShlbuildingPart", "BuildingPart").WithMany("Sections").HasForeignKey("IdShlBuildingPart").OnDelete(DeleteBehavior.Cascade);
        }

        internal void bgzk(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DevicesSection", "DevicesSection").WithMany("DevicesSectionCounts").HasForeignKey("IdShlDevicesSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlDevicesSectionDeviceCount_ShlDevicesSection");
        }

        internal void bgzl(EntityTypeBuilder b)
        {
            // With no OnDelete call, EF's convention decides: Cascade if the key is required,
            // ClientSetNull if it is optional.
            b.HasOne("YOUVI.Database.DAL.Models.Shlgroup", "Group").WithMany("Devices").HasForeignKey("IdShlGroup");

            b.Navigation("Group");
        }

        internal void bgzm(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Shldevice", "StandardDevice").WithMany("OptionalDevices").HasForeignKey("IdShlDeviceStandard")
                .OnDelete(DeleteBehavior.Cascade).IsRequired();
        }

        internal void bgzn(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DevicesSection", "DeviceSections").WithMany("DevicesSections").HasForeignKey("IdShlDevicesSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlDevicesSectionDevice_ShlDevicesSection");
        }

        internal void bgzo(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlgeneralSection", "GeneralData").WithOne("GasSection").HasForeignKey("YOUVI.Database.DAL.Models.ShlgasSection", "IdShlGeneralSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlGasSection_ShlGeneralSection");

            b.Navigation("GeneralData");
        }

        internal void bgzp(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlgeneralSection", "GeneralData").WithOne("ConsumerSection").HasForeignKey("YOUVI.Database.DAL.Models.ShlconsumerSection", "IdShlGeneralSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlConsumerSection_ShlGeneralSection");

            b.Navigation("GeneralData");
        }

        internal void bgzq(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlgeneralSection", "GeneralData").WithOne("HvacSection").HasForeignKey("YOUVI.Database.DAL.Models.ShlhvacSection", "IdShlGeneralSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlHVACSection_ShlGeneralSection");

            b.Navigation("GeneralData");
        }

        internal void bgzr(EntityTypeBuilder b)
        {
            // Without HasConstraintName, EF names the key by convention, FK_ followed by the
            // dependent table, principal table and key column.
            b.HasOne("YOUVI.Database.DAL.Models.ShlgeneralSection", "GeneralData").WithOne("MedicalSection").HasForeignKey("YOUVI.Database.DAL.Models.ShlmedicalSection", "IdShlGeneralSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired();

            b.Navigation("GeneralData");
        }

        internal void bgzs(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DevicesSection", "DevicesSection").WithMany("DevicesSectionDevices").HasForeignKey("IdShlDevicesSection")
                .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlDevicesSectionDevice_ShlDevicesSection");
        }

        internal void bgzt(EntityTypeBuilder b)
        {
            // Each row must reference a media record, and deleting that media deletes the row.
            b.HasOne("YOUVI.Database.DAL.Models.Shlmedia", "Media").WithMany("DevicesSections").HasForeignKey("IdShlMedia").OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.Navigation("Media");
        }

        internal void bgzu(EntityTypeBuilder b)
        {
            // Deleting a section cascades to its groups. Through bgzh, deleting a section group
            // therefore removes sections and then their groups.
            b.HasOne("YOUVI.Database.DAL.Models.Shlsection", "Section").WithMany("Groups").HasForeignKey("IdShlSection").OnDelete(DeleteBehavior.Cascade)
                .IsRequired().HasConstraintName("FK_ShlGroup_ShlSection");
        }
    }
}
