/*
 * Maps Label for Entity Framework Core and seeds three fixed label rows, storing each colour as
 * its packed ARGB integer.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model;

namespace GALNOTO.Logic.DAL.Configurations;

internal class LabelConfiguration : IEntityTypeConfiguration<Model.Label>
{
    public void Configure(EntityTypeBuilder<Model.Label> builder)
    {
        // Color is left unmapped, so only Argb reaches the database.
        builder.Ignore((Label m) => m.Color);
        // HasData needs explicit Id values, and migrations compare these rows to the model when
        // they change.
        builder.HasData(new Model.Label
        {
            Id = 1,
            Name = "Red",
            Argb = System.Drawing.Color.FromArgb(70, 59, 71).ToArgb()
        }, new Model.Label
        {
            Id = 4,
            Name = "Blue",
            Argb = System.Drawing.Color.FromArgb(72, 73, 74).ToArgb()
        }, new Model.Label
        {
            Id = 8,
            Name = "Black",
            Argb = System.Drawing.Color.FromArgb(75, 76, 77).ToArgb()
        });
    }
}
