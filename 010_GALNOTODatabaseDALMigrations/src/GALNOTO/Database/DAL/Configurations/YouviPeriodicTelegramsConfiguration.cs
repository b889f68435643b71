/*
 * Seeds one periodic-telegram settings row with date and time sending off, empty addresses and a
 * zero interval, and stores Interval as text through a value conversion.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviPeriodicTelegramsConfiguration : IEntityTypeConfiguration<YouviPeriodicTelegramsSettings>
    {
        public void Configure(EntityTypeBuilder<YouviPeriodicTelegramsSettings> builder)
        {
            // The fixed Id 1 lets later migrations find this seeded row and update it.
            builder.HasData(new YouviPeriodicTelegramsSettings
            {
                Id = 1,
                ShouldSendDate = false,
                ShouldSendTime = false,
                DateAddress= string.Empty,
                TimeAddress= string.Empty,
                Interval = new TimeSpan(),
            });

            // TimeSpan.ToString writes 1 hour 30 minutes as "01:30:00", and TimeSpan.Parse reads
            // that text back to the same value.
            builder.Property(e => e.Interval)
                .HasConversion(
                    // C# field to database field
                    v => v.ToString(),
                    // Database field to C# field
                    v => TimeSpan.Parse(v)
                    );
        }
    }
}
