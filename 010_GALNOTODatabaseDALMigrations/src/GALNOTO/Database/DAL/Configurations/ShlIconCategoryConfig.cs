/*
 * Seeds the icon category table with four fixed rows through EF Core's HasData, so migrations
 * insert them and turn later edits into update or delete steps. Only Id 1 is flagged as default.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

/// <summary>
/// DB-Config für <see cref="ShlIconCategory"/>
/// </summary>
internal class ShlIconCategoryConfig : IEntityTypeConfiguration<ShlIconCategory>
{
    /// <summary>
    /// Konfigurieren Sie die EntityTypeBuilder für ShlIconCategory.
    /// </summary>
    /// <param name="builder">Der EntityTypeBuilder.</param>
    public void Configure(EntityTypeBuilder<ShlIconCategory> builder)
    {
        // Seed rows need explicit Id values, and EF Core matches rows on them across migrations,
        // so changing an Id produces a delete plus an insert.
        builder.HasData(new ShlIconCategory
        {
            Id = 1,
            IsDefault = true,
            ResourceName = "Category.None"
        });

        builder.HasData(new ShlIconCategory
        {
            Id = 2,
            IsDefault = false,
            ResourceName = "Category.Plant"
        });

        builder.HasData(new ShlIconCategory
        {
            Id = 3,
            IsDefault = false,
            ResourceName = "Category.Device"
        });

        // A further category would go in another HasData call with an unused Id and IsDefault
        // false, so Id 1 stays the only default.
        builder.HasData(new ShlIconCategory
        {
            Id = 4,
            IsDefault = false,
            ResourceName = "Category.Electric"
        });
    }
}
