using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class TimerConfiguration : IEntityTypeConfiguration<Timer>
    {
        public void Configure(EntityTypeBuilder<Timer> builder)
        {
            // TriggerId is the key, as for the other trigger details: one timer per trigger.
            builder.HasKey(p => p.TriggerId);
        }
    }
}
