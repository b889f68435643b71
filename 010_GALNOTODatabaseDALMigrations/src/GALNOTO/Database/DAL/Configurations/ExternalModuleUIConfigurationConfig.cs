/*
 * Links many UI configurations to one UI type through the ExternalModuleUITypeId foreign key.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Configurations;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ExternalModuleUIConfigurationConfig : IEntityTypeConfiguration<ExternalModuleUIConfiguration>
    {
        public void Configure(EntityTypeBuilder<ExternalModuleUIConfiguration> builder)
        {
            // The constraint name joins the two type names, giving
            // ExternalModuleUIType_ExternalModuleUIConfiguration_FOREIGN_KEY.
            builder.HasOne(bc => bc.ExternalModuleUIType)
                .WithMany(b => b.ExternalModulesUIConfiguration)
                .HasForeignKey(bc => bc.ExternalModuleUITypeId)
                .HasConstraintName(nameof(ExternalModuleUIType) + "_" + nameof(ExternalModuleUIConfiguration) + "_" + "FOREIGN_KEY");
        }
    }
}
