/*
 * Configures the foreign-key relationships of an Entity Framework Core migration model for the
 * YouviEntities context, with each method of the nested class kg handling one entity type. Each
 * method receives an EntityTypeBuilder and issues HasOne chains. Every type name, navigation name,
 * key column and constraint name in those chains is fetched at run time through tu.chtf, and every
 * numeric argument comes from tx.chtl. The shared helper Columns wraps a single key column name in
 * the string array that HasForeignKey expects. The class keeps no fields, so each method only
 * changes the builder it is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200219075815_InitializeWidgetDevices")]
    public partial class InitializeWidgetDevices : Migration
    {
        [Serializable]
        private sealed partial class kg
        {
            /// <summary>
            /// Builds the params array for HasForeignKey from one column name. Both the array
            /// length and the slot written come from tx.chtl, so any slot other than index
            /// tx.chtl(0) is left null and is passed on along with the column name.
            /// </summary>
            private static string[] Columns(string column)
            {
                string[] columns = new string[tx.chtl(1)];
                columns[tx.chtl(0)] = column;
                return columns;
            }

            /// <summary>
            /// Each method returns nothing. Its whole effect is the relationships it registers on b
            /// for whichever entity the caller's builder represents.
            /// </summary>
            internal void ebm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Each chain says that the entity on b refers to one related type through a named
                // navigation. That type holds a collection navigation back (WithMany), and the
                // named column on b is the foreign key. Deleting the principal follows the
                // DeleteBehavior cast from tx.chtl(13). Every relationship in this class uses that
                // same cast except two, so changing that one value changes nearly all of them
                // together.
                b.HasOne(tu.chtf(279396), tu.chtf(279442)).WithMany(tu.chtf(279522)).HasForeignKey(Columns(tu.chtf(279537))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(278532), tu.chtf(278625)).WithMany(tu.chtf(278636)).HasForeignKey(Columns(tu.chtf(278654))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No OnDelete is set here, so EF Core picks the delete behavior by its convention,
                // based on whether the foreign key is required. The next relationship fixes its
                // delete behavior explicitly.
                b.HasOne(tu.chtf(278671), tu.chtf(278708)).WithMany(tu.chtf(278731)).HasForeignKey(Columns(tu.chtf(278741)));
                // Passes the same WithMany key as the previous call, although HasOne receives
                // different keys and a different foreign-key column.
                b.HasOne(tu.chtf(278762), tu.chtf(278798)).WithMany(tu.chtf(278731)).HasForeignKey(Columns(tu.chtf(278804))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(278816), tu.chtf(278857)).WithMany(tu.chtf(278868)).HasForeignKey(Columns(tu.chtf(278897))).OnDelete((DeleteBehavior)tx.chtl(13));
                // HasConstraintName overrides the conventional foreign-key constraint name in the
                // database. The first relationship in this method keeps the name EF Core
                // generates.
                b.HasOne(tu.chtf(278914), tu.chtf(278952)).WithMany(tu.chtf(278868)).HasForeignKey(Columns(tu.chtf(278968))).HasConstraintName(tu.chtf(278990)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Registers three foreign keys on this entity, each from its own column, and all three
            /// pass the same WithMany key.
            /// </summary>
            internal void ebp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(279037), tu.chtf(282155)).WithMany(tu.chtf(282171)).HasForeignKey(Columns(tu.chtf(282176))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(282198), tu.chtf(282239)).WithMany(tu.chtf(282171)).HasForeignKey(Columns(tu.chtf(281219))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(281280), tu.chtf(281318)).WithMany(tu.chtf(282171)).HasForeignKey(Columns(tu.chtf(281326))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single one-to-many relationship with the explicit delete behavior and no
                // constraint name.
                b.HasOne(tu.chtf(281520), tu.chtf(281566)).WithMany(tu.chtf(281582)).HasForeignKey(Columns(tu.chtf(281593))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(280859), tu.chtf(280937)).WithMany(tu.chtf(280955)).HasForeignKey(Columns(tu.chtf(280969))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(280985), tu.chtf(281026)).WithMany(tu.chtf(280955)).HasForeignKey(Columns(tu.chtf(281037))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(281054), tu.chtf(284166)).WithMany(tu.chtf(284181)).HasForeignKey(Columns(tu.chtf(284198))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(284219), tu.chtf(284252)).WithMany(tu.chtf(284181)).HasForeignKey(Columns(tu.chtf(284271))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(284280), tu.chtf(284318)).WithMany(tu.chtf(284326)).HasForeignKey(Columns(tu.chtf(284333))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(284347), tu.chtf(284380)).WithMany(tu.chtf(284399)).HasForeignKey(Columns(tu.chtf(284414))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ebx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The only relationship of this entity, and it carries an explicit constraint
                // name, so the database constraint name does not follow the generated pattern.
                b.HasOne(tu.chtf(284431), tu.chtf(284469)).WithMany(tu.chtf(283315)).HasForeignKey(Columns(tu.chtf(283336))).HasConstraintName(tu.chtf(283358)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void eby(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both relationships here set explicit constraint names and use different WithMany
                // keys, so each points back through its own collection navigation.
                b.HasOne(tu.chtf(283432), tu.chtf(283520)).WithMany(tu.chtf(283536)).HasForeignKey(Columns(tu.chtf(283605))).HasConstraintName(tu.chtf(282644)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(282730), tu.chtf(282768)).WithMany(tu.chtf(282784)).HasForeignKey(Columns(tu.chtf(282813))).HasConstraintName(tu.chtf(282835)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void eca(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(286302), tu.chtf(286340)).WithMany(tu.chtf(286361)).HasForeignKey(Columns(tu.chtf(286376))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(286403), tu.chtf(286436)).WithMany(tu.chtf(286361)).HasForeignKey(Columns(tu.chtf(286455))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // All three relationships set constraint names. The first and third pass the same
                // WithMany key, and the second uses a different one.
                b.HasOne(tu.chtf(286464), tu.chtf(286562)).WithMany(tu.chtf(286584)).HasForeignKey(Columns(tu.chtf(286607))).HasConstraintName(tu.chtf(286672)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(285885), tu.chtf(285935)).WithMany(tu.chtf(285955)).HasForeignKey(Columns(tu.chtf(285971))).HasConstraintName(tu.chtf(285989)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(285737), tu.chtf(285788)).WithMany(tu.chtf(286584)).HasForeignKey(Columns(tu.chtf(285817))).HasConstraintName(tu.chtf(285844)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // For a one-to-one relationship EF Core cannot infer which end holds the key. So
                // this HasForeignKey overload takes the dependent entity type name first and then
                // the key column, and naming the wrong type there would make the other entity the
                // dependent.
                b.HasOne(tu.chtf(285273), tu.chtf(285309)).WithOne(tu.chtf(285323)).HasForeignKey(tu.chtf(285344), Columns(tu.chtf(285403))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ece(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(285415), tu.chtf(285453)).WithMany(tu.chtf(285469)).HasForeignKey(Columns(tu.chtf(285494))).HasConstraintName(tu.chtf(285508)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(285558), tu.chtf(285594)).WithMany(tu.chtf(285469)).HasForeignKey(Columns(tu.chtf(285600))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(285612), tu.chtf(285648)).WithMany(tu.chtf(285662)).HasForeignKey(Columns(tu.chtf(285690))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Three one-to-many relationships share one WithMany key here. Only the second
                // sets a constraint name.
                b.HasOne(tu.chtf(284678), tu.chtf(284759)).WithMany(tu.chtf(284774)).HasForeignKey(Columns(tu.chtf(284794))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(284869), tu.chtf(284916)).WithMany(tu.chtf(284774)).HasForeignKey(Columns(tu.chtf(284941))).HasConstraintName(tu.chtf(284964)).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(284815), tu.chtf(284851)).WithMany(tu.chtf(284774)).HasForeignKey(Columns(tu.chtf(284857))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ech(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(284996), tu.chtf(285046)).WithMany(tu.chtf(285066)).HasForeignKey(Columns(tu.chtf(285094))).HasConstraintName(tu.chtf(285112)).OnDelete((DeleteBehavior)tx.chtl(13));
                // Mixes a one-to-many relationship with a one-to-one relationship. The one-to-one
                // needs the dependent type name in HasForeignKey, unlike the WithMany chain above
                // it.
                b.HasOne(tu.chtf(285156), tu.chtf(271880)).WithOne(tu.chtf(271894)).HasForeignKey(tu.chtf(271923), Columns(tu.chtf(271974))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void eci(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // eci, ecl, ecm and ecn each pair a one-to-one relationship, which names its
                // dependent type, with a one-to-many relationship on the same entity.
                b.HasOne(tu.chtf(271986), tu.chtf(272022)).WithOne(tu.chtf(272028)).HasForeignKey(tu.chtf(272057), Columns(tu.chtf(272108))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(272120), tu.chtf(272170)).WithMany(tu.chtf(272190)).HasForeignKey(Columns(tu.chtf(272218))).HasConstraintName(tu.chtf(272236)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void eck(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // eck, eco, ecq and ecr each configure just one one-to-one relationship, with the
                // dependent type named explicitly in HasForeignKey.
                b.HasOne(tu.chtf(271494), tu.chtf(271530)).WithOne(tu.chtf(271536)).HasForeignKey(tu.chtf(271575), Columns(tu.chtf(271628))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(271640), tu.chtf(271676)).WithOne(tu.chtf(271690)).HasForeignKey(tu.chtf(271713), Columns(tu.chtf(271766))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(271778), tu.chtf(271818)).WithMany(tu.chtf(271828)).HasForeignKey(Columns(tu.chtf(271858))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(270850), tu.chtf(270886)).WithOne(tu.chtf(270892)).HasForeignKey(tu.chtf(270920), Columns(tu.chtf(270978))).OnDelete((DeleteBehavior)tx.chtl(13));
                // The one-to-many side here carries an explicit constraint name, while the
                // one-to-one above keeps the conventional name.
                b.HasOne(tu.chtf(270990), tu.chtf(271039)).WithMany(tu.chtf(271058)).HasForeignKey(Columns(tu.chtf(271085))).HasConstraintName(tu.chtf(271110)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(271144), tu.chtf(271180)).WithOne(tu.chtf(271194)).HasForeignKey(tu.chtf(271217), Columns(tu.chtf(271270))).OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(271282), tu.chtf(271327)).WithMany(tu.chtf(271342)).HasForeignKey(Columns(tu.chtf(270340))).HasConstraintName(tu.chtf(270361)).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void eco(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(270401), tu.chtf(270437)).WithOne(tu.chtf(270451)).HasForeignKey(tu.chtf(270471), Columns(tu.chtf(270513))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(270805), tu.chtf(270845)).WithOne(tu.chtf(273935)).HasForeignKey(tu.chtf(273951), Columns(tu.chtf(273989))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void ecr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(274005), tu.chtf(274045)).WithOne(tu.chtf(274063)).HasForeignKey(tu.chtf(274076), Columns(tu.chtf(274127))).OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Two one-to-many relationships pass the same WithMany key. Only the first sets the
            /// delete behavior explicitly.
            /// </summary>
            internal void ect(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(274305), tu.chtf(274351)).WithMany(tu.chtf(274367)).HasForeignKey(Columns(tu.chtf(274377))).OnDelete((DeleteBehavior)tx.chtl(13));
                // Like the second-to-last exception above, this chain omits OnDelete, so the
                // delete behavior comes from EF Core convention instead of tx.chtl(13).
                b.HasOne(tu.chtf(274399), tu.chtf(273408)).WithMany(tu.chtf(274367)).HasForeignKey(Columns(tu.chtf(273435)));
            }
        }
    }
}
