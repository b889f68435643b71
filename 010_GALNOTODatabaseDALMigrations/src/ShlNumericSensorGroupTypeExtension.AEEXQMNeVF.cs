/*
 * Builds the Entity Framework Core model for one migration, one entity type per method. Each
 * internal method takes an EntityTypeBuilder and declares that entity's properties with their CLR
 * types, store column types, length limits and whether they are required, then its primary key,
 * any indexes and its table name. Every name, column type and length comes from tu.chtf or tx.chtl
 * calls, not from literals. Within each method, columns of the same CLR type reuse one chtf
 * argument for their column type, and the key and index calls name properties with the same
 * argument used to declare them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

partial class ShlNumericSensorGroupTypeExtension
{
    private sealed partial class pu
    {
        /// <summary>
        /// The int key is generated by the database when a row is inserted, and there is one
        /// non-unique index, on the third int property.
        /// </summary>
        internal void blqw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd leaves this key for the store to fill on insert; the same chtf
            // argument is passed to HasKey below, so both must change together.
            b.Property<int>(tu.chtf(3854659))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3854656));

            b.Property<int>(tu.chtf(3854776))
                    .HasColumnType(tu.chtf(3854656));

            // No IsRequired here, so this string column accepts null; the next string column
            // shares its length argument and column type.
            b.Property<string>(tu.chtf(3854784))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3854703));

            b.Property<string>(tu.chtf(3854687))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3854703));

            b.Property<int>(tu.chtf(3854767))
                    .HasColumnType(tu.chtf(3854656));

            b.Property<string>(tu.chtf(3854792))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3854817));

            b.Property<string>(tu.chtf(3854660))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3854671));

            // HasKey names the property declared first in this method, which makes it the primary
            // key.
            b.HasKey(tu.chtf(3854659));

            b.HasIndex(tu.chtf(3854767));

            b.ToTable(tu.chtf(3854738));
        }
        /// <summary>
        /// The key is a generated long, two byte[] columns are required, and the only index is on
        /// the DateTime property.
        /// </summary>
        internal void blqx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<long>(tu.chtf(3857925))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3857936));

            // IsRequired makes this byte[] column non-nullable; the second byte[] column further
            // down is configured the same way.
            b.Property<byte[]>(tu.chtf(3858114))
                    .IsRequired()
                    .HasColumnType(tu.chtf(3858138));

            b.Property<byte>(tu.chtf(3858044))
                    .HasColumnType(tu.chtf(3858087));

            b.Property<int>(tu.chtf(3858292))
                    .HasColumnType(tu.chtf(3857985));

            b.Property<int>(tu.chtf(3857989))
                    .HasColumnType(tu.chtf(3857985));

            b.Property<int>(tu.chtf(3858246))
                    .HasColumnType(tu.chtf(3857985));

            b.Property<System.DateTime>(tu.chtf(3858025))
                    .HasColumnType(tu.chtf(3858157));

            b.Property<byte[]>(tu.chtf(3858200))
                    .IsRequired()
                    .HasColumnType(tu.chtf(3858138));

            b.Property<int>(tu.chtf(3858208))
                    .HasColumnType(tu.chtf(3857985));

            b.Property<byte>(tu.chtf(3858268))
                    .HasColumnType(tu.chtf(3858087));

            b.Property<byte>(tu.chtf(3858189))
                    .HasColumnType(tu.chtf(3858087));

            b.Property<int>(tu.chtf(3858008))
                    .HasColumnType(tu.chtf(3857985));

            b.Property<byte>(tu.chtf(3858169))
                    .HasColumnType(tu.chtf(3858087));

            b.Property<int>(tu.chtf(3857963))
                    .HasColumnType(tu.chtf(3857985));

            b.HasKey(tu.chtf(3857925));

            // The index uses the same chtf argument as the DateTime property declared above, so it
            // covers that column.
            b.HasIndex(tu.chtf(3858025));

            b.ToTable(tu.chtf(3858231));
        }
        /// <summary>
        /// Declares a generated int key, one required length-limited string, a ulong column and an
        /// index on the last int property.
        /// </summary>
        internal void blqy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3857590))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3857602));

            b.Property<string>(tu.chtf(3857655))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3857670));

            b.Property<ulong>(tu.chtf(3857724))
                    .HasColumnType(tu.chtf(3857749));

            b.Property<int>(tu.chtf(3857715))
                    .HasColumnType(tu.chtf(3857602));

            b.HasKey(tu.chtf(3857590));

            b.HasIndex(tu.chtf(3857715));

            b.ToTable(tu.chtf(3857693));
        }
        /// <summary>
        /// Two int properties get their own indexes, and one of the two strings is required while
        /// the other accepts null.
        /// </summary>
        internal void blra(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3856968))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3856973));

            b.Property<int>(tu.chtf(3856999))
                    .HasColumnType(tu.chtf(3856973));

            b.Property<string>(tu.chtf(3857103))
                    .HasMaxLength(tx.chtl(181))
                    .HasColumnType(tu.chtf(3857215));

            b.Property<int>(tu.chtf(3856977))
                    .HasColumnType(tu.chtf(3856973));

            b.Property<string>(tu.chtf(3857018))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3857032));

            b.HasKey(tu.chtf(3856968));

            b.HasIndex(tu.chtf(3856999));

            // A second HasIndex call creates a separate single-column index, not a composite one
            // with the index above.
            b.HasIndex(tu.chtf(3856977));

            b.ToTable(tu.chtf(3857057));
        }
        /// <summary>
        /// Its int key has no ValueGeneratedOnAdd, unlike the other methods' keys. Most columns use
        /// nullable CLR types, so they accept null, while the TimeSpan and three of the int columns
        /// do not.
        /// </summary>
        internal void blrb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3857303))
                    .HasColumnType(tu.chtf(3857362));

            b.Property<int?>(tu.chtf(3856820))
                    .HasColumnType(tu.chtf(3857362));

            b.Property<ulong?>(tu.chtf(3856470))
                    .HasColumnType(tu.chtf(3856466));

            b.Property<int>(tu.chtf(3856853))
                    .HasColumnType(tu.chtf(3857362));

            b.Property<int>(tu.chtf(3856784))
                    .HasColumnType(tu.chtf(3857362));

            b.Property<ulong?>(tu.chtf(3856568))
                    .HasColumnType(tu.chtf(3856466));

            b.Property<int?>(tu.chtf(3856818))
                    .HasColumnType(tu.chtf(3857362));

            // The nullable DateTime gives this column a different column type from the ulong?
            // group around it.
            b.Property<System.DateTime?>(tu.chtf(3856833))
                    .HasColumnType(tu.chtf(3856842));

            b.Property<System.TimeSpan>(tu.chtf(3856760))
                    .HasColumnType(tu.chtf(3856769));

            b.Property<ulong?>(tu.chtf(3856777))
                    .HasColumnType(tu.chtf(3856466));

            b.Property<ulong?>(tu.chtf(3856479))
                    .HasColumnType(tu.chtf(3856466));

            b.Property<ulong?>(tu.chtf(3856387))
                    .HasColumnType(tu.chtf(3856466));

            b.Property<ulong?>(tu.chtf(3856845))
                    .HasColumnType(tu.chtf(3856466));

            b.Property<ulong?>(tu.chtf(3856561))
                    .HasColumnType(tu.chtf(3856466));

            b.HasKey(tu.chtf(3857303));

            b.HasIndex(tu.chtf(3856784));

            b.ToTable(tu.chtf(3856532));
        }
        /// <summary>
        /// The int key has no value generation declared, and seed rows are attached to the entity
        /// after the table mapping.
        /// </summary>
        internal void blrc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3856860))
                    .HasColumnType(tu.chtf(3856865));

            b.Property<string>(tu.chtf(3843805))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3843808));

            b.HasKey(tu.chtf(3856860));

            b.ToTable(tu.chtf(3856869));

            // The array is sized by a chtl call and only six slots are filled. Each slot index
            // comes from the same call as the first constructor argument of the object stored in
            // it.
            object[] seedData = new object[tx.chtl(18)];
            seedData[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(3843589));
            seedData[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(3843592));
            seedData[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(3843607));
            seedData[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(3843609));
            seedData[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(3843618));
            seedData[tx.chtl(17)] = new n<int, string>(tx.chtl(17), tu.chtf(3843626));
            // With HasData, migrations insert, update or delete these rows to match the model. EF
            // Core requires seed rows to carry their key values explicitly.
            b.HasData(seedData);
        }
        /// <summary>
        /// Declares a generated long key, one required length-limited string and one limited
        /// nullable string.
        /// </summary>
        internal void blrd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<long>(tu.chtf(3843827))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3843824));

            // This string and the two after the required one have no HasMaxLength and share one
            // column type argument, so they are unbounded here and accept null.
            b.Property<string>(tu.chtf(3843907))
                    .HasColumnType(tu.chtf(3843892));

            b.Property<string>(tu.chtf(3843874))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3843877));

            b.Property<string>(tu.chtf(3843916))
                    .HasColumnType(tu.chtf(3843892));

            b.Property<string>(tu.chtf(3843889))
                    .HasColumnType(tu.chtf(3843892));

            b.Property<string>(tu.chtf(3843833))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3843841));

            b.HasKey(tu.chtf(3843827));

            b.ToTable(tu.chtf(3843853));
        }
    }
}
