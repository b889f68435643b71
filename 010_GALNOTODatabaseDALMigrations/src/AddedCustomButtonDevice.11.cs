/*
 * Registers Entity Framework Core relationship metadata. Each ConfigureRelationships method takes
 * an entity type builder and adds one or two relationships to it through the string-based HasOne
 * overloads. HasOne paired with WithMany gives a one-to-many relationship, and HasOne paired with
 * WithOne gives a one-to-one relationship. Every type name, navigation, key property, constraint
 * name and delete behavior comes from calls to tu.chtf and tx.chtl rather than literals. The
 * methods touch no fields and each works only on the builder it receives. Each call should
 * therefore be given the builder for the entity that the resolved names describe.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Migrations;
    /// <inheritdoc />
    public partial class AddedCustomButtonDevice : Migration
    {
        [Serializable]
        private sealed partial class RelationshipBuilders
        {
            /// <summary>
            /// Adds a one-to-many relationship, then a one-to-one relationship, to the entity
            /// behind b. Both get the same delete-behavior value. Only the one-to-many gets an
            /// explicit constraint name.
            /// </summary>
            internal void ConfigureRelationships1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first HasOne argument names the principal type and the second names the
                // reference navigation on this entity. WithMany names the collection navigation on
                // the principal, which makes this entity the many, or dependent, side.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1743190), tu.chtf(1743259)).WithMany(tu.chtf(1743279));
                // In a one-to-many relationship EF Core already knows the dependent is this
                // entity, so HasForeignKey needs only key property names. The array is sized by
                // tx.chtl(1) and filled at tx.chtl(0). HasForeignKey reads every entry as a
                // property name, so each slot the length allows must be assigned.
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1743307);
                // HasConstraintName is the relational extension that sets the database foreign-key
                // constraint name instead of letting EF Core derive one. It returns the builder it
                // was given, so OnDelete can chain onto it. The value from tx.chtl(13) is cast
                // directly to DeleteBehavior and taken as that enum's member value.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1743325)).OnDelete((DeleteBehavior)tx.chtl(13));
                // WithOne makes this a one-to-one relationship. Either side could hold the key, so
                // EF Core cannot infer the dependent from which builder began the chain.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1795593), tu.chtf(1795629)).WithOne(tu.chtf(1795643));
                // This type name goes to the one-to-one HasForeignKey overload and tells EF Core
                // which side carries the key properties. Without it, that overload has no side on
                // which to place them.
                string dependentEntity = tu.chtf(1795664);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1795723);
                // No HasConstraintName is chained here, so this one-to-one's constraint name
                // follows EF Core's naming convention.
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Uses the same two relationship shapes as ConfigureRelationships1 but in reverse
            /// order. The one-to-one comes first, then the one-to-many with an explicit constraint
            /// name.
            /// </summary>
            internal void ConfigureRelationships2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1795735), tu.chtf(1795771)).WithOne(tu.chtf(1795777));
                string dependentEntity = tu.chtf(1795806);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1795857);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1795869), tu.chtf(1795919)).WithMany(tu.chtf(1795939));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1795967);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1795985)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-one relationship and a one-to-many relationship, and only the second
            /// gets a fixed constraint name.
            /// </summary>
            internal void ConfigureRelationships3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1796039), tu.chtf(1796075)).WithOne(tu.chtf(1796081));
                string dependentEntity = tu.chtf(1795105);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1795157);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                // The WithMany argument repeats the one given to WithOne above. A navigation name
                // belongs to the principal type named in its own HasOne call. This reuse is valid
                // only while the two HasOne calls resolve to different principal types, because
                // otherwise one navigation would be claimed by two relationships.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1795169), tu.chtf(1795212)).WithMany(tu.chtf(1796081));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1795233);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1795252)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds only a single one-to-one relationship. It uses the dependent-type overload of
            /// HasForeignKey and no explicit constraint name.
            /// </summary>
            internal void ConfigureRelationships4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1795580), tu.chtf(1794592)).WithOne(tu.chtf(1794606));
                string dependentEntity = tu.chtf(1794637);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1794698);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-one relationship followed by a one-to-many relationship. Unlike
            /// ConfigureRelationships1 and 2, the one-to-many here gets no HasConstraintName.
            /// </summary>
            internal void ConfigureRelationships5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1794710), tu.chtf(1794746)).WithOne(tu.chtf(1794752));
                string dependentEntity = tu.chtf(1794783);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1794828);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1794840), tu.chtf(1794880)).WithMany(tu.chtf(1794898));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1794920);
                // Without HasConstraintName, this foreign key's database constraint takes the name
                // EF Core generates by convention.
                relation.HasForeignKey(foreignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-one relationship and then a one-to-many relationship with a fixed
            /// constraint name, in the same shape as ConfigureRelationships2.
            /// </summary>
            internal void ConfigureRelationships6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1794936), tu.chtf(1794972)).WithOne(tu.chtf(1795003));
                string dependentEntity = tu.chtf(1795026);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1794055);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1794067), tu.chtf(1794104)).WithMany(tu.chtf(1794127));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1794149);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1794170)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Both HasOne calls receive the same first argument, so both relationships point at
            /// one principal type. Each has its own navigation and key property. That is what lets
            /// EF Core keep them as two separate relationships instead of merging them into one.
            /// </summary>
            internal void ConfigureRelationships7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1794210), tu.chtf(1794286)).WithMany(tu.chtf(1794301));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1794330);
                relation.HasForeignKey(foreignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                // The principal argument here matches the one in the relation above. The different
                // navigation and key names are what make this a second relationship rather than a
                // reconfiguration of the first.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation =
                    b.HasOne(tu.chtf(1794210), tu.chtf(1794351)).WithMany(tu.chtf(1794352));
                string[] secondForeignKeys = new string[tx.chtl(1)];
                secondForeignKeys[tx.chtl(0)] = tu.chtf(1794375);
                secondRelation.HasForeignKey(secondForeignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-one relationship and then a one-to-many relationship. Neither is given
            /// an explicit constraint name.
            /// </summary>
            internal void ConfigureRelationships8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1794382), tu.chtf(1794418)).WithOne(tu.chtf(1794424));
                string dependentEntity = tu.chtf(1794451);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1794492);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1794504), tu.chtf(1794544)).WithMany(tu.chtf(1797634));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1797652);
                relation.HasForeignKey(foreignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship. It sets the delete behavior and leaves the
            /// constraint name to convention.
            /// </summary>
            internal void ConfigureRelationships9(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1797792), tu.chtf(1797838)).WithMany(tu.chtf(1797854));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1797861);
                relation.HasForeignKey(foreignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-one relationship. The dependent type is named explicitly, as
            /// every one-to-one HasForeignKey call here requires.
            /// </summary>
            internal void ConfigureRelationships10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1797131), tu.chtf(1797167)).WithOne(tu.chtf(1797173));
                string dependentEntity = tu.chtf(1797192);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1797241);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-one relationship followed by a one-to-many relationship with a fixed
            /// constraint name.
            /// </summary>
            internal void ConfigureRelationships11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1797253), tu.chtf(1797289)).WithOne(tu.chtf(1797303));
                string dependentEntity = tu.chtf(1797320);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1797375);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                // As in ConfigureRelationships3, this WithMany reuses the inverse navigation
                // argument from the WithOne above. It stays valid only if this HasOne names a
                // different principal type from the one-to-one's HasOne.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1797387), tu.chtf(1797435)).WithMany(tu.chtf(1797303));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1797453);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1797477)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-one relationship with no explicit constraint name.
            /// </summary>
            internal void ConfigureRelationships12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1796815), tu.chtf(1796855)).WithOne(tu.chtf(1796865));
                string dependentEntity = tu.chtf(1796881);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1796927);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two one-to-many relationships that share the same WithMany argument, each with
            /// its own constraint name. The HasOne calls must resolve to different principal types,
            /// so that each principal owns a collection under that name.
            /// </summary>
            internal void ConfigureRelationships13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1796943), tu.chtf(1796989)).WithMany(tu.chtf(1796998));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1797019);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1797026)).OnDelete((DeleteBehavior)tx.chtl(13));
                // This is a second relationship from this entity, with its own key property and
                // constraint name. Keeping the constraint names distinct matters, because two
                // foreign keys on one table cannot share a constraint name in the database.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation =
                    b.HasOne(tu.chtf(1797076), tu.chtf(1796100)).WithMany(tu.chtf(1796998));
                string[] secondForeignKeys = new string[tx.chtl(1)];
                secondForeignKeys[tx.chtl(0)] = tu.chtf(1796126);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    secondRelation.HasForeignKey(secondForeignKeys), tu.chtf(1796150)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a one-to-many relationship and then a one-to-one relationship, and gives both
            /// an explicit constraint name.
            /// </summary>
            internal void ConfigureRelationships14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1796396), tu.chtf(1796455)).WithMany(tu.chtf(1796461));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1796485);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1796497)).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1796557), tu.chtf(1796601)).WithOne(tu.chtf(1799695));
                string dependentEntity = tu.chtf(1799712);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1799767);
                // HasConstraintName also accepts the builder returned by the one-to-one
                // HasForeignKey overload. Among the methods above, this is the only one-to-one
                // relationship given a fixed constraint name.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    oneToOne.HasForeignKey(dependentEntity, oneToOneKeys), tu.chtf(1799787)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-one relationship, with the dependent type named so that EF Core
            /// places the key on that side.
            /// </summary>
            internal void ConfigureRelationships15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder oneToOne =
                    b.HasOne(tu.chtf(1799824), tu.chtf(1799864)).WithOne(tu.chtf(1799882));
                string dependentEntity = tu.chtf(1799903);
                string[] oneToOneKeys = new string[tx.chtl(1)];
                oneToOneKeys[tx.chtl(0)] = tu.chtf(1799946);
                oneToOne.HasForeignKey(dependentEntity, oneToOneKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds a single one-to-many relationship with a fixed constraint name and the shared
            /// delete-behavior value.
            /// </summary>
            internal void ConfigureRelationships16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1799962), tu.chtf(1800001)).WithMany(tu.chtf(1800018));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1800062);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1800097)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two one-to-many relationships that share a WithMany argument, both with
            /// explicit constraint names. This is the same shape as ConfigureRelationships13, with
            /// the same requirement that the two HasOne calls resolve to different principal types.
            /// </summary>
            internal void ConfigureRelationships17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1800144), tu.chtf(1799176)).WithMany(tu.chtf(1799198));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1799243);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    relation.HasForeignKey(foreignKeys), tu.chtf(1799263)).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation =
                    b.HasOne(tu.chtf(1799285), tu.chtf(1799328)).WithMany(tu.chtf(1799198));
                string[] secondForeignKeys = new string[tx.chtl(1)];
                secondForeignKeys[tx.chtl(0)] = tu.chtf(1799349);
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
                    secondRelation.HasForeignKey(secondForeignKeys), tu.chtf(1799368)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two one-to-many relationships that share a WithMany argument. Neither sets a
            /// constraint name, so both database constraints get convention-based names.
            /// </summary>
            internal void ConfigureRelationships18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1799405), tu.chtf(1799449)).WithMany(tu.chtf(1799464));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1799485);
                relation.HasForeignKey(foreignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation =
                    b.HasOne(tu.chtf(1799506), tu.chtf(1799547)).WithMany(tu.chtf(1799464));
                string[] secondForeignKeys = new string[tx.chtl(1)];
                secondForeignKeys[tx.chtl(0)] = tu.chtf(1799558);
                secondRelation.HasForeignKey(secondForeignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds two one-to-many relationships that share a WithMany argument. Only the first
            /// has its delete behavior set explicitly.
            /// </summary>
            internal void ConfigureRelationships19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation =
                    b.HasOne(tu.chtf(1799575), tu.chtf(1799613)).WithMany(tu.chtf(1799629));
                string[] foreignKeys = new string[tx.chtl(1)];
                foreignKeys[tx.chtl(0)] = tu.chtf(1799647);
                relation.HasForeignKey(foreignKeys).OnDelete((DeleteBehavior)tx.chtl(13));
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation =
                    b.HasOne(tu.chtf(1799661), tu.chtf(1798678)).WithMany(tu.chtf(1799629));
                string[] secondForeignKeys = new string[tx.chtl(1)];
                secondForeignKeys[tx.chtl(0)] = tu.chtf(1798697);
                // No OnDelete is chained here. Of all relationships in these methods, this is the
                // only one whose delete behavior falls to EF Core's convention. That convention
                // picks the behavior from whether the key property is required or optional.
                secondRelation.HasForeignKey(secondForeignKeys);
            }
        }
    }
}
