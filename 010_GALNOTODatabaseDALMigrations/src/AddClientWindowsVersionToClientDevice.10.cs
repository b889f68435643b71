/*
 * Configures foreign-key relationships of an Entity Framework Core model through seventeen private
 * helpers on this partial migration class, each taking the non-generic EntityTypeBuilder of one
 * entity. Every helper has two phases. First, HasOne chains declare each reference relationship:
 * the inverse side and foreign key, in most chains the delete behavior and requiredness, and in
 * some the database constraint name. Then it calls Navigation for the navigations those chains
 * created. The helpers share no state, and every value comes from calls to tu.chtf and tx.chtl.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        /// <summary>
        /// Declares two many-to-one relationships for the entity in b, each with its own foreign
        /// key and explicit constraint name, then configures the two resulting navigations.
        /// </summary>
        private void ConfigureRelationships1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // HasOne names the principal side and this entity's navigation to it, WithMany names
            // the principal's collection back to this entity, and HasForeignKey names the key
            // property on this entity. Every OnDelete in this class casts tx.chtl(13) to
            // DeleteBehavior, and every IsRequired passes tx.chtl(1) != 0, so those relationships
            // are required only when that call returns nonzero.
            b.HasOne(tu.chtf(3901243), tu.chtf(3901290))
                .WithMany(tu.chtf(3901315))
                .HasForeignKey(tu.chtf(3901336))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3901367));

            // Passes the same WithMany argument as the chain above, but different arguments for
            // principal, navigation, foreign key and constraint name; a second relationship with
            // its own foreign key gives the entity a second, separate link.
            b.HasOne(tu.chtf(3901427), tu.chtf(3901404))
                .WithMany(tu.chtf(3901315))
                .HasForeignKey(tu.chtf(3900440))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3900461));

            // Navigation configures a navigation that must already exist on the entity, so these
            // calls come after the HasOne chains that create them; placed above those chains, EF
            // Core would throw because the navigation is not yet defined.
            b.Navigation(tu.chtf(3901404));

            b.Navigation(tu.chtf(3901290));
        }

        private void ConfigureRelationships2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // A single constrained many-to-one relationship; the navigation configured below is
            // the one passed as the second HasOne argument.
            b.HasOne(tu.chtf(3900513), tu.chtf(3900565))
                .WithMany(tu.chtf(3900592))
                .HasForeignKey(tu.chtf(3900705))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3900741));

            b.Navigation(tu.chtf(3900565));
        }

        private void ConfigureRelationships3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // No HasConstraintName is given, so EF Core names the foreign-key constraint by its
            // own convention from the dependent, principal and key names.
            b.HasOne(tu.chtf(3900027), tu.chtf(3900082))
                .WithMany(tu.chtf(3900103))
                .HasForeignKey(tu.chtf(3900130))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.Navigation(tu.chtf(3900082));
        }

        private void ConfigureRelationships4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // WithOne makes this one-to-one, where EF Core cannot tell which side holds the key;
            // the two-argument HasForeignKey therefore names the dependent entity type first and
            // its key property second.
            b.HasOne(tu.chtf(3900149), tu.chtf(3900207))
                .WithOne(tu.chtf(3900216))
                .HasForeignKey(tu.chtf(3900252), tu.chtf(3900318))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3900333));

            b.Navigation(tu.chtf(3900207));
        }

        private void ConfigureRelationships5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Combines a one-to-one relationship, whose dependent type is named in HasForeignKey,
            // with the many-to-one relationship below; both navigations are configured only after
            // both chains exist.
            b.HasOne(tu.chtf(3900388), tu.chtf(3899422))
                .WithOne(tu.chtf(3899439))
                .HasForeignKey(tu.chtf(3899468), tu.chtf(3899535))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3899550));

            // This chain uses the single-argument HasForeignKey because with WithMany the entity
            // being configured is always the dependent side.
            b.HasOne(tu.chtf(3899606), tu.chtf(3899658))
                .WithMany(tu.chtf(3899680))
                .HasForeignKey(tu.chtf(3899716))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3899744));

            b.Navigation(tu.chtf(3899422));

            b.Navigation(tu.chtf(3899658));
        }

        private void ConfigureRelationships6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Same shape as ConfigureRelationships5: a one-to-one link with its dependent named in
            // HasForeignKey, then a many-to-one link, each with its own constraint name.
            b.HasOne(tu.chtf(3899821), tu.chtf(3899879))
                .WithOne(tu.chtf(3899888))
                .HasForeignKey(tu.chtf(3902999), tu.chtf(3903059))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3903077));

            b.HasOne(tu.chtf(3903130), tu.chtf(3903179))
                .WithMany(tu.chtf(3903198))
                .HasForeignKey(tu.chtf(3903231))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3903248));

            b.Navigation(tu.chtf(3899879));

            b.Navigation(tu.chtf(3903179));
        }

        private void ConfigureRelationships7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // ConfigureRelationships7, 8 and 9 each declare one constrained many-to-one
            // relationship and then configure its navigation; they differ only in the arguments
            // passed.
            b.HasOne(tu.chtf(3903297), tu.chtf(3903364))
                .WithMany(tu.chtf(3903395))
                .HasForeignKey(tu.chtf(3903408))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3903437));

            b.Navigation(tu.chtf(3903364));
        }

        private void ConfigureRelationships8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(3903480), tu.chtf(3902507))
                .WithMany(tu.chtf(3902520))
                .HasForeignKey(tu.chtf(3902544))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3902571));

            b.Navigation(tu.chtf(3902507));
        }

        private void ConfigureRelationships9(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne(tu.chtf(3902605), tu.chtf(3902648))
                .WithMany(tu.chtf(3902669))
                .HasForeignKey(tu.chtf(3902688))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3902715));

            b.Navigation(tu.chtf(3902648));
        }

        private void ConfigureRelationships10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // No constraint name here either, so the database constraint gets the EF Core default
            // name.
            b.HasOne(tu.chtf(3902745), tu.chtf(3902786))
                .WithMany(tu.chtf(3902797))
                .HasForeignKey(tu.chtf(3902804))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.Navigation(tu.chtf(3902786));
        }

        private void ConfigureRelationships11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // This chain sets no IsRequired, so EF Core infers whether the relationship is
            // required from whether the foreign-key property is nullable.
            b.HasOne(tu.chtf(3902821), tu.chtf(3902891))
                .WithMany(tu.chtf(3902904))
                .HasForeignKey(tu.chtf(3902927))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

            // The second relationship does call IsRequired, so the two links of this entity can
            // differ in requiredness although both pass the same argument to OnDelete.
            b.HasOne(tu.chtf(3902957), tu.chtf(3902946))
                .WithMany(tu.chtf(3901974))
                .HasForeignKey(tu.chtf(3901984))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.Navigation(tu.chtf(3902891));

            b.Navigation(tu.chtf(3902946));
        }

        private void ConfigureRelationships12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The only chain in this class with neither OnDelete nor IsRequired: EF Core then
            // takes requiredness from the key property's nullability and picks the delete behavior
            // by convention, Cascade for a required relationship and ClientSetNull for an optional
            // one.
            b.HasOne(tu.chtf(3902005), tu.chtf(3902050))
                .WithMany(tu.chtf(3902070))
                .HasForeignKey(tu.chtf(3902084));

            // Reuses the WithMany argument of the chain above; its OnDelete and IsRequired
            // settings apply to this relationship alone.
            b.HasOne(tu.chtf(3902119), tu.chtf(3902105))
                .WithMany(tu.chtf(3902070))
                .HasForeignKey(tu.chtf(3902155))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.Navigation(tu.chtf(3902050));

            b.Navigation(tu.chtf(3902105));
        }

        private void ConfigureRelationships13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Both relationships in this helper pass the same WithMany argument; only the second
            // gets an explicit constraint name.
            b.HasOne(tu.chtf(3902167), tu.chtf(3902200))
                .WithMany(tu.chtf(3902219))
                .HasForeignKey(tu.chtf(3902240))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.HasOne(tu.chtf(3902257), tu.chtf(3902303))
                .WithMany(tu.chtf(3902219))
                .HasForeignKey(tu.chtf(3902319))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3902333));

            b.Navigation(tu.chtf(3902200));

            b.Navigation(tu.chtf(3902303));
        }

        private void ConfigureRelationships14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Three relationships share one WithMany argument; the first two set a delete behavior
            // but leave requiredness to the nullability of their key properties, and only the
            // third calls IsRequired.
            b.HasOne(tu.chtf(3902380), tu.chtf(3902426))
                .WithMany(tu.chtf(3902442))
                .HasForeignKey(tu.chtf(3902455))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

            b.HasOne(tu.chtf(3901445), tu.chtf(3901483))
                .WithMany(tu.chtf(3902442))
                .HasForeignKey(tu.chtf(3901517))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13));

            b.HasOne(tu.chtf(3901615), tu.chtf(3901592))
                .WithMany(tu.chtf(3902442))
                .HasForeignKey(tu.chtf(3901648))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            // Each of the three navigations created above is configured here, after all three
            // chains, in the same order the chains declared them.
            b.Navigation(tu.chtf(3902426));

            b.Navigation(tu.chtf(3901483));

            b.Navigation(tu.chtf(3901592));
        }

        private void ConfigureRelationships15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // One-to-one again, so HasForeignKey names the dependent type before the key property;
            // no constraint name is set.
            b.HasOne(tu.chtf(3901665), tu.chtf(3901701))
                .WithOne(tu.chtf(3901729))
                .HasForeignKey(tu.chtf(3901764), tu.chtf(3901904))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.Navigation(tu.chtf(3901701));
        }

        private void ConfigureRelationships16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // A single many-to-one relationship with no constraint name; its navigation is
            // configured after the chain.
            b.HasOne(tu.chtf(3901916), tu.chtf(3905048))
                .WithMany(tu.chtf(3905064))
                .HasForeignKey(tu.chtf(3905253))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.Navigation(tu.chtf(3905048));
        }

        private void ConfigureRelationships17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The first relationship leaves the constraint name to convention, while the second,
            // which shares its WithMany argument, sets one explicitly.
            b.HasOne(tu.chtf(3905276), tu.chtf(3905502))
                .WithMany(tu.chtf(3905526))
                .HasForeignKey(tu.chtf(3904524))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0);

            b.HasOne(tu.chtf(3904558), tu.chtf(3904542))
                .WithMany(tu.chtf(3905526))
                .HasForeignKey(tu.chtf(3904596))
                .OnDelete((Microsoft.EntityFrameworkCore.DeleteBehavior)tx.chtl(13))
                .IsRequired(tx.chtl(1) != 0)
                .HasConstraintName(tu.chtf(3904618));

            b.Navigation(tu.chtf(3905502));

            // Like every Navigation call here, this relies on the HasOne chain above having
            // already created the navigation it names.
            b.Navigation(tu.chtf(3904542));
        }
    }
}
