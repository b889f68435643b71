/*
 * Seeds the KNX adapter connection type lookup table with three rows whose Ids are written out by
 * hand.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class KnxAdapterConnectionTypeConfig : IEntityTypeConfiguration<KnxAdapterConnectionType>
    {
        public void Configure(EntityTypeBuilder<KnxAdapterConnectionType> builder)
        {
            builder.HasData(
                new KnxAdapterConnectionType()
                {
                    Id = 0,
                    Name = "USB"
                });
            builder.HasData(
                new KnxAdapterConnectionType()
                {
                    Id = 1,
                    Name = "TP-UART"
                });
            // The seeded Ids are not contiguous (0, 1, 4), and migrations store exactly these
            // values, so rows that reference a connection type must use them as seeded.
            builder.HasData(
                new KnxAdapterConnectionType()
                {
                    Id = 4,
                    Name = "ETS Adapter"
                });
        }
    }
}
