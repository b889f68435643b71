/*
 * Seeds the module type lookup table with three fixed rows keyed 0, 4 and 1. The order of the
 * HasData calls does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Configurations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ExternalModuleTypeConfig : IEntityTypeConfiguration<ExternalModuleType>
    {
        public void Configure(EntityTypeBuilder<ExternalModuleType> builder)
        {
            builder.HasData(
                new ExternalModuleType()
                {
                    Id = 0,
                    Name = "Youvi Logger"
                });

            // Every HasData call adds to one seed set for this entity. A new type therefore needs
            // an Id that is not already used, or building the model fails.
            builder.HasData(
                new ExternalModuleType()
                {
                    Id = 4,
                    Name = "Youvi System Healthcheck"
                });

            builder.HasData(
                new ExternalModuleType()
                {
                    Id = 1,
                    Name = "Youvi Multitrigger"
                });
        }
    }
}
