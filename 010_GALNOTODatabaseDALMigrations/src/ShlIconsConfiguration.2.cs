/*
 * Builds part of an Entity Framework Core model for the ShlIconsConfiguration migration through
 * eleven methods of the nested ModelBuilderActions class. Each method takes a non-generic
 * EntityTypeBuilder and sets that entity's properties, primary key, table name and indexes; some
 * also add alternate keys or seed rows. Every property, table, key and index name comes from a
 * tu.chtf call, and every length or count from a tx.chtl call. The methods share no state, so each
 * one configures only the builder it is handed.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlIconsConfiguration : Migration
    {
        private sealed partial class ModelBuilderActions
        {
            /// <summary>
            /// Uses a database-generated int primary key, one length-limited string and an int
            /// column that gets an index with an explicit name.
            /// </summary>
            internal void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(703382)).ValueGeneratedOnAdd();
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(703401));
                b.Property<string>(tu.chtf(703485)).HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(702471));
                b.HasKey(new string[] { tu.chtf(703382) });
                // HasName on the index builder fixes the index's database name, so migrations emit
                // that name instead of one EF derives from the table and column.
                Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasName(b.HasIndex(new string[] { tu.chtf(702471) }), tu.chtf(702537));
            }
            internal void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(702611)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(689702)).HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(702621));
                b.HasKey(new string[] { tu.chtf(702611) });
                b.HasIndex(new string[] { tu.chtf(702621) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(702783));
                // The flag given to IsRequired comes from comparing a tx.chtl result with zero. EF
                // key properties cannot be null, so this column must stay non-nullable for the
                // alternate key on the next line to hold.
                b.Property<string>(tu.chtf(702837)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                // An alternate key becomes a unique constraint under the given name, and it can
                // serve as the principal key for relationships.
                Microsoft.EntityFrameworkCore.RelationalKeyBuilderExtensions.HasName(b.HasAlternateKey(new string[] { tu.chtf(702837) }), tu.chtf(702890));
                // Maps a nullable short to an explicit store type, which overrides the provider's
                // default mapping. Because the type is nullable, the column accepts null.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<short>>(b.Property<System.Nullable<short>>(tu.chtf(689247)), tu.chtf(688849));
            }
            internal void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Unlike ConfigureEntity1, the int key here has no ValueGeneratedOnAdd call, and
                // all three string columns share one length argument.
                b.Property<int>(tu.chtf(688452));
                b.Property<string>(tu.chtf(688527)).HasMaxLength(tx.chtl(158));
                b.Property<string>(tu.chtf(691220)).HasMaxLength(tx.chtl(158));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(691242));
                b.HasKey(new string[] { tu.chtf(688452) });
                b.Property<string>(tu.chtf(691471)).HasMaxLength(tx.chtl(158));
            }
            internal void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(691495));
                b.HasIndex(new string[] { tu.chtf(691546) });
                // The alternate key is declared before its property; the later Property call on
                // the same name sets that column's type, requiredness and length.
                Microsoft.EntityFrameworkCore.RelationalKeyBuilderExtensions.HasName(b.HasAlternateKey(new string[] { tu.chtf(691609) }), tu.chtf(690706));
                b.Property<string>(tu.chtf(691609)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690723));
                b.Property<int>(tu.chtf(691546));
                b.HasKey(new string[] { tu.chtf(691495) });
            }
            internal void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690790));
                b.Property<string>(tu.chtf(690809)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                // Seed rows must carry explicit key values. EF compares seeded rows by key across
                // migrations, so changing a key here produces a delete and an insert instead of an
                // update. Two rows with the same key fail model validation.
                b.HasData(new object[]
                {
                    new n<int, string>(tx.chtl(0), tu.chtf(690862)),
                    new n<int, string>(tx.chtl(1), tu.chtf(690914))
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690918));
                b.HasKey(new string[] { tu.chtf(690790) });
            }
            internal void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690963));
                b.HasKey(new string[] { tu.chtf(690963) });
                // Three seed rows are listed, so their key values must all differ, or model
                // validation fails.
                b.HasData(new object[]
                {
                    new n<int, string>(tx.chtl(0), tu.chtf(690996)),
                    new n<int, string>(tx.chtl(1), tu.chtf(691195)),
                    new n<int, string>(tx.chtl(4), tu.chtf(691199))
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690176));
                b.Property<string>(tu.chtf(690195)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
            }
            internal void ConfigureEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690198));
                b.Property<int>(tu.chtf(690213));
                b.HasKey(new string[] { tu.chtf(690198) });
                // This length comes from tx.chtl(179), not the 178 used by most other string
                // columns, so changing the shared 178 argument elsewhere leaves this column
                // unchanged.
                b.Property<string>(tu.chtf(690244)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(179));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690261));
                b.HasIndex(new string[] { tu.chtf(690213) });
            }
            internal void ConfigureEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690351));
                b.Property<string>(tu.chtf(690373)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690376));
                // Seeding only inserts through migrations; rows already in the table are left
                // alone unless their key matches a seeded row whose values change.
                b.HasData(new object[]
                {
                    new n<int, string>(tx.chtl(0), tu.chtf(690392)),
                    new n<int, string>(tx.chtl(1), tu.chtf(690407))
                });
                b.HasKey(new string[] { tu.chtf(690351) });
            }
            internal void ConfigureEntity9(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690411));
                b.HasData(new object[]
                {
                    new n<int, string>(tx.chtl(0), tu.chtf(690408)),
                    new n<int, string>(tx.chtl(1), tu.chtf(690447)),
                    new n<int, string>(tx.chtl(4), tu.chtf(690444))
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690448));
                b.HasKey(new string[] { tu.chtf(690411) });
                // The length argument here is 177, so this limit is kept separate from the 178
                // used by the entities above.
                b.Property<string>(tu.chtf(690476)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
            }
            internal void ConfigureEntity10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690487)).ValueGeneratedOnAdd();
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690484));
                b.HasKey(new string[] { tu.chtf(690487) });
                // Two string columns in this entity have different length arguments (21 and 174),
                // so each keeps its own limit.
                b.Property<string>(tu.chtf(690511)).HasMaxLength(tx.chtl(21));
                b.Property<string>(tu.chtf(690527)).HasMaxLength(tx.chtl(174));
                b.Property<int>(tu.chtf(690542));
                // HasIndex with no uniqueness call creates a non-unique index, so duplicate values
                // are still allowed in this int column.
                b.HasIndex(new string[] { tu.chtf(690542) });
            }
            internal void ConfigureEntity11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(690571)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(690568));
                b.HasKey(new string[] { tu.chtf(690571) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(690583));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder entity = b;
                // The array size and the slot written both come from tx.chtl. The slot index must
                // be less than the size, or an IndexOutOfRangeException is thrown before HasIndex
                // runs.
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(690604);
                entity.HasIndex(indexColumns);
                b.Property<string>(tu.chtf(690631)).HasMaxLength(tx.chtl(177));
                // This property is declared after the index that names it. The index and this call
                // refer to the same column, which takes its int type from here.
                b.Property<int>(tu.chtf(690604));
            }
        }
    }
}
