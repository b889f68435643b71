/*
 * Declares foreign-key relationships for the Entity Framework Core model tied to the
 * RemoveVisuDevice migration of GalnotoEntities. Each internal method of the nested class mv takes
 * the EntityTypeBuilder of one dependent entity. For each relationship it chains HasOne, then
 * WithMany or WithOne, then HasForeignKey, sometimes HasConstraintName, and usually OnDelete.
 * Type, navigation, key and constraint names come from tu.chtf, except in yja, which writes them
 * out. The methods keep no fields and do not call each other, so their order does not matter, but
 * each needs a builder for the entity whose key properties it names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728130931_RemoveVisuDevice")]
    public partial class RemoveVisuDevice : Migration{
		[Serializable]
		private sealed partial class mv {
			/// <summary>
			/// Configures two many-to-one relationships on one dependent entity: HasOne takes the
			/// principal type name and the dependent's reference navigation, and WithMany takes the
			/// principal's collection navigation.
			/// </summary>
			internal void yir( EntityTypeBuilder b )
			{
				// With NoAction, EF Core sends no cascading change to tracked dependents and the
				// constraint has no delete action, so a principal row that dependents still
				// reference is rejected by the database's constraint check instead of being
				// removed with them.
				b.HasOne( tu.chtf( 1437002 ), tu.chtf( 1437049 ) )
					.WithMany( tu.chtf( 1437105 ) )
					.HasForeignKey( new string[] { tu.chtf( 1437145 ) } )
					.HasConstraintName( tu.chtf( 1437168 ) )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1436189 ), tu.chtf( 1436251 ) )
					.WithMany( tu.chtf( 1437105 ) )
					.HasForeignKey( new string[] { tu.chtf( 1436272 ) } )
					.HasConstraintName( tu.chtf( 1436470 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			/// <summary>
			/// In a one-to-one relationship either side could hold the key, so HasForeignKey names
			/// the dependent entity type first and then the key property; this decides which table
			/// gets the foreign-key column.
			/// </summary>
			internal void yiu( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1435803 ), tu.chtf( 1435853 ) )
					.WithOne( tu.chtf( 1435870 ) )
					.HasForeignKey( tu.chtf( 1435906 ), new string[] { tu.chtf( 1435964 ) } )
					.HasConstraintName( tu.chtf( 1435987 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yiv( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1436042 ), tu.chtf( 1436092 ) )
					.WithOne( tu.chtf( 1436109 ) )
					.HasForeignKey( tu.chtf( 1436146 ), new string[] { tu.chtf( 1439277 ) } )
					.HasConstraintName( tu.chtf( 1439292 ) )
					.OnDelete( DeleteBehavior.NoAction );
				// This many-to-one relationship is separate from the one-to-one above it, and each
				// gets its own named constraint.
				b.HasOne( tu.chtf( 1439348 ), tu.chtf( 1439412 ) )
					.WithMany( tu.chtf( 1439442 ) )
					.HasForeignKey( new string[] { tu.chtf( 1439478 ) } )
					.HasConstraintName( tu.chtf( 1439551 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yiw( EntityTypeBuilder b )
			{
				// Follows the same pattern as yiv: a one-to-one relationship whose dependent type
				// is given explicitly, followed by a many-to-one relationship.
				b.HasOne( tu.chtf( 1439615 ), tu.chtf( 1439677 ) )
					.WithOne( tu.chtf( 1439694 ) )
					.HasForeignKey( tu.chtf( 1438898 ), new string[] { tu.chtf( 1438995 ) } )
					.HasConstraintName( tu.chtf( 1439024 ) )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1439077 ), tu.chtf( 1439126 ) )
					.WithMany( tu.chtf( 1439154 ) )
					.HasForeignKey( new string[] { tu.chtf( 1439187 ) } )
					.HasConstraintName( tu.chtf( 1439204 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			/// <summary>
			/// yix, yiy and yiz each declare exactly one many-to-one relationship with an explicit
			/// constraint name and NoAction; they differ only in the names passed.
			/// </summary>
			internal void yix( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1438222 ), tu.chtf( 1438301 ) )
					.WithMany( tu.chtf( 1438324 ) )
					.HasForeignKey( new string[] { tu.chtf( 1438345 ) } )
					.HasConstraintName( tu.chtf( 1438374 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yiy( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1438417 ), tu.chtf( 1438460 ) )
					.WithMany( tu.chtf( 1438481 ) )
					.HasForeignKey( new string[] { tu.chtf( 1438505 ) } )
					.HasConstraintName( tu.chtf( 1438524 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yiz( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1438566 ), tu.chtf( 1438609 ) )
					.WithMany( tu.chtf( 1438630 ) )
					.HasForeignKey( new string[] { tu.chtf( 1438649 ) } )
					.HasConstraintName( tu.chtf( 1438668 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			/// <summary>
			/// yja is the only method here with literal names. Each dependent row points to one
			/// ShlDevice through fk_shlCyclicRead_idShlDevice and reaches it through TblShlDevice.
			/// ShlDevice lists those rows in TblShlCyclicReadTelegram.
			/// </summary>
			internal void yja( EntityTypeBuilder b )
			{
				// There is no HasConstraintName, so EF Core builds the constraint name by its
				// convention from the table, principal and column names; renaming any of them also
				// renames the constraint in a later migration.
				b.HasOne( "GALNOTO.Database.DAL.Models.ShlDevice", "TblShlDevice" )
					.WithMany( "TblShlCyclicReadTelegram" )
					.HasForeignKey( new string[] { "fk_shlCyclicRead_idShlDevice" } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjb( EntityTypeBuilder b )
			{
				// Neither relationship in yjb sets a constraint name, so both use the conventional
				// name.
				b.HasOne( tu.chtf( 1437758 ), tu.chtf( 1437796 ) )
					.WithMany( tu.chtf( 1437824 ) )
					.HasForeignKey( new string[] { tu.chtf( 1438012 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1438157 ), tu.chtf( 1441446 ) )
					.WithMany( tu.chtf( 1441462 ) )
					.HasForeignKey( new string[] { tu.chtf( 1441506 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjc( EntityTypeBuilder b )
			{
				// There is no OnDelete call, so EF Core's default applies: Cascade when the key is
				// required and ClientSetNull when it is optional. Changing whether the key
				// property is nullable therefore changes what a delete does.
				b.HasOne( tu.chtf( 1441523 ), tu.chtf( 1441560 ) )
					.WithMany( tu.chtf( 1441583 ) )
					.HasForeignKey( new string[] { tu.chtf( 1441593 ) } );
				// This relationship sets NoAction explicitly, so the two keys on this entity can
				// react differently when their principals are deleted.
				b.HasOne( tu.chtf( 1441614 ), tu.chtf( 1441650 ) )
					.WithMany( tu.chtf( 1441583 ) )
					.HasForeignKey( new string[] { tu.chtf( 1441716 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjd( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1441750 ), tu.chtf( 1440774 ) )
					.WithMany( tu.chtf( 1440785 ) )
					.HasForeignKey( new string[] { tu.chtf( 1440814 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				// In yjd only this second relationship names its constraint; the first uses the
				// conventional name.
				b.HasOne( tu.chtf( 1440831 ), tu.chtf( 1440869 ) )
					.WithMany( tu.chtf( 1440785 ) )
					.HasForeignKey( new string[] { tu.chtf( 1440885 ) } )
					.HasConstraintName( tu.chtf( 1440907 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yje( EntityTypeBuilder b )
			{
				// yje puts three many-to-one keys on one dependent. For example, a row with all
				// three keys set must match three existing principal rows before the database
				// accepts it.
				b.HasOne( tu.chtf( 1441039 ), tu.chtf( 1441151 ) )
					.WithMany( tu.chtf( 1441167 ) )
					.HasForeignKey( new string[] { tu.chtf( 1441172 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1441194 ), tu.chtf( 1441232 ) )
					.WithMany( tu.chtf( 1441167 ) )
					.HasForeignKey( new string[] { tu.chtf( 1441254 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1440317 ), tu.chtf( 1440355 ) )
					.WithMany( tu.chtf( 1441167 ) )
					.HasForeignKey( new string[] { tu.chtf( 1440363 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjf( EntityTypeBuilder b )
			{
				// This is a one-to-one relationship with the dependent type given explicitly and
				// no constraint name, so the database name follows convention.
				b.HasOne( tu.chtf( 1440381 ), tu.chtf( 1440420 ) )
					.WithOne( tu.chtf( 1440434 ) )
					.HasForeignKey( tu.chtf( 1440463 ), new string[] { tu.chtf( 1440514 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjg( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1440526 ), tu.chtf( 1440564 ) )
					.WithMany( tu.chtf( 1440634 ) )
					.HasForeignKey( new string[] { tu.chtf( 1440717 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjh( EntityTypeBuilder b )
			{
				// yjh, yji and yjj each declare two many-to-one relationships with NoAction; only
				// the second relationship in yjh sets a constraint name.
				b.HasOne( tu.chtf( 1440739 ), tu.chtf( 1439768 ) )
					.WithMany( tu.chtf( 1439780 ) )
					.HasForeignKey( new string[] { tu.chtf( 1439816 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1439834 ), tu.chtf( 1439872 ) )
					.WithMany( tu.chtf( 1439780 ) )
					.HasForeignKey( new string[] { tu.chtf( 1439897 ) } )
					.HasConstraintName( tu.chtf( 1439919 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yji( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1439967 ), tu.chtf( 1440011 ) )
					.WithMany( tu.chtf( 1440021 ) )
					.HasForeignKey( new string[] { tu.chtf( 1440052 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1440068 ), tu.chtf( 1440109 ) )
					.WithMany( tu.chtf( 1440021 ) )
					.HasForeignKey( new string[] { tu.chtf( 1440131 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjj( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1440176 ), tu.chtf( 1440216 ) )
					.WithMany( tu.chtf( 1440236 ) )
					.HasForeignKey( new string[] { tu.chtf( 1426953 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1426974 ), tu.chtf( 1427015 ) )
					.WithMany( tu.chtf( 1440236 ) )
					.HasForeignKey( new string[] { tu.chtf( 1427026 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjm( EntityTypeBuilder b )
			{
				// This is a single many-to-one relationship with an explicit constraint name.
				b.HasOne( tu.chtf( 1426930 ), tu.chtf( 1425944 ) )
					.WithMany( tu.chtf( 1425960 ) )
					.HasForeignKey( new string[] { tu.chtf( 1425989 ) } )
					.HasConstraintName( tu.chtf( 1426011 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjn( EntityTypeBuilder b )
			{
				// Both relationships in yjn name their constraints, so the database names do not
				// change if tables or columns are renamed.
				b.HasOne( tu.chtf( 1426043 ), tu.chtf( 1426081 ) )
					.WithMany( tu.chtf( 1426097 ) )
					.HasForeignKey( new string[] { tu.chtf( 1426126 ) } )
					.HasConstraintName( tu.chtf( 1426140 ) )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1426172 ), tu.chtf( 1426218 ) )
					.WithMany( tu.chtf( 1426234 ) )
					.HasForeignKey( new string[] { tu.chtf( 1426263 ) } )
					.HasConstraintName( tu.chtf( 1426277 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjo( EntityTypeBuilder b )
			{
				// This one-to-one relationship names its dependent type explicitly and sets a
				// constraint name; the many-to-one relationship after it is independent.
				b.HasOne( tu.chtf( 1426322 ), tu.chtf( 1426360 ) )
					.WithOne( tu.chtf( 1426376 ) )
					.HasForeignKey( tu.chtf( 1426400 ), new string[] { tu.chtf( 1425430 ) } )
					.HasConstraintName( tu.chtf( 1425444 ) )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1425479 ), tu.chtf( 1425529 ) )
					.WithMany( tu.chtf( 1425557 ) )
					.HasForeignKey( new string[] { tu.chtf( 1425585 ) } )
					.HasConstraintName( tu.chtf( 1425637 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjp( EntityTypeBuilder b )
			{
				// There is a single many-to-one relationship with NoAction and the conventional
				// constraint name.
				b.HasOne( tu.chtf( 1425679 ), tu.chtf( 1425740 ) )
					.WithMany( tu.chtf( 1425754 ) )
					.HasForeignKey( new string[] { tu.chtf( 1425773 ) } )
					.OnDelete( DeleteBehavior.NoAction );
			}

			internal void yjq( EntityTypeBuilder b )
			{
				b.HasOne( tu.chtf( 1425785 ), tu.chtf( 1425828 ) )
					.WithMany( tu.chtf( 1429171 ) )
					.HasForeignKey( new string[] { tu.chtf( 1429186 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1429205 ), tu.chtf( 1429246 ) )
					.WithMany( tu.chtf( 1429171 ) )
					.HasForeignKey( new string[] { tu.chtf( 1429257 ) } )
					.OnDelete( DeleteBehavior.NoAction );
				// This third relationship in yjq has no OnDelete call, so it takes the default
				// delete behavior, which depends on whether the key is required, while the other
				// two stay on NoAction.
				b.HasOne( tu.chtf( 1429274 ), tu.chtf( 1429304 ) )
					.WithMany( tu.chtf( 1429312 ) )
					.HasForeignKey( new string[] { tu.chtf( 1429341 ) } );
			}

			internal void yjr( EntityTypeBuilder b )
			{
				// yjr declares three many-to-one relationships, each with an explicit constraint
				// name and NoAction.
				b.HasOne( tu.chtf( 1429416 ), tu.chtf( 1429488 ) )
					.WithMany( tu.chtf( 1428509 ) )
					.HasForeignKey( new string[] { tu.chtf( 1428524 ) } )
					.HasConstraintName( tu.chtf( 1428552 ) )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1428598 ), tu.chtf( 1428640 ) )
					.WithMany( tu.chtf( 1428660 ) )
					.HasForeignKey( new string[] { tu.chtf( 1428676 ) } )
					.HasConstraintName( tu.chtf( 1428702 ) )
					.OnDelete( DeleteBehavior.NoAction );
				b.HasOne( tu.chtf( 1428737 ), tu.chtf( 1428788 ) )
					.WithMany( tu.chtf( 1428509 ) )
					.HasForeignKey( new string[] { tu.chtf( 1428817 ) } )
					.HasConstraintName( tu.chtf( 1428844 ) )
					.OnDelete( DeleteBehavior.NoAction );
			}
		}
	}
}
