/*
 * Seeds the device type lookup table with two rows whose names come from TypeConstants: Id 0 for
 * mobile devices and Id 1 for panel devices.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviClientDeviceTypeConfiguration : IEntityTypeConfiguration<YouviClientDeviceType>
    {
        public void Configure(EntityTypeBuilder<YouviClientDeviceType> builder)
        {
            // Keys are given explicitly, as HasData requires for seeded rows.
            builder.HasData(new YouviClientDeviceType()
            {
                Id = 0,
                Name = TypeConstants.MOBILE_DEVICE
            });

            builder.HasData(new YouviClientDeviceType()
            {
                Id = 1,
                Name = TypeConstants.PANEL_DEVICE
            });
        }
    }
}
