/*
 * Links many process configurations to one process type through ExternalModuleProcessTypeId, and
 * makes ProcessName an alternate key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Configurations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ExternalModuleProcessConfigurationConfig : IEntityTypeConfiguration<ExternalModuleProcessConfiguration>
    {
        public void Configure(EntityTypeBuilder<ExternalModuleProcessConfiguration> builder)
        {
            // The joined pieces give the constraint name
            // ExternalModuleProcessType_ExternalModuleProcessConfiguration_FOREIGN_KEY.
            builder.HasOne(bc => bc.ExternalModuleProcessType)
                .WithMany(b => b.ExternalModulesProcessConfiguration)
                .HasForeignKey(bc => bc.ExternalModuleProcessTypeId)
                .HasConstraintName(nameof(ExternalModuleProcessType) + "_" + nameof(ExternalModuleProcessConfiguration) + "_" + "FOREIGN_KEY");

            // Because this is a unique key, the database rejects two process configurations with
            // the same ProcessName.
            builder.HasAlternateKey(r => r.ProcessName)
                .HasName("ProcessName" + "_ALTERNATE_KEY");

        }
    }
}
