/*
 * Seeds three fixed action button type rows, which Entity Framework Core turns into migration
 * inserts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlActionButtonTypeConfig : IEntityTypeConfiguration<ShlActionButtonType>
{
    public void Configure(EntityTypeBuilder<ShlActionButtonType> builder)
    {
        // Seed rows need explicit keys, so changing an Id or Name here makes the next migration
        // update or delete stored rows.
        builder.HasData(new ShlActionButtonType { Id = 0, Name = $"" });
        builder.HasData(new ShlActionButtonType{Id = 1, Name = $"Raw Button"});
        builder.HasData(new ShlActionButtonType{Id = 2, Name = $"Key Button"});
    }
}
