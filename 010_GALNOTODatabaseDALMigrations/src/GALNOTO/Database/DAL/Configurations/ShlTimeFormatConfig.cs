/*
 * Seeds the time format lookup table with two rows, Id 0 and Id 1, each naming a unit of time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlTimeFormatConfig : IEntityTypeConfiguration<ShlTimeFormat>
    {
        public void Configure(EntityTypeBuilder<ShlTimeFormat> builder)
        {
            builder.HasData(new ShlTimeFormat[] {
                    new ShlTimeFormat { Id = 0, Name = "Stunden"}
                });

            // Each row's Id must differ from every other seeded Id in this entity.
            builder.HasData(new ShlTimeFormat[] {
                    new ShlTimeFormat { Id = 1, Name = "Minuten"}
                });
        }
    }
}
