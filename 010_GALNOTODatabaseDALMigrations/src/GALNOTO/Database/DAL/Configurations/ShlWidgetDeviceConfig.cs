/*
 * Seeds two ShlWidgetDevice rows, each set only by ShlDeviceTypeId and Enabled = false.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    public class ShlWidgetDeviceConfig : IEntityTypeConfiguration<ShlWidgetDevice>
    {
        public void Configure(EntityTypeBuilder<ShlWidgetDevice> builder)
        {
            builder.HasData(new ShlWidgetDevice[] {
                    new ShlWidgetDevice
                    {
                        // Properties left out of the initializer are seeded with their CLR
                        // defaults, and Enabled is set to false explicitly, so the row starts
                        // disabled.
                        ShlDeviceTypeId = 139,
                        Enabled = false
                    }
                });

            builder.HasData(new ShlWidgetDevice[] {
                    new ShlWidgetDevice
                    {
                        ShlDeviceTypeId = 158,
                        Enabled = false
                    }
                });
        }
    }
}
