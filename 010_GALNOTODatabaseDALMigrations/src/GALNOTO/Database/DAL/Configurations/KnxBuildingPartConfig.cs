/*
 * Building parts form a tree, where each part's ParentBuildingPart holds its children in
 * KnxBuildingParts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class KnxBuildingPartConfig : IEntityTypeConfiguration<KnxBuildingPart>
    {
        public void Configure(EntityTypeBuilder<KnxBuildingPart> builder)
        {
            // Restrict blocks deleting a part that still has children, rather than cascading the
            // delete through the subtree.
            builder.HasOne(e => e.ParentBuildingPart).WithMany(e => e.KnxBuildingParts).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
