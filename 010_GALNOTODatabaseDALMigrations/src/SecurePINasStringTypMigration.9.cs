/*
 * Builds relationship metadata on EF Core EntityTypeBuilder instances for a migration, with each
 * method taking one builder and configuring only that builder's relationships. Each method first
 * declares its relationships with HasOne, WithOne or WithMany, HasForeignKey and delete options,
 * and then names the navigations with Navigation. That order is required:
 * EntityTypeBuilder.Navigation with a name throws when no navigation of that name has been added
 * yet. All entity, navigation, key and constraint names come from tu.chtf calls rather than
 * literals, so only the shape of each relationship shows here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SecurePINasStringTypMigration : Migration
    {
        private sealed partial class pr
        {
            internal void bjse(EntityTypeBuilder b)
            {
                // One-to-one relationship: with WithOne, the first HasForeignKey argument names
                // the entity type that holds the key. IsRequired makes that key non-nullable, so a
                // dependent row cannot exist without its principal. Cascade deletes the dependent
                // when the principal is deleted. HasConstraintName replaces EF's generated foreign
                // key name, so it must match the constraint in the database.
                b.HasOne(tu.chtf(3647930), tu.chtf(3647980))
                    .WithOne(tu.chtf(3647997)).HasForeignKey(tu.chtf(3651106), tu.chtf(3651165))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName(tu.chtf(3651180));
                // Many-to-one relationship: b's entity holds the single foreign key property, and
                // WithMany names the collection on the principal side.
                b.HasOne(tu.chtf(3651236), tu.chtf(3651288)).WithMany(tu.chtf(3651318))
                    .HasForeignKey(tu.chtf(3651354)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3651382));
                // Adds no settings. The arguments match the navigations passed to the HasOne calls
                // above, so these calls stay valid only while they come after those calls.
                b.Navigation(tu.chtf(3647980));
                b.Navigation(tu.chtf(3651288));
            }

            internal void bjsf(EntityTypeBuilder b)
            {
                // Follows the same pattern as bjse: a required one-to-one relationship with an
                // explicit dependent type, then a required many-to-one, each with its own
                // constraint name.
                b.HasOne(tu.chtf(3651434), tu.chtf(3651484))
                    .WithOne(tu.chtf(3651501)).HasForeignKey(tu.chtf(3651535), tu.chtf(3650567))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName(tu.chtf(3650582));
                b.HasOne(tu.chtf(3650635), tu.chtf(3650676)).WithMany(tu.chtf(3650703))
                    .HasForeignKey(tu.chtf(3650728)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3650753));
                b.Navigation(tu.chtf(3651484));
                b.Navigation(tu.chtf(3650676));
            }

            internal void bjsg(EntityTypeBuilder b)
            {
                // A single required many-to-one relationship with cascade delete and a fixed
                // constraint name.
                b.HasOne(tu.chtf(3650790), tu.chtf(3650843)).WithMany(tu.chtf(3650866))
                    .HasForeignKey(tu.chtf(3650887)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3650908));
                b.Navigation(tu.chtf(3650843));
            }

            internal void bjsh(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3650959), tu.chtf(3651002)).WithMany(tu.chtf(3651023))
                    .HasForeignKey(tu.chtf(3651047)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3651066));
                b.Navigation(tu.chtf(3651002));
            }

            internal void bjsi(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3650076), tu.chtf(3650127)).WithMany(tu.chtf(3650140))
                    .HasForeignKey(tu.chtf(3650167)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3650186));
                b.Navigation(tu.chtf(3650127));
            }

            internal void bjsj(EntityTypeBuilder b)
            {
                // No HasConstraintName is given, so EF's naming convention builds the constraint
                // name from the entity and key names. Renaming either one changes that name in
                // later migrations.
                b.HasOne(tu.chtf(3650216), tu.chtf(3650257)).WithMany(tu.chtf(3650268))
                    .HasForeignKey(tu.chtf(3650283)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3650257));
            }

            internal void bjsk(EntityTypeBuilder b)
            {
                // Without IsRequired, the foreign key stays nullable, so a dependent can exist
                // with no principal. Cascade still deletes dependents that do point to a principal
                // that is deleted.
                b.HasOne(tu.chtf(3650292), tu.chtf(3650338)).WithMany(tu.chtf(3650359))
                    .HasForeignKey(tu.chtf(3650374)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(3650404), tu.chtf(3650393)).WithMany(tu.chtf(3650445))
                    .HasForeignKey(tu.chtf(3650463)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3650338));
                b.Navigation(tu.chtf(3650393));
            }

            internal void bjsl(EntityTypeBuilder b)
            {
                // No OnDelete is given, so this optional relationship keeps EF Core's default
                // delete behavior. The second relationship passes the same WithMany argument as
                // this one.
                b.HasOne(tu.chtf(3650472), tu.chtf(3650517)).WithMany(tu.chtf(3650532))
                    .HasForeignKey(tu.chtf(3650550));
                b.HasOne(tu.chtf(3649547), tu.chtf(3649583)).WithMany(tu.chtf(3650532))
                    .HasForeignKey(tu.chtf(3649589)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3650517));
                b.Navigation(tu.chtf(3649583));
            }

            internal void bjsm(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3649601), tu.chtf(3649642)).WithMany(tu.chtf(3649653))
                    .HasForeignKey(tu.chtf(3649682)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Two required relationships pass the same WithMany argument, but only this one
                // sets an explicit constraint name.
                b.HasOne(tu.chtf(3649699), tu.chtf(3649737)).WithMany(tu.chtf(3649653))
                    .HasForeignKey(tu.chtf(3649753)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3649775));
                b.Navigation(tu.chtf(3649642));
                b.Navigation(tu.chtf(3649737));
            }

            internal void bjsn(EntityTypeBuilder b)
            {
                // Three relationships pass the same WithMany argument. The first two are optional
                // with cascade delete, and the third is required.
                b.HasOne(tu.chtf(3649822), tu.chtf(3649860)).WithMany(tu.chtf(3649876))
                    .HasForeignKey(tu.chtf(3649889)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(3649922), tu.chtf(3649952)).WithMany(tu.chtf(3649876))
                    .HasForeignKey(tu.chtf(3649960)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(3649974), tu.chtf(3649911)).WithMany(tu.chtf(3649876))
                    .HasForeignKey(tu.chtf(3650015)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3649860));
                b.Navigation(tu.chtf(3649952));
                b.Navigation(tu.chtf(3649911));
            }

            internal void bjso(EntityTypeBuilder b)
            {
                // Required one-to-one relationship whose dependent type is named in HasForeignKey.
                // No constraint name is set, so the conventional name applies.
                b.HasOne(tu.chtf(3650024), tu.chtf(3653132))
                    .WithOne(tu.chtf(3653146)).HasForeignKey(tu.chtf(3653175), tu.chtf(3653226))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3653132));
            }

            internal void bjsp(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3653238), tu.chtf(3653276)).WithMany(tu.chtf(3653292))
                    .HasForeignKey(tu.chtf(3653311)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3653276));
            }

            internal void bjsq(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3653325), tu.chtf(3653367)).WithMany(tu.chtf(3653379))
                    .HasForeignKey(tu.chtf(3653401)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // The second relationship sets a constraint name while the first uses the
                // conventional one. Both are required and both cascade.
                b.HasOne(tu.chtf(3653419), tu.chtf(3653457)).WithMany(tu.chtf(3653379))
                    .HasForeignKey(tu.chtf(3653473)).OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName(tu.chtf(3653495));
                b.Navigation(tu.chtf(3653367));
                b.Navigation(tu.chtf(3653457));
            }

            internal void bjsr(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3653543), tu.chtf(3653583)).WithMany(tu.chtf(3653593))
                    .HasForeignKey(tu.chtf(3653615)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Both relationships are required and use the same WithMany argument, so deleting
                // either principal removes the dependent rows.
                b.HasOne(tu.chtf(3653631), tu.chtf(3652640)).WithMany(tu.chtf(3653593))
                    .HasForeignKey(tu.chtf(3652659)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3653583));
                b.Navigation(tu.chtf(3652640));
            }

            internal void bjss(EntityTypeBuilder b)
            {
                // Optional relationship: the foreign key stays nullable. The required relationship
                // that follows cascades from its own principal.
                b.HasOne(tu.chtf(3652668), tu.chtf(3652708)).WithMany(tu.chtf(3652731))
                    .HasForeignKey(tu.chtf(3652740)).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(tu.chtf(3652761), tu.chtf(3652802)).WithMany(tu.chtf(3652731))
                    .HasForeignKey(tu.chtf(3652813)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3652708));
                b.Navigation(tu.chtf(3652802));
            }

            internal void bjst(EntityTypeBuilder b)
            {
                // A single required many-to-one relationship with cascade delete and a
                // conventional constraint name.
                b.HasOne(tu.chtf(3652830), tu.chtf(3652860)).WithMany(tu.chtf(3652868))
                    .HasForeignKey(tu.chtf(3652883)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(tu.chtf(3652860));
            }
        }
    }
}
