/*
 * Describes nine entity types of the YouviEntities model for this migration through Entity
 * Framework Core's fluent EntityTypeBuilder. Each lp method receives one builder and declares
 * property CLR types, optional store column types, nullability and length limits, then the primary
 * key, secondary indexes and table name. Three methods also seed fixed lookup rows with HasData.
 * Every name, store type and length is obtained through tu.chtf or tx.chtl calls rather than
 * literals.
 */
#pragma warning disable IDE1006 // Style regarding naming conventions (API naming rules)

namespace GALNOTO.Database.DAL.Migrations
{
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using Microsoft.EntityFrameworkCore.Migrations;
	using Microsoft.EntityFrameworkCore.Metadata.Builders;

	using System;

	using GALNOTO.Database.DAL.Models;

	[DbContext(typeof(YouviEntities))]
	[Migration("20201007082258_YouviAppsRegistation")]
	public partial class YouviAppsRegistation : Migration
	{
		[Serializable]
		private sealed partial class lp
		{
			/// <summary>
			/// Unlike lwi, lwj, lwk, lwn and lwo, this entity's int key gets no ValueGeneratedOnAdd
			/// call. Its many nullable short properties all share the store type returned by
			/// tu.chtf(671319).
			/// </summary>
			internal void lwg(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(668088));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(671304)), tu.chtf(671319));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(671323)), tu.chtf(671319));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(671324)), tu.chtf(671319));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(671367)), tu.chtf(671319));
				b.Property<int?>(tu.chtf(671375));
				b.Property<TimeSpan>(tu.chtf(671380));
				b.Property<int>(tu.chtf(671389));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(671455)), tu.chtf(671319));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(671517)), tu.chtf(671319));
				b.Property<int?>(tu.chtf(671575));
				// The nullable DateTime gets its own store type string, distinct from the one
				// shared by the short columns.
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(tu.chtf(671638)), tu.chtf(671692));
				b.Property<int>(tu.chtf(671333));
				RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(670729)), tu.chtf(671319));
				// The key reuses the argument of the first property at 24, so that int property is
				// the primary key.
				b.HasKey(tu.chtf(668088));
				// Non-unique index on the int property declared at 36.
				b.HasIndex(tu.chtf(671333));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(671233));
			}

			internal void lwh(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(670879));
				// IsRequired(true) makes the column non-nullable, and its length limit comes from
				// tx.chtl(177), the same argument used by the required strings in lwl and lwm.
				b.Property<string>(tu.chtf(670914)).IsRequired(true).HasMaxLength(tx.chtl(177));
				b.HasKey(tu.chtf(670879));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(671049));
				// Seeds six rows with keys 0 to 5. HasData binds the anonymous objects by member
				// name, so Id and Name must match the properties configured above; editing a row
				// changes the seed data that migrations compare against.
				b.HasData(
					new { Id = 0, Name = tu.chtf(670963) },
					new { Id = 1, Name = tu.chtf(671014) },
					new { Id = 2, Name = tu.chtf(671021) },
					new { Id = 3, Name = tu.chtf(671031) },
					new { Id = 4, Name = tu.chtf(671032) },
					new { Id = 5, Name = tu.chtf(671040) });
			}

			internal void lwi(EntityTypeBuilder b)
			{
				// ValueGeneratedOnAdd lets the database assign this key on insert, so new rows can
				// leave it unset.
				b.Property<int>(tu.chtf(671131)).ValueGeneratedOnAdd();
				b.Property<DateTime>(tu.chtf(671176));
				b.Property<int>(tu.chtf(670231));
				b.Property<int>(tu.chtf(670303));
				b.HasKey(tu.chtf(671131));
				b.HasIndex(tu.chtf(670231));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(670243));
			}

			internal void lwj(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(670441)).ValueGeneratedOnAdd();
				b.Property<int?>(tu.chtf(670541));
				// A non-nullable short whose store type comes from tu.chtf(670602) rather than the
				// string shared in lwg.
				RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(670593)), tu.chtf(670602));
				b.Property<int?>(tu.chtf(670606));
				b.Property<int>(tu.chtf(670625));
				b.Property<string>(tu.chtf(670701)).IsRequired(true).HasMaxLength(tx.chtl(178));
				// Without IsRequired this string stays nullable, and its limit uses argument 177
				// where the required string above uses 178.
				b.Property<string>(tu.chtf(669699)).HasMaxLength(tx.chtl(177));
				b.HasKey(tu.chtf(670441));
				b.HasIndex(tu.chtf(670541));
				b.HasIndex(tu.chtf(670606));
				b.HasIndex(tu.chtf(670625));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(670687));
			}

			internal void lwk(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(669702)).ValueGeneratedOnAdd();
				b.Property<int>(tu.chtf(669841));
				// Optional string limited by tx.chtl(182), the only use of that argument here.
				b.Property<string>(tu.chtf(669868)).HasMaxLength(tx.chtl(182));
				b.Property<int>(tu.chtf(669813));
				b.Property<int>(tu.chtf(669872));
				b.Property<int>(tu.chtf(669898));
				b.HasKey(tu.chtf(669702));
				// Three separate single-column indexes; none is declared unique.
				b.HasIndex(tu.chtf(669813));
				b.HasIndex(tu.chtf(669841));
				b.HasIndex(tu.chtf(669872));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(669751));
			}

			internal void lwl(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(669956));
				b.Property<string>(tu.chtf(670066)).IsRequired(true).HasMaxLength(tx.chtl(177));
				b.HasKey(tu.chtf(669956));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(670069));
				// Seeds two lookup rows, keys 0 and 1, matched by member name as in lwh.
				b.HasData(
					new { Id = 0, Name = tu.chtf(669961) },
					new { Id = 1, Name = tu.chtf(670012) });
			}

			internal void lwm(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(670140));
				b.Property<string>(tu.chtf(657046)).IsRequired(true).HasMaxLength(tx.chtl(177));
				b.HasKey(tu.chtf(670140));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(670200));
				// Seeds three lookup rows with keys 0 to 2.
				b.HasData(
					new { Id = 0, Name = tu.chtf(656954) },
					new { Id = 1, Name = tu.chtf(656997) },
					new { Id = 2, Name = tu.chtf(657043) });
			}

			internal void lwn(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(657049)).ValueGeneratedOnAdd();
				b.Property<DateTime>(tu.chtf(657054));
				// The double properties here and at 130 and 131 get no explicit column type, so
				// the provider's default mapping applies.
				b.Property<double>(tu.chtf(657076));
				b.Property<int>(tu.chtf(657091));
				b.Property<int?>(tu.chtf(657103));
				b.Property<double>(tu.chtf(657139));
				b.Property<double>(tu.chtf(657146));
				b.HasKey(tu.chtf(657049));
				b.HasIndex(tu.chtf(657091));
				b.HasIndex(tu.chtf(657103));
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(657116));
			}

			internal void lwo(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(657153)).ValueGeneratedOnAdd();
				b.Property<int?>(tu.chtf(657158));
				b.Property<int>(tu.chtf(657181));
				b.Property<string>(tu.chtf(657212)).HasMaxLength(tx.chtl(177));
				RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(657223)), tu.chtf(657231));
				b.Property<int>(tu.chtf(657235));
				b.Property<int>(tu.chtf(657164));
				// Required string with the tx.chtl(142) limit, shorter argument than the other
				// name columns.
				b.Property<string>(tu.chtf(657251)).IsRequired(true).HasMaxLength(tx.chtl(142));
				b.HasKey(tu.chtf(657153));
				b.HasIndex(tu.chtf(657158));
				b.HasIndex(tu.chtf(657164));
				b.HasIndex(tu.chtf(657181));
				b.HasIndex(tu.chtf(657235));
				// Four indexes above cover the key-adjacent int and nullable int properties, each
				// indexed on its own.
				RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(657207));
			}
		}
	}
}

#pragma warning restore IDE1006 // Style regarding naming conventions (API naming rules)
