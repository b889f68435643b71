/*
 * Leaves Activity to EF Core's conventions, since Configure sets nothing; ApplyAllConfigurations
 * still finds and applies this class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class ActivityConfiguration : IEntityTypeConfiguration<Activity>
    {
        public void Configure(EntityTypeBuilder<Activity> builder) {                
            
        }
    }
}
