/*
 * Seeds the door intercom event type lookup table with a single row, id 0.
 */
namespace GALNOTO.Database.DAL.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using GALNOTO.Database.DAL.Models;

    internal class YouviDoorintercomEventTypeConfig : IEntityTypeConfiguration<YouviDoorintercomEventType>
    {
        public void Configure(EntityTypeBuilder<YouviDoorintercomEventType> builder)
        {
            // Events point at this row through YouviDoorintercomEventTypeId, so the foreign key
            // only accepts an event once this row exists.
            builder.HasData(
               new YouviDoorintercomEventType
               {
                   Id = 0,
                   Name = "Room(s) member called",
               });
        }
    }
}
