/*
 * Seeds the KNX address style lookup table with four rows whose keys are set explicitly rather
 * than generated.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class KnxAddressStyleConfig : IEntityTypeConfiguration<KnxAddressStyle>
    {
        public void Configure(EntityTypeBuilder<KnxAddressStyle> builder)
        {
            builder.HasData(
                new KnxAddressStyle()
                {
                    Id = 0,
                    Name = "3 Level"
                });
            builder.HasData(
                new KnxAddressStyle()
                {
                    Id = 1,
                    Name = "2 Level"
                });
            // Seed order does not have to follow key order: Id 13 comes before Id 4 here, and both
            // are stored exactly as written, so references must use these numbers.
            builder.HasData(
                new KnxAddressStyle()
                {
                    Id = 13,
                    Name = "System KNXObjectServer"
                });
            builder.HasData(
                new KnxAddressStyle()
                {
                    Id = 4,
                    Name = "System SmartServer"
                });
        }
    }
}
