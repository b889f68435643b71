using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Configurations;

internal class KNXTelegramTriggerConfiguration : IEntityTypeConfiguration<KNXTelegramTrigger>
{
    public void Configure(EntityTypeBuilder<KNXTelegramTrigger> t)
    {
        // TriggerId is the primary key; the boxing cast is fine for a single-property key.
        t.HasKey(m => (object)m.TriggerId);
    }
}
