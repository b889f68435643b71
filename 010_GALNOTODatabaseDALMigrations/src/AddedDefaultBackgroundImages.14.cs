/*
 * Builds the Entity Framework Core model of foreign-key relationships for the model snapshot tied
 * to this migration. Each method of the nested class pd receives the builder for one entity type
 * and declares that type's relationships with HasOne, WithOne or WithMany and HasForeignKey, then
 * marks the reference navigations it declared. Every type, navigation, key and constraint name is
 * a string returned by tu.chtf for an integer argument. The delete behavior is whatever value
 * tx.chtl(13) returns, cast to DeleteBehavior, and required-ness is true when tx.chtl(1) returns a
 * nonzero value.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    public partial class AddedDefaultBackgroundImages : Migration
    {
        [System.Serializable]
        private sealed partial class pd
        {
            /// <summary>
            /// Unlike most methods here, bavh declares a one-to-one relationship and a one-to-many
            /// relationship on the same builder, so two reference navigations are configured at the
            /// end.
            /// </summary>
            internal void bavh(EntityTypeBuilder b)
            {
                // In a one-to-one relationship EF Core cannot tell which side holds the key, so
                // HasForeignKey takes the dependent entity type name first and the key property
                // name second; HasConstraintName replaces the constraint name EF Core would
                // otherwise generate by convention.
                b.HasOne(tu.chtf(3243534), tu.chtf(3243584)).WithOne(tu.chtf(3243601)).HasForeignKey(tu.chtf(3243635), tu.chtf(3243691)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3243706));
                b.HasOne(tu.chtf(3243778), tu.chtf(3243759)).WithMany(tu.chtf(3243827)).HasForeignKey(tu.chtf(3243852)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3243877));
                // Navigation only configures a navigation that already exists, so these calls have
                // to come after the HasOne calls that declare the navigations under the same
                // names.
                b.Navigation(tu.chtf(3243584));
                b.Navigation(tu.chtf(3243759));
            }
            internal void bavi(EntityTypeBuilder b)
            {
                // The first HasOne argument names the related entity type, and the WithMany name
                // is looked up on that type as its collection back to this one.
                b.HasOne(tu.chtf(3243914), tu.chtf(3243967)).WithMany(tu.chtf(3243990)).HasForeignKey(tu.chtf(3244011)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3243008));
                b.Navigation(tu.chtf(3243967));
            }
            internal void bavj(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3243059), tu.chtf(3243102)).WithMany(tu.chtf(3243123)).HasForeignKey(tu.chtf(3243147)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3243166));
                b.Navigation(tu.chtf(3243102));
            }
            internal void bavk(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3243200), tu.chtf(3243251)).WithMany(tu.chtf(3243264)).HasForeignKey(tu.chtf(3243291)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3243310));
                b.Navigation(tu.chtf(3243251));
            }
            internal void bavl(EntityTypeBuilder b)
            {
                // No HasConstraintName is set here, so the database constraint keeps EF Core's
                // convention-based name.
                b.HasOne(tu.chtf(3243340), tu.chtf(3243381)).WithMany(tu.chtf(3243392)).HasForeignKey(tu.chtf(3243407)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3243381));
            }
            internal void bavm(EntityTypeBuilder b)
            {
                // This relationship sets no IsRequired, so whether it is required follows EF
                // Core's default, based on whether the foreign-key property is nullable.
                b.HasOne(tu.chtf(3243416), tu.chtf(3243462)).WithMany(tu.chtf(3243483)).HasForeignKey(tu.chtf(3243498)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(3242504), tu.chtf(3243517)).WithMany(tu.chtf(3242545)).HasForeignKey(tu.chtf(3242563)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3243462));
                b.Navigation(tu.chtf(3243517));
            }
            internal void bavn(EntityTypeBuilder b)
            {
                // This relationship sets neither OnDelete nor IsRequired, so both the delete
                // behavior and required-ness stay at EF Core defaults.
                b.HasOne(tu.chtf(3242572), tu.chtf(3242617)).WithMany(tu.chtf(3242632)).HasForeignKey(tu.chtf(3242650));
                // Both relationships in bavn pass the same WithMany name; each is resolved on the
                // entity type named by its own first argument.
                b.HasOne(tu.chtf(3242671), tu.chtf(3242707)).WithMany(tu.chtf(3242632)).HasForeignKey(tu.chtf(3242713)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3242617));
                b.Navigation(tu.chtf(3242707));
            }
            internal void bavo(EntityTypeBuilder b)
            {
                // Both relationships share one WithMany name but use different foreign keys, and
                // only the second one gets an explicit constraint name.
                b.HasOne(tu.chtf(3242725), tu.chtf(3242766)).WithMany(tu.chtf(3242777)).HasForeignKey(tu.chtf(3242806)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(3242823), tu.chtf(3242861)).WithMany(tu.chtf(3242777)).HasForeignKey(tu.chtf(3242877)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3242899));
                b.Navigation(tu.chtf(3242766));
                b.Navigation(tu.chtf(3242861));
            }
            internal void bavp(EntityTypeBuilder b)
            {
                // Of the three relationships in bavp, only the middle one is marked required; the
                // first and third keep the default required-ness while all three use the same
                // delete behavior.
                b.HasOne(tu.chtf(3242946), tu.chtf(3242984)).WithMany(tu.chtf(3243000)).HasForeignKey(tu.chtf(3241989)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(3242030), tu.chtf(3242019)).WithMany(tu.chtf(3243000)).HasForeignKey(tu.chtf(3242071)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(3242080), tu.chtf(3242011)).WithMany(tu.chtf(3243000)).HasForeignKey(tu.chtf(3242118)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.Navigation(tu.chtf(3242984));
                b.Navigation(tu.chtf(3242019));
                b.Navigation(tu.chtf(3242011));
            }
            internal void bavq(EntityTypeBuilder b)
            {
                // Another one-to-one relationship, so the dependent type is named explicitly in
                // HasForeignKey, as in bavh.
                b.HasOne(tu.chtf(3242124), tu.chtf(3242160)).WithOne(tu.chtf(3242174)).HasForeignKey(tu.chtf(3242203), tu.chtf(3242254)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3242160));
            }
            internal void bavr(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3242266), tu.chtf(3242304)).WithMany(tu.chtf(3242320)).HasForeignKey(tu.chtf(3242339)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3242304));
            }
            internal void bavs(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3242353), tu.chtf(3242395)).WithMany(tu.chtf(3242407)).HasForeignKey(tu.chtf(3242429)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // The second relationship's foreign key and constraint names come from a different
                // range of tu.chtf arguments than the rest of this method, but the call shape is
                // unchanged.
                b.HasOne(tu.chtf(3242463), tu.chtf(3242447)).WithMany(tu.chtf(3242407)).HasForeignKey(tu.chtf(3229189)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3229211));
                b.Navigation(tu.chtf(3242395));
                b.Navigation(tu.chtf(3242447));
            }
            internal void bavt(EntityTypeBuilder b)
            {
                // Both relationships in bavt are required and share one WithMany name, and neither
                // sets a constraint name.
                b.HasOne(tu.chtf(3229259), tu.chtf(3229299)).WithMany(tu.chtf(3229309)).HasForeignKey(tu.chtf(3229331)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(3229358), tu.chtf(3229347)).WithMany(tu.chtf(3229309)).HasForeignKey(tu.chtf(3229399)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3229299));
                b.Navigation(tu.chtf(3229347));
            }
            internal void bavu(EntityTypeBuilder b)
            {
                // Only the second relationship is marked required; the first keeps the default
                // while using the same delete behavior.
                b.HasOne(tu.chtf(3229408), tu.chtf(3229448)).WithMany(tu.chtf(3229471)).HasForeignKey(tu.chtf(3229480)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(3229512), tu.chtf(3229501)).WithMany(tu.chtf(3229471)).HasForeignKey(tu.chtf(3229553)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3229448));
                b.Navigation(tu.chtf(3229501));
            }
            internal void bavv(EntityTypeBuilder b)
            {
                // A single required one-to-many relationship with a convention-named constraint,
                // followed by its reference navigation.
                b.HasOne(tu.chtf(3229570), tu.chtf(3229600)).WithMany(tu.chtf(3229608)).HasForeignKey(tu.chtf(3229623)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3229600));
            }
            internal void bavw(EntityTypeBuilder b)
            {
                // Same shape as bavv: one required relationship and the matching Navigation call.
                b.HasOne(tu.chtf(3229629), tu.chtf(3229670)).WithMany(tu.chtf(3229681)).HasForeignKey(tu.chtf(3228672)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(3229670));
            }
            internal void bavx(EntityTypeBuilder b)
            {
                // The final method adds an explicit constraint name to its single required
                // relationship.
                b.HasOne(tu.chtf(3228689), tu.chtf(3228735)).WithMany(tu.chtf(3228751)).HasForeignKey(tu.chtf(3228772)).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0)
    .HasConstraintName(tu.chtf(3228794));
                // Configures the reference navigation declared by the HasOne call above, so it
                // must stay after it.
                b.Navigation(tu.chtf(3228735));
            }
        }
    }
}
