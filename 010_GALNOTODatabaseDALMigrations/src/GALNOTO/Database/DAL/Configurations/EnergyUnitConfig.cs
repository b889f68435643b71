/*
 * Seeds the energy unit lookup table with fixed rows. Entity Framework Core migrations insert
 * these rows, and later changes to them here become update or delete steps in new migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    public class EnergyUnitConfig : IEntityTypeConfiguration<ShlEnergyUnit>
    {
        public void Configure(EntityTypeBuilder<ShlEnergyUnit> builder)
        {
            // The Ids are set explicitly and skip values, so anything that stores a unit Id relies
            // on these exact numbers, not on insertion order.
            builder.HasData(new ShlEnergyUnit
            {
                Id = 0,
                Name = "None"
            });

            builder.HasData(new ShlEnergyUnit
            {
                Id = 1,
                Name = "Wh"
            });

            builder.HasData(new ShlEnergyUnit
            {
                Id = 4,
                Name = "kWh"
            });

            builder.HasData(new ShlEnergyUnit
            {
                Id = 13,
                Name = "Ws"
            });

            builder.HasData(new ShlEnergyUnit
            {
                Id = 16,
                Name = "kW"
            });

            builder.HasData(new ShlEnergyUnit
            {
                Id = 17,
                Name = "W"
            });
        }
    }
}
