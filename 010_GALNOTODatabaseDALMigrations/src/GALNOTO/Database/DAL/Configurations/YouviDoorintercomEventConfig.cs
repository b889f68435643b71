/*
 * Maps the link from a door intercom event to its type. Each event holds a
 * YouviDoorintercomEventTypeId foreign key, and each type lists its events in
 * YouviDoorintercomEvents.
 */
namespace GALNOTO.Database.DAL.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using GALNOTO.Database.DAL.Models;

    internal class YouviDoorintercomEventConfig : IEntityTypeConfiguration<YouviDoorintercomEvent>
    {
        public void Configure(EntityTypeBuilder<YouviDoorintercomEvent> builder)
        {
            // The constraint name fixes how this foreign key is named in generated migrations.
            builder
                .HasOne(x => x.YouviDoorintercomEventType)
                .WithMany(x => x.YouviDoorintercomEvents)
                .HasForeignKey(x => x.YouviDoorintercomEventTypeId)
                .HasConstraintName("FK_YouviDoorintercomEventType_YouviDoorintercomEvent");
        }
    }
}
