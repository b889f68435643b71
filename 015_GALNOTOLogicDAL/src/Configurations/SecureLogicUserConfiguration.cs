/*
 * Sets required columns, length limits and uniqueness for stored SecureLogicUser credentials.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Crypto;

namespace GALNOTO.Logic.DAL.Configurations;

internal class SecureLogicUserConfiguration : IEntityTypeConfiguration<SecureLogicUser>
{
    public void Configure(EntityTypeBuilder<SecureLogicUser> builder)
    {
        builder.Property((SecureLogicUser m) => m.Username).IsRequired().HasMaxLength(66);
        builder.Property((SecureLogicUser m) => m.Password).IsRequired().HasMaxLength(67);
        // The alternate key makes Username unique under the constraint name u_Username and lets
        // other entities reference a user by it.
        builder.HasAlternateKey((SecureLogicUser m) => m.Username).HasName("u_Username");
        builder.Property((SecureLogicUser m) => m.Salt).IsRequired().HasMaxLength(68);
    }
}
