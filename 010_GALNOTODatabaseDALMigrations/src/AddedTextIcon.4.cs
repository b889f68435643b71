/*
 * Describes the target model of the AddedTextIcon migration for the YouviEntities context. The
 * nested class pq holds seven methods. Each method takes an EntityTypeBuilder and sets up one
 * table's columns, primary key, indexes and table name. Column names, table names and many column
 * type strings come from tu.chtf calls with integer arguments, and string lengths come from
 * tx.chtl. In each method the properties are declared first. HasKey and HasIndex then refer to
 * those properties by name, passing the same literal or the same tu.chtf argument, and ToTable
 * comes last.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240213075836_AddedTextIcon")]
    public partial class AddedTextIcon : Migration
    {
        [Serializable]
        private sealed partial class pq
        {
            /// <summary>
            /// Sets up a table with an int key YD_Id that is generated on add. It has four further
            /// int columns, one of them nullable, and one length-limited string column. Two of the
            /// int columns are indexed.
            /// </summary>
            internal void bixb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("YD_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // The second HasIndex below passes the same argument, 3512886, to tu.chtf.
                // Changing one call without the other makes that index refer to a different name.
                b.Property<int>(tu.chtf(3512886))
                    .HasColumnType("int");

                b.Property<string>(tu.chtf(3512919))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3512922));

                b.Property<int>(tu.chtf(3512933))
                    .HasColumnType("int");

                // Declared as int?, so this column accepts null. It is also the first column
                // indexed below.
                b.Property<int?>(tu.chtf(3512940))
                    .HasColumnType("int");

                b.Property<int>(tu.chtf(3512961))
                    .HasColumnType("int");

                // HasKey takes a property name, so this literal must match the one in the first
                // Property call, or the key will not be the generated YD_Id column.
                b.HasKey("YD_Id");

                b.HasIndex(tu.chtf(3512940));

                b.HasIndex(tu.chtf(3512886));

                b.ToTable(tu.chtf(3512903));
            }
            /// <summary>
            /// Sets up a table with an int key DAI_Id that is generated on add, four string columns
            /// with differing length arguments, and two int columns. Only the first int column is
            /// indexed.
            /// </summary>
            internal void bixc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DAI_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // This string and the next one share the length argument 179 and the column type
                // from tu.chtf(3513004), so they differ only in name.
                b.Property<string>(tu.chtf(3512996))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3513004));

                b.Property<string>(tu.chtf(3513022))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3513004));

                b.Property<string>(tu.chtf(3513034))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3513040));

                b.Property<int>(tu.chtf(3512990))
                    .HasColumnType("int");

                b.Property<string>(tu.chtf(3513052))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3513063));

                b.Property<int>(tu.chtf(3513074))
                    .HasColumnType("int");

                b.HasKey("DAI_Id");

                b.HasIndex(tu.chtf(3512990));

                b.ToTable(tu.chtf(3512983));
            }
            /// <summary>
            /// This is the only table in the class with a 64-bit key: DMT_Id is a long mapped to
            /// bigint and generated on add.
            /// </summary>
            internal void bixd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>("DMT_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                // All four byte columns in this table share the column type from tu.chtf(3513103).
                // All six int columns share tu.chtf(3513232) instead of the literal "int" used in
                // the other methods.
                b.Property<byte>(tu.chtf(3513088))
                    .HasColumnType(tu.chtf(3513103));

                b.Property<byte>(tu.chtf(3513118))
                    .HasColumnType(tu.chtf(3513103));

                // Both byte-array columns are marked IsRequired, so their columns are not
                // nullable.
                b.Property<byte[]>(tu.chtf(3513143))
                    .IsRequired()
                    .HasColumnType(tu.chtf(3513151));

                b.Property<byte>(tu.chtf(3513158))
                    .HasColumnType(tu.chtf(3513103));

                b.Property<byte[]>(tu.chtf(3513178))
                    .IsRequired()
                    .HasColumnType(tu.chtf(3513151));

                b.Property<int>(tu.chtf(3513210))
                    .HasColumnType(tu.chtf(3513232));

                b.Property<int>(tu.chtf(3513236))
                    .HasColumnType(tu.chtf(3513232));

                b.Property<int>(tu.chtf(3513249))
                    .HasColumnType(tu.chtf(3513232));

                b.Property<DateTime>(tu.chtf(3513262))
                    .HasColumnType(tu.chtf(3513281));

                b.Property<int>(tu.chtf(3513293))
                    .HasColumnType(tu.chtf(3513232));

                b.Property<int>(tu.chtf(3513310))
                    .HasColumnType(tu.chtf(3513232));

                b.Property<byte>(tu.chtf(3513320))
                    .HasColumnType(tu.chtf(3513103));

                b.Property<int>(tu.chtf(3513339))
                    .HasColumnType(tu.chtf(3513232));

                b.HasKey("DMT_Id");

                // The index is on the DateTime column, the only date column in this table.
                b.HasIndex(tu.chtf(3513262));

                b.ToTable(tu.chtf(3513199));
            }
            /// <summary>
            /// Sets up a small table: an int key DVT_Id generated on add, one required
            /// length-limited string, one ulong column and one indexed int column.
            /// </summary>
            internal void bixe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DVT_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>(tu.chtf(3512334))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3512337));

                // The store type for this ulong column comes from tu.chtf(3512373), not from a
                // literal.
                b.Property<ulong>(tu.chtf(3512366))
                    .HasColumnType(tu.chtf(3512373));

                b.Property<int>(tu.chtf(3512349))
                    .HasColumnType("int");

                b.HasKey("DVT_Id");

                b.HasIndex(tu.chtf(3512349));

                b.ToTable(tu.chtf(3512377));
            }
            /// <summary>
            /// Sets up a table with an int key EV_Id generated on add, and two strings that share
            /// length argument 170 and one column type. The single int column is the one indexed.
            /// </summary>
            internal void bixf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("EV_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>(tu.chtf(3512434))
                    .HasMaxLength(tx.chtl(170))
                    .HasColumnType(tu.chtf(3512449));

                b.Property<string>(tu.chtf(3512461))
                    .HasMaxLength(tx.chtl(170))
                    .HasColumnType(tu.chtf(3512449));

                b.Property<int>(tu.chtf(3512476))
                    .HasColumnType("int");

                b.HasKey("EV_Id");

                b.HasIndex(tu.chtf(3512476));

                b.ToTable(tu.chtf(3512400));
            }
            /// <summary>
            /// Sets up a table with an int key GF_Id generated on add, two int columns that are
            /// both indexed, a required string, and a second string with length argument 181.
            /// </summary>
            internal void bixg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("GF_Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>(tu.chtf(3512555))
                    .HasColumnType("int");

                // Uses the same length argument (142) and IsRequired as the string in bixe, but
                // the column type comes from a different tu.chtf argument.
                b.Property<string>(tu.chtf(3512569))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3512587));

                b.Property<string>(tu.chtf(3512599))
                    .HasMaxLength(tx.chtl(181))
                    .HasColumnType(tu.chtf(3512605));

                b.Property<int>(tu.chtf(3512533))
                    .HasColumnType("int");

                b.HasKey("GF_Id");

                b.HasIndex(tu.chtf(3512533));

                b.HasIndex(tu.chtf(3512555));

                b.ToTable(tu.chtf(3512507));
            }
            /// <summary>
            /// Unlike the keys in the other six methods, SD_Id is not marked ValueGeneratedOnAdd
            /// here. So this model does not record it as a value generated on add.
            /// </summary>
            internal void bixh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("SD_Id")
                    .HasColumnType("int");

                b.Property<int?>(tu.chtf(3512642))
                    .HasColumnType("int");

                // The seven ulong? columns in this table share the store type from
                // tu.chtf(3512653). As nullable value types, they accept null.
                b.Property<ulong?>(tu.chtf(3512644))
                    .HasColumnType(tu.chtf(3512653));

                b.Property<ulong?>(tu.chtf(3512691))
                    .HasColumnType(tu.chtf(3512653));

                b.Property<ulong?>(tu.chtf(3512699))
                    .HasColumnType(tu.chtf(3512653));

                b.Property<int?>(tu.chtf(3512700))
                    .HasColumnType("int");

                b.Property<int>(tu.chtf(3512657))
                    .HasColumnType("int");

                b.Property<ulong?>(tu.chtf(3512713))
                    .HasColumnType(tu.chtf(3512653));

                b.Property<ulong?>(tu.chtf(3512749))
                    .HasColumnType(tu.chtf(3512653));

                b.Property<int>(tu.chtf(3512756))
                    .HasColumnType("int");

                // This DateTime? column may be null. The TimeSpan column below is a non-nullable
                // value type, so its column requires a value.
                b.Property<DateTime?>(tu.chtf(3512771))
                    .HasColumnType(tu.chtf(3512772));

                b.Property<ulong?>(tu.chtf(3512783))
                    .HasColumnType(tu.chtf(3512653));

                b.Property<TimeSpan>(tu.chtf(3512790))
                    .HasColumnType(tu.chtf(3512799));

                b.Property<ulong?>(tu.chtf(3512807))
                    .HasColumnType(tu.chtf(3512653));

                b.HasKey("SD_Id");

                // This table's only index is on the non-nullable int column declared with argument
                // 3512657.
                b.HasIndex(tu.chtf(3512657));

                // The table name argument, 3512720, differs from every column and type argument
                // used in this method.
                b.ToTable(tu.chtf(3512720));
            }
        }
    }
}
