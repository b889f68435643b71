/*
 * Configures the relationships of several entity types for the RemoveNumericHistoryTable
 * migration. Each internal method takes the non-generic EntityTypeBuilder for one entity type and
 * changes it in place, returning nothing. Every method follows the same order: HasOne, WithMany or
 * WithOne and HasForeignKey declare each relationship, with optional delete behavior, requiredness
 * and constraint name, and then Navigation is called for the navigations just declared. That order
 * matters because Navigation(string) only accepts a navigation that already exists on the entity
 * type, so moving a Navigation call above its HasOne makes model building fail.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveNumericHistoryTable : Migration
    {
        private sealed partial class pw
        {
            /// <summary>
            /// Declares one required many-to-one relationship with a collection inverse and an
            /// explicit foreign key constraint name. IsRequired makes the foreign key property
            /// non-nullable in the model, so every row of this type must reference a principal row.
            /// </summary>
            internal void bnes(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4048782), tu.chtf(4048820))
                    .WithMany(tu.chtf(4048836))
                    .HasForeignKey(tu.chtf(4048865))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4048887));

                // Takes the same argument expression as the second argument of HasOne above, so it
                // targets the navigation created there rather than a new one.
                b.Navigation(tu.chtf(4048820));
            }

            /// <summary>
            /// Declares two required many-to-one relationships, each with its own constraint name,
            /// then touches both reference navigations.
            /// </summary>
            internal void bnet(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4047895), tu.chtf(4047933))
                    .WithMany(tu.chtf(4047949))
                    .HasForeignKey(tu.chtf(4047978))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4047992));

                b.HasOne(tu.chtf(4048040), tu.chtf(4048024))
                    .WithMany(tu.chtf(4048086))
                    .HasForeignKey(tu.chtf(4048115))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4048129));

                b.Navigation(tu.chtf(4047933));

                b.Navigation(tu.chtf(4048024));
            }

            internal void bneu(EntityTypeBuilder b)
            {
                // Declares a one-to-one relationship. In that case either side could hold the key,
                // so HasForeignKey takes the dependent entity type name first and the key property
                // name second.
                b.HasOne(tu.chtf(4048174), tu.chtf(4048212))
                    .WithOne(tu.chtf(4048228))
                    .HasForeignKey(tu.chtf(4048252), tu.chtf(4048306))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4048320));

                // Second relationship of this type: an ordinary required many-to-one with a
                // collection inverse, independent of the one-to-one above.
                b.HasOne(tu.chtf(4048355), tu.chtf(4047381))
                    .WithMany(tu.chtf(4047409))
                    .HasForeignKey(tu.chtf(4047432))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4047466));

                b.Navigation(tu.chtf(4047381));

                b.Navigation(tu.chtf(4048212));
            }

            /// <summary>
            /// Mixes three kinds of relationship: one with a delete behavior but no IsRequired, so
            /// its foreign key stays optional; one required; and one with neither, which leaves
            /// both requiredness and delete behavior to EF Core conventions.
            /// </summary>
            internal void bnev(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4047500), tu.chtf(4047546))
                    .WithMany(tu.chtf(4047567))
                    .HasForeignKey(tu.chtf(4047582))
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                // Passes the same WithMany argument expression as the relationship above, so both
                // foreign keys point into collections configured with that same argument.
                b.HasOne(tu.chtf(4047612), tu.chtf(4047601))
                    .WithMany(tu.chtf(4047567))
                    .HasForeignKey(tu.chtf(4047653))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                // No OnDelete or IsRequired here, so the foreign key is optional and EF Core
                // applies its default delete behavior for optional relationships.
                b.HasOne(tu.chtf(4047670), tu.chtf(4047700))
                    .WithMany(tu.chtf(4047708))
                    .HasForeignKey(tu.chtf(4047724));

                b.Navigation(tu.chtf(4047601));

                b.Navigation(tu.chtf(4047700));

                b.Navigation(tu.chtf(4047546));
            }

            /// <summary>
            /// Declares three required many-to-one relationships with explicit constraint names.
            /// The first and third share one WithMany argument expression.
            /// </summary>
            internal void bnew(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4047738), tu.chtf(4047790))
                    .WithMany(tu.chtf(4047812))
                    .HasForeignKey(tu.chtf(4047835))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4047863));

                b.HasOne(tu.chtf(4046877), tu.chtf(4046927))
                    .WithMany(tu.chtf(4046947))
                    .HasForeignKey(tu.chtf(4046963))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4046981));

                b.HasOne(tu.chtf(4047045), tu.chtf(4047016))
                    .WithMany(tu.chtf(4047812))
                    .HasForeignKey(tu.chtf(4047096))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4047131));

                b.Navigation(tu.chtf(4047790));

                b.Navigation(tu.chtf(4047016));

                b.Navigation(tu.chtf(4046927));
            }

            /// <summary>
            /// Declares a single optional many-to-one. With no HasConstraintName, EF Core derives
            /// the constraint name by convention.
            /// </summary>
            internal void bnex(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4047164), tu.chtf(4047209))
                    .WithMany(tu.chtf(4047224))
                    .HasForeignKey(tu.chtf(4047241));

                b.Navigation(tu.chtf(4047209));
            }

            internal void bney(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4047262), tu.chtf(4047304))
                    .WithMany(tu.chtf(4047324))
                    .HasForeignKey(tu.chtf(4047337))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                b.HasOne(tu.chtf(4050435), tu.chtf(4050475))
                    .WithMany(tu.chtf(4047324))
                    .HasForeignKey(tu.chtf(4050485))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                b.HasOne(tu.chtf(4050501), tu.chtf(4050539))
                    .WithMany(tu.chtf(4047324))
                    .HasForeignKey(tu.chtf(4050547));

                b.HasOne(tu.chtf(4050553), tu.chtf(4050594))
                    .WithMany(tu.chtf(4047324))
                    .HasForeignKey(tu.chtf(4050605))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                b.Navigation(tu.chtf(4050594));

                b.Navigation(tu.chtf(4050475));

                b.Navigation(tu.chtf(4047304));

                b.Navigation(tu.chtf(4050539));
            }

            /// <summary>
            /// Declares two required many-to-one relationships, each with its own constraint name.
            /// </summary>
            internal void bnez(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4050622), tu.chtf(4050664))
                    .WithMany(tu.chtf(4050684))
                    .HasForeignKey(tu.chtf(4050709))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4050735));

                b.HasOne(tu.chtf(4050770), tu.chtf(4050821))
                    .WithMany(tu.chtf(4050850))
                    .HasForeignKey(tu.chtf(4050865))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4050892));

                b.Navigation(tu.chtf(4050821));

                b.Navigation(tu.chtf(4050664));
            }

            /// <summary>
            /// Declares a single required one-to-one relationship. The dependent type named in
            /// HasForeignKey is the side that holds the key column.
            /// </summary>
            internal void bnfa(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4050930), tu.chtf(4049954))
                    .WithOne(tu.chtf(4049970))
                    .HasForeignKey(tu.chtf(4049996), tu.chtf(4050067))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4050081));

                b.Navigation(tu.chtf(4049954));
            }

            /// <summary>
            /// Same one-to-one pattern as the method above: the dependent type and its key property
            /// are named explicitly, the relationship is required and the constraint is named.
            /// </summary>
            internal void bnfb(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4050128), tu.chtf(4050176))
                    .WithOne(tu.chtf(4050192))
                    .HasForeignKey(tu.chtf(4050227), tu.chtf(4050291))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4050305));

                b.Navigation(tu.chtf(4050176));
            }

            /// <summary>
            /// Another required one-to-one with an explicit dependent type, key property and
            /// constraint name.
            /// </summary>
            internal void bnfc(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4050353), tu.chtf(4050401))
                    .WithOne(tu.chtf(4050417))
                    .HasForeignKey(tu.chtf(4049421), tu.chtf(4049486))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4049500));

                b.Navigation(tu.chtf(4050401));
            }

            /// <summary>
            /// Declares three relationships. The first and third take the same HasOne type
            /// expression but different navigations and foreign keys, so they are two separate
            /// optional links to one principal type. Both use WithMany() with no argument, so the
            /// principal side has no inverse navigation.
            /// </summary>
            internal void bnfd(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4049549), tu.chtf(4049587))
                    .WithMany()
                    .HasForeignKey(tu.chtf(4049592));

                // A required one-to-one between the two optional links. No constraint name is
                // given, so the conventional name is used.
                b.HasOne(tu.chtf(4049611), tu.chtf(4049647))
                    .WithOne(tu.chtf(4049653))
                    .HasForeignKey(tu.chtf(4049682), tu.chtf(4049733))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                b.HasOne(tu.chtf(4049549), tu.chtf(4049745))
                    .WithMany()
                    .HasForeignKey(tu.chtf(4049757));

                b.Navigation(tu.chtf(4049647));

                b.Navigation(tu.chtf(4049587));

                b.Navigation(tu.chtf(4049745));
            }

            /// <summary>
            /// Declares two required many-to-one relationships whose WithMany calls take the same
            /// argument expression. Only the first sets a constraint name.
            /// </summary>
            internal void bnfe(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4049775), tu.chtf(4049813))
                    .WithMany(tu.chtf(4049829))
                    .HasForeignKey(tu.chtf(4049854))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired()
                    .HasConstraintName(tu.chtf(4049868));

                b.HasOne(tu.chtf(4049918), tu.chtf(4048930))
                    .WithMany(tu.chtf(4049829))
                    .HasForeignKey(tu.chtf(4048936))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                b.Navigation(tu.chtf(4049813));

                b.Navigation(tu.chtf(4048930));
            }

            /// <summary>
            /// Declares a single required many-to-one with a collection inverse and a conventional
            /// constraint name.
            /// </summary>
            internal void bnff(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(4048948), tu.chtf(4048984))
                    .WithMany(tu.chtf(4048998))
                    .HasForeignKey(tu.chtf(4049026))
                    .OnDelete((DeleteBehavior)tx.chtl(13))
                    .IsRequired();

                // Must stay after the HasOne call, because the navigation it names is created
                // there.
                b.Navigation(tu.chtf(4048984));
            }
        }
    }
}
