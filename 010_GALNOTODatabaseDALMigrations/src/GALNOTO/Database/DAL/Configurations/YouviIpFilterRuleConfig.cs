/*
 * Configures the parent-child link between IP filter rules, where a rule can point to another rule
 * of the same type.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviIpFilterRuleConfig : IEntityTypeConfiguration<YouviIpFilterRule>
    {
        public void Configure(EntityTypeBuilder<YouviIpFilterRule> builder)
        {
            // Deleting a parent rule keeps its child rules and sets their parent reference to
            // null.
            builder
                .HasOne(e => e.ParentFilterRule)
                .WithMany(e => e.YouviIpFilterRules)
                .OnDelete(DeleteBehavior.SetNull);
        }
    }
}
