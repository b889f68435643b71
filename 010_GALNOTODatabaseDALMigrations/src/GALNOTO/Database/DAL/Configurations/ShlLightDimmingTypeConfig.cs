/*
 * Seeds the light dimming type lookup table with five rows keyed by Id. EF Core turns them into
 * migration inserts, and later edits to these values into updates or deletes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlLightDimmingTypeConfig : IEntityTypeConfiguration<ShlLightDimmingType>
    {
        public void Configure(EntityTypeBuilder<ShlLightDimmingType> builder)
        {
            builder.HasData(new ShlLightDimmingType[] {
                    new ShlLightDimmingType{ Id = 0, Name = "1/0"}
                });

            builder.HasData(new ShlLightDimmingType[] {
                    new ShlLightDimmingType{ Id = 1, Name = "1-Bit-Dimming"}
                });

            // Ids skip values and need no order because seed rows are matched by key alone; each
            // Id must appear only once in this entity.
            builder.HasData(new ShlLightDimmingType[] {
                    new ShlLightDimmingType{ Id = 13, Name = "Typ 13"}
                });

            builder.HasData(new ShlLightDimmingType[] {
                    new ShlLightDimmingType{ Id = 16, Name = "3-Bit-Dimming"}
                });

            builder.HasData(new ShlLightDimmingType[] {
                    new ShlLightDimmingType{ Id = 4, Name = "4-Bit-Dimming"}
                });
        }
    }
}
