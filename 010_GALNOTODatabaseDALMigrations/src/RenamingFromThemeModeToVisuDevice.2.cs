/*
 * Configures nine entity types for an Entity Framework Core migration model, one method per
 * entity, each working on the EntityTypeBuilder its caller passes in. Each method follows the same
 * order: declare typed properties with their length or column-type facets, then set the primary
 * key and any indexes, then map the entity to a table. Names and lengths are not literals but
 * results of calls with fixed numeric arguments, so repeating an argument repeats the same name or
 * length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class RenamingFromThemeModeToVisuDevice : Migration
	{
		private sealed partial class kp
		{
			internal void fqo(EntityTypeBuilder b)
			{
				// ValueGeneratedOnAdd lets the database supply this int on insert; HasKey below
				// passes the same argument, so this generated property becomes the primary key.
				b.Property<int>(tu.chtf(300120)).ValueGeneratedOnAdd();
				b.Property<string>(tu.chtf(300147)).HasMaxLength(tx.chtl(180));
				b.Property<string>(tu.chtf(300220)).HasMaxLength(tx.chtl(179));
				b.Property<string>(tu.chtf(300208)).HasMaxLength(tx.chtl(178));
				b.Property<string>(tu.chtf(300155)).HasMaxLength(tx.chtl(178));
				b.Property<string>(tu.chtf(300217)).HasMaxLength(tx.chtl(177));
				// Declared as int? so the column accepts null; it and the required int property
				// further down each get their own index.
				b.Property<int?>(tu.chtf(300169));
				b.Property<string>(tu.chtf(300205)).HasMaxLength(tx.chtl(177));
				b.Property<int>(tu.chtf(300188));
				b.HasKey(tu.chtf(300120));
				b.HasIndex(tu.chtf(300169));
				b.HasIndex(tu.chtf(300188));
				b.ToTable(tu.chtf(300125));
			}

			internal void fqp(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(300232)).ValueGeneratedOnAdd();
				b.Property<int>(tu.chtf(300291));
				// All six short properties pass the same argument for their column type, so they
				// share one store type.
				b.Property<short>(tu.chtf(300308)).HasColumnType(tu.chtf(300330));
				b.Property<string>(tu.chtf(300388)).HasMaxLength(tx.chtl(179));
				b.Property<string>(tu.chtf(300301)).HasMaxLength(tx.chtl(177));
				b.Property<int?>(tu.chtf(300258));
				b.Property<int>(tu.chtf(300279));
				b.Property<string>(tu.chtf(300237)).HasMaxLength(tx.chtl(177));
				b.Property<short>(tu.chtf(300347)).HasColumnType(tu.chtf(300330));
				b.Property<short>(tu.chtf(300379)).HasColumnType(tu.chtf(300330));
				b.Property<short>(tu.chtf(300360)).HasColumnType(tu.chtf(300330));
				b.Property<short>(tu.chtf(300334)).HasColumnType(tu.chtf(300330));
				b.Property<short>(tu.chtf(300354)).HasColumnType(tu.chtf(300330));
				b.HasKey(tu.chtf(300232));
				b.HasIndex(tu.chtf(300258));
				b.HasIndex(tu.chtf(300279));
				b.ToTable(tu.chtf(300240));
			}

			/// <summary>
			/// Models an entity keyed only by two int columns, with neither marked as generated.
			/// </summary>
			internal void fqq(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(300400));
				b.Property<int>(tu.chtf(300417));
				b.HasKey(tu.chtf(300400), tu.chtf(300417));
				// The composite key's index leads with the first column, so this separate index
				// serves lookups by the second column alone.
				b.HasIndex(tu.chtf(300417));
				b.ToTable(tu.chtf(300439));
			}

			/// <summary>
			/// Generated key, one sized string and one int, with no index beyond the key.
			/// </summary>
			internal void fqr(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(300471)).ValueGeneratedOnAdd();
				b.Property<string>(tu.chtf(300492)).HasMaxLength(tx.chtl(178));
				b.Property<int>(tu.chtf(300489));
				b.HasKey(tu.chtf(300471));
				b.ToTable(tu.chtf(300468));
			}

			/// <summary>
			/// The three indexes cover the two nullable int properties and the one required int
			/// property.
			/// </summary>
			internal void fqs(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(300513)).ValueGeneratedOnAdd();
				b.Property<string>(tu.chtf(299556)).HasMaxLength(tx.chtl(179));
				b.Property<string>(tu.chtf(299564)).HasMaxLength(tx.chtl(179));
				b.Property<int?>(tu.chtf(300518));
				b.Property<string>(tu.chtf(300543)).HasMaxLength(tx.chtl(178));
				b.Property<int?>(tu.chtf(299576));
				b.Property<string>(tu.chtf(300532)).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(299590)).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(299540)).HasMaxLength(tx.chtl(177));
				b.Property<int>(tu.chtf(299531));
				b.HasKey(tu.chtf(300513));
				b.HasIndex(tu.chtf(300518));
				b.HasIndex(tu.chtf(299576));
				b.HasIndex(tu.chtf(299531));
				b.ToTable(tu.chtf(299551));
			}

			internal void fqt(EntityTypeBuilder b)
			{
				// Unlike every other single-column key in this class, this key property is not
				// marked ValueGeneratedOnAdd.
				b.Property<int>(tu.chtf(299601));
				// IsRequired makes this string non-nullable, while most string properties here
				// omit it and stay optional.
				b.Property<string>(tu.chtf(299647)).IsRequired().HasMaxLength(tx.chtl(174));
				b.Property<string>(tu.chtf(299655)).HasMaxLength(tx.chtl(179));
				b.HasKey(tu.chtf(299601));
				b.ToTable(tu.chtf(299613));
			}

			internal void fqu(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(299667)).ValueGeneratedOnAdd();
				b.Property<string>(tu.chtf(299664)).HasMaxLength(tx.chtl(179));
				b.Property<string>(tu.chtf(299719)).HasMaxLength(tx.chtl(178));
				b.Property<string>(tu.chtf(299733)).HasMaxLength(tx.chtl(179));
				b.Property<int>(tu.chtf(299672));
				b.Property<string>(tu.chtf(299694)).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(299708)).HasMaxLength(tx.chtl(177));
				b.HasKey(tu.chtf(299667));
				b.HasIndex(tu.chtf(299672));
				b.ToTable(tu.chtf(299697));
			}

			/// <summary>
			/// Same shape as the two-column composite-key entity above: both ints form the key, and
			/// the second also gets its own index.
			/// </summary>
			internal void fqv(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(299745));
				b.Property<int>(tu.chtf(299763));
				b.HasKey(tu.chtf(299745), tu.chtf(299763));
				b.HasIndex(tu.chtf(299763));
				b.ToTable(tu.chtf(299777));
			}

			internal void fqw(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(299810)).ValueGeneratedOnAdd();
				// Required, and sized by a length argument no other property in this class uses.
				b.Property<string>(tu.chtf(299871)).IsRequired().HasMaxLength(tx.chtl(22));
				b.Property<string>(tu.chtf(299879)).HasMaxLength(tx.chtl(179));
				b.Property<int>(tu.chtf(299816));
				b.Property<int>(tu.chtf(299815));
				b.Property<int>(tu.chtf(299832));
				b.HasKey(tu.chtf(299810));
				b.HasIndex(tu.chtf(299816));
				b.HasIndex(tu.chtf(299832));
				b.ToTable(tu.chtf(299849));
			}
		}
	}
}
