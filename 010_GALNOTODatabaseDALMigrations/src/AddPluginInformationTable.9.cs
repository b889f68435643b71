/*
 * Configures foreign-key relationships of an Entity Framework Core model through the non-generic,
 * string-based builder API, one method per entity being configured. Each method receives an
 * EntityTypeBuilder and declares one or two navigations with HasOne, pairing each with WithOne or
 * WithMany. It then names the foreign-key property and the delete behaviour, and in some methods
 * the database constraint name. Every name and numeric argument comes from a call to tu.chtf or
 * tx.chtl rather than from a literal. The methods share no fields and touch only the builder
 * passed in, but within a method each builder call must follow the previous one because it works
 * on the builder that call returns.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginInformationTable : Migration
    {
        private sealed partial class lr
        {
            /// <summary>
            /// One-to-one relationship: both ends hold a single reference, so EF Core cannot infer
            /// which side owns the foreign key unless it is told.
            /// </summary>
            internal void msd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // HasOne takes the related entity type's name and then the navigation on this
                // entity; WithOne takes the inverse navigation's name on the related type.
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relationship = b
                    .HasOne(tu.chtf(758738), tu.chtf(757768))
                    .WithOne(tu.chtf(757782));
                // For a ReferenceReferenceBuilder, HasForeignKey needs the dependent entity type's
                // name because either end could hold the key. This string picks the side whose
                // table gets the foreign-key column.
                global::System.String dependentEntityTypeName = tu.chtf(757811);
                // HasForeignKey takes property names as an array, so the array is created and its
                // slot filled before the call; the order of names in the array is the order of the
                // key's columns.
                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(757862);
                // OnDelete receives an integer from tx.chtl converted to the DeleteBehavior enum.
                // A C# enum cast does no range check, so whatever value comes back is passed to EF
                // Core unchanged.
                relationship.HasForeignKey(dependentEntityTypeName, foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Many-to-one relationship: the entity in b is the dependent and references one
            /// principal, which in turn exposes a collection of these entities.
            /// </summary>
            internal void mse(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Unlike the one-to-one case, ReferenceCollectionBuilder already treats the entity
                // being configured as the dependent, so HasForeignKey below takes only the
                // property names.
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relationship = b
                    .HasOne(tu.chtf(757874), tu.chtf(757912))
                    .WithMany(tu.chtf(757928));
                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(757947);
                // HasForeignKey returns a builder for the same relationship, and OnDelete is
                // chained on that builder.
                relationship.HasForeignKey(foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Two separate many-to-one relationships on the same dependent entity, each with its
            /// own foreign-key property and its own builder chain; neither chain uses the result of
            /// the other.
            /// </summary>
            internal void msg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder firstRelationship = b
                    .HasOne(tu.chtf(758179), tu.chtf(758219))
                    .WithMany(tu.chtf(758229));

                global::System.String[] firstForeignKeyProperties = new global::System.String[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(758251);

                firstRelationship.HasForeignKey(firstForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // The second relationship starts again from b rather than from firstRelationship,
                // because each HasOne opens a new relationship configuration.
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelationship = b
                    .HasOne(tu.chtf(758267), tu.chtf(761372))
                    .WithMany(tu.chtf(758229));
                global::System.String[] secondForeignKeyProperties = new global::System.String[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(761391);
                secondRelationship.HasForeignKey(secondForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Same shape as msg: two many-to-one relationships configured one after another on one
            /// dependent, each with its own foreign-key property and delete behaviour.
            /// </summary>
            internal void msh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder firstRelationship = b
                    .HasOne(tu.chtf(761400), tu.chtf(761440))
                    .WithMany(tu.chtf(761463));

                global::System.String[] firstForeignKeyProperties = new global::System.String[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(761472);

                firstRelationship.HasForeignKey(firstForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelationship = b
                    .HasOne(tu.chtf(761508), tu.chtf(761558))
                    .WithMany(tu.chtf(761463));
                global::System.String[] secondForeignKeyProperties = new global::System.String[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(761569);
                secondRelationship.HasForeignKey(secondForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Single many-to-one relationship with one foreign-key property and an explicit delete
            /// behaviour.
            /// </summary>
            internal void msi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relationship = b
                    .HasOne(tu.chtf(761586), tu.chtf(760846))
                    .WithMany(tu.chtf(760854));
                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(760861);
                relationship.HasForeignKey(foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Many-to-one relationship that also fixes the name of the foreign-key constraint in
            /// the relational database instead of letting EF Core generate one.
            /// </summary>
            internal void msk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relationship = b
                    .HasOne(tu.chtf(760967), tu.chtf(761021))
                    .WithMany(tu.chtf(761037));
                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(761066);
                // HasConstraintName is a relational extension method written here as a static
                // call. It takes the builder returned by HasForeignKey and returns a builder for
                // the same relationship, which keeps OnDelete in the same chain.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName
                    (
                        relationship.HasForeignKey(foreignKeyProperties),
                        tu.chtf(761080))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Two many-to-one relationships, each with its own foreign-key property, its own
            /// explicit constraint name and a delete behaviour.
            /// </summary>
            internal void msl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder firstRelationship = b
                    .HasOne(tu.chtf(761112), tu.chtf(761173))
                    .WithMany(tu.chtf(761189));
                global::System.String[] firstForeignKeyProperties = new global::System.String[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(761218);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                        firstRelationship.HasForeignKey(firstForeignKeyProperties),
                        tu.chtf(761232))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelationship = b
                    .HasOne(tu.chtf(761264), tu.chtf(761310))
                    .WithMany(tu.chtf(761326));
                global::System.String[] secondForeignKeyProperties = new global::System.String[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(760331);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    secondRelationship.HasForeignKey(secondForeignKeyProperties),
                        tu.chtf(760345))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Single many-to-one relationship configured the same way as msi: one foreign-key
            /// property and an explicit delete behaviour.
            /// </summary>
            internal void msn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relationship = b
                    .HasOne(tu.chtf(760740), tu.chtf(760776))
                    .WithMany(tu.chtf(760790));

                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];

                foreignKeyProperties[tx.chtl(0)] = tu.chtf(760809);

                relationship.HasForeignKey(foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Two many-to-one relationships on one dependent, of which only the first sets a
            /// delete behaviour explicitly.
            /// </summary>
            internal void msq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder firstRelationship = b
                    .HasOne(tu.chtf(812774), tu.chtf(812810))
                    .WithMany(tu.chtf(812821));

                global::System.String[] firstForeignKeyProperties = new global::System.String[tx.chtl(1)];

                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(812873);

                firstRelationship.HasForeignKey(firstForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelationship = b
                    .HasOne(tu.chtf(812889), tu.chtf(812934))
                    .WithMany(tu.chtf(812954));

                global::System.String[] secondForeignKeyProperties = new global::System.String[tx.chtl(1)];

                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(812971);

                // With no OnDelete here, EF Core applies its convention for this foreign key:
                // Cascade when the relationship is required and ClientSetNull when it is optional.
                secondRelationship.HasForeignKey(secondForeignKeyProperties);
            }

            /// <summary>
            /// One-to-one relationship whose dependent side is named explicitly, built the same way
            /// as msd.
            /// </summary>
            internal void mss(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relationship = b
                    .HasOne(tu.chtf(812276), tu.chtf(812312))
                    .WithOne(tu.chtf(812326));

                // The foreign-key property listed next belongs to this dependent type, which may
                // be either end of the pair and need not be the entity held by b.
                global::System.String dependentEntityTypeName = tu.chtf(812355);

                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];

                foreignKeyProperties[tx.chtl(0)] = tu.chtf(812406);

                relationship.HasForeignKey(dependentEntityTypeName, foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// The first relationship carries an explicit constraint name, while the second leaves
            /// the name to EF Core; both set a delete behaviour.
            /// </summary>
            internal void mst(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder firstRelationship = b
                    .HasOne(tu.chtf(812418), tu.chtf(812456))
                    .WithMany(tu.chtf(812472));

                global::System.String[] firstForeignKeyProperties = new global::System.String[tx.chtl(1)];

                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(812497);

                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                        firstRelationship.HasForeignKey(firstForeignKeyProperties),
                        tu.chtf(812519))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelationship = b
                    .HasOne(tu.chtf(811537), tu.chtf(811573))
                    .WithMany(tu.chtf(812472));

                global::System.String[] secondForeignKeyProperties = new global::System.String[tx.chtl(1)];

                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(811587);

                secondRelationship.HasForeignKey(secondForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Single many-to-one relationship with one foreign-key property and an explicit delete
            /// behaviour.
            /// </summary>
            internal void msu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relationship = b
                    .HasOne(tu.chtf(811599), tu.chtf(811638))
                    .WithMany(tu.chtf(811644));

                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(811672);
                relationship.HasForeignKey(foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Configures a many-to-one relationship with a named constraint first, then a
            /// one-to-one relationship whose dependent side is given by name.
            /// </summary>
            internal void msw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder collectionRelationship = b
                    .HasOne(tu.chtf(811974), tu.chtf(812016))
                    .WithMany(tu.chtf(811012));

                global::System.String[] collectionForeignKeyProperties = new global::System.String[tx.chtl(1)];

                collectionForeignKeyProperties[tx.chtl(0)] = tu.chtf(811040);

                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                        collectionRelationship.HasForeignKey(collectionForeignKeyProperties),
                        tu.chtf(811066))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // A ReferenceReferenceBuilder again, so the dependent type must be passed to
                // HasForeignKey below; it may differ from the entity in b.
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceRelationship = b
                    .HasOne(tu.chtf(811110), tu.chtf(811146))
                    .WithOne(tu.chtf(811152));

                global::System.String dependentEntityTypeName = tu.chtf(811181);
                global::System.String[] referenceForeignKeyProperties = new global::System.String[tx.chtl(1)];
                referenceForeignKeyProperties[tx.chtl(0)] = tu.chtf(811232);
                referenceRelationship.HasForeignKey(dependentEntityTypeName, referenceForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Same two kinds of relationship as msw but in reverse order: one-to-one first, then
            /// many-to-one with a named constraint.
            /// </summary>
            internal void msx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceRelationship = b
                    .HasOne(tu.chtf(811244), tu.chtf(811280))
                    .WithOne(tu.chtf(811294));

                global::System.String dependentEntityTypeName = tu.chtf(811323);
                global::System.String[] referenceForeignKeyProperties = new global::System.String[tx.chtl(1)];
                referenceForeignKeyProperties[tx.chtl(0)] = tu.chtf(811374);
                referenceRelationship.HasForeignKey(dependentEntityTypeName, referenceForeignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // The many-to-one chain starts again from b and does not use
                // referenceRelationship.
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder collectionRelationship = b
                    .HasOne(tu.chtf(811386), tu.chtf(811428))
                    .WithMany(tu.chtf(811448));

                global::System.String[] collectionForeignKeyProperties = new global::System.String[tx.chtl(1)];

                collectionForeignKeyProperties[tx.chtl(0)] = tu.chtf(811476);

                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                        collectionRelationship.HasForeignKey(collectionForeignKeyProperties),
                        tu.chtf(811502))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// One-to-one relationship, configured the same way as msd and mss.
            /// </summary>
            internal void msy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relationship = b
                    .HasOne(tu.chtf(814620), tu.chtf(814656))
                    .WithOne(tu.chtf(814670));

                global::System.String dependentEntityTypeName = tu.chtf(814703);
                global::System.String[] foreignKeyProperties = new global::System.String[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(814758);
                // As in the other one-to-one methods, the dependent type name and the property
                // name together decide which table receives the foreign-key column that this
                // delete behaviour applies to.
                relationship.HasForeignKey(dependentEntityTypeName, foreignKeyProperties)
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
        }
    }
}
