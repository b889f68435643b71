/*
 * Entity Framework Core mapping for KNXTelegramTrigger; Configure sets only its key, so every
 * other column and relation follows conventions or annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Configurations;

internal class KNXTelegramTriggerConfiguration : IEntityTypeConfiguration<KNXTelegramTrigger>
{
    public void Configure(EntityTypeBuilder<KNXTelegramTrigger> builder)
    {
        // TriggerId is the primary key.
        builder.HasKey(m => m.TriggerId);
    }
}
