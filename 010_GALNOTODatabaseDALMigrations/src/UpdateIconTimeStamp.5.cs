/*
 * Declares two one-to-many relationships on one entity, each with its own navigation and foreign
 * key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateIconTimeStamp : Migration
    {
        private static void ConfigureRelationships(EntityTypeBuilder b)
        {
            // The delete behavior is set explicitly, from an integer cast to DeleteBehavior.
            b.HasOne(tu.chtf(955201), tu.chtf(955247))
                .WithMany(tu.chtf(955263))
                .HasForeignKey(tu.chtf(955273))
                .OnDelete((DeleteBehavior)tx.chtl(13));

            // Without OnDelete, EF Core picks the default delete behavior from whether the foreign
            // key is required.
            b.HasOne(tu.chtf(955295), tu.chtf(955328))
                .WithMany(tu.chtf(955263))
                .HasForeignKey(tu.chtf(955355));
        }
    }
}
