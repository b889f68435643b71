/*
 * Seeds the device status lookup table with two fixed rows, Online and Offline.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviClientDeviceStatusConfiguration : IEntityTypeConfiguration<YouviClientDeviceStatus>
    {
        public void Configure(EntityTypeBuilder<YouviClientDeviceStatus> builder)
        {
            // Seeded rows need explicit key values. Changing an Id or Status here makes the next
            // migration update the stored row.
            builder.HasData(new YouviClientDeviceStatus()
            {
                Id = 0,
                Status = "Online"
            });

            builder.HasData(new YouviClientDeviceStatus()
            {
                Id = 1,
                Status = "Offline"
            });
        }
    }
}
