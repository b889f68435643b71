/*
 * Maps VisuActionCommand in Entity Framework Core between Activity and
 * VisuChangeWidgetSizeCommand, with deletes cascading down from Activity.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class VisuActionConfiguration : IEntityTypeConfiguration<VisuActionCommand>
    {
        public void Configure(EntityTypeBuilder<VisuActionCommand> builder)
        {
            // Deleting an Activity also deletes its VisuActionCommand, which holds the foreign key
            // ActivityId.
            builder.HasOne(c => c.Activity)
                .WithOne(a => a.VisuActionCommand)
                .HasForeignKey<VisuActionCommand>(c => c.ActivityId).OnDelete(DeleteBehavior.Cascade);

            // Here the key sits on the widget-size command, and the explicit name replaces the
            // constraint name EF Core would otherwise generate.
            builder.HasOne(c => c.VisuChangeWidgetSizeCommand)
                .WithOne(a => a.VisuActionCommand)
                .HasForeignKey<VisuChangeWidgetSizeCommand>(a => a.VisuActionCommandId)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_visuactioncommand_VisuChangeWidgetSizeCommandID");
        }
    }
}
