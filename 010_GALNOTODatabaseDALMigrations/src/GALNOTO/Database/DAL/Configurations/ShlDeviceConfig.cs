/*
 * Leaves the device entity to Entity Framework Core's conventions, because its Configure method
 * adds no mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceConfig : IEntityTypeConfiguration<ShlDevice>
    {
        public void Configure(EntityTypeBuilder<ShlDevice> builder)
        {
        }
    }
}
