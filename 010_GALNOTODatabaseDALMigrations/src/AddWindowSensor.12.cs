/*
 * Configures foreign-key relationships in an Entity Framework Core model, one entity type at a
 * time. Each method gets an EntityTypeBuilder and declares that entity's links with HasOne. Each
 * link then goes through WithOne for one-to-one or WithMany for one-to-many, and sets the key
 * properties, delete behavior and required flag. Finally, each method reopens every declared
 * navigation with Navigation. Every type, navigation, property and constraint name comes from a
 * tu.chtf call with an integer key. The methods share no state, so their relative order does not
 * matter, but inside a method each Navigation call depends on the HasOne before it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddWindowSensor : Migration
    {
        /// <summary>
        /// Nested and private, so only code inside AddWindowSensor can create it. It has no fields,
        /// and each method touches only the builder it receives.
        /// </summary>
        [Serializable]
        private sealed class TargetModelRelationships {
            /// <summary>
            /// For WithOne, HasForeignKey takes the dependent type name first, because either side
            /// of a one-to-one could hold the key. For WithMany, the builder's own type is the
            /// dependent, so only property names are passed.
            /// </summary>
            internal void ConfigureRelationship01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // The cast to DeleteBehavior does not check that the integer is a defined member.
                // IsRequired gets true for any nonzero value. Every relationship in this class
                // passes these same two expressions, so they all share one delete behavior and one
                // required setting.
                b.HasOne(tu.chtf(4493998), tu.chtf(4494034)).WithOne(tu.chtf(4494040)).HasForeignKey(tu.chtf(4494071), tu.chtf(4494116)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // HasOne takes the related type first and the navigation second, so 4494128 is the
                // navigation name. The second Navigation call below passes that same key.
                b.HasOne(tu.chtf(4494146), tu.chtf(4494128)).WithMany(tu.chtf(4494186)).HasForeignKey(tu.chtf(4494208)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // Navigation configures only a navigation that already exists on the entity type.
                // These calls must stay after the HasOne calls that create those navigations, or
                // EF Core throws.
                b.Navigation(tu.chtf(4494034));
                b.Navigation(tu.chtf(4494128));
            }

            internal void ConfigureRelationship02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(4494224), tu.chtf(4494260)).WithOne(tu.chtf(4494274)).HasForeignKey(tu.chtf(4494297), tu.chtf(4493326)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // HasConstraintName overrides the constraint name EF Core would otherwise build by
                // convention from the dependent, principal and key property names. Relationships
                // without this call keep the convention name.
                b.HasOne(tu.chtf(4493338), tu.chtf(4493383)).WithMany(tu.chtf(4493398)).HasForeignKey(tu.chtf(4493420)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(4493441));
                b.Navigation(tu.chtf(4494260));
                b.Navigation(tu.chtf(4493383));
            }

            internal void ConfigureRelationship03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Only one one-to-one relationship here, so only one navigation is reopened below.
                b.HasOne(tu.chtf(4493481), tu.chtf(4493517)).WithOne(tu.chtf(4493531)).HasForeignKey(tu.chtf(4493552), tu.chtf(4493611)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4493517));
            }

            internal void ConfigureRelationship04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Both links are one-to-many, each with its own key property and explicit
                // constraint name.
                b.HasOne(tu.chtf(4493623), tu.chtf(4493667)).WithMany(tu.chtf(4493668)).HasForeignKey(tu.chtf(4493693)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(4493700));
                b.HasOne(tu.chtf(4493750), tu.chtf(4493801)).WithMany(tu.chtf(4496897)).HasForeignKey(tu.chtf(4496918)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(4496940));
                b.Navigation(tu.chtf(4493667));
                b.Navigation(tu.chtf(4493801));
            }

            internal void ConfigureRelationship05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Both relationships pass the same related-type argument but different navigations
                // and key properties. Each needs its own navigation and key to stay a separate
                // relationship to that principal type.
                b.HasOne(tu.chtf(4497005), tu.chtf(4497041)).WithMany(tu.chtf(4497056)).HasForeignKey(tu.chtf(4497085)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(4497005), tu.chtf(4497106)).WithMany(tu.chtf(4497115)).HasForeignKey(tu.chtf(4497130)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4497041));
                b.Navigation(tu.chtf(4497106));
            }

            internal void ConfigureRelationship06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Same shape as the first method: one-to-one with the dependent type named in
                // HasForeignKey, then one-to-many keeping the convention constraint name.
                b.HasOne(tu.chtf(4497137), tu.chtf(4497173)).WithOne(tu.chtf(4497187)).HasForeignKey(tu.chtf(4497206), tu.chtf(4497255)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(4497267), tu.chtf(4497307)).WithMany(tu.chtf(4497317)).HasForeignKey(tu.chtf(4497343)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4497173));
                b.Navigation(tu.chtf(4497307));
            }

            internal void ConfigureRelationship07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // HasForeignKey here gets one property after the dependent type, so the one-to-one
                // key is a single column.
                b.HasOne(tu.chtf(4497359), tu.chtf(4497395)).WithOne(tu.chtf(4497401)).HasForeignKey(tu.chtf(4496397), tu.chtf(4496447)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4497395));
            }

            internal void ConfigureRelationship08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(4496459), tu.chtf(4496495)).WithOne(tu.chtf(4496501)).HasForeignKey(tu.chtf(4496523), tu.chtf(4496567)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4496495));
            }

            internal void ConfigureRelationship09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // The two related types here pass the same WithMany argument. This works because
                // the argument names a collection on each principal type, not on the type being
                // built.
                b.HasOne(tu.chtf(4496579), tu.chtf(4496617)).WithMany(tu.chtf(4496633)).HasForeignKey(tu.chtf(4496640)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.HasOne(tu.chtf(4496662), tu.chtf(4496696)).WithMany(tu.chtf(4496633)).HasForeignKey(tu.chtf(4496708)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4496617));
                b.Navigation(tu.chtf(4496696));
            }

            internal void ConfigureRelationship10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // A single one-to-many. HasForeignKey gets one property name, so the key is a
                // single column.
                b.HasOne(tu.chtf(4496726), tu.chtf(4496760)).WithMany(tu.chtf(4496776)).HasForeignKey(tu.chtf(4496798)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4496760));
            }

            internal void ConfigureRelationship11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(4496812), tu.chtf(4496848)).WithOne(tu.chtf(4496862)).HasForeignKey(tu.chtf(4496880), tu.chtf(4495904)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // One-to-one first, then a one-to-many with a named constraint, the same pattern
                // as the second method.
                b.HasOne(tu.chtf(4495943), tu.chtf(4495916)).WithMany(tu.chtf(4495984)).HasForeignKey(tu.chtf(4496009)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(4496034));
                b.Navigation(tu.chtf(4496848));
                b.Navigation(tu.chtf(4495916));
            }

            internal void ConfigureRelationship12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // One-to-one only. Its navigation must stay declared before the Navigation call
                // below.
                b.HasOne(tu.chtf(4496060), tu.chtf(4496096)).WithOne(tu.chtf(4496110)).HasForeignKey(tu.chtf(4496129), tu.chtf(4496178)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4496096));
            }

            internal void ConfigureRelationship13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(4496190), tu.chtf(4496226)).WithOne(tu.chtf(4496232)).HasForeignKey(tu.chtf(4496257), tu.chtf(4496304)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // This one-to-many carries an explicit constraint name, unlike the plain
                // one-to-many links in earlier methods.
                b.HasOne(tu.chtf(4496342), tu.chtf(4496316)).WithMany(tu.chtf(4496232)).HasForeignKey(tu.chtf(4495366)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(4495390));
                b.Navigation(tu.chtf(4496226));
                b.Navigation(tu.chtf(4496316));
            }

            internal void ConfigureRelationship14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // One-to-one whose dependent type and key property are given together in
                // HasForeignKey.
                b.HasOne(tu.chtf(4495422), tu.chtf(4495458)).WithOne(tu.chtf(4495464)).HasForeignKey(tu.chtf(4495494), tu.chtf(4495546)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4495458));
            }

            internal void ConfigureRelationship15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(4495558), tu.chtf(4495594)).WithOne(tu.chtf(4495600)).HasForeignKey(tu.chtf(4495624), tu.chtf(4495678)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                // The named constraint here replaces the convention name for this one-to-many link
                // only. The one-to-one above keeps its convention name.
                b.HasOne(tu.chtf(4495690), tu.chtf(4495735)).WithMany(tu.chtf(4495750)).HasForeignKey(tu.chtf(4495773)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(4495794));
                b.Navigation(tu.chtf(4495594));
                b.Navigation(tu.chtf(4495735));
            }

            internal void ConfigureRelationship16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // One-to-one with the key on the type named first in HasForeignKey. Its one
                // navigation is reopened on the next line.
                b.HasOne(tu.chtf(4495838), tu.chtf(4548102)).WithOne(tu.chtf(4548112)).HasForeignKey(tu.chtf(4548128), tu.chtf(4548174)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
                b.Navigation(tu.chtf(4548102));
            }
        }
    }
}
