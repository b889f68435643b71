/*
 * Maps LabelRoutine as the join entity that links labels and routines many-to-many.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model;

namespace GALNOTO.Logic.DAL.Configurations;

internal class LabelRoutineConfiguration : IEntityTypeConfiguration<LabelRoutine>
{
    public void Configure(EntityTypeBuilder<LabelRoutine> builder)
    {
        // The composite key allows each label-routine pair only once.
        builder.HasKey((LabelRoutine m) => new { m.LabelId, m.RoutineId });
        // RoutineId is the foreign key, and each row appears in its Routine's LabelRoutines
        // collection; the next line does the same for Label.
        builder.HasOne((LabelRoutine m) => m.Routine).WithMany((Routine m) => m.LabelRoutines).HasForeignKey((LabelRoutine m) => m.RoutineId);
        builder.HasOne((LabelRoutine m) => m.Label).WithMany((Label m) => m.LabelRoutines).HasForeignKey((LabelRoutine m) => m.LabelId);
    }
}
