using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

/// <summary>
/// Group ranges form a tree through a self-reference to ParentGroupRange.
/// </summary>
internal class KnxGroupRangeConfig : IEntityTypeConfiguration<KnxGroupRange>
{
    /// <summary>
    /// Cascade on the self-reference means deleting a range removes its child ranges, and their
    /// children in turn.
    /// </summary>
    public void Configure(EntityTypeBuilder<KnxGroupRange> builder)
    {
        //I do not know why this worked with MariaDB, but allows deletion of records here
        builder
            .HasOne(parentGroupRange => parentGroupRange.ParentGroupRange)          //Assign ParentGroupRange property in KnxGroupRange
            .WithMany(knxGroupRange => knxGroupRange.KnxGroupRanges)                //Assign DTO that will hold collection in KnxGroupRange
            .OnDelete(DeleteBehavior.Cascade);

    }
}
