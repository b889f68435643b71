/*
 * Describes seven entity shapes for the migration's target model through EF Core's
 * EntityTypeBuilder. Each method declares typed properties with explicit column types, then a
 * primary key, in most cases an index, and a table name; one method also seeds rows. The methods
 * share no state and each touches only the builder passed to it. Property, column-type and table
 * names come from tu.chtf calls and length limits from tx.chtl calls.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations;

public partial class AddedTextIcon : Migration
{
    private sealed partial class TargetModelBuilders
    {
        /// <summary>
        /// Single-column primary key on the first int property, plus an index on the second;
        /// HasIndex without IsUnique leaves duplicate values allowed.
        /// </summary>
        internal void BuildIndexedKeyEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3571584)).HasColumnType(tu.chtf(3571596));

            b.Property<int>(tu.chtf(3571600)).HasColumnType(tu.chtf(3571596));

            b.HasKey(tu.chtf(3571584));

            b.HasIndex(tu.chtf(3571600));

            b.ToTable(tu.chtf(3571621));
        }

        /// <summary>
        /// Configures four extra columns beside the two int key columns: three strings with length
        /// limits and one unsigned 64-bit value.
        /// </summary>
        internal void BuildCompositeKeyEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3571648)).HasColumnType(tu.chtf(3571678));

            b.Property<int>(tu.chtf(3571682)).HasColumnType(tu.chtf(3571678));

            b.Property<string>(tu.chtf(3570707)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3570714));

            b.Property<string>(tu.chtf(3570725)).HasMaxLength(tx.chtl(167)).HasColumnType(tu.chtf(3570732));

            b.Property<string>(tu.chtf(3570751)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3570714));

            b.Property<ulong>(tu.chtf(3570754)).HasColumnType(tu.chtf(3570762));

            // A row is identified by the pair of int columns. The separate index on the second
            // column supports lookups by that column alone, because the composite key leads with
            // the first.
            b.HasKey(tu.chtf(3571648), tu.chtf(3571682));

            b.HasIndex(tu.chtf(3571682));

            b.ToTable(tu.chtf(3571689));
        }

        /// <summary>
        /// Same key-and-index layout as the composite key entity, but with only the two int
        /// columns.
        /// </summary>
        internal void BuildJoinEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3570766)).HasColumnType(tu.chtf(3570787));

            b.Property<int>(tu.chtf(3570791)).HasColumnType(tu.chtf(3570787));

            b.HasKey(tu.chtf(3570766), tu.chtf(3570791));

            b.HasIndex(tu.chtf(3570791));

            b.ToTable(tu.chtf(3570798));
        }

        internal void BuildReferenceEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3570825)).HasColumnType(tu.chtf(3570837));

            b.Property<int>(tu.chtf(3570865)).HasColumnType(tu.chtf(3570837));

            b.HasKey(tu.chtf(3570825));

            b.HasIndex(tu.chtf(3570865));

            b.ToTable(tu.chtf(3570841));
        }

        internal void BuildSeededEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3570881)).HasColumnType(tu.chtf(3570886));

            // IsRequired makes this column non-nullable; it is the only required string property
            // in these methods.
            b.Property<string>(tu.chtf(3570906)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3570909));

            b.HasKey(tu.chtf(3570881));

            b.ToTable(tu.chtf(3570890));

            // Seed rows carry explicit Id values 0 through 5, so the migration can compare them by
            // key with the previous model.
            b.HasData(
                new
                {
                    Id = 0,
                    Text = tu.chtf(3570920)
                },
                new
                {
                    Id = 1,
                    Text = tu.chtf(3570931)
                },
                new
                {
                    Id = 2,
                    Text = tu.chtf(3570934)
                },
                new
                {
                    Id = 3,
                    Text = tu.chtf(3570939)
                },
                new
                {
                    Id = 4,
                    Text = tu.chtf(3570937)
                },
                new
                {
                    Id = 5,
                    Text = tu.chtf(3570941)
                });
        }

        internal void BuildValueEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3570946)).HasColumnType(tu.chtf(3570958));

            b.Property<ulong>(tu.chtf(3570962)).HasColumnType(tu.chtf(3570981));

            b.HasKey(tu.chtf(3570946));

            b.ToTable(tu.chtf(3570985));
        }

        internal void BuildStringEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3571010)).HasColumnType(tu.chtf(3571022));

            // No HasMaxLength is set here, so the length comes only from the column type given.
            b.Property<string>(tu.chtf(3571045)).HasColumnType(tu.chtf(3571057));

            b.HasKey(tu.chtf(3571010));

            b.ToTable(tu.chtf(3571026));
        }
    }
}
