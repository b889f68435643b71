/*
 * Maps each event history item to two parents: its item type through YouviEventItemTypeId and its
 * history entry through YouviEventHistoryId. Both links are one-to-many, so an entry or a type can
 * own many items.
 */
namespace GALNOTO.Database.DAL.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using GALNOTO.Database.DAL.Models;

    internal class YouviEventHistoryItemConfig : IEntityTypeConfiguration<YouviEventHistoryItem>
    {
        public void Configure(EntityTypeBuilder<YouviEventHistoryItem> builder)
        {
            builder
                .HasOne(x => x.YouviEventItemType)
                .WithMany(x => x.YouviEventHistoryItems)
                .HasForeignKey(x => x.YouviEventItemTypeId)
                .HasConstraintName("FK_YouviEventItemType_YouviEventHistoryItem");

            // No OnDelete is set here, so deleting follows EF Core's default for this key's
            // nullability.
            builder
                .HasOne(x => x.YouviEventHistory)
                .WithMany(x => x.YouviEventHistoryItems)
                .HasForeignKey(x => x.YouviEventHistoryId)
                .HasConstraintName("FK_YouviEventHistory_YouviEventHistoryItem");
        }
    }
}
