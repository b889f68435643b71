/*
 * Configures eight relational entity types through EF Core's EntityTypeBuilder, one method per
 * type, each receiving the builder for its type from the caller. Every method sets the CLR type
 * and store type of each property, along with length limits, requiredness, the primary key,
 * indexes and the table name. Two methods also seed fixed rows. Every name, store type, length and
 * seed value comes from calls on tu and tx rather than from literals. Properties, keys and indexes
 * are matched by name, so an index can name a property whose type is set further down.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class AddedRefreshTokenToUserTable : Migration
	{
		private sealed partial class ph
		{
			/// <summary>
			/// The key property is the only one marked ValueGeneratedOnAdd, so the database
			/// supplies its value on insert. The three int columns all share the store type from
			/// the same call.
			/// </summary>
			internal void bdkz(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3491640))
					.ValueGeneratedOnAdd()
					.HasColumnType(tu.chtf(3491645));

				// This index names the same property that is typed as a non-nullable int further
				// down, so both calls configure one column.
				b.HasIndex(new[]{tu.chtf(3491649)});

				b.Property<int>(tu.chtf(3491671))
					.HasColumnType(tu.chtf(3491645));

				b.HasIndex(new[]{tu.chtf(3491671)});

				b.Property<string>(tu.chtf(3491685))
					.HasMaxLength(tx.chtl(181))
					.HasColumnType(tu.chtf(3491699));

				b.Property<int>(tu.chtf(3491649))
					.HasColumnType(tu.chtf(3491645));

				b.HasKey(new[]{tu.chtf(3491640)});

				b.ToTable(tu.chtf(3491710));

				// Because the property is a reference type, the column is nullable by default;
				// IsRequired makes it non-null only when tx.chtl(1) returns a nonzero value.
				b.Property<string>(tu.chtf(3491736))
					.IsRequired(tx.chtl(1) != 0)
					.HasMaxLength(tx.chtl(142))
					.HasColumnType(tu.chtf(3491754));
			}

			/// <summary>
			/// Configures a type whose key has no ValueGeneratedOnAdd call and whose other columns
			/// are mostly nullable, so they accept missing values.
			/// </summary>
			internal void bdla(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3491766))
					.HasColumnType(tu.chtf(3491780));

				b.Property<int?>(tu.chtf(3491784))
					.HasColumnType(tu.chtf(3491780));

				b.Property<int>(tu.chtf(3491797))
					.HasColumnType(tu.chtf(3491780));

				// Every ulong? property reuses the store type from the same call, and the nullable
				// CLR type lets each of these columns hold null.
				b.Property<ulong?>(tu.chtf(3491804))
					.HasColumnType(tu.chtf(3490830));

				b.Property<ulong?>(tu.chtf(3490834))
					.HasColumnType(tu.chtf(3490830));

				b.Property<ulong?>(tu.chtf(3490843))
					.HasColumnType(tu.chtf(3490830));

				b.Property<ulong?>(tu.chtf(3490850))
					.HasColumnType(tu.chtf(3490830));

				b.Property<ulong?>(tu.chtf(3490857))
					.HasColumnType(tu.chtf(3490830));

				b.ToTable(tu.chtf(3490866));

				// The TimeSpan and DateTime? properties get store types of their own, and only the
				// TimeSpan column is non-nullable.
				b.Property<TimeSpan>(tu.chtf(3490895))
					.HasColumnType(tu.chtf(3490896));

				b.Property<ulong?>(tu.chtf(3490904))
					.HasColumnType(tu.chtf(3490830));

				b.HasKey(new[]{tu.chtf(3491766)});

				b.Property<DateTime?>(tu.chtf(3490919))
					.HasColumnType(tu.chtf(3490920));

				b.HasIndex(new[]{tu.chtf(3490931)});

				b.Property<int>(tu.chtf(3490931))
					.HasColumnType(tu.chtf(3491780));

				b.Property<int?>(tu.chtf(3490957))
					.HasColumnType(tu.chtf(3491780));

				b.Property<ulong?>(tu.chtf(3490967))
					.HasColumnType(tu.chtf(3490830));
			}

			/// <summary>
			/// Configures a small table with an int key and one string column, and seeds fixed rows
			/// into it.
			/// </summary>
			internal void bdlb(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3490975))
					.HasColumnType(tu.chtf(3490972));

				b.Property<string>(tu.chtf(3490976))
					.IsRequired(tx.chtl(1) != 0)
					.HasMaxLength(tx.chtl(177))
					.HasColumnType(tu.chtf(3490987));

				b.ToTable(tu.chtf(3490998));

				// HasData makes migrations insert these rows, with each anonymous object giving
				// one row's values by member name; six rows are listed.
				b.HasData(
					new object[]
					{
						new{ i=tx.chtl(0), Name=tu.chtf(3491030)},
						new{ i=tx.chtl(1), Name=tu.chtf(3491033)},
						new{ i=tx.chtl(4), Name=tu.chtf(3491040)},
						new{ i=tx.chtl(13), Name=tu.chtf(3491050)},
						new{ i=tx.chtl(16), Name=tu.chtf(3491059)},
						new{ i=tx.chtl(17), Name=tu.chtf(3491067)}});

				b.HasKey(new[]{tu.chtf(3490975)});
			}

			/// <summary>
			/// Uses a long key generated on insert, so this table's key range exceeds the int keys
			/// used elsewhere.
			/// </summary>
			internal void bdlc(EntityTypeBuilder b)
			{
				b.Property<long>(tu.chtf(3491068))
					.ValueGeneratedOnAdd()
					.HasColumnType(tu.chtf(3491253));

				b.Property<string>(tu.chtf(3491262))
					.HasColumnType(tu.chtf(3491311));

				b.HasKey(new[]{tu.chtf(3491068)});

				b.Property<string>(tu.chtf(3491318))
					.IsRequired(tx.chtl(1) != 0)
					.HasMaxLength(tx.chtl(142))
					.HasColumnType(tu.chtf(3491321));

				b.Property<string>(tu.chtf(3490309))
					.HasColumnType(tu.chtf(3491311));

				b.Property<string>(tu.chtf(3490316))
					.HasMaxLength(tx.chtl(178))
					.HasColumnType(tu.chtf(3490324));

				b.ToTable(tu.chtf(3490336));

				b.Property<string>(tu.chtf(3490357))
					.HasColumnType(tu.chtf(3491311));
			}

			/// <summary>
			/// Has the same shape as bdlb (an int key and one string column), but seeds three rows
			/// instead of six.
			/// </summary>
			internal void bdld(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3490417))
					.HasColumnType(tu.chtf(3490463));

				b.Property<string>(tu.chtf(3490810))
					.IsRequired(tx.chtl(1) != 0)
					.HasMaxLength(tx.chtl(177))
					.HasColumnType(tu.chtf(3489801));

				b.ToTable(tu.chtf(3489842));

				b.HasData(
					new object[]
					{
						new{ i=tx.chtl(0),Name=tu.chtf(3489886)},
						new{ i=tx.chtl(1),Name=tu.chtf(3489897)},
						new{ i=tx.chtl(4),Name=tu.chtf(3489909)}});

				b.HasKey(new[]{tu.chtf(3490417)});
			}

			/// <summary>
			/// The DateTime property is non-nullable, so every row must carry a value for it.
			/// </summary>
			internal void bdle(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3490046))
					.ValueGeneratedOnAdd()
					.HasColumnType(tu.chtf(3490051));

				b.ToTable(tu.chtf(3490055));

				b.Property<string>(tu.chtf(3490068))
					.HasColumnType(tu.chtf(3490126));

				b.Property<int>(tu.chtf(3490181))
					.HasColumnType(tu.chtf(3490051));

				b.Property<DateTime>(tu.chtf(3490234))
					.HasColumnType(tu.chtf(3490275));

				b.HasKey(new[]{tu.chtf(3490046)});
			}

			/// <summary>
			/// Two of the three indexed columns are int?, so those references may be left empty,
			/// while the third is a required int.
			/// </summary>
			internal void bdlf(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3490296))
					.ValueGeneratedOnAdd()
					.HasColumnType(tu.chtf(3493413));

				b.HasKey(new[]{tu.chtf(3490296)});

				b.HasIndex(new[]{tu.chtf(3493432)});

				b.Property<int>(tu.chtf(3493876))
					.HasColumnType(tu.chtf(3493413));

				b.Property<ulong>(tu.chtf(3492869))
					.HasColumnType(tu.chtf(3492878));

				b.Property<string>(tu.chtf(3492882))
					.IsRequired(tx.chtl(1) != 0)
					.HasMaxLength(tx.chtl(178))
					.HasColumnType(tu.chtf(3492896));

				b.Property<string>(tu.chtf(3492908))
					.HasMaxLength(tx.chtl(177))
					.HasColumnType(tu.chtf(3492919));

				b.HasIndex(new[]{tu.chtf(3493876)});

				b.HasIndex(new[]{tu.chtf(3492930)});

				b.ToTable(tu.chtf(3492549));

				b.Property<int?>(tu.chtf(3492930))
					.HasColumnType(tu.chtf(3493413));

				b.Property<int?>(tu.chtf(3493432))
					.HasColumnType(tu.chtf(3493413));
			}

			/// <summary>
			/// Each indexed property here is a non-nullable int, and each index is declared before
			/// its property is typed.
			/// </summary>
			internal void bdlg(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(3492680))
					.ValueGeneratedOnAdd()
					.HasColumnType(tu.chtf(3492751));

				b.HasIndex(new[]{tu.chtf(3492755)});

				b.HasIndex(new[]{tu.chtf(3492773)});

				b.HasKey(new[]{tu.chtf(3492680)});

				b.HasIndex(new[]{tu.chtf(3492800)});

				b.Property<int>(tu.chtf(3492755))
					.HasColumnType(tu.chtf(3492751));

				b.Property<int>(tu.chtf(3492828))
					.HasColumnType(tu.chtf(3492751));

				b.Property<int>(tu.chtf(3492773))
					.HasColumnType(tu.chtf(3492751));

				b.Property<int>(tu.chtf(3492800))
					.HasColumnType(tu.chtf(3492751));

				b.Property<string>(tu.chtf(3492840))
					.HasMaxLength(tx.chtl(182))
					.HasColumnType(tu.chtf(3492844));

				b.ToTable(tu.chtf(3492862));
			}
		}
	}
}
