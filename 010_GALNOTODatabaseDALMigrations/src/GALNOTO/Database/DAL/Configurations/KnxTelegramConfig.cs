using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    /// <summary>
    /// Telegrams are looked up by timestamp.
    /// </summary>
    internal class KnxTelegramConfig : IEntityTypeConfiguration<KnxTelegram>
    {
        /// <summary>
        /// The timestamp index speeds time-based queries, at the cost of extra work on each insert.
        /// </summary>
        public void Configure(EntityTypeBuilder<KnxTelegram> builder)
        {
            //Optimize Database Queries
            builder.HasIndex(knxTelegram => knxTelegram.KNXTelegramTimeStamp);     //Add index to TimeStamp field, which is used for querying
        }
    }
}
