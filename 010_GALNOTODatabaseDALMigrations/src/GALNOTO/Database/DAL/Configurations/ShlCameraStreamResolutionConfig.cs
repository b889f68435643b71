/*
 * Seeds the camera stream resolution lookup with two fixed rows that streams reference through
 * ShlCameraStreamResolutionId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlCameraStreamResolutionConfig : IEntityTypeConfiguration<ShlCameraStreamResolution>
{
    public void Configure(EntityTypeBuilder<ShlCameraStreamResolution> builder)
    {
        // Stored streams depend on these keys, so 0 must stay 1080p and 1 must stay 480p.
        builder.HasData(new ShlCameraStreamResolution{Id = 0, Name = $"1080p"});
        builder.HasData(new ShlCameraStreamResolution{Id = 1, Name = $"480p"});
    }
}
