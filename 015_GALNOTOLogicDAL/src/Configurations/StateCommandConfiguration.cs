/*
 * Maps StateCommand in the Entity Framework Core model as the dependent side of a one-to-one link
 * to Activity through ActivityId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class StateCommandConfiguration : IEntityTypeConfiguration<StateCommand>
    {
        public void Configure(EntityTypeBuilder<StateCommand> builder)
        {
            // Cascade delete means removing an Activity also removes its StateCommand row.
            builder.HasOne(x => x.Activity).WithOne(x => x.StateCommand)
                .HasForeignKey<StateCommand>(x => x.ActivityId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
