/*
 * Maps DeviceTrigger: TriggerId is the key, and the Type-valued PropertyType is stored as text.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.Checks;
using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class DeviceTriggerConfiguration : IEntityTypeConfiguration<DeviceTrigger>
    {
        public void Configure(EntityTypeBuilder<DeviceTrigger> builder)
        {
            builder.HasKey(p => p.TriggerId);
            // Stored as the assembly-qualified name; on load, Type.GetType yields null if that
            // name no longer resolves.
            builder.Property(p => p.PropertyType).HasConversion(p => p.AssemblyQualifiedName, p => Type.GetType(p));
        }
    }
}
