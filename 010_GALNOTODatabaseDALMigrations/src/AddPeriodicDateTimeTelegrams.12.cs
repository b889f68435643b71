/*
 * Configures foreign-key relationships for entity types in the migration's model through Entity
 * Framework Core's string-based builder API. Every entity type, navigation, key property and
 * constraint name comes from tu.chtf with a numeric argument, and every delete behavior but one is
 * cast from tx.chtl(13). The methods share no state; each adds relationships only to the
 * EntityTypeBuilder it is given.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddPeriodicDateTimeTelegrams : Migration
{
    [global::System.Serializable]
    private sealed class lc
    {
        /// <summary>
        /// Declares two relationships on the entity behind b: one one-to-many with an explicit
        /// database constraint name, and one one-to-one.
        /// </summary>
        internal void htw(EntityTypeBuilder b)
        {
            // HasConstraintName is called in static form on the collection builder, and OnDelete
            // is then chained on the builder it returns. It takes a single-element array of
            // foreign-key property names because the dependent side is already fixed as this
            // entity.
            Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(483926), global::GALNOTO.Database.DAL.tu.chtf(483968)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(483988)).HasForeignKey(new string[1] { global::GALNOTO.Database.DAL.tu.chtf(484016) }), global::GALNOTO.Database.DAL.tu.chtf(484042)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
            // A one-to-one relationship has no inherent dependent side, so HasForeignKey names the
            // dependent entity type before listing the key property.
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(484086), global::GALNOTO.Database.DAL.tu.chtf(484122)).WithOne(global::GALNOTO.Database.DAL.tu.chtf(484128)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(484157), new string[1] { global::GALNOTO.Database.DAL.tu.chtf(484208) }).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Configures a one-to-one relationship and a named-constraint one-to-many relationship on
        /// the same builder.
        /// </summary>
        internal void htx(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(484220), global::GALNOTO.Database.DAL.tu.chtf(484256)).WithOne(global::GALNOTO.Database.DAL.tu.chtf(484270)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(484299), new string[1] { global::GALNOTO.Database.DAL.tu.chtf(484350) }).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
            // The inverse navigation passed to WithMany sits on the related type, while the
            // foreign-key column stays on the entity that b configures.
            Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(483338), global::GALNOTO.Database.DAL.tu.chtf(483380)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(483400)).HasForeignKey(new string[1] { global::GALNOTO.Database.DAL.tu.chtf(483428) }), global::GALNOTO.Database.DAL.tu.chtf(483454)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Configures a single one-to-one relationship whose dependent type is given explicitly.
        /// </summary>
        internal void hua(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(486950), global::GALNOTO.Database.DAL.tu.chtf(486986)).WithOne(global::GALNOTO.Database.DAL.tu.chtf(486992)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(487031), new string[1] { global::GALNOTO.Database.DAL.tu.chtf(487084) }).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Combines a one-to-one relationship with a one-to-many relationship on the same entity.
        /// </summary>
        internal void hub(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(487096), global::GALNOTO.Database.DAL.tu.chtf(487132)).WithOne(global::GALNOTO.Database.DAL.tu.chtf(487146)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(487169), new string[1] { global::GALNOTO.Database.DAL.tu.chtf(487222) }).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
            // This WithMany form takes its foreign-key property as a plain string, not an array,
            // and sets no constraint name, so the relational default naming applies.
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(487234), global::GALNOTO.Database.DAL.tu.chtf(487274)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(487284)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(487314)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Configures one one-to-one relationship with an explicitly named dependent type.
        /// </summary>
        internal void hug(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(486261), global::GALNOTO.Database.DAL.tu.chtf(486301)).WithOne(global::GALNOTO.Database.DAL.tu.chtf(486319)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(486335), new string[1] { global::GALNOTO.Database.DAL.tu.chtf(486373) }).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Configures one one-to-one relationship; the dependent type passed to HasForeignKey
        /// decides which table holds the key column.
        /// </summary>
        internal void huh(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(486389), global::GALNOTO.Database.DAL.tu.chtf(485405)).WithOne(global::GALNOTO.Database.DAL.tu.chtf(485423)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(485436), new string[1] { global::GALNOTO.Database.DAL.tu.chtf(485487) }).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Adds two one-to-many relationships from this entity, each with its own foreign-key
        /// property.
        /// </summary>
        internal void hui(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(485503), global::GALNOTO.Database.DAL.tu.chtf(485547)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(485562)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(485583)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(485596), global::GALNOTO.Database.DAL.tu.chtf(485637)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(485562)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(485648)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
        }

        /// <summary>
        /// Adds two one-to-many relationships, and only the first sets a delete behavior.
        /// </summary>
        internal void huj(EntityTypeBuilder b)
        {
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(485665), global::GALNOTO.Database.DAL.tu.chtf(485711)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(485727)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(485737)).OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)global::GALNOTO.Database.DAL.tx.chtl(13));
            // With no OnDelete call, Entity Framework Core's convention applies: Cascade when the
            // foreign key is required and ClientSetNull when it is optional.
            b.HasOne(global::GALNOTO.Database.DAL.tu.chtf(485759), global::GALNOTO.Database.DAL.tu.chtf(485792)).WithMany(global::GALNOTO.Database.DAL.tu.chtf(485727)).HasForeignKey(global::GALNOTO.Database.DAL.tu.chtf(485819));
        }
    }
}
