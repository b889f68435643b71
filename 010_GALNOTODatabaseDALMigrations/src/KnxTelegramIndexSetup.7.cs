/*
 * Configures two one-to-many relationships on an entity type for this migration's model, each with
 * its own foreign key property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class KnxTelegramIndexSetup : Migration
    {
        private static void ConfigureTelegramAddressRelations(EntityTypeBuilder b)
        {
            // Deleting a principal row here also deletes its dependent rows.
            b.HasOne(tu.chtf(47971), tu.chtf(48009))
                .WithMany(tu.chtf(48025))
                .HasForeignKey(tu.chtf(48043))
                .OnDelete(DeleteBehavior.Cascade);

            // With no OnDelete call, this relationship uses Entity Framework's default delete
            // behavior.
            b.HasOne(tu.chtf(48057), tu.chtf(48098))
                .WithMany(tu.chtf(48025))
                .HasForeignKey(tu.chtf(48117));
        }
    }
}
