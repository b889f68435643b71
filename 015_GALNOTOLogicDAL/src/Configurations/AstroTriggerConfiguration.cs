/*
 * Maps AstroTrigger with TriggerId as its primary key, which EF Core conventions would not infer,
 * since they look only for Id or AstroTriggerId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.Checks;
using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class AstroTriggerConfiguration : IEntityTypeConfiguration<AstroTrigger>
    {
        public void Configure(EntityTypeBuilder<AstroTrigger> builder)
        {
            builder.HasKey(p => p.TriggerId);
        }
    }
}
