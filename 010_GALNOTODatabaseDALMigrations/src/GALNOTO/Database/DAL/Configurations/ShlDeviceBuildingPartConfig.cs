/*
 * Joins devices and building parts many-to-many through an entity that holds one foreign key to
 * each.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceBuildingPartConfig : IEntityTypeConfiguration<ShlDeviceBuildingPart>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceBuildingPart> builder)
        {
            // The composite key lets a device be paired with a given building part only once.
            builder.HasKey(fk => new { fk.ShlDeviceId, fk.ShlBuildingPartId });

            builder.HasOne(fk => fk.ShlBuildingPart)
            .WithMany(fk => fk.ShlDeviceBuildingParts)
            .HasForeignKey(fk => fk.ShlBuildingPartId)
            .HasConstraintName("ShlDeviceBuildingPart");

            // No constraint name is set here, so EF Core's default name applies to this foreign
            // key.
            builder.HasOne(fk => fk.ShlDevice)
            .WithMany(fk => fk.ShlDeviceBuildingParts)
            .HasForeignKey(fk => fk.ShlDeviceId);
        }
    }
}
