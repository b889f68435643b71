/*
 * Seeds the three camera stream types, which ShlCameraStream rows reference through
 * ShlCameraStreamTypeId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlCameraStreamTypeConfig : IEntityTypeConfiguration<ShlCameraStreamType>
{
    public void Configure(EntityTypeBuilder<ShlCameraStreamType> builder)
    {
        // Keys 0 to 2 are fixed, and renumbering them would point existing streams at a different
        // type.
        builder.HasData(new ShlCameraStreamType{Id = 0, Name = $"RTSP Static"});
        builder.HasData(new ShlCameraStreamType{Id = 1, Name = $"RTSP Onvif"});
        builder.HasData(new ShlCameraStreamType{Id = 2, Name = $"USB"});
    }
}
