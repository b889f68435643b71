/*
 * Maps the parent-child link between devices for Entity Framework Core; each row pairs two
 * devices, and each id is a foreign key to its own device.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlDeviceParentChildConfig : IEntityTypeConfiguration<ShlDeviceParentChild>
{
	public void Configure(EntityTypeBuilder<ShlDeviceParentChild> builder)
	{
		builder.HasKey(x => new { x.ParentDeviceId, x.ChildDeviceId });

		builder.HasOne(s => s.ParentDevice)
			.WithMany(w => w.ShlDeviceParentChildren)
			.HasForeignKey(x => x.ParentDeviceId);

		// Adds a unique constraint on the same pair in child-first order, so lookups by child id
		// have a matching key.
		builder.HasAlternateKey(x => new { x.ChildDeviceId, x.ParentDeviceId });

		builder.HasOne(s => s.ChildDevice)
			.WithMany(w => w.ShlDeviceChildParents)
			.HasForeignKey(x => x.ChildDeviceId);
	}
}
