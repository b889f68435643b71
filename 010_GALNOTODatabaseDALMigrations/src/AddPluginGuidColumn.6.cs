/*
 * Describes a fixed Entity Framework Core model, entity by entity, inside a private nested builder
 * class of the migration. Each BuildEntityN method receives an EntityTypeBuilder and sets that
 * entity's properties, table, primary key and indexes, and for some entities its alternate key and
 * seed rows. BuildRelationships then adds the foreign keys between entities. Table and column
 * names come from tu.chtf calls, and lengths and flags come from tx.chtl calls. The methods share
 * no state, so each one only changes the builder it is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginGuidColumn : Migration
    {
        private sealed partial class SnapshotBuilders
        {
            /// <summary>
            /// The key is not marked ValueGeneratedOnAdd, so every row, including the seed rows
            /// below, has to supply its own ID.
            /// </summary>
            internal void BuildEntity1(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(906186));
                // IsRequired gets true only when the tx.chtl value is nonzero; the same pattern
                // sets every required flag in this class.
                b.Property<string>(tu.chtf(906201)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(170));
                b.ToTable(tu.chtf(906204));
                b.HasKey(new[] { tu.chtf(906186) });
                // Seed rows are anonymous objects whose ID and Name members must match the
                // property names configured here, or EF Core cannot map them.
                b.HasData(new object[] { new { ID = tx.chtl(0), Name = tu.chtf(906224) }, new { ID = tx.chtl(1), Name = tu.chtf(905227) }, new { ID = tx.chtl(4), Name = tu.chtf(905230) } });
            }

            internal void BuildEntity2(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd leaves this key for the database to fill in on insert, so
                // inserts do not set it.
                b.Property<int>(tu.chtf(905259)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(905302)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(201));
                b.Property<string>(tu.chtf(905309)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                b.ToTable(tu.chtf(905282));
                b.HasKey(new[] { tu.chtf(905259) });
                // The indexed column is the int property declared on the next line, so this is a
                // non-unique index on that foreign-key-style column.
                b.HasIndex(new[] { tu.chtf(905312) });
                b.Property<int>(tu.chtf(905312));
            }

            internal void BuildEntity3(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(905400));
                b.ToTable(tu.chtf(905474));
                b.HasKey(new[] { tu.chtf(905400) });
                b.Property<string>(tu.chtf(905497)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                // Both seed IDs are given explicitly because this key, like Entity1's, is not
                // generated.
                b.HasData(new object[] { new { ID = tx.chtl(0), Name = tu.chtf(905412) }, new { ID = tx.chtl(1), Name = tu.chtf(905437) } });
            }

            internal void BuildEntity4(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(905546));
                // This string has a maximum length but no IsRequired call, so EF Core treats it as
                // nullable.
                b.Property<string>(tu.chtf(905604)).HasMaxLength(tx.chtl(177));
                b.HasKey(new[] { tu.chtf(905546) });
                b.ToTable(tu.chtf(905583));
            }

            internal void BuildEntity5(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(905626));
                // No HasMaxLength is set on this string, so its column length is not limited here.
                b.Property<string>(tu.chtf(905665));
                b.Property<int>(tu.chtf(905682));
                b.ToTable(tu.chtf(905709));
                b.Property<string>(tu.chtf(908808)).HasMaxLength(tx.chtl(177));
                b.HasKey(new[] { tu.chtf(905626) });
            }

            internal void BuildEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(909074)).ValueGeneratedOnAdd();
                b.HasKey(new[] { tu.chtf(909074) });
                // Indexes the int property declared further down. HasIndex takes column names, so
                // the order of the calls does not matter for the result.
                b.HasIndex(new[] { tu.chtf(909086) });
                b.Property<string>(tu.chtf(909107)).HasMaxLength(tx.chtl(22));
                b.ToTable(tu.chtf(909112));
                // A nullable short mapped to an explicit store type, so the column allows NULL.
                b.Property<short?>(tu.chtf(909184)).HasColumnType(tu.chtf(908483));
                b.Property<string>(tu.chtf(908487)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142));
                b.Property<string>(tu.chtf(908490)).HasMaxLength(tx.chtl(179));
                b.Property<int?>(tu.chtf(908502));
                b.Property<int>(tu.chtf(909086));
                b.Property<short>(tu.chtf(908523)).HasColumnType(tu.chtf(908483));
                b.Property<short>(tu.chtf(908543)).HasColumnType(tu.chtf(908483));
                // The indexed int? property is optional, so rows whose value is NULL are still
                // stored and indexed.
                b.HasIndex(new[] { tu.chtf(908502) });
            }

            internal void BuildEntity7(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(908569)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(908574));
                b.Property<short>(tu.chtf(908586)).HasColumnType(tu.chtf(908603));
                b.ToTable(tu.chtf(908604));
                b.HasKey(new[] { tu.chtf(908569) });
                b.Property<string>(tu.chtf(908703)).IsRequired(tx.chtl(1) != 0);
                // Column and Row are cast to short so the seed values have the same type as the
                // short-typed properties. The single seed row gives ID explicitly even though the
                // key is ValueGeneratedOnAdd.
                b.HasData(new object[] { new { ID = tx.chtl(1), Description = "", Name = tu.chtf(908713), Column = (short)tx.chtl(0), Row = (short)tx.chtl(0), ImageName = "" } });
                b.Property<string>(tu.chtf(908735));
                b.Property<short>(tu.chtf(907913)).HasColumnType(tu.chtf(908603));
            }

            internal void BuildEntity8(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(908201)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(908214)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(907264)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142));
                // This index and the one below cover the int and int? properties declared later in
                // this method.
                b.HasIndex(new[] { tu.chtf(907275) });
                b.Property<short>(tu.chtf(907289)).HasColumnType(tu.chtf(907315));
                b.Property<int>(tu.chtf(907275));
                b.HasIndex(new[] { tu.chtf(907319) });
                b.ToTable(tu.chtf(907344));
                b.Property<int?>(tu.chtf(907319));
                b.Property<string>(tu.chtf(907388)).HasMaxLength(tx.chtl(178));
                b.HasKey(new[] { tu.chtf(908201) });
                b.Property<short>(tu.chtf(907418)).HasColumnType(tu.chtf(907315));
            }

            internal void BuildEntity9(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(907454)).ValueGeneratedOnAdd();
                b.Property<double>(tu.chtf(907493));
                b.Property<string>(tu.chtf(907528)).HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(907543)).HasMaxLength(tx.chtl(220));
                b.ToTable(tu.chtf(907548));
                b.Property<string>(tu.chtf(907583)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(907595)).HasMaxLength(tx.chtl(178));
                b.Property<double>(tu.chtf(907602));
                b.Property<double>(tu.chtf(907623));
                b.HasKey(new[] { tu.chtf(907454) });
                b.Property<string>(tu.chtf(907629)).HasMaxLength(tx.chtl(142));
                // A required byte array with a maximum length, so a row must always carry the
                // binary value.
                b.Property<byte[]>(tu.chtf(907637)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(173));
                b.Property<double>(tu.chtf(907654));
            }

            internal void BuildEntity10(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(907708)).ValueGeneratedOnAdd();
                b.Property<byte[]>(tu.chtf(907726)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(173));
                b.ToTable(tu.chtf(907713));
                b.HasKey(new[] { tu.chtf(907708) });
                // The alternate key gives a unique constraint with an explicit name. Its column is
                // configured as required below, since alternate-key columns cannot be null.
                b.HasAlternateKey(new[] { tu.chtf(907729) })
                    .HasName(tu.chtf(907741));
                b.Property<string>(tu.chtf(894517)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(907729)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
            }

            /// <summary>
            /// Configures two one-to-many links on the same dependent entity. Each link names its
            /// principal type, its reference navigation, the inverse collection and its own
            /// foreign-key property.
            /// </summary>
            internal void BuildRelationships(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(894549), tu.chtf(894630)).WithMany(tu.chtf(894655)).HasForeignKey(new[] { tu.chtf(894676) })
                    .HasConstraintName(tu.chtf(894707)).OnDelete(DeleteBehavior.Cascade);
                // The second link reuses the same inverse collection name, but it uses its own
                // foreign key and constraint name.
                b.HasOne(tu.chtf(894744), tu.chtf(894789)).WithMany(tu.chtf(894655)).HasForeignKey(new[] { tu.chtf(894804) })
                    .HasConstraintName(tu.chtf(894825)).OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
