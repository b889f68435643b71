/*
 * Declares relationships between Entity Framework Core entity types for the target model that this
 * migration partial class builds. Each ConfigureRelationships method receives one
 * EntityTypeBuilder and defines one or two relationships on it. It uses HasOne followed by WithOne
 * for one-to-one or WithMany for one-to-many, then sets foreign-key properties, a delete behavior,
 * usually a required flag and sometimes a constraint name. Every type, navigation, property and
 * constraint name, and every number, comes from calls to tu.chtf and tx.chtl rather than literals.
 * The methods share no state, and within each one the relationships are declared before the
 * b.Navigation calls that refer to the navigations they create.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        private sealed partial class TargetModelBuilders
        {
            /// <summary>
            /// Declares a one-to-one relationship from b's entity to the related type named first
            /// in HasOne. The navigation on b is named second, and the inverse navigation is named
            /// in WithOne. For a one-to-one, HasForeignKey takes the dependent entity type name as
            /// its first argument, because either end could hold the key. The array that follows
            /// lists the foreign-key property names on that dependent. No constraint name is set,
            /// so EF Core's generated foreign-key name applies.
            /// </summary>
            internal void ConfigureRelationships1(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3002468), tu.chtf(3002504)).WithOne(tu.chtf(3002518));
                string principalPropertyName = tu.chtf(3002538);
                // The array length comes from tx.chtl(1), and only the slot at index tx.chtl(0) is
                // assigned. HasForeignKey receives every slot as a foreign-key property name.
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3002580);
                // OnDelete takes the raw number cast to DeleteBehavior, and the cast itself
                // performs no range check. IsRequired turns the other number into a bool that is
                // true for any nonzero value.
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // Navigation configures a navigation that must already exist on the entity. The
                // HasOne call above creates it, so this line has to stay after that call. The
                // returned builder is not used.
                b.Navigation(tu.chtf(3002504));
            }

            /// <summary>
            /// Declares a many-to-one relationship in which b's entity is the dependent holding the
            /// foreign key, with a reference navigation to the related type. The related type gets
            /// the collection navigation named in WithMany.
            /// ReferenceCollectionBuilder.HasForeignKey takes only property names, because the
            /// dependent is fixed as the many side.
            /// </summary>
            internal void ConfigureRelationships2(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(3002592), tu.chtf(3002638)).WithMany(tu.chtf(3002654));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3002661);
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3002638));
            }

            /// <summary>
            /// Same shape as ConfigureRelationships1: one one-to-one with an explicit dependent
            /// type, the default constraint name, and the navigation configured afterwards.
            /// </summary>
            internal void ConfigureRelationships3(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3002683), tu.chtf(3002719)).WithOne(tu.chtf(3002725));
                string principalPropertyName = tu.chtf(3002747);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3002791);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3002719));
            }

            /// <summary>
            /// Declares a one-to-one and then a many-to-one on the same entity. Only the second
            /// relationship gets an explicit constraint name. Both navigations are configured after
            /// both relationships exist.
            /// </summary>
            internal void ConfigureRelationships4(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3002803), tu.chtf(3002839)).WithOne(tu.chtf(3002845));
                string principalPropertyName = tu.chtf(3002871);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3005991);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(3006022), tu.chtf(3006003)).WithMany(tu.chtf(3006071));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(3006088);
                // HasConstraintName sets the name of the foreign-key constraint in the database,
                // replacing the name EF Core would otherwise generate.
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3006113));

                b.Navigation(tu.chtf(3002839));
                b.Navigation(tu.chtf(3006003));
            }

            /// <summary>
            /// A single one-to-one with an explicit dependent type. Like ConfigureRelationships1,
            /// it leaves the constraint name to EF Core.
            /// </summary>
            internal void ConfigureRelationships5(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3006147), tu.chtf(3006183)).WithOne(tu.chtf(3006189));
                string principalPropertyName = tu.chtf(3006208);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3006257);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3006183));
            }

            /// <summary>
            /// Declares a one-to-one followed by a many-to-one. The WithMany call in the second
            /// relationship receives the same tu.chtf argument as the WithOne call above. Each
            /// inverse navigation is attached to the type named in its own HasOne.
            /// </summary>
            internal void ConfigureRelationships6(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3006269), tu.chtf(3006305)).WithOne(tu.chtf(3006319));
                string principalPropertyName = tu.chtf(3006336);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3006391);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(3006403), tu.chtf(3006451)).WithMany(tu.chtf(3006319));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(3005445);
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3005469));

                b.Navigation(tu.chtf(3006305));
                b.Navigation(tu.chtf(3006451));
            }

            /// <summary>
            /// Declares a one-to-one plus a many-to-one, with only the second relationship naming
            /// its constraint. Both Navigation calls come last, after both HasOne calls have
            /// created the navigations they refer to.
            /// </summary>
            internal void ConfigureRelationships7(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3005501), tu.chtf(3005537)).WithOne(tu.chtf(3005551));
                string principalPropertyName = tu.chtf(3005575);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3005621);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(3005633), tu.chtf(3005678)).WithMany(tu.chtf(3005693));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(3005716);
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3005737));

                b.Navigation(tu.chtf(3005537));
                b.Navigation(tu.chtf(3005678));
            }

            /// <summary>
            /// A lone one-to-one with an explicit dependent type and no constraint name.
            /// </summary>
            internal void ConfigureRelationships8(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3005781), tu.chtf(3005821)).WithOne(tu.chtf(3005839));
                string principalPropertyName = tu.chtf(3005855);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3005893);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3005821));
            }

            /// <summary>
            /// Declares two many-to-one relationships from b's entity, both with named constraints.
            /// Both WithMany calls receive the same argument. WithMany places that collection
            /// navigation on the type named in the respective HasOne.
            /// </summary>
            internal void ConfigureRelationships9(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(3005909), tu.chtf(3004939)).WithMany(tu.chtf(3004940));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3004961);
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3004968));

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(3005044), tu.chtf(3005026)).WithMany(tu.chtf(3004940));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(3005092);
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3005116));

                b.Navigation(tu.chtf(3004939));
                b.Navigation(tu.chtf(3005026));
            }

            /// <summary>
            /// A single one-to-one whose constraint is named explicitly, unlike the one-to-ones in
            /// ConfigureRelationships1 and 3.
            /// </summary>
            internal void ConfigureRelationships10(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(3005170), tu.chtf(3005214)).WithOne(tu.chtf(3005228));
                string principalPropertyName = tu.chtf(3005252);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3005306);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3005326));
                b.Navigation(tu.chtf(3005214));
            }

            /// <summary>
            /// Declares a many-to-one followed by a one-to-one, both with named constraints. In the
            /// one-to-one, the first HasForeignKey argument again names the dependent entity type.
            /// That choice decides which entity receives the foreign-key property.
            /// </summary>
            internal void ConfigureRelationships11(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(3005370), tu.chtf(3005421)).WithMany(tu.chtf(3005435));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3004435);
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3004447));

                ReferenceReferenceBuilder b3 = b.HasOne(tu.chtf(3004507), tu.chtf(3004551)).WithOne(tu.chtf(3004565));
                string principalPropertyName = tu.chtf(3004590);
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(3004637);
                // Because this is a one-to-one builder, the first argument is the dependent entity
                // type name, and the array holds that dependent's foreign-key property names.
                b3.HasForeignKey(principalPropertyName, foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3004657));

                b.Navigation(tu.chtf(3005421));
                b.Navigation(tu.chtf(3004551));
            }

            /// <summary>
            /// Same pattern as ConfigureRelationships11: a many-to-one and then a one-to-one with
            /// an explicit dependent, each with its own constraint name.
            /// </summary>
            internal void ConfigureRelationships12(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(3004702), tu.chtf(3004753)).WithMany(tu.chtf(3004782));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(3004806);
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3004833));

                ReferenceReferenceBuilder b3 = b.HasOne(tu.chtf(3004884), tu.chtf(3004870)).WithOne(tu.chtf(2991616));
                string principalPropertyName = tu.chtf(2991638);
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(2991685);
                b3.HasForeignKey(principalPropertyName, foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2991705));

                b.Navigation(tu.chtf(3004753));
                b.Navigation(tu.chtf(3004870));
            }

            /// <summary>
            /// A single one-to-one with an explicit dependent type. The constraint name is left to
            /// EF Core.
            /// </summary>
            internal void ConfigureRelationships13(EntityTypeBuilder b)
            {
                ReferenceReferenceBuilder b2 = b.HasOne(tu.chtf(2991751), tu.chtf(2991791)).WithOne(tu.chtf(2991801));
                string principalPropertyName = tu.chtf(2991822);
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(2991865);
                b2.HasForeignKey(principalPropertyName, principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(2991791));
            }

            /// <summary>
            /// Declares two many-to-one relationships, each with its own navigation, inverse
            /// collection and named constraint.
            /// </summary>
            internal void ConfigureRelationships14(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(2991881), tu.chtf(2991917)).WithMany(tu.chtf(2991931));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(2991945);
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2991957));

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(2992005), tu.chtf(2991988)).WithMany(tu.chtf(2992044));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(2992065);
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2992080));

                b.Navigation(tu.chtf(2991917));
                b.Navigation(tu.chtf(2991988));
            }

            /// <summary>
            /// Declares two many-to-one relationships with named constraints whose WithMany calls
            /// share one argument, as in ConfigureRelationships9.
            /// </summary>
            internal void ConfigureRelationships15(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(2992114), tu.chtf(2991134)).WithMany(tu.chtf(2991148));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(2991173);
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2991193));

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(2991236), tu.chtf(2991223)).WithMany(tu.chtf(2991148));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(2991287);
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(2991306));

                b.Navigation(tu.chtf(2991134));
                b.Navigation(tu.chtf(2991223));
            }

            /// <summary>
            /// Declares two many-to-one relationships, neither with a constraint name, so EF Core
            /// generates both names.
            /// </summary>
            internal void ConfigureRelationships16(EntityTypeBuilder b)
            {
                ReferenceCollectionBuilder b2 = b.HasOne(tu.chtf(2991343), tu.chtf(2991387)).WithMany(tu.chtf(2991402));
                string[] principalKeyProperties = new string[tx.chtl(1)];
                principalKeyProperties[tx.chtl(0)] = tu.chtf(2991423);
                // This relationship has no IsRequired call, so whether it is required is left to
                // EF Core's conventions, which follow the nullability of the foreign-key property.
                // The second relationship sets the flag from tx.chtl(1) instead.
                b2.HasForeignKey(principalKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));

                ReferenceCollectionBuilder b3 = b.HasOne(tu.chtf(2991455), tu.chtf(2991436)).WithMany(tu.chtf(2991402));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(2991488);
                b3.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

                b.Navigation(tu.chtf(2991387));
                // Both navigations are configured last, because the HasOne calls above must create
                // them first.
                b.Navigation(tu.chtf(2991436));
            }
        }
    }
}
