/*
 * Builds an Entity Framework Core model for a migration one entity type at a time. Each method
 * receives an EntityTypeBuilder and configures it in place, sharing no state with the others. The
 * earlier methods declare properties, column types, maximum lengths, keys, indexes, table names
 * and seed rows. The later ones link entity types through foreign keys with a delete behavior cast
 * from an int. Names and numeric arguments come from method calls rather than literals, so the
 * schema they describe cannot be read from this code alone.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateDeviceFamilyType : Migration
    {
        private sealed partial class lo
        {
            /// <summary>
            /// The key is not marked ValueGeneratedOnAdd, so each seeded row supplies its own Id.
            /// HasData matches seed rows to database rows by key, so changing an Id here makes a
            /// later migration delete and reinsert the row instead of updating it. The anonymous
            /// objects spare the need for an entity class, but their member names must match the
            /// configured property names.
            /// </summary>
            internal void lnw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(tu.chtf(633895)); b.Property<string>(tu.chtf(633938)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(170)); b.HasKey(new[] { tu.chtf(633895), }); b.ToTable(tu.chtf(633941)); b.HasData(new object[] { new { Id = tx.chtl(0), Name = tu.chtf(633926), }, new { Id = tx.chtl(1), Name = tu.chtf(633930), }, new { Id = tx.chtl(4), Name = tu.chtf(633933), } }); }
            /// <summary>
            /// Whether a property is required comes from comparing a returned value with zero, and
            /// every IsRequired call in these methods uses that same comparison. The two HasIndex
            /// calls build two single-column indexes, not one composite index, and the int?
            /// property maps to a nullable column.
            /// </summary>
            internal void lny(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(tu.chtf(634068)) .ValueGeneratedOnAdd(); b.Property<string>(tu.chtf(634106)) .HasMaxLength(tx.chtl(22)); b.Property<string>(tu.chtf(634073)) .HasMaxLength(tx.chtl(179)); b.Property<string>(tu.chtf(634215)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(142)); b.Property<short>(tu.chtf(634131)) .HasColumnType(tu.chtf(634151)); b.Property<short?>(tu.chtf(634218)) .HasColumnType(tu.chtf(634151)); b.Property<short>(tu.chtf(634155)) .HasColumnType(tu.chtf(634151)); b.Property<int?>(tu.chtf(634085)); b.Property<int>(tu.chtf(634114)); b.HasKey(new[] { tu.chtf(634068), }); b.HasIndex(new[] { tu.chtf(634085), }); b.HasIndex(new[] { tu.chtf(634114), }); b.ToTable(tu.chtf(634174)); }
            /// <summary>
            /// The key is ValueGeneratedOnAdd, yet the seed row still gives an explicit Id, since
            /// HasData needs key values to track seeded rows across migrations. Both short
            /// properties take the same column-type argument.
            /// </summary>
            internal void lnz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(tu.chtf(634275)) .ValueGeneratedOnAdd(); b.Property<string>(tu.chtf(633374)); b.Property<string>(tu.chtf(633403)) .IsRequired(tx.chtl(1) != 0); b.Property<short>(tu.chtf(633386)) .HasColumnType(tu.chtf(634349)); b.Property<short>(tu.chtf(634332)) .HasColumnType(tu.chtf(634349)); b.Property<string>(tu.chtf(634294)); b.HasKey(new[] { tu.chtf(634275), }); b.ToTable(tu.chtf(634360)); b.HasData(new object[] { new { Id = tx.chtl(1), Description = "", Type = tu.chtf(634353), TypeCode = (short)tx.chtl(0), RemoteType = (short)tx.chtl(0), Image = "", } }); }
            /// <summary>
            /// As in lny, the non-nullable int property and the nullable int? property each get
            /// their own index rather than one shared composite index.
            /// </summary>
            internal void loa(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(tu.chtf(633410)) .ValueGeneratedOnAdd(); b.Property<string>(tu.chtf(633758)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(142)); b.Property<short>(tu.chtf(633415)) .HasColumnType(tu.chtf(633421)); b.Property<short>(tu.chtf(633761)) .HasColumnType(tu.chtf(633421)); b.Property<int>(tu.chtf(633447)); b.Property<string>(tu.chtf(633775)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(177)); b.Property<int?>(tu.chtf(633733)); b.Property<string>(tu.chtf(633711)) .HasMaxLength(tx.chtl(178)); b.HasKey(new[] { tu.chtf(633410), }); b.HasIndex(new[] { tu.chtf(633447), }); b.HasIndex(new[] { tu.chtf(633733), }); b.ToTable(tu.chtf(633470)); }
            /// <summary>
            /// The required byte[] property with a maximum length maps to a bounded binary column.
            /// The double properties get no column type, so the database provider chooses their
            /// type. Only the primary key is indexed.
            /// </summary>
            internal void lob(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(tu.chtf(633814)) .ValueGeneratedOnAdd(); b.Property<string>(tu.chtf(633103)) .HasMaxLength(tx.chtl(179)); b.Property<byte[]>(tu.chtf(632976)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(173)); b.Property<string>(tu.chtf(632858)) .HasMaxLength(tx.chtl(178)); b.Property<double>(tu.chtf(633088)); b.Property<double>(tu.chtf(632998)); b.Property<double>(tu.chtf(633110)); b.Property<double>(tu.chtf(633143)); b.Property<string>(tu.chtf(633156)) .HasMaxLength(tx.chtl(142)); b.Property<string>(tu.chtf(633131)) .HasMaxLength(tx.chtl(177)); b.HasKey(new[] { tu.chtf(633814), }); b.ToTable(tu.chtf(633079)); }
            /// <summary>
            /// HasAlternateKey adds a unique constraint on the string property, and HasName sets
            /// that constraint's name. Alternate-key columns cannot be null, which matches the
            /// IsRequired call on that property, and other entities may reference this key as a
            /// principal.
            /// </summary>
            internal void loc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(tu.chtf(633180)) .ValueGeneratedOnAdd(); b.Property<string>(tu.chtf(633228)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(177)); b.Property<byte[]>(tu.chtf(633225)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(173)); b.Property<string>(tu.chtf(633188)) .IsRequired(tx.chtl(1) != 0) .HasMaxLength(tx.chtl(178)); b.HasKey(new[] { tu.chtf(633180), }); b.HasAlternateKey(new[] { tu.chtf(633188), }) .HasName(tu.chtf(633203)); b.ToTable(tu.chtf(633212)); }
            /// <summary>
            /// Two many-to-one links leave this entity, each with its own foreign-key property and
            /// constraint name. The delete behavior is an int cast to DeleteBehavior, so the
            /// compiler does not check that the value is a defined member.
            /// </summary>
            internal void lod(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(636503), tu.chtf(636591)) .WithMany(tu.chtf(636608)) .HasForeignKey(new[] { tu.chtf(636637), }) .HasConstraintName(tu.chtf(636660)) .OnDelete((DeleteBehavior)tx.chtl(13)); b.HasOne(tu.chtf(636705), tu.chtf(636750)) .WithMany(tu.chtf(636608)) .HasForeignKey(new[] { tu.chtf(636765), }) .HasConstraintName(tu.chtf(636792)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            internal void loe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(636906), tu.chtf(635934)) .WithMany(tu.chtf(635968)) .HasForeignKey(new[] { tu.chtf(636000), }) .HasConstraintName(tu.chtf(636028)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            /// <summary>
            /// With no HasConstraintName, EF Core names this foreign-key constraint by its own
            /// convention, so the name depends on the entity and property names.
            /// </summary>
            internal void lof(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(636096), tu.chtf(636156)) .WithMany(tu.chtf(636177)) .HasForeignKey(new[] { tu.chtf(636204), }) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            /// <summary>
            /// For a one-to-one link EF cannot infer which side is dependent. HasForeignKey
            /// therefore takes the dependent entity type name first, then the key properties, and
            /// WithOne gives the inverse navigation.
            /// </summary>
            internal void loh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(636231), tu.chtf(636281)) .WithOne(tu.chtf(636298)) .HasForeignKey(tu.chtf(636334), new[] { tu.chtf(635401), }) .HasConstraintName(tu.chtf(635416)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            /// <summary>
            /// Combines a one-to-one link, whose dependent type is named explicitly in
            /// HasForeignKey, with an ordinary one-to-many link from the same entity.
            /// </summary>
            internal void loi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(635491), tu.chtf(635590)) .WithOne(tu.chtf(635604)) .HasForeignKey(tu.chtf(635644), new[] { tu.chtf(635711), }) .HasConstraintName(tu.chtf(635726)) .OnDelete((DeleteBehavior)tx.chtl(13)); b.HasOne(tu.chtf(635830), tu.chtf(635882)) .WithMany(tu.chtf(634880)) .HasForeignKey(new[] { tu.chtf(634916), }) .HasConstraintName(tu.chtf(634944)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            /// <summary>
            /// As in loi, the one-to-one foreign key belongs to the type named in HasForeignKey,
            /// which need not be the entity this builder configures.
            /// </summary>
            internal void loj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(634996), tu.chtf(635054)) .WithOne(tu.chtf(635071)) .HasForeignKey(tu.chtf(635097), new[] { tu.chtf(635153), }) .HasConstraintName(tu.chtf(635173)) .OnDelete((DeleteBehavior)tx.chtl(13)); b.HasOne(tu.chtf(635249), tu.chtf(635298)) .WithMany(tu.chtf(635317)) .HasForeignKey(new[] { tu.chtf(638465), }) .HasConstraintName(tu.chtf(638494)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            internal void lok(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(638531), tu.chtf(638576)) .WithMany(tu.chtf(638607)) .HasForeignKey(new[] { tu.chtf(638620), }) .HasConstraintName(tu.chtf(638649)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            internal void lol(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(638692), tu.chtf(638786)) .WithMany(tu.chtf(638807)) .HasForeignKey(new[] { tu.chtf(638834), }) .HasConstraintName(tu.chtf(638200)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            internal void lom(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(638242), tu.chtf(638285)) .WithMany(tu.chtf(638306)) .HasForeignKey(new[] { tu.chtf(638325), }) .HasConstraintName(tu.chtf(638344)) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            /// <summary>
            /// Like lof, this relationship has no explicit constraint name and takes EF Core's
            /// conventional one.
            /// </summary>
            internal void lon(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(638382), tu.chtf(638436)) .WithMany(tu.chtf(638455)) .HasForeignKey(new[] { tu.chtf(637859), }) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            internal void loo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(637888), tu.chtf(636975)) .WithMany(tu.chtf(636988)) .HasForeignKey(new[] { tu.chtf(637023), }) .OnDelete((DeleteBehavior)tx.chtl(13)); b.HasOne(tu.chtf(637141), tu.chtf(637258)) .WithMany(tu.chtf(637281)) .HasForeignKey(new[] { tu.chtf(637317), }) .OnDelete((DeleteBehavior)tx.chtl(13)); }
            /// <summary>
            /// The first relationship calls no OnDelete, so EF Core applies its default: cascade
            /// for a required foreign key and client-side set-null for an optional one. Both
            /// relationships pass the same argument to WithMany.
            /// </summary>
            internal void lop(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne(tu.chtf(637379), tu.chtf(637416)) .WithMany(tu.chtf(637439)) .HasForeignKey(new[] { tu.chtf(624148), }); b.HasOne(tu.chtf(624240), tu.chtf(624276)) .WithMany(tu.chtf(637439)) .HasForeignKey(new[] { tu.chtf(624290), }) .OnDelete((DeleteBehavior)tx.chtl(13)); }
        }
    }
}
