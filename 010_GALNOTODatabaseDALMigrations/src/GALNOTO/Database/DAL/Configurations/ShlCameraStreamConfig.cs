/*
 * Maps a camera stream's three lookups for Entity Framework Core: its stream type, its resolution
 * and the device stream setup that lists it, each as a named foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlCameraStreamConfig : IEntityTypeConfiguration<ShlCameraStream>
{
    public void Configure(EntityTypeBuilder<ShlCameraStream> builder)
    {
        // Each block pairs a navigation with the collection on the other side and its key column,
        // and renaming a constraint changes the next migration.
        builder.HasOne(e => e.ShlCameraStreamType)
            .WithMany(t => t.ShlCameraStream)
            .HasForeignKey(e => e.ShlCameraStreamTypeId)
            .HasConstraintName("OFK_shlcamerastream_shlcamerastreamtype");
        
        builder.HasOne(e => e.ShlCameraStreamResolution)
            .WithMany(t => t.ShlCameraStreams)
            .HasForeignKey(e => e.ShlCameraStreamResolutionId)
            .HasConstraintName("OFK_shlcamerastream_shlresolution");
        
        builder.HasOne(e => e.ShlDeviceCameraStreamSetup)
            .WithMany(t => t.ShlCameraStreams)
            .HasForeignKey(e => e.ShlDeviceCameraStreamSetupId)
            .HasConstraintName("OFK_shlcamerastream_shldevicecamerastreamsetup");
    }
}
