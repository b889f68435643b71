/*
 * Declares foreign-key relationships through EF Core's string-based fluent API, as helpers nested
 * in a migration class that the DbContext attribute ties to YouviEntities. Twenty-six methods each
 * receive a non-generic EntityTypeBuilder b and chain one to three relationship definitions onto
 * it. In each chain, HasOne picks the related type and navigation, WithMany or WithOne picks the
 * inverse navigation, HasForeignKey picks the key property, HasConstraintName optionally fixes the
 * constraint name, and OnDelete sets the delete behavior. Every name argument comes from a tu.chtf
 * call with an integer, and every OnDelete argument is tx.chtl(13) cast to DeleteBehavior. The
 * methods hold no fields and do not call one another, and their only effect is on the builder
 * passed in.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200311090144_AddPushButtonDeviceType")]
    public partial class AddPushButtonDeviceType : Migration
    {
        [System.Serializable]
        private sealed partial class RelationshipBuilders {
            /// <summary>
            /// Sets up one many-to-one relationship on the entity held by b. HasOne's first
            /// argument names the related (principal) type and its second names the reference
            /// navigation on this entity. WithMany names the collection navigation on the
            /// principal, and HasForeignKey names the property on this entity that stores the
            /// principal's key, which makes this entity the dependent side.
            /// </summary>
            internal void ConfigureRelationships01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // The value of tx.chtl(13) is cast straight to DeleteBehavior. Every OnDelete call
                // here passes this same expression, so giving one relationship a different delete
                // rule means replacing it only in that chain.
                b.HasOne(tu.chtf(197412), tu.chtf(197458)).WithMany(tu.chtf(197474))
                    .HasForeignKey(tu.chtf(197485)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Two relationships on one builder, each with its own HasOne arguments and its own
            /// foreign-key property, so the entity ends up with two separate keys; neither chain
            /// sets a constraint name.
            /// </summary>
            internal void ConfigureRelationships02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(196693), tu.chtf(196733)).WithMany(tu.chtf(196751))
                    .HasForeignKey(tu.chtf(196765)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(196781), tu.chtf(196822)).WithMany(tu.chtf(196751))
                    .HasForeignKey(tu.chtf(196833)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// Same two-relationship shape as the method above: two keys on this entity, distinct
            /// key properties and convention-named constraints.
            /// </summary>
            internal void ConfigureRelationships03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(196850), tu.chtf(196890)).WithMany(tu.chtf(196905))
                    .HasForeignKey(tu.chtf(196922)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(196943), tu.chtf(196976)).WithMany(tu.chtf(196905))
                    .HasForeignKey(tu.chtf(196995)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            /// <summary>
            /// A single many-to-one relationship with no constraint name, so the database name of
            /// the constraint is whatever EF Core derives by convention.
            /// </summary>
            internal void ConfigureRelationships04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(197004), tu.chtf(197042)).WithMany(tu.chtf(197050))
                    .HasForeignKey(tu.chtf(197057)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(197071), tu.chtf(197104)).WithMany(tu.chtf(200195))
                    .HasForeignKey(tu.chtf(200210)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Adds HasConstraintName, which fixes the database name of the foreign-key
                // constraint. Chains without it get a name that EF Core derives from the dependent
                // table, the principal table and the key columns. Renaming either type or the
                // property therefore changes that derived name but leaves this fixed one as given.
                b.HasOne(tu.chtf(200227), tu.chtf(200265)).WithMany(tu.chtf(200281))
                    .HasForeignKey(tu.chtf(200310)).HasConstraintName(tu.chtf(200324))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Two many-to-one relationships, each fixing its own constraint name.
                b.HasOne(tu.chtf(200356), tu.chtf(200402)).WithMany(tu.chtf(200418))
                    .HasForeignKey(tu.chtf(200447)).HasConstraintName(tu.chtf(200461))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(200493), tu.chtf(200539)).WithMany(tu.chtf(200555))
                    .HasForeignKey(tu.chtf(200576)).HasConstraintName(tu.chtf(200598))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // A one-to-one relationship: with WithOne, EF Core cannot tell from the
                // navigations alone which side holds the key. This HasForeignKey therefore takes
                // the dependent entity type as its first argument and the key property after it.
                // Naming the other type there would put the key column on the other table.
                b.HasOne(tu.chtf(200643), tu.chtf(200681)).WithOne(tu.chtf(200697))
                    .HasForeignKey(tu.chtf(199697), tu.chtf(199751)).HasConstraintName(tu.chtf(199765))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // A many-to-one relationship follows the one-to-one above, so this method mixes
                // both kinds; each chain is configured independently on b.
                b.HasOne(tu.chtf(199792), tu.chtf(199850)).WithMany(tu.chtf(199878))
                    .HasForeignKey(tu.chtf(199901)).HasConstraintName(tu.chtf(199935))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(199969), tu.chtf(200015)).WithMany(tu.chtf(200028))
                    .HasForeignKey(tu.chtf(200051)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(200070), tu.chtf(200111)).WithMany(tu.chtf(200028))
                    .HasForeignKey(tu.chtf(200129)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Three many-to-one relationships, each with an explicit constraint name, are
                // added to the same entity, giving it three foreign keys.
                b.HasOne(tu.chtf(200146), tu.chtf(199242)).WithMany(tu.chtf(199508))
                    .HasForeignKey(tu.chtf(199528)).HasConstraintName(tu.chtf(199645))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(198667), tu.chtf(198723)).WithMany(tu.chtf(199508))
                    .HasForeignKey(tu.chtf(202504)).HasConstraintName(tu.chtf(202548))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(202589), tu.chtf(202639)).WithMany(tu.chtf(202659))
                    .HasForeignKey(tu.chtf(202675)).HasConstraintName(tu.chtf(202693))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(202728), tu.chtf(201744)).WithMany(tu.chtf(201762))
                    .HasForeignKey(tu.chtf(201775)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(201791), tu.chtf(201824)).WithMany(tu.chtf(201762))
                    .HasForeignKey(tu.chtf(201843)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // One-to-one without HasConstraintName: the dependent type in HasForeignKey
                // decides which table gets the key, and the constraint keeps EF Core's convention
                // name.
                b.HasOne(tu.chtf(201852), tu.chtf(201888)).WithOne(tu.chtf(201902))
                    .HasForeignKey(tu.chtf(201931), tu.chtf(201982))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // The first chain fixes a constraint name and the second does not, so the two keys
                // on this entity are named by different rules.
                b.HasOne(tu.chtf(201994), tu.chtf(202032)).WithMany(tu.chtf(202048))
                    .HasForeignKey(tu.chtf(202073)).HasConstraintName(tu.chtf(202095))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(202137), tu.chtf(202173)).WithMany(tu.chtf(202048))
                    .HasForeignKey(tu.chtf(202187)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(202199), tu.chtf(201247)).WithMany(tu.chtf(201253))
                    .HasForeignKey(tu.chtf(201281)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Three relationships; only the third fixes its constraint name, while the first
                // two rely on EF Core's convention names.
                b.HasOne(tu.chtf(201293), tu.chtf(201338)).WithMany(tu.chtf(201353))
                    .HasForeignKey(tu.chtf(201373)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(201394), tu.chtf(200705)).WithMany(tu.chtf(201353))
                    .HasForeignKey(tu.chtf(200719)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(200731), tu.chtf(200778)).WithMany(tu.chtf(201353))
                    .HasForeignKey(tu.chtf(200803)).HasConstraintName(tu.chtf(200826))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(200858), tu.chtf(200923)).WithMany(tu.chtf(200943))
                    .HasForeignKey(tu.chtf(200971)).HasConstraintName(tu.chtf(200989))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // A one-to-one chain after a many-to-one chain; as before, HasForeignKey names the
                // dependent type first and the key property second.
                b.HasOne(tu.chtf(201033), tu.chtf(201069)).WithOne(tu.chtf(201083))
                    .HasForeignKey(tu.chtf(201104), tu.chtf(201163))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // One-to-one followed by many-to-one, the same pairing as
                // ConfigureRelationships08, but here only the second chain fixes a constraint
                // name.
                b.HasOne(tu.chtf(201175), tu.chtf(201211)).WithOne(tu.chtf(204289))
                    .HasForeignKey(tu.chtf(204318), tu.chtf(204369))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(204381), tu.chtf(204431)).WithMany(tu.chtf(204451))
                    .HasForeignKey(tu.chtf(204479)).HasConstraintName(tu.chtf(204497))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // This chain and the next pass the same first argument to HasOne, so the entity
                // holds two foreign keys to one related type. EF Core keeps them as separate
                // relationships through their distinct navigation and foreign-key arguments.
                b.HasOne(tu.chtf(204551), tu.chtf(204587)).WithMany(tu.chtf(204599))
                    .HasForeignKey(tu.chtf(204617)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(204551), tu.chtf(204635)).WithMany(tu.chtf(204646))
                    .HasForeignKey(tu.chtf(204670)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // A third relationship, to a related type given by a different HasOne argument.
                b.HasOne(tu.chtf(204743), tu.chtf(204776)).WithMany(tu.chtf(204795))
                    .HasForeignKey(tu.chtf(203794)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Sole one-to-one relationship of this method; the first HasForeignKey argument is
                // the dependent type.
                b.HasOne(tu.chtf(203811), tu.chtf(203847)).WithOne(tu.chtf(203905))
                    .HasForeignKey(tu.chtf(203936), tu.chtf(203997))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships20(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(204009), tu.chtf(204045)).WithOne(tu.chtf(204059))
                    .HasForeignKey(tu.chtf(204082), tu.chtf(204135))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // After a one-to-one, a plain many-to-one without a constraint name.
                b.HasOne(tu.chtf(204233), tu.chtf(204273)).WithMany(tu.chtf(203267))
                    .HasForeignKey(tu.chtf(203289)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships21(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(203305), tu.chtf(203341)).WithOne(tu.chtf(203355))
                    .HasForeignKey(tu.chtf(203383), tu.chtf(203433))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // Many-to-one with a fixed constraint name, after a one-to-one whose constraint is
                // named by convention.
                b.HasOne(tu.chtf(203445), tu.chtf(203494)).WithMany(tu.chtf(203513))
                    .HasForeignKey(tu.chtf(203540)).HasConstraintName(tu.chtf(203565))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships22(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(203607), tu.chtf(203643)).WithOne(tu.chtf(203649))
                    .HasForeignKey(tu.chtf(203672), tu.chtf(203725))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(203737), tu.chtf(202758)).WithMany(tu.chtf(202773))
                    .HasForeignKey(tu.chtf(202803)).HasConstraintName(tu.chtf(202816))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships23(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Same pairing as the method above: a one-to-one with the dependent type named in
                // HasForeignKey, then a many-to-one with a fixed constraint name.
                b.HasOne(tu.chtf(203257), tu.chtf(255566)).WithOne(tu.chtf(255572))
                    .HasForeignKey(tu.chtf(255596), tu.chtf(255650))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                b.HasOne(tu.chtf(255662), tu.chtf(255707)).WithMany(tu.chtf(255722))
                    .HasForeignKey(tu.chtf(255745)).HasConstraintName(tu.chtf(255766))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships24(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Single one-to-one; as with every WithOne chain here, HasForeignKey gets two
                // arguments, the dependent type and then the key property.
                b.HasOne(tu.chtf(255810), tu.chtf(255850)).WithOne(tu.chtf(255860))
                    .HasForeignKey(tu.chtf(255876), tu.chtf(255922))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships25(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne(tu.chtf(255938), tu.chtf(255978)).WithOne(tu.chtf(255988))
                    .HasForeignKey(tu.chtf(254985), tu.chtf(255028))
                    .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));
            }
            internal void ConfigureRelationships26(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // Two many-to-one relationships with no constraint names; only the first sets a
                // delete behavior.
                b.HasOne(tu.chtf(255214), tu.chtf(255252)).WithMany(tu.chtf(255268))
                    .HasForeignKey(tu.chtf(255286)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

                // This chain stops at HasForeignKey with no OnDelete, so its delete behavior comes
                // from EF Core's convention. That is Cascade when the foreign key is required and
                // ClientSetNull when it is optional, instead of the tx.chtl(13) value that every
                // other chain here passes.
                b.HasOne(tu.chtf(255300), tu.chtf(255341)).WithMany(tu.chtf(255268))
                    .HasForeignKey(tu.chtf(255360));
            }
        }
    }
}
