/*
 * Seeds one ShlIconsConfiguration row, Id 1, with a fixed TimeStamp.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;
using System;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlIconsConfigurationConfig : IEntityTypeConfiguration<ShlIconsConfiguration>
    {
        public void Configure(EntityTypeBuilder<ShlIconsConfiguration> builder)
        {
            // The timestamp is a constant because a value computed at run time would make each new
            // migration see changed seed data.
            builder.HasData(new ShlIconsConfiguration[] {
                    new ShlIconsConfiguration { Id = 1, TimeStamp =  new DateTime(2024, 04, 17)}
                });
        }
    }
}
