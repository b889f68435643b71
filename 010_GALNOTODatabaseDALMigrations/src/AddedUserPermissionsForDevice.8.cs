/*
 * Describes several tables to EF Core through entity type builders. Each method of the nested
 * class receives one EntityTypeBuilder and declares an entity's properties, with store column
 * types, length limits and value generation, then its table, primary key and indexes, and in two
 * cases seed rows. Names, column types and lengths come from calls to tu.chtf and tx.chtl. A key
 * or index is tied to its property only by being given the same tu.chtf argument as that
 * property's Property call. The methods share no state and never call each other; each one only
 * changes the builder passed to it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedUserPermissionsForDevice : Migration
    {
        private sealed partial class pf
        {
            /// <summary>
            /// Configures an entity with an int key that has no store value generation and one
            /// string column, and seeds one row.
            /// </summary>
            internal void bcdy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3356487)), tu.chtf(3356484));
                // IsRequired receives true only when tx.chtl(1) is nonzero; every IsRequired call
                // in this class uses that same expression.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3356488)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(3356499));

                b.ToTable(tu.chtf(3356510));

                // HasData matches the anonymous members Id and Name to entity properties by name.
                // EF Core compares seed rows between model versions and emits insert, update or
                // delete operations, so changing these values yields data changes in the next
                // migration.
                b.HasData(new { Id = tx.chtl(0), Name = tu.chtf(3356525) });
                b.HasKey(tu.chtf(3356487));
            }

            /// <summary>
            /// Configures an entity with a store-generated int key, three ulong columns (one
            /// nullable), two indexed int columns (one nullable) and three strings with length
            /// limits.
            /// </summary>
            internal void bcdz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign this key on insert; an entity added
                // with it still at 0 gets its value from the store.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3356540)).ValueGeneratedOnAdd(), tu.chtf(3356545));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3356549)), tu.chtf(3356569));
                // Non-unique index, since IsUnique is never called, on the non-null int property
                // declared a few lines below under the same argument.
                b.HasIndex(tu.chtf(3356573));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3356590)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)), tu.chtf(3356593));
                b.HasIndex(tu.chtf(3356605));
                // This column is nullable because of ulong?, not because of its store type, which
                // is the same argument used for the non-null ulong columns.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>(tu.chtf(3356626)), tu.chtf(3356569));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3356573)), tu.chtf(3356545));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3356632)), tu.chtf(3356569));
                b.ToTable(tu.chtf(3356659));

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355654)).HasMaxLength(tx.chtl(179)), tu.chtf(3355666));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355676)).HasMaxLength(tx.chtl(22)), tu.chtf(3355684));
                b.HasKey(tu.chtf(3356540));
                // int? makes this indexed column nullable, so rows may leave it empty.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3356605)), tu.chtf(3356545));
            }

            /// <summary>
            /// Configures an entity with a store-generated int key, two ulong columns and three
            /// string columns, none with a length limit, and seeds one row.
            /// </summary>
            internal void bcea(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355696)).ValueGeneratedOnAdd(), tu.chtf(3355701));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355705)), tu.chtf(3355717));
                b.HasKey(tu.chtf(3355696));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3355724)), tu.chtf(3355741));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3355745)), tu.chtf(3355741));
                // Seed members are matched to properties by name; the casts give N and Nk the
                // ulong type of the ulong columns. EF Core requires seed rows to carry explicit
                // key values, store-generated keys included.
                b.HasData(new { I = tx.chtl(1), C = "", Pn = tu.chtf(3355762), N = (ulong)tx.chtl(0), Nk = (ulong)tx.chtl(0), Pk = "" });
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355769)), tu.chtf(3355717));
                // Of the three string columns, only this one goes through IsRequired; the other
                // two take EF Core's default nullability for strings.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355781)).IsRequired(tx.chtl(1) != 0), tu.chtf(3355717));
                b.ToTable(tu.chtf(3355788));
            }

            /// <summary>
            /// Configures an entity with a store-generated int key, an indexed int and an indexed
            /// nullable int, three ulong columns and three length-limited strings.
            /// </summary>
            internal void bceb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355826)).ValueGeneratedOnAdd(), tu.chtf(3355831));
                // Non-unique index on the int property configured on the next line.
                b.HasIndex(tu.chtf(3355835));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355835)), tu.chtf(3355831));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3355849)), tu.chtf(3355863));
                b.HasKey(tu.chtf(3355826));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3355867)), tu.chtf(3355863));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3355873)), tu.chtf(3355831));
                // Index over the nullable int just declared; rows that leave it empty still take
                // part in the table.
                b.HasIndex(tu.chtf(3355873));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355898)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)), tu.chtf(3355901));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355913)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(3355916));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3355935)), tu.chtf(3355863));
                b.ToTable(tu.chtf(3355955));

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355965)).HasMaxLength(tx.chtl(178)), tu.chtf(3355983));
            }

            /// <summary>
            /// Configures an entity with a store-generated key, a required byte array, four double
            /// columns sharing one store type and six strings with length limits.
            /// </summary>
            internal void bcec(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355995)).ValueGeneratedOnAdd(), tu.chtf(3355992));
                // HasMaxLength limits binary columns as well as strings, so this byte array column
                // gets a bounded store size.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(tu.chtf(3355996)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(173)), tu.chtf(3356013));
                b.ToTable(tu.chtf(3356031));

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3356040)).HasMaxLength(tx.chtl(177)), tu.chtf(3356052));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(tu.chtf(3356071)), tu.chtf(3356078));
                b.HasKey(tu.chtf(3355995));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(tu.chtf(3356087)), tu.chtf(3356078));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(tu.chtf(3356093)), tu.chtf(3356078));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3356114)).HasMaxLength(tx.chtl(142)), tu.chtf(3356132));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3356144)).HasMaxLength(tx.chtl(178)), tu.chtf(3356159));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355147)).HasMaxLength(tx.chtl(220)), tu.chtf(3355152));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(tu.chtf(3355171)), tu.chtf(3356078));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355184)).HasMaxLength(tx.chtl(179)), tu.chtf(3355199));
                // Uses the same column type and length arguments as the string column configured a
                // few lines above.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355209)).HasMaxLength(tx.chtl(142)), tu.chtf(3356132));
            }

            /// <summary>
            /// Configures an entity with a store-generated key, a required byte array, an indexed
            /// int and two required strings, one of them an alternate key.
            /// </summary>
            internal void bced(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355217)).ValueGeneratedOnAdd(), tu.chtf(3355222));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(tu.chtf(3355226)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(173)), tu.chtf(3355229));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355247)), tu.chtf(3355222));
                b.HasIndex(tu.chtf(3355247));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355263)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178)), tu.chtf(3355270));
                b.ToTable(tu.chtf(3355282));

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355295)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(3355302));
                // The alternate key makes values of this required string unique across rows and
                // lets other entities reference it; HasName sets the constraint's name. Key
                // properties cannot hold null, which the IsRequired call on it already states.
                Microsoft.EntityFrameworkCore.RelationalKeyBuilderExtensions.HasName(b.HasAlternateKey(tu.chtf(3355263)), tu.chtf(3355313));
                b.HasKey(tu.chtf(3355217));
            }

            /// <summary>
            /// Configures an entity with a store-generated key, an indexed int, two bool columns
            /// sharing one store type and one unbounded string.
            /// </summary>
            internal void bcee(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355325)).ValueGeneratedOnAdd(), tu.chtf(3355330));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3355361)), tu.chtf(3355330));
                b.HasIndex(tu.chtf(3355361));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(tu.chtf(3355373)), tu.chtf(3355393));
                // Calls the ToTable extension in its static form, which has the same effect as the
                // b.ToTable calls in the other methods.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3355334));

                // No HasMaxLength here, so the length of this string comes only from its column
                // type argument.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3355406)), tu.chtf(3355416));
                b.HasKey(tu.chtf(3355325));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(tu.chtf(3355431)), tu.chtf(3355393));
            }
        }
    }
}
