/*
 * Maps Trigger in Entity Framework Core to three one-to-one partners, StateTrigger, Timer and
 * DeviceTrigger, each of which stores its own TriggerId foreign key.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Model.Triggers;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class TriggerConfiguration : IEntityTypeConfiguration<Trigger>
    {
        public void Configure(EntityTypeBuilder<Trigger> builder)
        {
            // The generic argument to HasForeignKey marks the dependent side, which a one-to-one
            // link needs because EF Core cannot infer it.
            builder.HasOne(fo => fo.StateTrigger)
                .WithOne(s => s.Trigger)
                .HasForeignKey<StateTrigger>(e => e.TriggerId);

            builder.HasOne(fo => fo.Timer)
                .WithOne(s => s.Trigger)
                .HasForeignKey<Timer>(e => e.TriggerId);

            builder.HasOne(fo => fo.DeviceTrigger)
                .WithOne(s => s.Trigger)
                .HasForeignKey<DeviceTrigger>(e => e.TriggerId);
        }
    }
}
