/*
 * Describes, for an Entity Framework Core migration, the columns, keys, indexes and table names of
 * several entity types. Each method of the nested class takes one EntityTypeBuilder and uses
 * nothing but that builder and two static lookups. Every column, key, index and table name comes
 * from a tu.chtf call with an integer argument, and every length comes from a tx.chtl call. Where
 * a method passes the same argument twice, the key or index and the property therefore refer to
 * the same name.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ScheduleTelegramsDeletition : Migration
    {
        private sealed partial class ka
        {
            /// <summary>
            /// Sets up a table with a database-generated int key and six strings that have bounded
            /// length and no IsRequired call. It has three indexes, two of them over the nullable
            /// int columns.
            /// </summary>
            internal void caw(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd leaves this value to the store on insert. The HasKey call
                // below passes the same argument, 91806, so this property becomes the primary key.
                b.Property<int>(tu.chtf(91806)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(91811)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(91814)).HasMaxLength(tx.chtl(179));
                b.ToTable(tu.chtf(91826));
                // The index names its column with argument 91839, and the int property declared
                // further down uses the same argument.
                b.HasIndex(tu.chtf(91839));
                b.HasKey(tu.chtf(91806));
                b.Property<string>(tu.chtf(91848)).HasMaxLength(tx.chtl(177));
                b.HasIndex(tu.chtf(91867));
                b.Property<string>(tu.chtf(91873)).HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(91839));
                b.Property<string>(tu.chtf(91885)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(91888)).HasMaxLength(tx.chtl(179));
                b.Property<int?>(tu.chtf(91867));
                b.Property<int?>(tu.chtf(91896));
                b.HasIndex(tu.chtf(91896));
            }
            /// <summary>
            /// This is the only single-column int key in the class with no ValueGeneratedOnAdd
            /// call.
            /// </summary>
            internal void cax(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(91918));
                b.Property<string>(tu.chtf(91930)).HasMaxLength(tx.chtl(179));
                // IsRequired receives true only when tx.chtl(1) returns a nonzero value. Every
                // required column in this class uses this same test before HasMaxLength sets its
                // bound.
                b.Property<string>(tu.chtf(91942)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(174));
                b.ToTable(tu.chtf(91950));
                b.HasKey(tu.chtf(91918));
            }
            /// <summary>
            /// Sets up a table with a generated int key and one indexed int column (argument
            /// 91981). Its five strings have no IsRequired call and get their lengths from three
            /// lookups.
            /// </summary>
            internal void cay(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(91976)).ValueGeneratedOnAdd();
                b.HasIndex(tu.chtf(91981));
                b.Property<string>(tu.chtf(92003)).HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(92017)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(92020)).HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(92028)).HasMaxLength(tx.chtl(179));
                b.HasKey(tu.chtf(91976));
                b.Property<string>(tu.chtf(92040)).HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(91981));
                b.ToTable(tu.chtf(92051));
            }
            /// <summary>
            /// Sets up a table whose only columns are two ints that together form the key.
            /// </summary>
            internal void caz(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(92062));
                // The composite key takes the columns in order 92062 then 92072, so rows are
                // unique per pair rather than per column.
                b.HasKey(tu.chtf(92062), tu.chtf(92072));
                b.ToTable(tu.chtf(92094));
                b.Property<int>(tu.chtf(92072));
                // The key's own index leads with the first column, so this separate index serves
                // lookups by the second column alone.
                b.HasIndex(tu.chtf(92072));
            }
            /// <summary>
            /// Besides the generated key, this table has five plain int columns, two of them
            /// indexed. It also has one required string, whose length comes from tx.chtl(22), and
            /// one optional string.
            /// </summary>
            internal void cba(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(92127)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(92124)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(22));
                b.Property<int>(tu.chtf(92126));
                b.HasKey(tu.chtf(92127));
                b.Property<string>(tu.chtf(92132)).HasMaxLength(tx.chtl(179));
                b.ToTable(tu.chtf(92144));
                b.Property<int>(tu.chtf(91142));
                b.HasIndex(tu.chtf(91151));
                b.Property<int>(tu.chtf(91151));
                b.HasIndex(tu.chtf(91167));
                b.Property<int>(tu.chtf(91167));
                b.Property<int>(tu.chtf(92155));
            }
            /// <summary>
            /// Sets up a table with a generated int key, four int columns (one indexed) and a
            /// single bounded string.
            /// </summary>
            internal void cbb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(91176)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(91181));
                b.Property<int>(tu.chtf(91198));
                b.ToTable(tu.chtf(91211));
                b.HasIndex(tu.chtf(91181));
                b.Property<int>(tu.chtf(91227));
                b.HasKey(tu.chtf(91176));
                b.Property<string>(tu.chtf(91234)).HasMaxLength(tx.chtl(177));
                // The int? type makes this column nullable, and the line below still gives it an
                // index.
                b.Property<int?>(tu.chtf(91237));
                b.HasIndex(tu.chtf(91237));
            }
            /// <summary>
            /// Sets up a table with a generated int key, one indexed int, a second int and four
            /// bounded strings.
            /// </summary>
            internal void cbc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(91258)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(91263));
                b.HasIndex(tu.chtf(91263));
                b.Property<string>(tu.chtf(91269)).HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(91281)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(91284)).HasMaxLength(tx.chtl(179));
                b.HasKey(tu.chtf(91258));
                b.Property<string>(tu.chtf(91292)).HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(91306));
                b.ToTable(tu.chtf(91314));
            }
            /// <summary>
            /// Sets up the widest table here: a generated long key, many int and byte columns, an
            /// indexed DateTime and two binary columns.
            /// </summary>
            internal void cbd(EntityTypeBuilder b)
            {
                b.Property<long>(tu.chtf(91321)).ValueGeneratedOnAdd();
                b.HasKey(tu.chtf(91321));
                b.Property<int>(tu.chtf(91326));
                b.Property<int>(tu.chtf(91333));
                b.Property<byte>(tu.chtf(91343));
                b.Property<int>(tu.chtf(91350));
                b.Property<byte>(tu.chtf(91358));
                b.Property<int>(tu.chtf(91360));
                b.Property<int>(tu.chtf(91373));
                b.Property<int>(tu.chtf(91421));
                b.Property<byte>(tu.chtf(91386));
                b.Property<byte>(tu.chtf(91394));
                b.Property<byte>(tu.chtf(91406));
                b.HasIndex(tu.chtf(91431));
                b.Property<DateTime>(tu.chtf(91431));
                // Both required byte arrays get their column type from the same lookup, 91471, so
                // they map to one store type.
                b.Property<byte[]>(tu.chtf(91450)).IsRequired(tx.chtl(1) != 0).HasColumnType(tu.chtf(91471));
                b.Property<int>(tu.chtf(91460));
                b.Property<int>(tu.chtf(91478));
                b.Property<byte>(tu.chtf(91488));
                b.ToTable(tu.chtf(91507));
                b.Property<int>(tu.chtf(91518));
                b.Property<int>(tu.chtf(91529));
                b.Property<byte[]>(tu.chtf(91540)).IsRequired(tx.chtl(1) != 0).HasColumnType(tu.chtf(91471));
                b.Property<int>(tu.chtf(91537));
                b.Property<int?>(tu.chtf(91553));
            }
            /// <summary>
            /// Sets up a table with a generated int key, two indexes, a short column and a required
            /// string.
            /// </summary>
            internal void cbe(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(91548)).ValueGeneratedOnAdd();
                b.HasIndex(tu.chtf(91575));
                b.Property<int>(tu.chtf(91570));
                b.ToTable(tu.chtf(91553));
                b.HasKey(tu.chtf(91548));
                // The short property gets an explicit store type from lookup 91599 instead of the
                // provider's default for short.
                b.Property<short>(tu.chtf(91584)).HasColumnType(tu.chtf(91599));
                b.HasIndex(tu.chtf(91588));
                b.Property<int>(tu.chtf(91575));
                b.Property<string>(tu.chtf(91603)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142));
                b.Property<int>(tu.chtf(91596));
                b.Property<int?>(tu.chtf(91618));
            }
        }
    }
}
