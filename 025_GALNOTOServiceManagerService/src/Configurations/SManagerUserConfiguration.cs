/*
 * Makes Username an alternate key named u_username on the SManagerUser entity, so the database
 * rejects a second row with the same username.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Configurations
{
    internal class SManagerUserConfiguration : IEntityTypeConfiguration<SManagerUser>
    {
        public void Configure(EntityTypeBuilder<SManagerUser> builder)
        {
            builder
                .HasAlternateKey(o => o.Username)
                .HasName("u_username");
        }
    }
}
