/*
 * Maps the external module configuration entity for Entity Framework Core. ApplicationId becomes
 * an alternate key, and the entity is linked one-to-one to its database, process and UI
 * configuration entities. In each link the dependent side holds the ExternalModuleId foreign key.
 * Constraint names are built with nameof, so renaming a model type also renames its constraint in
 * the next migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using GALNOTO.Database.DAL.Configurations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ExternalModuleConfigurationConfig : IEntityTypeConfiguration<ExternalModuleConfiguration>
    {
        public void Configure(EntityTypeBuilder<ExternalModuleConfiguration> builder)
        {
            // An alternate key makes ApplicationId unique and required, and the constraint is
            // named ApplicationId_ALTERNATE_KEY.
            builder.HasAlternateKey(r => r.ApplicationId)
                .HasName("ApplicationId" + "_ALTERNATE_KEY");

            // In a one-to-one link the generic HasForeignKey names the dependent type, so EF Core
            // knows which table carries ExternalModuleId.
            builder.HasOne(r => r.ExternalModuleDatabaseConfiguration) 
                .WithOne(op => op.ExternalModule) 
                .HasForeignKey<ExternalModuleDatabaseConfiguration>(b => b.ExternalModuleId)
                .HasConstraintName(nameof(ExternalModuleConfiguration) + "_" + nameof(ExternalModuleDatabaseConfiguration) + "_FOREIGN_KEY");

            builder.HasOne(r => r.ExternalModuleProcessConfiguration)
                .WithOne(op => op.ExternalModule)
                .HasForeignKey<ExternalModuleProcessConfiguration>(b => b.ExternalModuleId)
                .HasConstraintName(nameof(ExternalModuleConfiguration) + "_" + nameof(ExternalModuleProcessConfiguration) + "_FOREIGN_KEY");


            builder.HasOne(r => r.ExternalModuleUIConfiguration)
                .WithOne(op => op.ExternalModule)
                .HasForeignKey<ExternalModuleUIConfiguration>(b => b.ExternalModuleId)
                .HasConstraintName(nameof(ExternalModuleConfiguration) + "_" + nameof(ExternalModuleUIConfiguration) + "_FOREIGN_KEY");

        }
    }
}
