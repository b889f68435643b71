/*
 * Seeds the event item type lookup with two rows, Title as id 0 and CustomMessage as id 1. History
 * items refer to these rows through YouviEventItemTypeId.
 */
namespace GALNOTO.Database.DAL.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using GALNOTO.Database.DAL.Models;

    public class YouviEventItemTypeConfig : IEntityTypeConfiguration<YouviEventItemType>
    {
        public void Configure(EntityTypeBuilder<YouviEventItemType> builder)
        {
            builder.HasData(
                new YouviEventItemType
                {
                    Id = 0,
                    Name = "Title",
                }
            );

            // A second HasData call adds to the seed set and does not replace the first row.
            builder.HasData(
                  new YouviEventItemType
                  {
                      Id = 1,
                      Name = "CustomMessage",
                  }
              );
        }
    }
}
