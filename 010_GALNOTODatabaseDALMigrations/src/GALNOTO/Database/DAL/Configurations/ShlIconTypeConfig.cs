/*
 * Seeds the icon type lookup table with two fixed rows whose Id and Name EF Core writes into
 * migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlIconTypeConfig : IEntityTypeConfiguration<ShlIconType>
    {
        public void Configure(EntityTypeBuilder<ShlIconType> builder)
        {
            builder.HasData(new ShlIconType[] {
                    new ShlIconType { Id = 0, Name = "SMALL"}
                });

            // HasData calls accumulate, so this row joins the one above.
            builder.HasData(new ShlIconType[] {
                    new ShlIconType { Id = 1, Name = "MEDIUM"}
                });
        }
    }
}
