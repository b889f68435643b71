/*
 * Sets up the target model's relationships for the migration on the YouviEntities context. A
 * nested helper receives the builder of the entity being configured and links it, many-to-one, to
 * client configurations and to return types, each through a named foreign-key property.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210330133826_SetDefaultClientConfigurationId")]
    public partial class SetDefaultClientConfigurationId : Migration
    {
        #region Private Types

        [Serializable]
        private sealed class TargetModelBuilder
        {
            internal void BuildClientReturnTypePermissions(EntityTypeBuilder b)
            {
                // With ClientSetNull, deleting a tracked configuration nulls loaded dependents'
                // clientConfigurationId in EF instead of cascading in the database.
                b.HasOne("YouviDesignTimeModels.clientConfigurations", "clientConfigurations")
                            .WithMany("client_returntypes_permissions")
                            .HasForeignKey("clientConfigurationId")
                            .OnDelete(DeleteBehavior.ClientSetNull);

                // No OnDelete here, so EF's convention decides: cascade if returnTypeId is
                // required, client-set-null if it is nullable.
                b.HasOne("YouviDesignTimeModels.returnTypes", "returnTypes")
                            .WithMany("client_returntypes_permissions")
                            .HasForeignKey("returnTypeId");
            }
        }

        #endregion Private Types
    }
}
