/*
 * Declares the relationship mappings for an Entity Framework Core migration's target model. Each
 * internal method of the nested class takes one entity's EntityTypeBuilder and adds navigations,
 * foreign keys, some constraint names and delete behaviors to it. Every type, navigation and
 * property name is passed in as the result of a tu.chtf call, and all but two delete behaviors
 * come from the same tx.chtl(13) cast. The methods share no state and return nothing, so their
 * only effect is on the builder passed in, and each must receive the builder of the entity whose
 * relationships it describes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class ExtendPanelClientInformation : Migration
	{
		private sealed partial class me
		{
			/// <summary>
			/// With WithOne, HasForeignKey takes the dependent entity's type name first and then
			/// its key property, because a one-to-one link does not by itself say which side holds
			/// the key; every WithOne in this class follows that form.
			/// </summary>
			internal void rlq(EntityTypeBuilder b)
			{
				// OnDelete receives tx.chtl(13) cast to DeleteBehavior; an integer cast to an enum
				// is not range-checked, so whatever that call returns is what the model stores for
				// this relationship.
				b.HasOne(tu.chtf(787094), tu.chtf(787142)).WithOne(tu.chtf(787148)).HasForeignKey(tu.chtf(787177), tu.chtf(787228)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// With WithMany, HasForeignKey lists only property names, because the dependent is
			/// always the entity this builder configures.
			/// </summary>
			internal void rlr(EntityTypeBuilder b)
			{
				// HasConstraintName fixes the foreign-key constraint name in the model;
				// relationships without it get the name EF Core's conventions generate.
				b.HasOne(tu.chtf(787240), tu.chtf(787286)).WithMany(tu.chtf(787302)).HasForeignKey(tu.chtf(787327)).HasConstraintName(tu.chtf(787341)).OnDelete((DeleteBehavior)tx.chtl(13));
				// Passes key 787302 to WithMany, the same key as the previous call, so both
				// relationships name their inverse navigation with the same tu.chtf result.
				b.HasOne(tu.chtf(787391), tu.chtf(787427)).WithMany(tu.chtf(787302)).HasForeignKey(tu.chtf(787433)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rls(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(787445), tu.chtf(786457)).WithMany(tu.chtf(786471)).HasForeignKey(tu.chtf(786499)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// All three relationships here pass key 786571 to WithMany, and only the second sets
			/// an explicit constraint name.
			/// </summary>
			internal void rlt(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(786511), tu.chtf(786548)).WithMany(tu.chtf(786571)).HasForeignKey(tu.chtf(786591)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(786604), tu.chtf(786659)).WithMany(tu.chtf(786571)).HasForeignKey(tu.chtf(786690)).HasConstraintName(tu.chtf(786713))
					.OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(786750), tu.chtf(786827)).WithMany(tu.chtf(786571)).HasForeignKey(tu.chtf(786863)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rlu(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(790017), tu.chtf(790148)).WithMany(tu.chtf(790168)).HasForeignKey(tu.chtf(790201)).HasConstraintName(tu.chtf(790227))
					.OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(790271), tu.chtf(790307)).WithOne(tu.chtf(790313)).HasForeignKey(tu.chtf(790342), tu.chtf(790393)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rlv(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(790405), tu.chtf(790441)).WithOne(tu.chtf(790455)).HasForeignKey(tu.chtf(790476), tu.chtf(789511)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(789523), tu.chtf(789565)).WithMany(tu.chtf(789585)).HasForeignKey(tu.chtf(789613)).HasConstraintName(tu.chtf(789639))
					.OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rlw(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(789685), tu.chtf(789721)).WithOne(tu.chtf(789735)).HasForeignKey(tu.chtf(789760), tu.chtf(789823)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rlx(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(789835), tu.chtf(789878)).WithMany(tu.chtf(789086)).HasForeignKey(tu.chtf(789126)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(789165), tu.chtf(789213)).WithMany(tu.chtf(789224)).HasForeignKey(tu.chtf(789255)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(789835), tu.chtf(789454)).WithMany(tu.chtf(789474)).HasForeignKey(tu.chtf(789498)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rly(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(788500), tu.chtf(788536)).WithOne(tu.chtf(788550)).HasForeignKey(tu.chtf(788586), tu.chtf(788663)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rlz(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(788721), tu.chtf(788778)).WithOne(tu.chtf(788784)).HasForeignKey(tu.chtf(788827), tu.chtf(788872)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(788884), tu.chtf(788936)).WithMany(tu.chtf(788954)).HasForeignKey(tu.chtf(788976)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rma(EntityTypeBuilder b)
			{
				// No OnDelete here, so EF Core picks the delete behavior by convention, based on
				// whether this foreign key is required or optional.
				b.HasOne(tu.chtf(792094), tu.chtf(792124)).WithMany(tu.chtf(792142)).HasForeignKey(tu.chtf(792170));
				b.HasOne(tu.chtf(792191), tu.chtf(792249)).WithMany(tu.chtf(792268)).HasForeignKey(tu.chtf(792303))
					.HasConstraintName(tu.chtf(792320))
					.OnDelete((DeleteBehavior)tx.chtl(13));
				// WithOne uses key 792142, the same key given to WithMany in the first
				// relationship of this method.
				b.HasOne(tu.chtf(792362), tu.chtf(792398)).WithOne(tu.chtf(792142)).HasForeignKey(tu.chtf(792404), tu.chtf(792462)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmb(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(792474), tu.chtf(792510)).WithOne(tu.chtf(792516)).HasForeignKey(tu.chtf(792547), tu.chtf(791568)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(791580), tu.chtf(791625)).WithMany(tu.chtf(791640)).HasForeignKey(tu.chtf(791670)).HasConstraintName(tu.chtf(791691))
					.OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmc(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(791731), tu.chtf(791767)).WithOne(tu.chtf(791773)).HasForeignKey(tu.chtf(791793), tu.chtf(791843)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmd(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(791855), tu.chtf(791907)).WithMany(tu.chtf(791923)).HasForeignKey(tu.chtf(791930)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rme(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(791944), tu.chtf(791980)).WithOne(tu.chtf(791994)).HasForeignKey(tu.chtf(792012), tu.chtf(791115)).OnDelete((DeleteBehavior)tx.chtl(13));
				// This relationship and the next share WithMany key 791180 but set different
				// constraint names, so they stay distinct constraints in the database.
				b.HasOne(tu.chtf(791127), tu.chtf(791166)).WithMany(tu.chtf(791180)).HasForeignKey(tu.chtf(791205)).HasConstraintName(tu.chtf(791220))
					.OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(791254), tu.chtf(791303)).WithMany(tu.chtf(791180)).HasForeignKey(tu.chtf(791322)).HasConstraintName(tu.chtf(791347))
					.OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmf(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(791377), tu.chtf(791425)).WithOne(tu.chtf(791439)).HasForeignKey(tu.chtf(791458), tu.chtf(791507)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmg(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(791519), tu.chtf(790531)).WithOne(tu.chtf(790537)).HasForeignKey(tu.chtf(790561), tu.chtf(790615)).OnDelete((DeleteBehavior)tx.chtl(13));
				b.HasOne(tu.chtf(790627), tu.chtf(790664)).WithMany(tu.chtf(790687)).HasForeignKey(tu.chtf(790710)).HasConstraintName(tu.chtf(790731)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmh(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(790775), tu.chtf(790815)).WithOne(tu.chtf(790825)).HasForeignKey(tu.chtf(790841), tu.chtf(790887)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmi(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(790903), tu.chtf(790951)).WithMany(tu.chtf(790969)).HasForeignKey(tu.chtf(790990)).HasConstraintName(tu.chtf(791014))
					.OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmk(EntityTypeBuilder b)
			{
				// The only one-to-one relationship in this class that also sets an explicit
				// constraint name.
				b.HasOne(tu.chtf(794332), tu.chtf(794376)).WithOne(tu.chtf(794398)).HasForeignKey(tu.chtf(794423), tu.chtf(794470)).HasConstraintName(tu.chtf(794490))
					.OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rml(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(794535), tu.chtf(794575)).WithOne(tu.chtf(794585)).HasForeignKey(tu.chtf(794606), tu.chtf(793625)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			internal void rmn(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(793911), tu.chtf(793949)).WithMany(tu.chtf(793965)).HasForeignKey(tu.chtf(794010)).OnDelete((DeleteBehavior)tx.chtl(13));
				// Like the first relationship of rma, this one omits OnDelete and falls back to
				// the conventional delete behavior; it shares WithMany key 793965 with the
				// previous call.
				b.HasOne(tu.chtf(794024), tu.chtf(794065)).WithMany(tu.chtf(793965)).HasForeignKey(tu.chtf(794084));
			}
		}
	}
}
