/*
 * Describes, through Entity Framework Core's model-building API, the columns, primary keys,
 * indexes and table names of seven entity types, as the model side of a migration bound to the
 * YouviEntities context. Each method of the nested class takes one EntityTypeBuilder and
 * configures only that builder, so the methods share no state and none calls another. Every
 * property name, table name and store column type comes from a tu.chtf lookup, and every array
 * size, index position and maximum length comes from a tx.chtl lookup; no name is written inline.
 * Within a method the calls add configuration to the builder rather than run against a database.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240606144803_RemoveNumericHistoryTable")]
    public partial class RemoveNumericHistoryTable : Migration
    {
        [Serializable]
        private sealed partial class pw
        {
            /// <summary>
            /// Configures one entity type: an integer key column whose value the database generates
            /// on insert, further integer columns, three length-limited string columns, one
            /// single-column index and the table mapping.
            /// </summary>
            internal void bnal(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd means EF Core expects the database to supply this value when
                // a row is inserted, so inserts need not set it; the same lookup argument names
                // the primary key below.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972231)).ValueGeneratedOnAdd(), tu.chtf(3972228));
                // The int columns in this method all pass the same column-type lookup argument,
                // 3972228, so they share one store type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972232)), tu.chtf(3972228));
                // HasKey takes its column names as an array, so the name is placed in a one-slot
                // array before the call.
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(3972231);
                b.HasKey(keyColumns);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3972240));
                string[] array = new string[tx.chtl(1)];
                // The indexed name uses lookup argument 3972255, the same argument that names the
                // int property configured a few lines below, so the index and that column refer to
                // one property.
                array[tx.chtl(0)] = tu.chtf(3972255);
                b.HasIndex(array);
                // HasMaxLength caps the string column's length, and HasColumnType then sets the
                // store type separately; both come from lookups, so the two must agree for the
                // column to be created as intended.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972264)).HasMaxLength(tx.chtl(179)), tu.chtf(3972276));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972294)).HasMaxLength(tx.chtl(177)), tu.chtf(3972297));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972255)), tu.chtf(3972228));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972308)).HasMaxLength(tx.chtl(178)), tu.chtf(3972322));
            }

            /// <summary>
            /// Configures a second entity type with a generated integer key, a nullable integer
            /// column, several length-limited string columns, two single-column indexes and its
            /// table mapping.
            /// </summary>
            internal void bnam(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972334)).ValueGeneratedOnAdd(), tu.chtf(3972339));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972343)).HasMaxLength(tx.chtl(177)), tu.chtf(3972346));
                // int? makes this column nullable, so rows may leave it empty; the index right
                // after it covers the same lookup argument, 3972425.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3972425)), tu.chtf(3972339));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972449)).HasMaxLength(tx.chtl(177)), tu.chtf(3972346));
                string[] array = new string[tx.chtl(1)];
                array[tx.chtl(0)] = tu.chtf(3972425);
                b.HasIndex(array);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972452)).HasMaxLength(tx.chtl(178)), tu.chtf(3972474));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3972486));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972500)).HasMaxLength(tx.chtl(179)), tu.chtf(3972512));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972530)).HasMaxLength(tx.chtl(163)), tu.chtf(3972538));
                // Second index of this entity, on the integer property configured on the next line
                // through the same lookup argument, 3972555.
                string[] array2 = new string[tx.chtl(1)];
                array2[tx.chtl(0)] = tu.chtf(3972555);
                b.HasIndex(array2);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972555)), tu.chtf(3972339));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972564)).HasMaxLength(tx.chtl(178)), tu.chtf(3972474));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972573)).HasMaxLength(tx.chtl(178)), tu.chtf(3972474));
                // The primary key is declared last here, after the indexes, and points at the
                // generated column from the first line of the method.
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(3972334);
                b.HasKey(keyColumns);
            }

            /// <summary>
            /// Configures a third entity type with a generated integer key, integer, nullable
            /// integer and unsigned 64-bit columns, string columns, two indexes and its table
            /// mapping.
            /// </summary>
            internal void bnan(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972581)).ValueGeneratedOnAdd(), tu.chtf(3972586));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972590)).HasMaxLength(tx.chtl(177)), tu.chtf(3972593));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972604)), tu.chtf(3972586));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3971592)), tu.chtf(3972586));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971610)).HasMaxLength(tx.chtl(177)), tu.chtf(3972593));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3971617));
                // Every ulong property in this method passes lookup argument 3971719 for its
                // column type, so these unsigned 64-bit columns share one store type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3971706)), tu.chtf(3971719));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3971720)), tu.chtf(3971719));
                string[] array = new string[tx.chtl(1)];
                // The name indexed here is configured further down as a nullable int through the
                // same lookup argument, 3971734.
                array[tx.chtl(0)] = tu.chtf(3971734);
                b.HasIndex(array);
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(3972581);
                b.HasKey(keyColumns);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3971755)), tu.chtf(3971719));
                string[] array2 = new string[tx.chtl(1)];
                // Second index, on the non-nullable integer property configured near the top of
                // the method with lookup argument 3972604.
                array2[tx.chtl(0)] = tu.chtf(3972604);
                b.HasIndex(array2);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3971773)), tu.chtf(3971719));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971793)).HasMaxLength(tx.chtl(179)), tu.chtf(3971817));
                // Nullable integer column, but it reuses the column-type lookup argument of the
                // non-nullable int columns above; nullability comes from int?, not from the store
                // type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3971734)), tu.chtf(3972586));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3971851)), tu.chtf(3971719));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3971860)), tu.chtf(3971719));
            }

            /// <summary>
            /// Configures a fourth entity type that has no generated column: two integer columns,
            /// an index on the second, and a primary key built from both.
            /// </summary>
            internal void bnao(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3971947)), tu.chtf(3971977));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3971981)), tu.chtf(3971977));
                string[] array = new string[tx.chtl(1)];
                array[tx.chtl(0)] = tu.chtf(3971981);
                b.HasIndex(array);
                // The key array is filled at two positions, one per integer column, so the key
                // spans both columns and a row is identified by the pair rather than by either
                // value alone.
                string[] array2 = new string[tx.chtl(4)];
                array2[tx.chtl(0)] = tu.chtf(3971947);
                array2[tx.chtl(1)] = tu.chtf(3971981);
                b.HasKey(array2);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3972003));
            }

            /// <summary>
            /// Configures a fifth entity type with a generated integer key, one more integer
            /// column, one length-limited string column and its table mapping, and no index.
            /// </summary>
            internal void bnap(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972069)).ValueGeneratedOnAdd(), tu.chtf(3972082));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3972086)), tu.chtf(3972082));
                string[] array = new string[tx.chtl(1)];
                array[tx.chtl(0)] = tu.chtf(3972069);
                // Single-column primary key on the generated column from the method's first line.
                b.HasKey(array);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3972089)).HasMaxLength(tx.chtl(178)), tu.chtf(3971090));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3971102));
            }

            /// <summary>
            /// Configures a sixth entity type with a generated integer key, one integer and two
            /// nullable integer columns, six length-limited string columns and three single-column
            /// indexes.
            /// </summary>
            internal void bnaq(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3971139)).ValueGeneratedOnAdd(), tu.chtf(3971141));
                string[] array = new string[tx.chtl(1)];
                array[tx.chtl(0)] = tu.chtf(3971148);
                b.HasIndex(array);
                // Nullable integer column; the index added a few lines below on lookup argument
                // 3971177 covers it.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3971177)), tu.chtf(3971141));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3971148)), tu.chtf(3971141));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971191)).HasMaxLength(tx.chtl(179)), tu.chtf(3971203));
                // Primary key on the generated column from the method's first line, declared
                // between the property settings rather than first.
                string[] array2 = new string[tx.chtl(1)];
                array2[tx.chtl(0)] = tu.chtf(3971139);
                b.HasKey(array2);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971233)).HasMaxLength(tx.chtl(177)), tu.chtf(3971236));
                // Index on the nullable column configured above; each of the three indexes in this
                // method covers one column.
                string[] array3 = new string[tx.chtl(1)];
                array3[tx.chtl(0)] = tu.chtf(3971177);
                b.HasIndex(array3);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3971255));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971260)).HasMaxLength(tx.chtl(177)), tu.chtf(3971236));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971279)).HasMaxLength(tx.chtl(178)), tu.chtf(3971291));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971303)).HasMaxLength(tx.chtl(179)), tu.chtf(3971203));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3971311)), tu.chtf(3971141));
                // Index on the second nullable integer column, configured on the line above with
                // the same lookup argument, 3971311.
                string[] array4 = new string[tx.chtl(1)];
                array4[tx.chtl(0)] = tu.chtf(3971311);
                b.HasIndex(array4);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971325)).HasMaxLength(tx.chtl(177)), tu.chtf(3971236));
            }

            /// <summary>
            /// Configures a seventh entity type whose integer key has no ValueGeneratedOnAdd call
            /// here, plus two length-limited string columns and its table mapping.
            /// </summary>
            internal void bnar(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3971363)), tu.chtf(3971386));
                string[] array = new string[tx.chtl(1)];
                array[tx.chtl(0)] = tu.chtf(3971363);
                b.HasKey(array);
                // Only this string property calls IsRequired, passing a flag computed from a
                // tx.chtl lookup compared with zero instead of a literal true or false.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971414)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(174)), tu.chtf(3971429));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3971441)).HasMaxLength(tx.chtl(179)), tu.chtf(3971453));
                // The table mapping comes last here, while other methods set it between property
                // calls, which shows that the order of calls within a method carries no meaning
                // for the builder.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3971471));
            }
        }
    }
}
