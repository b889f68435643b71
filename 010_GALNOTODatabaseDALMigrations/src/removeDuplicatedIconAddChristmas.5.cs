/*
 * Configures nine entity types for this migration's model, one per method. Each method takes an
 * EntityTypeBuilder and declares the type's properties, primary key, indexes and table name. Three
 * of the types also receive fixed seed rows through HasData. The methods share no state and return
 * nothing, so their relative order does not matter. Within each method, every property is declared
 * before HasKey or HasIndex names it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;


namespace GALNOTO.Database.DAL.Migrations
{
    public partial class removeDuplicatedIconAddChristmas : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildEntity1(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign this int on insert. The same name
                // is then passed to HasKey, making it a store-generated primary key.
                b.Property<int>(tu.chtf(870297))
                    .ValueGeneratedOnAdd();

                // The short property is mapped to an explicit store column type instead of the
                // provider's default mapping for short.
                b.Property<short>(tu.chtf(870308))
                    .HasColumnType(tu.chtf(870317));

                b.Property<int>(tu.chtf(870321));

                b.Property<int?>(tu.chtf(870374));

                // IsRequired makes this string column non-nullable and HasMaxLength caps its
                // length. The later string property has only the cap, so it stays nullable.
                b.Property<string>(tu.chtf(869516))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(178));

                // A nullable int, unlike the plain int above, so rows may leave it empty. It is
                // also indexed below.
                b.Property<int?>(tu.chtf(869552));

                b.Property<string>(tu.chtf(869579))
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(870297));

                // Each indexed column gets its own single-column index, so a lookup on one of them
                // does not need the others in the filter.
                b.HasIndex(tu.chtf(870321));

                b.HasIndex(tu.chtf(870374));

                b.HasIndex(tu.chtf(869552));

                b.ToTable(tu.chtf(869538));
            }

            internal void BuildEntity2(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(869607))
                    .ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(869626));

                b.Property<int>(tu.chtf(869680));

                b.Property<int>(tu.chtf(869743));

                b.Property<int>(tu.chtf(869708));

                // Only a length cap is set and no IsRequired, so this string column accepts nulls.
                b.Property<string>(tu.chtf(869819))
                    .HasMaxLength(tx.chtl(182));

                b.HasKey(tu.chtf(869607));

                b.HasIndex(tu.chtf(869708));

                b.HasIndex(tu.chtf(869680));

                b.HasIndex(tu.chtf(869743));

                b.ToTable(tu.chtf(869797));
            }

            /// <summary>
            /// The key here is a plain int with no ValueGeneratedOnAdd. The seed rows below
            /// therefore supply their own key values, starting at 0.
            /// </summary>
            internal void BuildEntity3(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(869823));

                b.Property<string>(tu.chtf(869862))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(869823));

                b.ToTable(tu.chtf(869835));

                // HasData inserts these two rows with keys 0 and 1 when the migration is applied.
                // EF Core rejects the model if two seed rows share a key.
                b.HasData(
                    new n<int, string>(0, tu.chtf(869820)),
                    new n<int, string>(1, tu.chtf(869824)));
            }

            internal void BuildEntity4(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(869865));

                b.Property<string>(tu.chtf(869870))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(869865));

                b.ToTable(tu.chtf(869873));

                // Three seed rows with literal keys 0, 1 and 2, each paired with a string for the
                // required column.
                b.HasData(
                    new n<int, string>(0, tu.chtf(868874)),
                    new n<int, string>(1, tu.chtf(868877)),
                    new n<int, string>(2, tu.chtf(868887)));
            }

            internal void BuildEntity5(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(868890))
                    .ValueGeneratedOnAdd();

                // The three doubles and the DateTime are non-nullable value types, so every row
                // must carry them.
                b.Property<double>(tu.chtf(868961));

                b.Property<double>(tu.chtf(868968));

                b.Property<double>(tu.chtf(869019));

                b.Property<System.DateTime>(tu.chtf(868540));

                b.Property<int>(tu.chtf(868895));

                // This nullable int and the int before it are both indexed below. The nullable one
                // may be absent on a row.
                b.Property<int?>(tu.chtf(868913));

                b.HasKey(tu.chtf(868890));

                b.HasIndex(tu.chtf(868895));

                b.HasIndex(tu.chtf(868913));

                b.ToTable(tu.chtf(868946));
            }

            internal void BuildEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(872228))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(871753))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142));

                b.Property<int>(tu.chtf(871782));

                b.Property<int>(tu.chtf(871756));

                b.Property<string>(tu.chtf(871811))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int?>(tu.chtf(871814));

                b.Property<int>(tu.chtf(871820));

                // As in the first entity, the short property gets an explicit store column type.
                b.Property<short>(tu.chtf(871837))
                    .HasColumnType(tu.chtf(871845));

                b.HasKey(tu.chtf(872228));

                b.HasIndex(tu.chtf(871756));

                b.HasIndex(tu.chtf(871782));

                b.HasIndex(tu.chtf(871814));

                b.HasIndex(tu.chtf(871820));

                b.ToTable(tu.chtf(871798));
            }

            internal void BuildEntity7(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(871849));

                b.Property<string>(tu.chtf(871854))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(871849));

                b.ToTable(tu.chtf(871857));

                // Keys 0 to 3 are literal and the remaining keys are call results. All keys must
                // stay distinct, because HasData fails model validation when two seed rows have
                // the same key value.
                b.HasData(
                    new n<int, string>(0, tu.chtf(871879)),
                    new n<int, string>(1, tu.chtf(871876)),
                    new n<int, string>(2, tu.chtf(871880)),
                    new n<int, string>(3, tu.chtf(871888)),
                    new n<int, string>(tx.chtl(16), tu.chtf(871901)),
                    new n<int, string>(tx.chtl(17), tu.chtf(871906)),
                    new n<int, string>(tx.chtl(18), tu.chtf(871909)),
                    new n<int, string>(tx.chtl(19), tu.chtf(871918)),
                    new n<int, string>(tx.chtl(20), tu.chtf(870955)),
                    new n<int, string>(tx.chtl(21), tu.chtf(870962)),
                    new n<int, string>(tx.chtl(22), tu.chtf(870969)),
                    new n<int, string>(tx.chtl(23), tu.chtf(870981)),
                    new n<int, string>(tx.chtl(24), tu.chtf(870991)),
                    new n<int, string>(tx.chtl(25), tu.chtf(870993)),
                    new n<int, string>(tx.chtl(15), tu.chtf(871001)),
                    new n<int, string>(tx.chtl(174), tu.chtf(871008)),
                    new n<int, string>(tx.chtl(173), tu.chtf(871024)),
                    new n<int, string>(tx.chtl(172), tu.chtf(871043)),
                    new n<int, string>(tx.chtl(171), tu.chtf(871049)),
                    new n<int, string>(tx.chtl(144), tu.chtf(871063)),
                    new n<int, string>(tx.chtl(170), tu.chtf(871079)),
                    new n<int, string>(tx.chtl(169), tu.chtf(871094)),
                    new n<int, string>(tx.chtl(168), tu.chtf(871096)));
            }

            internal void BuildEntity8(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(871201));

                b.Property<int>(tu.chtf(871241));

                // A composite primary key over both int columns, so a pair can appear only once,
                // while each column alone may repeat.
                b.HasKey(tu.chtf(871201), tu.chtf(871241));

                // The composite key already serves lookups that start with the first column. This
                // extra index covers queries that filter on the second column alone.
                b.HasIndex(tu.chtf(871241));

                b.ToTable(tu.chtf(871263));
            }

            internal void BuildEntity9(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(871290))
                    .ValueGeneratedOnAdd();

                // Capped but not required, so this string may be null, as may the later capped
                // string.
                b.Property<string>(tu.chtf(871295))
                    .HasMaxLength(tx.chtl(142));

                b.Property<int>(tu.chtf(871298));

                b.Property<string>(tu.chtf(870430))
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(871290));

                // Only the non-key int column is indexed. The key is already indexed as the
                // primary key.
                b.HasIndex(tu.chtf(871298));

                b.ToTable(tu.chtf(871326));
            }
        }
    }
}
