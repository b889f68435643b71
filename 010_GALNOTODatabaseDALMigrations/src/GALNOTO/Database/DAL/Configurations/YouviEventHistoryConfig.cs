/*
 * Configures the three relationships of an event history entry: many entries per event type, many
 * entries per ShlDevice, and at most one door intercom event per entry. Each foreign key gets a
 * fixed constraint name in migrations.
 */
namespace GALNOTO.Database.DAL.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using GALNOTO.Database.DAL.Models;

    internal class YouviEventHistoryConfig : IEntityTypeConfiguration<YouviEventHistory>
    {
        public void Configure(EntityTypeBuilder<YouviEventHistory> builder)
        {
            builder
                .HasOne(x => x.YouviEventType)
                .WithMany(x => x.YouviEventHistorys)
                .HasForeignKey(x => x.YouviEventTypeId)
                .HasConstraintName("FK_YouviEventType_YouviEventHistory");

            // Cascade means deleting an ShlDevice also deletes its history entries.
            builder.HasOne(x => x.ShlDevice)
                .WithMany(x => x.YouviEventHistory)
                .HasForeignKey(x => x.ShlDeviceId)
                .HasConstraintName("FK_ShlDevice_YouviEventHistory")
                .OnDelete(DeleteBehavior.Cascade);

            // In this one-to-one link the foreign key YouviEventHistoryId sits on
            // YouviDoorintercomEvent, so the door intercom event is the dependent side that refers
            // back to its entry.
            builder.HasOne(x => x.DoorintercomEvent)
                .WithOne(x => x.YouviEventHistory)
                .HasForeignKey<YouviDoorintercomEvent>(x => x.YouviEventHistoryId)
                .HasConstraintName("FK_YouviEventHistory_YouviDoorintercomEvent");
        }
    }
}
