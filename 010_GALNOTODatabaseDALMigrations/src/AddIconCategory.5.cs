/*
 * Declares foreign-key relationships for the AddIconCategory migration's model through EF Core's
 * string-based EntityTypeBuilder API. Each method takes one builder and chains, for one or two
 * relationships, HasOne, then WithOne or WithMany, HasForeignKey, and optionally HasConstraintName
 * and OnDelete. The methods share no fields and none calls another. Every OnDelete call passes the
 * same tx.chtl(13) value cast to DeleteBehavior, so all configured delete rules stay identical
 * unless that argument changes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconCategory : Migration
    {
        private sealed partial class lm
        {
            #region Methods

            /// <summary>
            /// Configures two many-to-one relationships. Both pass the same WithMany argument, so
            /// they share one inverse collection name on the related side. Each also gets an
            /// explicit constraint name, which EF Core uses as the database foreign-key name
            /// instead of generating one.
            /// </summary>
            internal void kuv(EntityTypeBuilder builder)
            {
                builder.HasOne(tu.chtf(547460), tu.chtf(547515))
                    .WithMany(tu.chtf(547532))
                    .HasForeignKey(tu.chtf(547561))
                    .HasConstraintName(tu.chtf(547584))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(547629), tu.chtf(547674))
                    .WithMany(tu.chtf(547532))
                    .HasForeignKey(tu.chtf(547689))
                    .HasConstraintName(tu.chtf(547710))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// A single many-to-one relationship with an explicit constraint name. Changing that
            /// name changes the foreign-key name the migration expects in the database.
            /// </summary>
            internal void kuw(EntityTypeBuilder builder)
            {
                builder.HasOne(tu.chtf(547746), tu.chtf(547798))
                    .WithMany(tu.chtf(547820))
                    .HasForeignKey(tu.chtf(546828))
                    .HasConstraintName(tu.chtf(546856))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// A one-to-one relationship. After WithOne, the first HasForeignKey argument names the
            /// dependent entity type and the second names its key property. EF Core needs the
            /// dependent type here because neither side of a one-to-one is implied to hold the key.
            /// </summary>
            internal void kuy(EntityTypeBuilder builder)
            {
                builder.HasOne(tu.chtf(547052), tu.chtf(547130))
                    .WithOne(tu.chtf(547147))
                    .HasForeignKey(tu.chtf(547183), tu.chtf(547241))
                    .HasConstraintName(tu.chtf(547256))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Combines a one-to-one relationship, whose first HasForeignKey argument is the
            /// dependent type, with a many-to-one relationship. Both have explicit constraint
            /// names.
            /// </summary>
            internal void kuz(EntityTypeBuilder builder)
            {
                builder.HasOne(tu.chtf(547319), tu.chtf(534057))
                    .WithOne(tu.chtf(534074))
                    .HasForeignKey(tu.chtf(534111), tu.chtf(534170))
                    .HasConstraintName(tu.chtf(534185))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(534241), tu.chtf(534293))
                    .WithMany(tu.chtf(534323))
                    .HasForeignKey(tu.chtf(534359))
                    .HasConstraintName(tu.chtf(534387))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Same shape as kuz: a one-to-one with the dependent type named in HasForeignKey,
            /// followed by a named many-to-one.
            /// </summary>
            internal void kva(EntityTypeBuilder builder)
            {
                builder.HasOne(tu.chtf(534439), tu.chtf(534489))
                    .WithOne(tu.chtf(534506))
                    .HasForeignKey(tu.chtf(533508), tu.chtf(533564))
                    .HasConstraintName(tu.chtf(533587))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(533632), tu.chtf(533681))
                    .WithMany(tu.chtf(533700))
                    .HasForeignKey(tu.chtf(533733))
                    .HasConstraintName(tu.chtf(533773))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// A single named many-to-one relationship.
            /// </summary>
            internal void kvc(EntityTypeBuilder builder)
            {
                builder.HasOne(tu.chtf(533979), tu.chtf(532998))
                    .WithMany(tu.chtf(533019))
                    .HasForeignKey(tu.chtf(533043))
                    .HasConstraintName(tu.chtf(533062))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kve(EntityTypeBuilder builder)
            {
                // No HasConstraintName, so EF Core falls back to its conventional foreign-key
                // name, built from the dependent, principal and key names.
                builder.HasOne(tu.chtf(533236), tu.chtf(533277))
                    .WithMany(tu.chtf(533288))
                    .HasForeignKey(tu.chtf(533303))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvf(EntityTypeBuilder builder)
            {
                // Two many-to-one relationships with different inverse collections and
                // conventional constraint names.
                builder.HasOne(tu.chtf(533312), tu.chtf(533358))
                    .WithMany(tu.chtf(533379))
                    .HasForeignKey(tu.chtf(533405))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(533424), tu.chtf(533465))
                    .WithMany(tu.chtf(533476))
                    .HasForeignKey(tu.chtf(533494))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvg(EntityTypeBuilder builder)
            {
                // This is the only relationship in this class without OnDelete, so EF Core's
                // default applies. That default is cascade for a required key and client-side
                // set-null for an optional one, not the tx.chtl(13) value used everywhere else.
                builder.HasOne(tu.chtf(532487), tu.chtf(532524))
                    .WithMany(tu.chtf(532547))
                    .HasForeignKey(tu.chtf(532557));
                // Shares its WithMany argument with the previous relationship, so both map to one
                // inverse collection name.
                builder.HasOne(tu.chtf(532578), tu.chtf(532614))
                    .WithMany(tu.chtf(532547))
                    .HasForeignKey(tu.chtf(532620))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvj(EntityTypeBuilder builder)
            {
                // A one-to-one with the dependent type given to HasForeignKey. There is no
                // constraint name, so the conventional name is used.
                builder.HasOne(tu.chtf(536135), tu.chtf(536171))
                    .WithOne(tu.chtf(536177))
                    .HasForeignKey(tu.chtf(536206), tu.chtf(536257))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvl(EntityTypeBuilder builder)
            {
                // The two relationships share one WithMany argument. Only the second sets a
                // constraint name; the first keeps the conventional name.
                builder.HasOne(tu.chtf(536356), tu.chtf(536398))
                    .WithMany(tu.chtf(536410))
                    .HasForeignKey(tu.chtf(536432))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(536450), tu.chtf(536488))
                    .WithMany(tu.chtf(536410))
                    .HasForeignKey(tu.chtf(536504))
                    .HasConstraintName(tu.chtf(536526))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvm(EntityTypeBuilder builder)
            {
                // Two many-to-one relationships that share a WithMany argument, both with
                // conventional constraint names.
                builder.HasOne(tu.chtf(536574), tu.chtf(535590))
                    .WithMany(tu.chtf(535600))
                    .HasForeignKey(tu.chtf(535622))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(535638), tu.chtf(535679))
                    .WithMany(tu.chtf(535600))
                    .HasForeignKey(tu.chtf(535690))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvn(EntityTypeBuilder builder)
            {
                // Same pattern as kvm: two relationships sharing one inverse collection argument,
                // with no explicit constraint names.
                builder.HasOne(tu.chtf(535707), tu.chtf(535747))
                    .WithMany(tu.chtf(535762))
                    .HasForeignKey(tu.chtf(535779))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(535792), tu.chtf(535833))
                    .WithMany(tu.chtf(535762))
                    .HasForeignKey(tu.chtf(535844))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvo(EntityTypeBuilder builder)
            {
                // A single many-to-one relationship with a conventional constraint name.
                builder.HasOne(tu.chtf(535861), tu.chtf(535899))
                    .WithMany(tu.chtf(535907))
                    .HasForeignKey(tu.chtf(535914))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvp(EntityTypeBuilder builder)
            {
                // A single many-to-one relationship, configured like kvo.
                builder.HasOne(tu.chtf(535920), tu.chtf(535961))
                    .WithMany(tu.chtf(535972))
                    .HasForeignKey(tu.chtf(535995))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvq(EntityTypeBuilder builder)
            {
                // A single many-to-one relationship with an explicit constraint name.
                builder.HasOne(tu.chtf(536004), tu.chtf(536050))
                    .WithMany(tu.chtf(535042))
                    .HasForeignKey(tu.chtf(535071))
                    .HasConstraintName(tu.chtf(535085))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvr(EntityTypeBuilder builder)
            {
                // Two named many-to-one relationships whose inverse collection arguments differ.
                builder.HasOne(tu.chtf(535117), tu.chtf(535163))
                    .WithMany(tu.chtf(535179))
                    .HasForeignKey(tu.chtf(535200))
                    .HasConstraintName(tu.chtf(535222))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(535254), tu.chtf(535292))
                    .WithMany(tu.chtf(535308))
                    .HasForeignKey(tu.chtf(535337))
                    .HasConstraintName(tu.chtf(535359))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvs(EntityTypeBuilder builder)
            {
                // A one-to-one with the dependent type passed to HasForeignKey, followed by a
                // many-to-one. Both are named.
                builder.HasOne(tu.chtf(535396), tu.chtf(535442))
                    .WithOne(tu.chtf(535458))
                    .HasForeignKey(tu.chtf(535482), tu.chtf(535528))
                    .HasConstraintName(tu.chtf(535550))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                builder.HasOne(tu.chtf(534553), tu.chtf(534611))
                    .WithMany(tu.chtf(534639))
                    .HasForeignKey(tu.chtf(534662))
                    .HasConstraintName(tu.chtf(534688))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void kvt(EntityTypeBuilder builder)
            {
                // The last relationship: a single many-to-one with a conventional constraint name
                // and the shared delete rule.
                builder.HasOne(tu.chtf(534730), tu.chtf(534766))
                    .WithMany(tu.chtf(534772))
                    .HasForeignKey(tu.chtf(534799))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            #endregion
        }
    }
}
