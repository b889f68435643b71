/*
 * Configures Entity Framework Core relationships for a migration's target model, one entity type
 * per method on the nested os class. Every method takes an EntityTypeBuilder and, for each
 * relationship, calls HasOne with a related type name and a reference navigation name, then pairs
 * it with WithMany for one-to-many or WithOne for one-to-one and sets the foreign key. Most
 * relationships also get a delete behavior and a requiredness setting, and some get an explicit
 * database constraint name. Every name and numeric setting comes from tu.chtf and tx.chtl calls
 * rather than literals. Each method ends with one b.Navigation call per reference navigation it
 * declared, using the same tu.chtf argument, so those calls depend on the HasOne calls above them
 * having created the navigations first.
 */
using global::System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations;

public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
{
	[Serializable]
	private sealed partial class os
	{
		/// <summary>
		/// Configures three one-to-many references, each with a single foreign-key property, a
		/// delete behavior, a requiredness setting and an explicit constraint name.
		/// </summary>
		internal void auep(EntityTypeBuilder b)
		{
			// HasOne takes the principal type name and this entity's reference navigation, and
			// WithMany names the collection navigation on the principal, which makes this entity
			// the dependent side that holds the foreign key.
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2428864), tu.chtf(2428916)).WithMany(tu.chtf(2427922));
			// The key-name array is sized by tx.chtl(1), and only the element at index tx.chtl(0)
			// is assigned, so the foreign key is described by that one property name.
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2427937);
			// OnDelete casts whatever integer tx.chtl(13) returns to DeleteBehavior, and
			// IsRequired gets true exactly when tx.chtl(1) is nonzero; for example, a return of 0
			// would pass false and make the foreign key optional.
			ReferenceCollectionBuilder requiredBuilder = referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			// Called as a static extension on the builder that IsRequired returned, it replaces
			// EF's convention-based constraint name; relationships without this call keep the
			// generated name.
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2427965));

			ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2428052), tu.chtf(2428102)).WithMany(tu.chtf(2428126));
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2428142);
			ReferenceCollectionBuilder requiredBuilder2 = referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder2, tu.chtf(2428174));

			ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(2428209), tu.chtf(2428013)).WithMany(tu.chtf(2427922));
			string[] array3 = new string[tx.chtl(1)];
			array3[tx.chtl(0)] = tu.chtf(2428260);
			ReferenceCollectionBuilder requiredBuilder3 = referenceCollectionBuilder3.HasForeignKey(array3).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder3, tu.chtf(2428295));

			// Navigation looks up an existing navigation by name, so these calls must stay after
			// the HasOne calls that define them, or EF throws because the navigation is not found.
			b.Navigation(tu.chtf(2428916));
			b.Navigation(tu.chtf(2428102));
			b.Navigation(tu.chtf(2428013));
		}

		/// <summary>
		/// Configures two one-to-many references; only the first sets delete behavior and
		/// requiredness, and neither sets a constraint name.
		/// </summary>
		internal void aueq(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2428328), tu.chtf(2428364)).WithMany(tu.chtf(2428378));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2428396);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

			ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2427407), tu.chtf(2428408)).WithMany(tu.chtf(2427444));
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2427461);
			// With no OnDelete or IsRequired call, EF's defaults apply: requiredness follows the
			// nullability of the foreign-key property, and the delete behavior is derived from
			// that requiredness.
			referenceCollectionBuilder2.HasForeignKey(array2);

			b.Navigation(tu.chtf(2428364));
			b.Navigation(tu.chtf(2428408));
		}

		/// <summary>
		/// Configures four references whose WithMany calls all pass the same tu.chtf argument for
		/// the inverse collection; none sets a constraint name.
		/// </summary>
		internal void auer(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2427482), tu.chtf(2427524)).WithMany(tu.chtf(2427544));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2427557);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

			ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2427583), tu.chtf(2427613)).WithMany(tu.chtf(2427544));
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2427621);
			// Only this second relationship leaves delete behavior and requiredness to EF's
			// defaults, unlike the other three in this method.
			referenceCollectionBuilder2.HasForeignKey(array2);

			ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(2427635), tu.chtf(2427675)).WithMany(tu.chtf(2427544));
			string[] array3 = new string[tx.chtl(1)];
			array3[tx.chtl(0)] = tu.chtf(2427685);
			referenceCollectionBuilder3.HasForeignKey(array3).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

			ReferenceCollectionBuilder referenceCollectionBuilder4 = b.HasOne(tu.chtf(2427701), tu.chtf(2427742)).WithMany(tu.chtf(2427544));
			string[] array4 = new string[tx.chtl(1)];
			array4[tx.chtl(0)] = tu.chtf(2427753);
			referenceCollectionBuilder4.HasForeignKey(array4).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

			b.Navigation(tu.chtf(2427524));
			b.Navigation(tu.chtf(2427613));
			b.Navigation(tu.chtf(2427675));
			b.Navigation(tu.chtf(2427742));
		}

		/// <summary>
		/// Configures two one-to-many references, both with a delete behavior, a requiredness
		/// setting and an explicit constraint name.
		/// </summary>
		internal void aues(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2427775), tu.chtf(2427834)).WithMany(tu.chtf(2427869));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2426880);
			ReferenceCollectionBuilder requiredBuilder = referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2426906));

			ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2427009), tu.chtf(2426941)).WithMany(tu.chtf(2427064));
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2427084);
			ReferenceCollectionBuilder requiredBuilder2 = referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder2, tu.chtf(2427125));

			b.Navigation(tu.chtf(2427834));
			b.Navigation(tu.chtf(2426941));
		}

		/// <summary>
		/// Configures a one-to-one relationship, where the shape alone does not tell EF which side
		/// is dependent, so HasForeignKey is given the dependent entity type name before the key
		/// property names.
		/// </summary>
		internal void auet(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2427187), tu.chtf(2427235)).WithOne(tu.chtf(2427251));
			// Although it is named like a key list, this value is the first argument of
			// HasForeignKey(string, params string[]), which takes the dependent entity type name.
			string foreignKeyPropertyNames = tu.chtf(2427282);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2427345);
			// Delete behavior and requiredness are applied to the builder that HasForeignKey
			// returned, so they describe this same foreign key even though the chain is split over
			// several statements.
			ReferenceReferenceBuilder referenceReferenceBuilder2 = referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array).OnDelete((DeleteBehavior)tx.chtl(13));
			ReferenceReferenceBuilder requiredBuilder = referenceReferenceBuilder2.IsRequired(tx.chtl(1) != 0);
			// The constraint name is set on the builder that IsRequired returned, after the key
			// and requiredness are in place.
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2427367));
			b.Navigation(tu.chtf(2427235));
		}

		/// <summary>
		/// Follows the same one-to-one pattern as auet, including an explicit constraint name, with
		/// its own type, navigation and key names.
		/// </summary>
		internal void aueu(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2430486), tu.chtf(2430534)).WithOne(tu.chtf(2430550));
			string foreignKeyPropertyNames = tu.chtf(2430577);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2430641);
			ReferenceReferenceBuilder referenceReferenceBuilder2 = referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array).OnDelete((DeleteBehavior)tx.chtl(13));
			ReferenceReferenceBuilder requiredBuilder = referenceReferenceBuilder2.IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2430663));
			b.Navigation(tu.chtf(2430534));
		}

		/// <summary>
		/// Follows the one-to-one pattern as auet and aueu do: dependent type named first, then
		/// delete behavior, requiredness and a constraint name.
		/// </summary>
		internal void auev(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2430711), tu.chtf(2430759)).WithOne(tu.chtf(2430775));
			string foreignKeyPropertyNames = tu.chtf(2430803);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2430860);
			ReferenceReferenceBuilder referenceReferenceBuilder2 = referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array).OnDelete((DeleteBehavior)tx.chtl(13));
			ReferenceReferenceBuilder requiredBuilder = referenceReferenceBuilder2.IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2430882));
			b.Navigation(tu.chtf(2430759));
		}

		/// <summary>
		/// Configures a one-to-one relationship like auet, but without a constraint name, so the
		/// database name comes from EF's convention.
		/// </summary>
		internal void auew(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2430931), tu.chtf(2430967)).WithOne(tu.chtf(2430973));
			string foreignKeyPropertyNames = tu.chtf(2429978);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2430029);
			ReferenceReferenceBuilder referenceReferenceBuilder2 = referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array).OnDelete((DeleteBehavior)tx.chtl(13));
			// The builder that IsRequired returns is not kept, because no constraint name or other
			// setting follows for this relationship.
			referenceReferenceBuilder2.IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(2430967));
		}

		/// <summary>
		/// Configures two one-to-many references that pass the same tu.chtf argument to WithMany;
		/// only the first gets an explicit constraint name.
		/// </summary>
		internal void auex(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2430041), tu.chtf(2430087)).WithMany(tu.chtf(2430178));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2430203);
			ReferenceCollectionBuilder requiredBuilder = referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2430222));

			ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2429505), tu.chtf(2429475)).WithMany(tu.chtf(2430178));
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2429571);
			// Sets delete behavior and requiredness but no constraint name, so this foreign key
			// keeps its convention-generated name.
			referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

			b.Navigation(tu.chtf(2430087));
			b.Navigation(tu.chtf(2429475));
		}

		/// <summary>
		/// Configures one one-to-many reference with delete behavior and requiredness but no
		/// constraint name.
		/// </summary>
		internal void auey(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2429580), tu.chtf(2429830)).WithMany(tu.chtf(2429836));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2429864);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(2429830));
		}

		/// <summary>
		/// Combines a one-to-many reference that has a constraint name with a one-to-one reference
		/// that has none.
		/// </summary>
		internal void auez(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2429876), tu.chtf(2429926)).WithMany(tu.chtf(2429946));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2428950);
			ReferenceCollectionBuilder requiredBuilder = referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2428968));

			// WithOne returns a ReferenceReferenceBuilder, so unlike the one-to-many above,
			// HasForeignKey needs the dependent type name as its first argument.
			ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2429011), tu.chtf(2429047)).WithOne(tu.chtf(2429053));
			string foreignKeyPropertyNames = tu.chtf(2429082);
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2429133);
			ReferenceReferenceBuilder referenceReferenceBuilder2 = referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array2).OnDelete((DeleteBehavior)tx.chtl(13));
			referenceReferenceBuilder2.IsRequired(tx.chtl(1) != 0);

			b.Navigation(tu.chtf(2429926));
			b.Navigation(tu.chtf(2429047));
		}

		/// <summary>
		/// Configures three one-to-many references that pass the same tu.chtf argument to WithMany;
		/// only the third sets an explicit constraint name.
		/// </summary>
		internal void aufa(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2429145), tu.chtf(2429190)).WithMany(tu.chtf(2429205));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2429225);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);

			ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(2429252), tu.chtf(2429246)).WithMany(tu.chtf(2429205));
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2429288);
			// Keeping the OnDelete result in a variable and then calling IsRequired on it
			// configures the same foreign key as the chained form used elsewhere.
			ReferenceCollectionBuilder referenceCollectionBuilder3 = referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((DeleteBehavior)tx.chtl(13));
			referenceCollectionBuilder3.IsRequired(tx.chtl(1) != 0);

			ReferenceCollectionBuilder referenceCollectionBuilder4 = b.HasOne(tu.chtf(2429300), tu.chtf(2429355)).WithMany(tu.chtf(2429205));
			string[] array3 = new string[tx.chtl(1)];
			array3[tx.chtl(0)] = tu.chtf(2429388);
			ReferenceCollectionBuilder requiredBuilder3 = referenceCollectionBuilder4.HasForeignKey(array3).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder3, tu.chtf(2432642));

			b.Navigation(tu.chtf(2429190));
			b.Navigation(tu.chtf(2429246));
			b.Navigation(tu.chtf(2429355));
		}

		/// <summary>
		/// Configures a one-to-many reference with a constraint name and a one-to-one reference
		/// without one, in the same pattern as auez.
		/// </summary>
		internal void aufb(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(2432771), tu.chtf(2432813)).WithMany(tu.chtf(2432833));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(2432861);
			ReferenceCollectionBuilder requiredBuilder = referenceCollectionBuilder.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			RelationalForeignKeyBuilderExtensions.HasConstraintName(requiredBuilder, tu.chtf(2432907));

			// The dependent side of this one-to-one relationship is fixed by the type name passed
			// first to HasForeignKey, not by which entity this builder configures.
			ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(2432951), tu.chtf(2432987)).WithOne(tu.chtf(2432993));
			string foreignKeyPropertyNames = tu.chtf(2433022);
			string[] array2 = new string[tx.chtl(1)];
			array2[tx.chtl(0)] = tu.chtf(2432049);
			ReferenceReferenceBuilder referenceReferenceBuilder2 = referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array2).OnDelete((DeleteBehavior)tx.chtl(13));
			referenceReferenceBuilder2.IsRequired(tx.chtl(1) != 0);

			b.Navigation(tu.chtf(2432813));
			b.Navigation(tu.chtf(2432987));
		}
	}
}
