using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal partial class HttpCallConfiguration
    {
        public void Configure(EntityTypeBuilder<HttpCallCommand> builder)
        {
            // One-to-one on ActivityId. Deleting the activity also deletes its http call.
            builder.HasOne(p => p.Activity).WithOne(p => p.HttpCallCommand).HasForeignKey<HttpCallCommand>(p => p.ActivityId).OnDelete(DeleteBehavior.Cascade);
            // The body is free JSON, stored as its text.
            builder.Property(p => p.Body).HasConversion(b => JsonConvert.SerializeObject(b), s => JsonConvert.DeserializeObject(s));
        }
    }
}
