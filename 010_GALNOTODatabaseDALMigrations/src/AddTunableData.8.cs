/*
 * Declares foreign-key relationships for the migration's target model through EF Core's
 * string-based builder API. Every entity type, navigation, key and constraint name comes from a
 * tu.chtf call with an integer argument rather than a literal. Each BuildRelations method takes an
 * EntityTypeBuilder and adds one to three relationships to it, and the methods share no state.
 * One-to-one links name the dependent type in HasForeignKey, while one-to-many links put the key
 * on the entity being built. Most relationships set cascade delete explicitly.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTunableData : Migration
    {
        private sealed partial class mt
        {
            /// <summary>
            /// Each HasOne call takes the related entity type name first and this entity's
            /// navigation name second, so changing either integer argument changes which type or
            /// navigation is wired.
            /// </summary>
            internal void BuildRelations1(EntityTypeBuilder b)
            {
                // One-to-one: the first HasForeignKey argument names the dependent type, so the
                // key property lives on that type, not necessarily on the entity b configures.
                // With Cascade, deleting the principal row deletes the dependent row in the
                // database.
                b.HasOne(tu.chtf(1328262), tu.chtf(1328298))
                    .WithOne(tu.chtf(1328304))
                    .HasForeignKey(tu.chtf(1328335), tu.chtf(1328380))
                    .OnDelete(DeleteBehavior.Cascade);

                // One-to-many: with a single HasForeignKey argument, the key property belongs to
                // the entity b builds, and many of its rows may point to one principal.
                b.HasOne(tu.chtf(1328392), tu.chtf(1328432))
                    .WithMany(tu.chtf(1328450))
                    .HasForeignKey(tu.chtf(1328472))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations2(EntityTypeBuilder b)
            {
                // No OnDelete is set, so EF Core's convention picks the delete behaviour, which
                // depends on whether the key property is required.
                b.HasOne(tu.chtf(1328488), tu.chtf(1328526))
                    .WithMany(tu.chtf(1328536))
                    .HasForeignKey(tu.chtf(1328564));

                b.HasOne(tu.chtf(1328580), tu.chtf(1328616))
                    .WithOne(tu.chtf(1328536))
                    .HasForeignKey(tu.chtf(1328630), tu.chtf(1327656))
                    .OnDelete(DeleteBehavior.Cascade);

                // HasConstraintName replaces the convention-generated constraint name, so later
                // migrations that drop or alter this key must use the same name.
                b.HasOne(tu.chtf(1327668), tu.chtf(1327717))
                    .WithMany(tu.chtf(1327736))
                    .HasForeignKey(tu.chtf(1327771))
                    .HasConstraintName(tu.chtf(1327800))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations3(EntityTypeBuilder b)
            {
                // One-to-one with cascade delete; the dependent type and key property are given
                // separately in HasForeignKey.
                b.HasOne(tu.chtf(1327863), tu.chtf(1327942))
                    .WithOne(tu.chtf(1327948))
                    .HasForeignKey(tu.chtf(1327976), tu.chtf(1328093))
                    .OnDelete(DeleteBehavior.Cascade);

                // One-to-many with an explicit constraint name and cascade delete.
                b.HasOne(tu.chtf(1328113), tu.chtf(1327134))
                    .WithMany(tu.chtf(1327149))
                    .HasForeignKey(tu.chtf(1327179))
                    .HasConstraintName(tu.chtf(1327192))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations4(EntityTypeBuilder b)
            {
                // One-to-one link whose dependent type is named explicitly in HasForeignKey.
                b.HasOne(tu.chtf(1327232), tu.chtf(1327268))
                    .WithOne(tu.chtf(1327282))
                    .HasForeignKey(tu.chtf(1327305), tu.chtf(1327363))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(tu.chtf(1327389), tu.chtf(1327429))
                    .WithMany(tu.chtf(1327447))
                    .HasForeignKey(tu.chtf(1327480))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations5(EntityTypeBuilder b)
            {
                // The only relationship this method adds is one-to-one.
                b.HasOne(tu.chtf(1327561), tu.chtf(1327597))
                    .WithOne(tu.chtf(1327611))
                    .HasForeignKey(tu.chtf(1330700), tu.chtf(1330766))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations6(EntityTypeBuilder b)
            {
                // The only relationship this method adds is one-to-many, with the key on the
                // entity being built.
                b.HasOne(tu.chtf(1330785), tu.chtf(1330838))
                    .WithMany(tu.chtf(1330854))
                    .HasForeignKey(tu.chtf(1330866))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations7(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1330880), tu.chtf(1330916))
                    .WithOne(tu.chtf(1330930))
                    .HasForeignKey(tu.chtf(1330948), tu.chtf(1330996))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(tu.chtf(1331008), tu.chtf(1331057))
                    .WithMany(tu.chtf(1331076))
                    .HasForeignKey(tu.chtf(1331101))
                    .HasConstraintName(tu.chtf(1331126))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations8(EntityTypeBuilder b)
            {
                // One-to-one; the key sits on the type named first in HasForeignKey.
                b.HasOne(tu.chtf(1330258), tu.chtf(1330294))
                    .WithOne(tu.chtf(1330300))
                    .HasForeignKey(tu.chtf(1330324), tu.chtf(1330378))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(tu.chtf(1330390), tu.chtf(1330435))
                    .WithMany(tu.chtf(1330450))
                    .HasForeignKey(tu.chtf(1330473))
                    .HasConstraintName(tu.chtf(1330494))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations9(EntityTypeBuilder b)
            {
                // One-to-one that also fixes the constraint name, so the database name of this
                // unique foreign key stays stable across migrations.
                b.HasOne(tu.chtf(1329875), tu.chtf(1329919))
                    .WithOne(tu.chtf(1329933))
                    .HasForeignKey(tu.chtf(1329957), tu.chtf(1330011))
                    .HasConstraintName(tu.chtf(1330031))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations10(EntityTypeBuilder b)
            {
                // Same shape as the previous method: a one-to-one link with a named constraint and
                // cascade delete.
                b.HasOne(tu.chtf(1330075), tu.chtf(1330119))
                    .WithOne(tu.chtf(1330133))
                    .HasForeignKey(tu.chtf(1330158), tu.chtf(1329181))
                    .HasConstraintName(tu.chtf(1329201))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations11(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1329246), tu.chtf(1329286))
                    .WithOne(tu.chtf(1329325))
                    .HasForeignKey(tu.chtf(1329346), tu.chtf(1329389))
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildRelations12(EntityTypeBuilder b)
            {
                // One-to-many with cascade delete.
                b.HasOne(tu.chtf(1329575), tu.chtf(1329613))
                    .WithMany(tu.chtf(1329629))
                    .HasForeignKey(tu.chtf(1329647))
                    .OnDelete(DeleteBehavior.Cascade);

                // This second relationship sets no OnDelete, so its delete behaviour also comes
                // from EF Core's conventions.
                b.HasOne(tu.chtf(1329661), tu.chtf(1332774))
                    .WithMany(tu.chtf(1329629))
                    .HasForeignKey(tu.chtf(1332793));
            }
        }
    }
}
