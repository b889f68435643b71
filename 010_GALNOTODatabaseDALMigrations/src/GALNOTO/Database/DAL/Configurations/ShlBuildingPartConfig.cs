/*
 * Configures the self-reference between a building part and its parent part.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlBuildingPartConfig : IEntityTypeConfiguration<ShlBuildingPart>
{
    public void Configure(EntityTypeBuilder<ShlBuildingPart> builder)
    {
        // Restrict blocks deleting a parent that still has child parts, so children must be moved
        // or removed first.
        builder.HasOne(e => e.ParentBuildingPart)
            .WithMany(t => t.ShlBuildingParts)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
