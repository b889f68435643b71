/*
 * Declares entity relationships on an Entity Framework Core model through its string-based builder
 * API. Each method receives the EntityTypeBuilder for one entity type and, for each relationship,
 * names the related type and navigation, the inverse navigation, the foreign key, the delete
 * behavior, whether the relationship is required and sometimes the constraint name. Every name and
 * number comes from tu.chtf and tx.chtl at run time rather than being written inline. The methods
 * share no state, and a caller hands each one the builder for its entity. Within a method, each
 * Navigation call follows the HasOne chain that creates that navigation, because Navigation
 * configures a navigation that must already exist.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.Internal;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddISEIcon: Migration
{
	private sealed partial class oo
	{				
		/// <summary>
		/// Configures a one-to-one relationship and then a one-to-many relationship on the entity
		/// in b.
		/// </summary>
		internal void asfv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// For one-to-one, HasForeignKey takes the dependent type's name first, since either
			// side could hold the key, then a one-element array naming the key property. The
			// delete behavior is the value of tx.chtl(13) cast to DeleteBehavior, and IsRequired
			// gets the result of comparing tx.chtl(1) with zero.
			b.HasOne(tu.chtf(2914034), tu.chtf(2914070)).WithOne(tu.chtf(2914076)).HasForeignKey(tu.chtf(2914101), new string[1] { tu.chtf(2914148) }).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			// For one-to-many the key always sits on this entity, so only the property array is
			// given, and HasConstraintName sets the database name of the foreign-key constraint
			// instead of EF's generated one.
			b.HasOne(tu.chtf(2914160), tu.chtf(2914208)).WithMany(tu.chtf(2914076)).HasForeignKey(new string[1] { tu.chtf(2914234) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2914258));
			// These calls must stay below the HasOne chains, because moving them up would look up
			// navigations that do not exist yet.
			b.Navigation(tu.chtf(2914070));
			b.Navigation(tu.chtf(2914208));
		}

		/// <summary>
		/// Follows the same shape as asfv: one one-to-one relationship, then one one-to-many
		/// relationship, then their two navigations.
		/// </summary>
		internal void asfw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2914290), tu.chtf(2913302)).WithOne(tu.chtf(2913308)).HasForeignKey(tu.chtf(2913332), new string[1] { tu.chtf(2913386) }).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			b.HasOne(tu.chtf(2913398), tu.chtf(2913443)).WithMany(tu.chtf(2913458)).HasForeignKey(new string[1] { tu.chtf(2913481) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2913502));
			b.Navigation(tu.chtf(2913302));
			b.Navigation(tu.chtf(2913443));
		}

		/// <summary>
		/// Configures a single one-to-one relationship with no HasConstraintName, so EF names that
		/// constraint by its own convention.
		/// </summary>
		internal void asfx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2913546), tu.chtf(2913586)).WithOne(tu.chtf(2913596)).HasForeignKey(tu.chtf(2913612), new string[1] { tu.chtf(2913658) })
				.OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(2913586));
		}

		/// <summary>
		/// Configures two one-to-many relationships, each with its own foreign key property, so
		/// this entity depends on two principals.
		/// </summary>
		internal void asfy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2913674), tu.chtf(2913720)).WithMany(tu.chtf(2913729)).HasForeignKey(new string[1] { tu.chtf(2913750) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2913757));
			b.HasOne(tu.chtf(2912809), tu.chtf(2912791)).WithMany(tu.chtf(2913729)).HasForeignKey(new string[1] { tu.chtf(2912857) })
				.OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2912881));
			// The navigations are listed in the opposite order to the HasOne calls, which has no
			// effect because both already exist at this point.
			b.Navigation(tu.chtf(2912791));
			b.Navigation(tu.chtf(2913720));
		}

		/// <summary>
		/// Configures a single one-to-one relationship with an explicit constraint name.
		/// </summary>
		internal void asfz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2912935), tu.chtf(2912979)).WithOne(tu.chtf(2912993)).HasForeignKey(tu.chtf(2913017), new string[1] { tu.chtf(2913071) })
				.OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2913091));
			b.Navigation(tu.chtf(2912979));
		}

		/// <summary>
		/// Each Navigation call sits right after the relationship that defines it, which shows that
		/// only that order matters, not grouping at the end.
		/// </summary>
		internal void asga(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2913135), tu.chtf(2913186)).WithMany(tu.chtf(2913192)).HasForeignKey(new string[1] { tu.chtf(2913216) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2913228));
			b.Navigation(tu.chtf(2913186));
			b.HasOne(tu.chtf(2912264), tu.chtf(2912308)).WithOne(tu.chtf(2912330)).HasForeignKey(tu.chtf(2912355), new string[1] { tu.chtf(2912402) })
				.OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2912422));
			b.Navigation(tu.chtf(2912308));
		}

		/// <summary>
		/// Configures one one-to-many relationship and one one-to-many-free one-to-one
		/// relationship, each followed by its own navigation.
		/// </summary>
		internal void asgb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2912467), tu.chtf(2912518)).WithMany(tu.chtf(2912547)).HasForeignKey(new string[1] { tu.chtf(2912571) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2912598));
			b.Navigation(tu.chtf(2912518));
			b.HasOne(tu.chtf(2912635), tu.chtf(2912679)).WithOne(tu.chtf(2912693)).HasForeignKey(tu.chtf(2912715), new string[1] { tu.chtf(2912762) })
				.OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2915854));
			b.Navigation(tu.chtf(2912679));
		}

		/// <summary>
		/// Configures a single one-to-one relationship with no constraint name, like asfx.
		/// </summary>
		internal void asgc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2915892), tu.chtf(2915932)).WithOne(tu.chtf(2915950)).HasForeignKey(tu.chtf(2915971), new string[1] { tu.chtf(2916014) })
				.OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(2915932));
		}

		/// <summary>
		/// Configures two one-to-many relationships, each with its own foreign key and constraint
		/// name.
		/// </summary>
		internal void asgd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2916030), tu.chtf(2916066)).WithMany(tu.chtf(2916072)).HasForeignKey(new string[1] { tu.chtf(2916094) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2916106));
			b.HasOne(tu.chtf(2916154), tu.chtf(2916137)).WithMany(tu.chtf(2916193)).HasForeignKey(new string[1] { tu.chtf(2916214) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2916229));
			b.Navigation(tu.chtf(2916066));
			b.Navigation(tu.chtf(2916137));
		}

		/// <summary>
		/// Configures two one-to-many relationships that pass the same WithMany argument, each
		/// resolved on its own principal type.
		/// </summary>
		internal void asge(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2916263), tu.chtf(2916307)).WithMany(tu.chtf(2916321)).HasForeignKey(new string[1] { tu.chtf(2916346) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2915342));
			b.HasOne(tu.chtf(2915385), tu.chtf(2915364)).WithMany(tu.chtf(2916321)).HasForeignKey(new string[1] { tu.chtf(2915428) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0)
				.HasConstraintName(tu.chtf(2915455));
			b.Navigation(tu.chtf(2916307));
			b.Navigation(tu.chtf(2915364));
		}

		internal void asgf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// No IsRequired call is made here, so EF infers whether this relationship is required
			// from the nullability of the foreign key property.
			b.HasOne(tu.chtf(2915484), tu.chtf(2915528)).WithMany(tu.chtf(2915551)).HasForeignKey(new string[1] { tu.chtf(2915564) }).OnDelete((DeleteBehavior)tx.chtl(13));
			b.HasOne(tu.chtf(2915596), tu.chtf(2915585)).WithMany(tu.chtf(2915551)).HasForeignKey(new string[1] { tu.chtf(2915637) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(2915585));
			b.Navigation(tu.chtf(2915528));
		}

		internal void asgg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.HasOne(tu.chtf(2915654), tu.chtf(2915692)).WithMany(tu.chtf(2915708)).HasForeignKey(new string[1] { tu.chtf(2915726) }).OnDelete((DeleteBehavior)tx.chtl(13))
				.IsRequired(tx.chtl(1) != 0);
			// Neither OnDelete nor IsRequired is set, so both the delete behavior and
			// required-ness come from EF conventions for this key.
			b.HasOne(tu.chtf(2915767), tu.chtf(2915740)).WithMany(tu.chtf(2915708)).HasForeignKey(new string[1] { tu.chtf(2915800) });
			b.Navigation(tu.chtf(2915740));
			b.Navigation(tu.chtf(2915692));
		}

		/// <summary>
		/// Declares no relationship, so the builder must already hold this navigation when the
		/// method runs, or the Navigation call fails.
		/// </summary>
		internal void asgh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(2915825));		

		internal void asgj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(2914859));		

		/// <summary>
		/// Configures three navigations that are not defined here, so each must already exist,
		/// while their order among themselves does not matter.
		/// </summary>
		internal void asgk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			b.Navigation(tu.chtf(2914891));
			b.Navigation(tu.chtf(2914927));
			b.Navigation(tu.chtf(2914956));
		}

		/// <summary>
		/// Like asgh, expects this navigation to exist before the call.
		/// </summary>
		internal void asgl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(2914990));		

		/// <summary>
		/// Also expects an already existing navigation, so it must run after whatever creates it.
		/// </summary>
		internal void asgm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => b.Navigation(tu.chtf(2915026));		
	}
}
