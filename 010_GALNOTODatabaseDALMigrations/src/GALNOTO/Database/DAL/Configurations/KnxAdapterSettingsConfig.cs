/*
 * Links each KNX adapter settings row to one connection type through KnxAdapterConnectionTypeId,
 * and one type may back many settings rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class KnxAdapterSettingsConfig : IEntityTypeConfiguration<KnxAdapterSettings>
    {
        public void Configure(EntityTypeBuilder<KnxAdapterSettings> builder)
        {
            // The explicit constraint name replaces the one EF Core would generate.
            builder.HasOne(e => e.KnxAdapterConnectionType).WithMany(e => e.KnxAdapterSettings).HasForeignKey(e => e.KnxAdapterConnectionTypeId).HasConstraintName("FK_KnxAdapterSettings_KnxAdapterConnectionType");
        }
    }
}
