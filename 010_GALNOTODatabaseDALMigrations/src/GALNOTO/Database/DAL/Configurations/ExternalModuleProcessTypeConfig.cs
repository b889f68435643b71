/*
 * Seeds the process type lookup table with three fixed rows through HasData. Migrations compare
 * this seed with the last model snapshot and emit inserts, updates or deletes to match it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Configurations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ExternalModuleProcessTypeConfig : IEntityTypeConfiguration<ExternalModuleProcessType>
    {
        public void Configure(EntityTypeBuilder<ExternalModuleProcessType> builder)
        {
            builder.HasData(
                new ExternalModuleProcessType()
                {
                    Id = 0,
                    Name = "AutoStart"
                });

            builder.HasData(
                new ExternalModuleProcessType()
                {
                    Id = 1,
                    Name = "AutoStop"
                });

            // Seed rows are matched by primary key, so the Ids are 0, 1 and 4. If an existing Id
            // is changed, the migration deletes the old row and inserts a new one, instead of
            // updating it.
            builder.HasData(
                new ExternalModuleProcessType()
                {
                    Id = 4,
                    Name = "WithParent"
                });
        }
    }
}
