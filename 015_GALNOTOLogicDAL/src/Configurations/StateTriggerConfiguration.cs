/*
 * Tells Entity Framework Core that TriggerId is the primary key of StateTrigger.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class StateTriggerConfiguration : IEntityTypeConfiguration<StateTrigger>
    {
        public void Configure(EntityTypeBuilder<StateTrigger> builder)
        {
            // This must be set explicitly because the EF Core convention only finds keys named Id
            // or StateTriggerId.
            builder.HasKey(x => x.TriggerId);
        }
    }
}
