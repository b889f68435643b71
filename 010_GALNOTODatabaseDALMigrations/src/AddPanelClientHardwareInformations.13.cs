/*
 * Builds EF Core relationship and navigation settings for entity type builders inside the
 * AddPanelClientHardwareInformations migration. Each method takes an EntityTypeBuilder for one
 * entity. The first two methods declare one-to-one relationships and the next two declare
 * many-to-one relationships, each followed by its navigation. The remaining methods only name
 * navigations on the builder. Every entity, property, navigation and constraint name comes from
 * tu.chtf, and every count, index, delete behavior and required flag comes from tx.chtl.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPanelClientHardwareInformations : Migration
    {
        [Serializable]
        private sealed partial class qf
        {
            /// <summary>
            /// Sets up a one-to-one relationship with a named foreign-key constraint, then
            /// configures the navigation it created.
            /// </summary>
            internal void btmm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // HasOne takes the related entity type name and the navigation name, and WithOne
                // names the inverse navigation on the other side.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne(tu.chtf(4067756), tu.chtf(4067830)).WithOne(tu.chtf(4070916));
                // A one-to-one link has no side that must hold the key, so the dependent entity
                // that owns the foreign-key column has to be named explicitly.
                string dependentEntityTypeName = tu.chtf(4070940);
                // The array length comes from tx.chtl, and the single foreign-key property name is
                // stored at the index that tx.chtl(0) returns.
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(4070994);
                // The integer from tx.chtl is cast to DeleteBehavior, and the comparison with zero
                // gives the required flag. HasConstraintName wraps the finished builder to fix the
                // database name of the foreign-key constraint.
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0), tu.chtf(4071014));
                // This uses the same name key as the HasOne navigation, so it has to come after
                // the relationship that defines that navigation.
                b.Navigation(tu.chtf(4067830));
            }

            internal void btmp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne(tu.chtf(4070179), tu.chtf(4070219)).WithOne(tu.chtf(4070229));
                string dependentEntityTypeName = tu.chtf(4070250);
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(4070293);
                // Matches btmm except that no constraint name is set, so EF Core falls back to its
                // own naming convention for this foreign key.
                relation.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4070219));
            }

            internal void btmu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Many-to-one: the configured entity is the dependent, so HasForeignKey takes only
                // property names. The constraint name is set explicitly, as in btmm.
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b.HasOne(tu.chtf(4121640), tu.chtf(4121691)).WithMany(tu.chtf(4121701)); string[] d = new string[tx.chtl(1)]; d[tx.chtl(0)] = tu.chtf(4121714); Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(c.HasForeignKey(d).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0), tu.chtf(4121730)); b.Navigation(tu.chtf(4121691));
            }

            internal void btmv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne(tu.chtf(4121765), tu.chtf(4121801)).WithMany(tu.chtf(4121815));
                string[] foreignKeyProperties = new string[tx.chtl(1)];
                foreignKeyProperties[tx.chtl(0)] = tu.chtf(4121836);
                // Same many-to-one pattern without a constraint name.
                relation.HasForeignKey(foreignKeyProperties).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4121801));
            }

            internal void btmw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Only configures a navigation. EF Core requires that navigation to already exist
                // on the entity type, because nothing in this method creates it.
                b.Navigation(tu.chtf(4121848));
            }

            internal void btmx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121877));
            }

            internal void btmy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121906));
            }

            internal void btna(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4122037));
            }

            internal void btnb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4122073));
            }

            internal void btnc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4122100));
            }

            internal void btnd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121120));
            }

            internal void btnf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121184));
            }

            internal void btng(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121202));
            }

            internal void btni(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121248));
            }

            internal void btnj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Two navigations on one entity are configured in a single method. Each name must
                // already resolve to a navigation on that entity.
                b.Navigation(tu.chtf(4121277));
                b.Navigation(tu.chtf(4121295));
            }

            internal void btnk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121315));
                b.Navigation(tu.chtf(4121325));
            }

            internal void btnl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121354));
            }

            internal void btnm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121376));
                b.Navigation(tu.chtf(4121405));
            }

            internal void btno(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121466));
            }

            internal void btnq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121553));
            }

            internal void btnr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4121588));
            }

            internal void btns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Like the other navigation-only methods, this creates no relationship and only
                // refers to navigations defined elsewhere in the model.
                b.Navigation(tu.chtf(4120589));
                b.Navigation(tu.chtf(4120864));
            }

            internal void btnt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4120889));
            }

            internal void btnv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Last navigation-only step. If the name does not match a navigation on the entity
                // type, model building fails here.
                b.Navigation(tu.chtf(4120948));
            }
        }
    }
}
