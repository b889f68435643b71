/*
 * Seeds ShlDeviceFamilyType with three fixed rows through HasData, so migrations insert them.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceModelTypeConfig : IEntityTypeConfiguration<ShlDeviceFamilyType>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceFamilyType> builder)
        {
            // Ids are given explicitly and skip 2 and 3; changing an id or name here makes the
            // next migration change the stored rows.
            builder.HasData(new ShlDeviceFamilyType() { Id = 0, Name = "LIGHT" });
            builder.HasData(new ShlDeviceFamilyType() { Id = 1, Name = "DOOR_INTERCOM" });
            builder.HasData(new ShlDeviceFamilyType() { Id = 4, Name = "NOISE_SENSOR" });
        }
    }
}
