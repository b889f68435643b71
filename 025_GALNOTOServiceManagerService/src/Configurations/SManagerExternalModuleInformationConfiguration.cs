/*
 * Configures the external module information entity so that no two of its records can share the
 * same process name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Configurations
{
    internal partial class SManagerExternalModuleInformationConfiguration : IEntityTypeConfiguration<SManagerExternalModuleInformation>
    {
        public void Configure(EntityTypeBuilder<SManagerExternalModuleInformation> builder)
        {
            // The database rejects saving a second row with an existing process name.
            builder.HasIndex(x => x.ProcessName).IsUnique(true);
        }
    }
}
