/*
 * Seeds the custom button type lookup table with four fixed rows, so every database built from the
 * migrations holds the same ids and names.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    public class ShlCustomButtonTypeConfig : IEntityTypeConfiguration<ShlCustomButtonType>
    {
        public void Configure(EntityTypeBuilder<ShlCustomButtonType> builder)
        {
            // HasData matches seed rows by their explicit Id values. The gaps between 0, 1, 4 and
            // 13 are kept as given, and editing a row here makes the next migration update that
            // row.
            builder.HasData(new ShlCustomButtonType[]
{
                    new ShlCustomButtonType { Id = 0, Name = "Call" },
        new ShlCustomButtonType { Id = 1, Name = "Emergency" },
        new ShlCustomButtonType { Id = 4, Name = "Skip Delivery" },
        new ShlCustomButtonType { Id = 13, Name = "Powerbank" }

});
        }
    }
}
