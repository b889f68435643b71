/*
 * Configures Entity Framework Core relationships and navigations, one entity type per method, with
 * each method changing the EntityTypeBuilder it is given in place. Every relationship is built by
 * the same chain. HasOne names the related type and the navigation on t. WithOne or WithMany names
 * the inverse navigation, or takes null for none. HasForeignKey names the key properties, and
 * OnDelete and usually IsRequired finish the chain. Every type, navigation and key name comes from
 * gi.feo, and every array size, index and enum value comes from gl.feu. The methods keep no
 * fields, so nothing passes between them except through the builders.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL;

namespace GALNOTO.Logic.DAL.Migrations;

/// <inheritdoc />
public partial class AddedVisuActionTable : global::Microsoft.EntityFrameworkCore.Migrations.Migration
{
	private sealed partial class fi
	{
		/// <summary>
		/// Builds a one-to-one relationship. It is the only method here that also names the foreign
		/// key constraint, through HasConstraintName on the finished chain, so renaming that
		/// constraint in the database means changing the last gi.feo argument.
		/// </summary>
		internal void ecm(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			// Either side of a one-to-one could hold the key, so HasForeignKey below takes the
			// dependent type name in @object first and the key property names after it.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder = t.HasOne(gi.feo(110570), gi.feo(110137)).WithOne(gi.feo(110167));
			string @object = gi.feo(110155);
			// The array length and the slot written both come from gl.feu. The array becomes the
			// params list of key property names, and any slot left unset would pass a null name.
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(110220);
			// OnDelete gets a DeleteBehavior cast from the integer gl.feu returns. IsRequired gets
			// true exactly when gl.feu(1) is nonzero. HasConstraintName is a static extension that
			// wraps the builder the chain returns.
			global::Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(referenceReferenceBuilder.HasForeignKey(@object, array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0), gi.feo(110264));
			t.Navigation(gi.feo(110137));
		}

		/// <summary>
		/// Same one-to-one shape as ecm but with no HasConstraintName, so EF Core's naming
		/// convention decides the constraint name.
		/// </summary>
		internal void ecn(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder = t.HasOne(gi.feo(110324), gi.feo(109850)).WithOne(gi.feo(109827));
			string @object = gi.feo(109873);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109900);
			referenceReferenceBuilder.HasForeignKey(@object, array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			// EF Core requires a navigation passed to Navigation to exist already, so this call
			// has to stay after the relationship that creates it.
			t.Navigation(gi.feo(109850));
		}

		/// <summary>
		/// Builds a many-to-one relationship. t is the dependent side and holds the key, and the
		/// related type gets the collection named in WithMany. Because the single-reference side is
		/// the dependent, HasForeignKey needs no dependent type name here.
		/// </summary>
		internal void eco(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109939), gi.feo(109969)).WithMany(gi.feo(109959));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(110006);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109969));
		}

		/// <summary>
		/// Same many-to-one pattern as eco; only the gi.feo arguments differ.
		/// </summary>
		internal void ecp(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(110010), gi.feo(110040)).WithMany(gi.feo(110030));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(110076);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(110040));
		}

		internal void ecq(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			// The second HasOne argument is the navigation on t, and the same gi.feo value is
			// passed to t.Navigation below, so a rename has to change both.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(110048), gi.feo(109582)).WithMany(gi.feo(109618));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109609);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109582));
		}

		/// <summary>
		/// Builds two independent many-to-one relationships on t, each with its own key property
		/// array.
		/// </summary>
		internal void ecr(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109659), gi.feo(109689)).WithMany(gi.feo(109679));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109724);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			// Null in WithMany means the related type has no collection back to t, so this
			// relationship can only be walked from t.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder2 = t.HasOne(gi.feo(109706), gi.feo(109696)).WithMany((string)null);
			string[] array2 = new string[gl.feu(1)];
			array2[gl.feu(0)] = gi.feo(109742);
			referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109689));
			t.Navigation(gi.feo(109696));
		}

		internal void ecs(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109782), gi.feo(109812)).WithMany(gi.feo(109818));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109802);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109812));
		}

		/// <summary>
		/// Builds two many-to-one relationships whose HasOne calls name different related types and
		/// key properties.
		/// </summary>
		internal void ect(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109342), gi.feo(109362)).WithMany(gi.feo(109372));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109358);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			// This WithMany takes the same gi.feo argument as the first relationship, so both
			// inverse collections are named by the same string.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder2 = t.HasOne(gi.feo(109406), gi.feo(109398)).WithMany(gi.feo(109372));
			string[] array2 = new string[gl.feu(1)];
			array2[gl.feu(0)] = gi.feo(109424);
			referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109362));
			t.Navigation(gi.feo(109398));
		}

		/// <summary>
		/// Builds a single many-to-one relationship; the navigation from its HasOne is the one
		/// t.Navigation names afterwards.
		/// </summary>
		internal void ecu(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109414), gi.feo(109464)).WithMany(gi.feo(109440));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109493);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109464));
		}

		/// <summary>
		/// Configures four relationships, more than any other method. Its OnDelete calls are the
		/// only ones in this class that pass gl.feu(1) rather than gl.feu(8).
		/// </summary>
		internal void ecv(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			// Has no inverse collection and passes gl.feu(1) to OnDelete.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109499), gi.feo(109532)).WithMany((string)null);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109511);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(1)).IsRequired(gl.feu(1) != 0);
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder2 = t.HasOne(gi.feo(109297), gi.feo(108812)).WithMany(gi.feo(109086));
			string[] array2 = new string[gl.feu(1)];
			array2[gl.feu(0)] = gi.feo(108842);
			referenceCollectionBuilder2.HasForeignKey(array2).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			// Shares the WithMany argument of the previous relationship. This is the only chain in
			// the class without IsRequired, so EF Core infers requiredness from whether the
			// foreign key property is nullable.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder3 = t.HasOne(gi.feo(109516), gi.feo(109546)).WithMany(gi.feo(109086));
			string[] array3 = new string[gl.feu(1)];
			array3[gl.feu(0)] = gi.feo(109063);
			referenceCollectionBuilder3.HasForeignKey(array3).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(1));
			// Like the first relationship here, this one passes null to WithMany, so its related
			// type exposes no collection back to t.
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder4 = t.HasOne(gi.feo(108890), gi.feo(109065)).WithMany((string)null);
			string[] array4 = new string[gl.feu(1)];
			array4[gl.feu(0)] = gi.feo(108909);
			referenceCollectionBuilder4.HasForeignKey(array4).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(1)).IsRequired(gl.feu(1) != 0);
			// The four navigations are named only after every relationship exists, because each
			// must already be defined on t.
			t.Navigation(gi.feo(109532));
			t.Navigation(gi.feo(108812));
			t.Navigation(gi.feo(109546));
			t.Navigation(gi.feo(109065));
		}

		/// <summary>
		/// Builds a many-to-one relationship with no inverse collection, so only t can reach the
		/// related entity.
		/// </summary>
		internal void ecw(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(108982), gi.feo(109015)).WithMany((string)null);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(109043);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(109015));
		}

		/// <summary>
		/// Same one-directional many-to-one shape as ecw, with its own key property.
		/// </summary>
		internal void ecx(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(109049), gi.feo(108571)).WithMany((string)null);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(108547);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(108571));
		}

		internal void ecy(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder = t.HasOne(gi.feo(108553), gi.feo(108624)).WithOne(gi.feo(108632));
			string @object = gi.feo(108621);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(108689);
			referenceReferenceBuilder.HasForeignKey(@object, array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(108624));
		}

		/// <summary>
		/// Builds a one-to-one relationship shaped like ecy, with the dependent type again passed
		/// explicitly to HasForeignKey.
		/// </summary>
		internal void ecz(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder = t.HasOne(gi.feo(108679), gi.feo(108718)).WithOne(gi.feo(108758));
			string @object = gi.feo(108760);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(108781);
			referenceReferenceBuilder.HasForeignKey(@object, array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(108718));
		}

		/// <summary>
		/// Builds another one-to-one relationship following the ecy pattern.
		/// </summary>
		internal void eda(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder = t.HasOne(gi.feo(112403), gi.feo(112442)).WithOne(gi.feo(112418));
			string @object = gi.feo(112465);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(112495);
			referenceReferenceBuilder.HasForeignKey(@object, array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(112442));
		}

		/// <summary>
		/// Combines a many-to-one relationship without an inverse and a one-to-one relationship.
		/// The two need different HasForeignKey forms: the one-to-one form adds the dependent type
		/// name in object2.
		/// </summary>
		internal void edb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(112533), gi.feo(112521)).WithMany((string)null);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(112563);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder2 = t.HasOne(gi.feo(112577), gi.feo(112128)).WithOne(gi.feo(112136));
			string object2 = gi.feo(112189);
			string[] array2 = new string[gl.feu(1)];
			array2[gl.feu(0)] = gi.feo(112193);
			referenceReferenceBuilder2.HasForeignKey(object2, array2).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			// Both navigations come from the two HasOne calls above and are named only after both
			// relationships are built.
			t.Navigation(gi.feo(112521));
			t.Navigation(gi.feo(112128));
		}

		/// <summary>
		/// Builds a one-to-one relationship in the same form as ecy.
		/// </summary>
		internal void edc(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder referenceReferenceBuilder = t.HasOne(gi.feo(112247), gi.feo(112286)).WithOne(gi.feo(112262));
			string @object = gi.feo(112256);
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(112301);
			referenceReferenceBuilder.HasForeignKey(@object, array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(112286));
		}

		/// <summary>
		/// Builds a many-to-one relationship with a named inverse collection, like eco.
		/// </summary>
		internal void edd(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			global::Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = t.HasOne(gi.feo(112339), gi.feo(112373)).WithMany(gi.feo(112381));
			string[] array = new string[gl.feu(1)];
			array[gl.feu(0)] = gi.feo(112354);
			referenceCollectionBuilder.HasForeignKey(array).OnDelete((global::Microsoft.EntityFrameworkCore.DeleteBehavior)gl.feu(8)).IsRequired(gl.feu(1) != 0);
			t.Navigation(gi.feo(112373));
		}

		/// <summary>
		/// Creates no relationship. The navigation it names must already exist on t, so this method
		/// relies on a relationship that defined it having been configured first.
		/// </summary>
		internal void ede(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(112360));
		}

		/// <summary>
		/// Names eight navigations on t, more than any other method, and builds no relationship.
		/// Each navigation must already exist when it is named.
		/// </summary>
		internal void edf(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(111903));
			t.Navigation(gi.feo(111963));
			t.Navigation(gi.feo(111934));
			t.Navigation(gi.feo(111947));
			t.Navigation(gi.feo(111885));
			t.Navigation(gi.feo(112022));
			t.Navigation(gi.feo(111917));
			t.Navigation(gi.feo(111992));
		}

		/// <summary>
		/// Navigation-only method; its single navigation must already exist on t.
		/// </summary>
		internal void edg(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(112062));
		}

		/// <summary>
		/// Same as edg with a different navigation name.
		/// </summary>
		internal void edh(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(112082));
		}

		/// <summary>
		/// Names four existing navigations on t and builds no relationship.
		/// </summary>
		internal void edi(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(112067));
			t.Navigation(gi.feo(111645));
			t.Navigation(gi.feo(111630));
			t.Navigation(gi.feo(112119));
		}

		/// <summary>
		/// Names six existing navigations on t and builds no relationship.
		/// </summary>
		internal void edj(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(111664));
			t.Navigation(gi.feo(111765));
			t.Navigation(gi.feo(111656));
			t.Navigation(gi.feo(111695));
			t.Navigation(gi.feo(111732));
			t.Navigation(gi.feo(111717));
		}

		/// <summary>
		/// Navigation-only method naming a single existing navigation.
		/// </summary>
		internal void edk(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(111747));
		}

		/// <summary>
		/// Names five navigations on t. Each must exist before this runs, or EF Core throws.
		/// </summary>
		internal void edl(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t)
		{
			t.Navigation(gi.feo(111797));
			t.Navigation(gi.feo(111808));
			t.Navigation(gi.feo(111782));
			t.Navigation(gi.feo(111839));
			t.Navigation(gi.feo(111829));
		}
	}
}
