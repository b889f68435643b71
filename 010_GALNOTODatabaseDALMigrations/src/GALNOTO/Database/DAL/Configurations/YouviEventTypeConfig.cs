/*
 * Seeds one YouviEventType row, with Id 0 and Name "test", through Entity Framework Core model
 * configuration, so migrations include it.
 */
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviEventTypeConfig : IEntityTypeConfiguration<YouviEventType>
    {
        public void Configure(EntityTypeBuilder<YouviEventType> builder)
        {
            // HasData rows are matched by key, so later edits here become migration updates.
            builder.HasData(new YouviEventType[] {
                new YouviEventType
                {
                    Id = 0,
                    Name = "test"
                }
            });
        }
    }
}
