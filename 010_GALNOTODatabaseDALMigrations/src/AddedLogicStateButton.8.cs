/*
 * Builds Entity Framework Core model configuration for the AddedLogicStateButton migration. It
 * does this through a nested helper whose methods each take a non-generic EntityTypeBuilder and
 * configure it in place. The first three methods set up scalar properties, column lengths and
 * types, indexes, table names and keys. The rest declare relationships between entity types by
 * name, with foreign keys, constraint names and delete behavior. Every name, length, required flag
 * and delete behavior comes from a call on tu or tx with a numeric argument rather than a literal,
 * so changing a mapping means changing those arguments. The helper keeps no fields, so calls share
 * nothing beyond the builder each one receives.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;


namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedLogicStateButton : Migration
    {
        #region Classes

        private sealed partial class ks
        {
            /// <summary>
            /// Sets up one entity's columns, two indexes, its table and its primary key. Properties
            /// are matched by name, so the int property configured first becomes the key only
            /// because HasKey at the end passes the same argument.
            /// </summary>
            internal void grw (EntityTypeBuilder b)
            {
                // Together with HasKey below, this makes the database supply the key's value when
                // a row is inserted, so new entities need not set it.
                b.Property<int>(tu.chtf(341584))
                    .ValueGeneratedOnAdd();

                // There is no IsRequired call here, so requiredness follows EF Core conventions
                // for a string property, while the value passed caps its length.
                b.Property<string>(tu.chtf(341639))
                    .HasMaxLength(tx.chtl(178));

                // Being int?, this column accepts null. The HasIndex call below refers to it by
                // the same argument.
                b.Property<int?>(tu.chtf(341699));

                // The required flag is a comparison against zero: a result of 1 from tx.chtl(1)
                // gives IsRequired(true), and 0 gives IsRequired(false).
                b.Property<string>(tu.chtf(341716))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(341727))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(142));

                // Creates a single-column index over the nullable int property above. The name
                // must match that Property call exactly.
                b.HasIndex(new[] { tu.chtf(341699) });

                // Indexes the int property configured on the next call; both pass the same
                // argument.
                b.HasIndex(new[] { tu.chtf(341730) });

                b.Property<int>(tu.chtf(341730));

                // Maps the entity to the table named by this argument instead of a table name EF
                // Core would derive by convention.
                b.ToTable(tu.chtf(341744));

                // Both short properties pass the same argument to HasColumnType, so they get the
                // same store column type.
                b.Property<short>(tu.chtf(341762))
                    .HasColumnType(tu.chtf(341768));

                b.Property<short>(tu.chtf(341772))
                    .HasColumnType(tu.chtf(341768));

                b.HasKey(new[] { tu.chtf(341584) });
            }

            /// <summary>
            /// Configures a second entity with a generated int key, two double columns, a bounded
            /// binary column and four string columns.
            /// </summary>
            internal void grx (EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(341875))
                    .ValueGeneratedOnAdd();

                b.ToTable(tu.chtf(341926));

                b.Property<double>(tu.chtf(341981));

                // A byte array column whose required flag uses the same nonzero test as the
                // strings. Its maximum length caps the stored bytes.
                b.Property<byte[]>(tu.chtf(341995))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(173));

                b.Property<double>(tu.chtf(342004));

                // These three strings pass the same tx.chtl arguments (177, 178, 142) as the
                // string columns of the previous entity.
                b.Property<string>(tu.chtf(340995))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(341007))
                    .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(341014))
                    .HasMaxLength(tx.chtl(142));

                b.HasKey(new[] { tu.chtf(341875) });

                // No length is set here, so this column gets the provider's default string mapping
                // with no configured limit.
                b.Property<string>(tu.chtf(341022));
            }

            /// <summary>
            /// Configures a third entity whose required string column also serves as an alternate
            /// key, plus a required binary column.
            /// </summary>
            internal void gry (EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(341029))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(341079))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(341086))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(341093));

                b.HasKey(new[] { tu.chtf(341029) });

                // The alternate key makes values of that string column unique across rows and
                // gives the constraint an explicit name. EF Core also treats key properties as not
                // nullable.
                b.HasAlternateKey(new[] { tu.chtf(341079) })
                    .HasName(tu.chtf(341106));

                b.Property<byte[]>(tu.chtf(341118))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(173));
            }

            /// <summary>
            /// Each method from here on configures relationships for the entity whose builder is
            /// passed in. HasOne names a related type and navigation, WithMany or WithOne names the
            /// inverse navigation, and HasForeignKey picks the key properties.
            /// </summary>
            internal void grz (EntityTypeBuilder b)
            {
                // The inverse collection argument repeats in the next relationship, but each one
                // attaches it to a different related type, since the first HasOne arguments
                // differ.
                b.HasOne(tu.chtf(341121), tu.chtf(341168))
                    .WithMany(tu.chtf(341193))
                    .HasForeignKey(new[] { tu.chtf(341222) })
                    .HasConstraintName(tu.chtf(341245))
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                // The delete behavior is an int cast to DeleteBehavior. C# does not check that the
                // number is a defined member of the enum.
                b.HasOne(tu.chtf(341290), tu.chtf(341335))
                    .WithMany(tu.chtf(341193))
                    .HasForeignKey(new[] { tu.chtf(341350) })
                    .HasConstraintName(tu.chtf(341371))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsb (EntityTypeBuilder b)
            {
                // There is no HasConstraintName here, so the foreign key constraint gets the name
                // EF Core generates by convention.
                b.HasOne(tu.chtf(340575), tu.chtf(340618))
                    .WithMany(tu.chtf(340639))
                    .HasForeignKey(new[] { tu.chtf(340666) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsc (EntityTypeBuilder b)
            {
                // In a one-to-one relationship either side could hold the key, so HasForeignKey
                // takes the dependent entity type name first and then the key property names.
                b.HasOne(tu.chtf(340685), tu.chtf(340786))
                    .WithOne(tu.chtf(340803))
                    .HasForeignKey(tu.chtf(340839), new[] { tu.chtf(340897) })
                    .HasConstraintName(tu.chtf(340912))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsd (EntityTypeBuilder b)
            {
                // Configures a one-to-one and a one-to-many relationship on the same builder, each
                // with its own named constraint.
                b.HasOne(tu.chtf(340975), tu.chtf(340001))
                    .WithOne(tu.chtf(340018))
                    .HasForeignKey(tu.chtf(340055), new[] { tu.chtf(340114) })
                    .HasConstraintName(tu.chtf(340129))
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(340185), tu.chtf(340237))
                    .WithMany(tu.chtf(340267))
                    .HasForeignKey(new[] { tu.chtf(340303) })
                    .HasConstraintName(tu.chtf(340331))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gse (EntityTypeBuilder b)
            {
                // Follows the same pattern as the previous method: a one-to-one relationship with
                // the dependent type named in HasForeignKey, then a named one-to-many
                // relationship.
                b.HasOne(tu.chtf(340383), tu.chtf(340433))
                    .WithOne(tu.chtf(340450))
                    .HasForeignKey(tu.chtf(340476), new[] { tu.chtf(343604) })
                    .HasConstraintName(tu.chtf(343627))
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(343672), tu.chtf(343721))
                    .WithMany(tu.chtf(343740))
                    .HasForeignKey(new[] { tu.chtf(343773) })
                    .HasConstraintName(tu.chtf(343798))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsf (EntityTypeBuilder b)
            {
                // A single one-to-many relationship with an explicit constraint name and the
                // shared delete behavior argument.
                b.HasOne(tu.chtf(343835), tu.chtf(343924))
                    .WithMany(tu.chtf(343988))
                    .HasForeignKey(new[] { tu.chtf(344049) })
                    .HasConstraintName(tu.chtf(343054))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsg (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(343097), tu.chtf(343140))
                    .WithMany(tu.chtf(343161))
                    .HasForeignKey(new[] { tu.chtf(343185) })
                    .HasConstraintName(tu.chtf(343204))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsh (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(343246), tu.chtf(343289))
                    .WithMany(tu.chtf(343310))
                    .HasForeignKey(new[] { tu.chtf(343329) })
                    .HasConstraintName(tu.chtf(343348))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsi (EntityTypeBuilder b)
            {
                // Like gsb, this relationship sets a delete behavior but leaves the constraint
                // name to convention.
                b.HasOne(tu.chtf(343386), tu.chtf(343427))
                    .WithMany(tu.chtf(343438))
                    .HasForeignKey(new[] { tu.chtf(343445) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsk (EntityTypeBuilder b)
            {
                // This is the only relationship without OnDelete, so its delete behavior follows
                // EF Core conventions, which depend on whether the foreign key is required.
                b.HasOne(tu.chtf(342618), tu.chtf(342663))
                    .WithMany(tu.chtf(342714))
                    .HasForeignKey(new[] { tu.chtf(342724) });

                b.HasOne(tu.chtf(342745), tu.chtf(342781))
                    .WithMany(tu.chtf(342714))
                    .HasForeignKey(new[] { tu.chtf(342795) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsl (EntityTypeBuilder b)
            {
                // The first relationship leaves its constraint name to convention, while the
                // second names it explicitly. Both share one inverse collection name on different
                // related types.
                b.HasOne(tu.chtf(342807), tu.chtf(342840))
                    .WithMany(tu.chtf(342859))
                    .HasForeignKey(new[] { tu.chtf(342880) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(342897), tu.chtf(342943))
                    .WithMany(tu.chtf(342859))
                    .HasForeignKey(new[] { tu.chtf(342959) })
                    .HasConstraintName(tu.chtf(342973))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsn (EntityTypeBuilder b)
            {
                // A one-to-one relationship without a constraint name, with the dependent type
                // named first in HasForeignKey.
                b.HasOne(tu.chtf(342206), tu.chtf(342242))
                    .WithOne(tu.chtf(342248))
                    .HasForeignKey(tu.chtf(342277), new[] { tu.chtf(342328) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gso (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(342340), tu.chtf(342386))
                    .WithMany(tu.chtf(342402))
                    .HasForeignKey(new[] { tu.chtf(342413) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsp (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(342435), tu.chtf(342469))
                    .WithMany(tu.chtf(342481))
                    .HasForeignKey(new[] { tu.chtf(342511) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                // Only this second relationship names its constraint. The first one shares the
                // inverse collection argument but uses the conventional name.
                b.HasOne(tu.chtf(342521), tu.chtf(329255))
                    .WithMany(tu.chtf(342481))
                    .HasForeignKey(new[] { tu.chtf(329271) })
                    .HasConstraintName(tu.chtf(329285))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsq (EntityTypeBuilder b)
            {
                // Neither relationship names its constraint, and both attach the same inverse
                // collection argument to different related types.
                b.HasOne(tu.chtf(329333), tu.chtf(329373))
                    .WithMany(tu.chtf(329391))
                    .HasForeignKey(new[] { tu.chtf(329405) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(329421), tu.chtf(329462))
                    .WithMany(tu.chtf(329391))
                    .HasForeignKey(new[] { tu.chtf(329473) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gss (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(329644), tu.chtf(329682))
                    .WithMany(tu.chtf(329690))
                    .HasForeignKey(new[] { tu.chtf(329697) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gst (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(329711), tu.chtf(328720))
                    .WithMany(tu.chtf(328739))
                    .HasForeignKey(new[] { tu.chtf(328754) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsu (EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(328771), tu.chtf(328809))
                    .WithMany(tu.chtf(328825))
                    .HasForeignKey(new[] { tu.chtf(328854) })
                    .HasConstraintName(tu.chtf(328868))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsv (EntityTypeBuilder b)
            {
                // Two one-to-many relationships, each with its own inverse collection and named
                // constraint.
                b.HasOne(tu.chtf(328900), tu.chtf(328946))
                    .WithMany(tu.chtf(328962))
                    .HasForeignKey(new[] { tu.chtf(328991) })
                    .HasConstraintName(tu.chtf(329005))
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(329037), tu.chtf(329083))
                    .WithMany(tu.chtf(329099))
                    .HasForeignKey(new[] { tu.chtf(329120) })
                    .HasConstraintName(tu.chtf(329142))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsw (EntityTypeBuilder b)
            {
                // A one-to-one relationship with its dependent type named in HasForeignKey,
                // followed by a one-to-many one; both get explicit constraint names.
                b.HasOne(tu.chtf(329187), tu.chtf(328201))
                    .WithOne(tu.chtf(328217))
                    .HasForeignKey(tu.chtf(328241), new[] { tu.chtf(328295) })
                    .HasConstraintName(tu.chtf(328309))
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(328336), tu.chtf(328394))
                    .WithMany(tu.chtf(328422))
                    .HasForeignKey(new[] { tu.chtf(328445) })
                    .HasConstraintName(tu.chtf(328479))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void gsx (EntityTypeBuilder b)
            {
                // Two one-to-many relationships share an inverse collection name, and neither
                // names its constraint.
                b.HasOne(tu.chtf(328513), tu.chtf(328559))
                    .WithMany(tu.chtf(328572))
                    .HasForeignKey(new[] { tu.chtf(328595) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(328614), tu.chtf(328655))
                    .WithMany(tu.chtf(328572))
                    .HasForeignKey(new[] { tu.chtf(328666) })
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
        }
        #endregion

    }
}
