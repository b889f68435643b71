/*
 * Declares, by entity type name rather than by CLR type, the foreign-key relationships of the
 * model that the AddedVentilationDevice migration targets. Each method receives the
 * EntityTypeBuilder of one entity and sets up one or two relationships on it. HasOne names the
 * related type and the navigation on this entity, WithMany or WithOne names the inverse
 * navigation, and HasForeignKey lists the key properties. The methods keep no state of their own,
 * so every effect lands on the builder passed in. Every OnDelete call receives the same cast
 * argument.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using GALNOTO.Database.DAL.Models;

    public partial class AddedVentilationDevice : Migration
    {
        private sealed partial class nk
        {
            /// <summary>
            /// Sets up one one-to-one relationship. WithOne yields a ReferenceReferenceBuilder,
            /// where neither side is implied to be the dependent. HasForeignKey therefore takes the
            /// dependent entity type name first, which decides which table holds the key column.
            /// </summary>
            internal void aejh(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder relationship;
                relationship = b.HasOne(tu.chtf(1565908), tu.chtf(1565944)).WithOne(tu.chtf(1565958));
                // Names the entity that owns the foreign key. It must be one of the two types
                // joined by the relationship.
                string dependentEntityTypeName = tu.chtf(1565987);
                // The array is passed to HasForeignKey's params parameter. Its size and index come
                // from tx.chtl calls rather than literals. Any slot left unwritten stays null and
                // would reach HasForeignKey as a property name.
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(1566038);
                // The delete behaviour is an integer cast to DeleteBehavior. The cast does no
                // range check, so the value must match a defined enum member.
                relationship.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// One-to-many relationship where this builder's entity is the dependent. Because the
            /// dependent is implied, the ReferenceCollectionBuilder overload of HasForeignKey needs
            /// only the property names.
            /// </summary>
            internal void aeji(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relationship;
                relationship = b.HasOne(tu.chtf(1566050), tu.chtf(1566088)).WithMany(tu.chtf(1566104));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(1566123);
                // No HasConstraintName here, so the constraint name comes from EF Core's naming
                // convention.
                relationship.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Declares two separate one-to-many relationships from this entity. Each has its own
            /// builder and key array, so the key properties of one never mix into the other.
            /// </summary>
            internal void aejj(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1566137), tu.chtf(1566179)).WithMany(tu.chtf(1566191));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1565189);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1565207), tu.chtf(1565245)).WithMany(tu.chtf(1566191));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1565261);
                // Unlike the first relationship, this one fixes the database name of its
                // foreign-key constraint. HasConstraintName and OnDelete both return the same
                // builder type, so their order in the chain does not change the result.
                secondRelationship.HasForeignKey(secondForeignKeyProperties).HasConstraintName(tu.chtf(1565283)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Two one-to-many relationships, both relying on convention-generated constraint
            /// names.
            /// </summary>
            internal void aejk(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1565331), tu.chtf(1565371)).WithMany(tu.chtf(1565381));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1565403);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1565419), tu.chtf(1565452)).WithMany(tu.chtf(1565381));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1565471);
                secondRelationship.HasForeignKey(secondForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Same shape as aejk: two one-to-many relationships with conventional constraint names
            /// and the shared delete-behaviour cast.
            /// </summary>
            internal void aejl(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1565480), tu.chtf(1565520)).WithMany(tu.chtf(1565543));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1565552);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1565573), tu.chtf(1565614)).WithMany(tu.chtf(1565543));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1565625);
                secondRelationship.HasForeignKey(secondForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Single one-to-many relationship with this entity as the dependent.
            /// </summary>
            internal void aejn(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relationship;
                relationship = b.HasOne(tu.chtf(1564677), tu.chtf(1564718)).WithMany(tu.chtf(1564729));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(1564744);
                relationship.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Both one-to-many relationships set explicit constraint names. Renaming one of those
            /// strings changes the constraint name the model expects in the database.
            /// </summary>
            internal void aejp(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1564898), tu.chtf(1564936)).WithMany(tu.chtf(1564983));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1568306);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).HasConstraintName(tu.chtf(1568320)).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1568352), tu.chtf(1568398)).WithMany(tu.chtf(1568414));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1568443);
                secondRelationship.HasForeignKey(secondForeignKeyProperties).HasConstraintName(tu.chtf(1568457)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Declares a one-to-one relationship and then a one-to-many relationship, each with an
            /// explicit constraint name. Only the first needs a dependent type name, because
            /// WithMany already makes this entity the dependent.
            /// </summary>
            internal void aejq(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1568502), tu.chtf(1568549)).WithOne(tu.chtf(1568565));
                // Chooses the side that stores the key for the one-to-one relationship.
                string dependentEntityTypeName = tu.chtf(1568599);
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1568645);
                firstRelationship.HasForeignKey(dependentEntityTypeName, firstForeignKeyProperties).HasConstraintName(tu.chtf(1568667)).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1568694), tu.chtf(1568744)).WithMany(tu.chtf(1567748));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1567779);
                secondRelationship.HasForeignKey(secondForeignKeyProperties).HasConstraintName(tu.chtf(1567805)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Single one-to-many relationship with a conventional constraint name.
            /// </summary>
            internal void aejr(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relationship;
                relationship = b.HasOne(tu.chtf(1567847), tu.chtf(1567988)).WithMany(tu.chtf(1568002));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(1568021);
                relationship.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Two one-to-many relationships. Only the first sets a delete behaviour explicitly.
            /// </summary>
            internal void aeju(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1566749), tu.chtf(1566796)).WithMany(tu.chtf(1566810));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1566833);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1566855), tu.chtf(1566920)).WithMany(tu.chtf(1566993));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1567010);
                // With no OnDelete call, EF Core's conventions decide the delete behaviour. That
                // means Cascade when the key is required and ClientSetNull when it is optional.
                secondRelationship.HasForeignKey(secondForeignKeyProperties);
            }
            /// <summary>
            /// Two one-to-many relationships. The first has a fixed constraint name and the second
            /// has a convention-generated one.
            /// </summary>
            internal void aejx(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1570716), tu.chtf(1570778)).WithMany(tu.chtf(1570809));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1569838);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).HasConstraintName(tu.chtf(1569852)).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1569902), tu.chtf(1569938)).WithMany(tu.chtf(1570809));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1569944);
                secondRelationship.HasForeignKey(secondForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Single one-to-many relationship from this entity.
            /// </summary>
            internal void aejy(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder relationship;
                relationship = b.HasOne(tu.chtf(1569956), tu.chtf(1569992)).WithMany(tu.chtf(1570006));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(1570046);
                relationship.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// A one-to-many relationship with an explicit constraint name, then a one-to-one
            /// relationship. The one-to-one needs the dependent type name before its key
            /// properties.
            /// </summary>
            internal void aeka(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1569316), tu.chtf(1569366)).WithMany(tu.chtf(1569386));
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1569414);
                firstRelationship.HasForeignKey(firstForeignKeyProperties).HasConstraintName(tu.chtf(1569432)).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceReferenceBuilder secondRelationship;
                secondRelationship = b.HasOne(tu.chtf(1569476), tu.chtf(1569512)).WithOne(tu.chtf(1569526));
                // Names the dependent for the second relationship only; the first is already fixed
                // by WithMany.
                string dependentEntityTypeName = tu.chtf(1569555);
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1569606);
                secondRelationship.HasForeignKey(dependentEntityTypeName, secondForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Declares a one-to-one relationship with a named dependent, then a one-to-many
            /// relationship whose constraint name is set explicitly.
            /// </summary>
            internal void aekb(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1569618), tu.chtf(1569718)).WithOne(tu.chtf(1569724));
                string dependentEntityTypeName = tu.chtf(1569753);
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1568780);
                firstRelationship.HasForeignKey(dependentEntityTypeName, firstForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                // A separate ReferenceCollectionBuilder, so the dependent chosen above does not
                // carry over to this relationship.
                secondRelationship = b.HasOne(tu.chtf(1568792), tu.chtf(1568842)).WithMany(tu.chtf(1568862));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1568890);
                secondRelationship.HasForeignKey(secondForeignKeyProperties).HasConstraintName(tu.chtf(1568908)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Single one-to-one relationship. The dependent entity type name passed with the key
            /// decides which table gets the foreign-key column.
            /// </summary>
            internal void aekc(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder relationship;
                relationship = b.HasOne(tu.chtf(1568962), tu.chtf(1568998)).WithOne(tu.chtf(1569009));
                string dependentEntityTypeName = tu.chtf(1569042);
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(1569097);
                relationship.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Declares a one-to-one relationship with a named dependent, then a one-to-many
            /// relationship from the same entity with an explicit constraint name.
            /// </summary>
            internal void aekd(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder firstRelationship;
                firstRelationship = b.HasOne(tu.chtf(1569109), tu.chtf(1569145)).WithOne(tu.chtf(1569159));
                string dependentEntityTypeName = tu.chtf(1569181);
                string[] firstForeignKeyProperties = new string[tx.chtl(1)];
                firstForeignKeyProperties[tx.chtl(0)] = tu.chtf(1569233);
                firstRelationship.HasForeignKey(dependentEntityTypeName, firstForeignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
                ReferenceCollectionBuilder secondRelationship;
                // Starts a new chain from b, so nothing configured on the first relationship
                // applies here.
                secondRelationship = b.HasOne(tu.chtf(1569245), tu.chtf(1572360)).WithMany(tu.chtf(1569159));
                string[] secondForeignKeyProperties = new string[tx.chtl(1)];
                secondForeignKeyProperties[tx.chtl(0)] = tu.chtf(1572381);
                // The last relationship in the class. Like the others, it ends with the shared
                // delete-behaviour cast, placed after the constraint name.
                secondRelationship.HasForeignKey(secondForeignKeyProperties).HasConstraintName(tu.chtf(1572400)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
        }
    }
}
