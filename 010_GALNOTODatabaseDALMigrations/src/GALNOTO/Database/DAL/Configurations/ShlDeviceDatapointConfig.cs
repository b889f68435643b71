/*
 * Maps device datapoints for Entity Framework Core: each datapoint points to one role via its role
 * id, and each role holds a collection of its datapoints.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlDeviceDatapointConfig : IEntityTypeConfiguration<ShlDeviceDatapoint>
{
    public void Configure(EntityTypeBuilder<ShlDeviceDatapoint> builder)
    {
        // The explicit constraint name replaces the foreign key name that EF Core would otherwise
        // generate.
        builder.HasOne(d => d.ShlDeviceDatapointRole)
            .WithMany(p => p.ShlDeviceDatapoints)
            .HasForeignKey(d => d.ShlDeviceDatapointRoleId)
            .HasConstraintName("ShlDeviceDatapoint_ibfk_1");
    }
}
