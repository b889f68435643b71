/*
 * Seeds the external module UI type lookup table with three fixed rows, each added by its own
 * HasData call so that migrations insert them with the given keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ExternalModuleUITypeConfig : IEntityTypeConfiguration<ExternalModuleUIType>
    {
        public void Configure(EntityTypeBuilder<ExternalModuleUIType> builder)
        {
            // Seed rows need explicit key values, and editing an Id or Name here makes the next
            // migration update or delete the stored row.
            builder.HasData(
                new ExternalModuleUIType()
                {
                    Id = 0,
                    Name = "Blazor"
                });
            builder.HasData(
                new ExternalModuleUIType()
                {
                    Id = 1,
                    Name = "External"
                });
            // EExternalModuleUIType.None: modules without a UI of their own (the door intercom and camera widgets).
            builder.HasData(
                new ExternalModuleUIType()
                {
                    Id = 2,
                    Name = "None"
                });
        }
    }
}
