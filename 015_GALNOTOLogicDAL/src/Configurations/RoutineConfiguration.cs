/*
 * Maps the links from a Routine to its Action, Trigger and optional Restriction, each with
 * Restrict delete behaviour.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model;

namespace GALNOTO.Logic.DAL.Configurations;

internal class RoutineConfiguration : IEntityTypeConfiguration<Routine>
{
    public void Configure(EntityTypeBuilder<Routine> builder)
    {
        // Restrict makes deleting an Action or Trigger fail while a routine still refers to it.
        builder.HasOne<Model.Action>((Routine m) => m.Action).WithMany().OnDelete(DeleteBehavior.Restrict);
        builder.HasOne<Model.Triggers.Trigger>((Routine m) => m.Trigger).WithMany().OnDelete(DeleteBehavior.Restrict);
        // IsRequired(false) lets RestrictionId be null for routines without a restriction.
        builder.HasOne<Restriction>((Routine m) => m.Restriction).WithMany((Restriction m) => m.Routines).HasForeignKey((Routine m) => m.RestrictionId).IsRequired(false).OnDelete(DeleteBehavior.Restrict);
    }
}
