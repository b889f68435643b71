/*
 * Stores DeviceValueCheck's PropertyType as its assembly-qualified name and turns it back into a
 * Type on load; renaming or moving that type makes Type.GetType return null.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.Checks;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class DeviceValueCheckConfiguration : IEntityTypeConfiguration<DeviceValueCheck>
    {
        public void Configure(EntityTypeBuilder<DeviceValueCheck> builder)
        {
            builder.Property(p => p.PropertyType).HasConversion(p => p.AssemblyQualifiedName, p => Type.GetType(p));
        }
    }
}
