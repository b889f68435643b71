/*
 * Declares an Entity Framework Core model through name-based builder calls, one method per entity
 * or relationship group. Each method receives an EntityTypeBuilder and configures it in place. The
 * first group sets the shape of each entity: its properties, their types and lengths, its keys and
 * indexes, its table name and seed data. The second group adds the relationships between entities,
 * with their foreign keys, constraint names and delete behaviors. Every name and length is
 * computed by a call rather than written as a literal, so the strings only exist at run time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ToggleIpRouter : Migration
    {
        private sealed partial class mo
        {
            /// <summary>
            /// Declares columns and the primary key for one entity. Passing an int key name to
            /// HasKey makes that property alone the primary key.
            /// </summary>
            internal void vlx(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1309077));
                b.Property<int>(tu.chtf(1309093));
                // This max-length argument is also used on the line above and on the line with the
                // table's last int-typed name above it. Changing the value it returns resizes
                // every one of these columns together.
                b.Property<string>(tu.chtf(1309096)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1309106)).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(1309077));
                b.Property<short>(tu.chtf(1309133)).HasColumnType(tu.chtf(1309142));
                b.Property<string>(tu.chtf(1309146)).HasMaxLength(tx.chtl(177));
                b.ToTable(tu.chtf(1309156));
                b.Property<string>(tu.chtf(1295874)).HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(1295888));
            }

            /// <summary>
            /// Configures an entity with a key that the database fills on insert, a NOT NULL
            /// string, and two non-unique indexes.
            /// </summary>
            internal void vly(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1296269)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(1296274)).IsRequired().HasMaxLength(tx.chtl(142));
                b.ToTable(tu.chtf(1296277));
                b.Property<string>(tu.chtf(1296301)).HasMaxLength(tx.chtl(22));
                b.Property<short>(tu.chtf(1295387)).HasColumnType(tu.chtf(1295406));
                // This property uses the same store type as its neighbours, but because it is
                // short? its column accepts NULL.
                b.Property<short?>(tu.chtf(1295425)).HasColumnType(tu.chtf(1295406));
                b.Property<short>(tu.chtf(1295446)).HasColumnType(tu.chtf(1295406));
                b.Property<int?>(tu.chtf(1295725));
                b.Property<int>(tu.chtf(1295750));
                // HasIndex without IsUnique builds a plain index, so duplicate values are still
                // allowed in this nullable column.
                b.HasIndex(tu.chtf(1295725));
                b.Property<string>(tu.chtf(1295767)).HasMaxLength(tx.chtl(179));
                b.HasIndex(tu.chtf(1295750));
                b.HasKey(tu.chtf(1296269));
            }

            /// <summary>
            /// Configures a small entity that also carries seed data.
            /// </summary>
            internal void vlz(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1295780)).ValueGeneratedOnAdd();
                b.Property<short>(tu.chtf(1295800)).HasColumnType(tu.chtf(1295817));
                b.HasKey(tu.chtf(1295780));
                b.Property<short>(tu.chtf(1295821)).HasColumnType(tu.chtf(1295817));
                // EF Core inserts this seed row through migrations. Editing any of its six values
                // makes the next generated migration update the row rather than insert a new one.
                b.HasData(new br<int, string, string, short, short, string>(1, "", tu.chtf(1295838), 0, 0, ""));
                b.Property<string>(tu.chtf(1295845));
                b.ToTable(tu.chtf(1295857));
                // IsRequired makes this string column NOT NULL, unlike the unconstrained string
                // properties beside it.
                b.Property<string>(tu.chtf(1294871)).IsRequired();
                b.Property<string>(tu.chtf(1294878));
            }

            /// <summary>
            /// Configures an entity with a generated key, two indexed int columns and required,
            /// length-limited strings.
            /// </summary>
            internal void vma(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1294955)).ValueGeneratedOnAdd();
                b.ToTable(tu.chtf(1294952));
                b.Property<int?>(tu.chtf(1294970));
                b.HasKey(tu.chtf(1294955));
                b.Property<string>(tu.chtf(1294995)).IsRequired().HasMaxLength(tx.chtl(142));
                b.Property<int>(tu.chtf(1295003));
                b.HasIndex(tu.chtf(1294970));
                b.Property<string>(tu.chtf(1295017)).HasMaxLength(tx.chtl(178));
                b.HasIndex(tu.chtf(1295003));
                b.Property<short>(tu.chtf(1295035)).HasColumnType(tu.chtf(1295057));
                b.Property<short>(tu.chtf(1295064)).HasColumnType(tu.chtf(1295057));
                b.Property<string>(tu.chtf(1295085)).IsRequired().HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures an entity with several double columns, length-limited strings and a
            /// required byte array.
            /// </summary>
            internal void vmb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1295138)).ValueGeneratedOnAdd();
                b.Property<double>(tu.chtf(1295147));
                b.Property<string>(tu.chtf(1295154)).HasMaxLength(tx.chtl(178));
                b.Property<double>(tu.chtf(1295161));
                b.Property<double>(tu.chtf(1295182));
                b.Property<string>(tu.chtf(1295203)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1295215)).HasMaxLength(tx.chtl(179));
                // A byte[] property with IsRequired maps to a NOT NULL binary column, capped at
                // the length passed to HasMaxLength.
                b.Property<byte[]>(tu.chtf(1295222)).IsRequired().HasMaxLength(tx.chtl(173));
                b.Property<string>(tu.chtf(1295239)).HasMaxLength(tx.chtl(142));
                b.HasKey(tu.chtf(1295138));
                b.ToTable(tu.chtf(1295257));
                b.Property<double>(tu.chtf(1295274));
                b.Property<string>(tu.chtf(1295280)).HasMaxLength(tx.chtl(142));
                b.Property<string>(tu.chtf(1295288)).HasMaxLength(tx.chtl(220));
            }

            /// <summary>
            /// Configures an entity that has both a generated primary key and a named alternate
            /// key.
            /// </summary>
            internal void vmc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1295301)).ValueGeneratedOnAdd();
                b.Property<byte[]>(tu.chtf(1295306)).IsRequired().HasMaxLength(tx.chtl(173));
                b.ToTable(tu.chtf(1295309));
                // An alternate key adds a unique constraint under the given name and makes its
                // property non-nullable. Duplicate values in this string column are rejected by
                // the database.
                b.HasAlternateKey(tu.chtf(1295322)).HasName(tu.chtf(1295329));
                b.Property<string>(tu.chtf(1295322)).IsRequired().HasMaxLength(tx.chtl(178));
                b.HasKey(tu.chtf(1295301));
                b.Property<string>(tu.chtf(1295341)).IsRequired().HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Adds two many-to-one relationships from this entity, each with its own foreign-key
            /// property and constraint name. Both pass the same inverse-navigation argument to
            /// WithMany.
            /// </summary>
            internal void vmd(EntityTypeBuilder b)
            {
                // HasOne takes the related entity's type name and this entity's navigation name.
                // The value cast to DeleteBehavior is the same in every explicit OnDelete call in
                // this class.
                b.HasOne(tu.chtf(1295348), tu.chtf(1294379)).WithMany(tu.chtf(1294396)).HasForeignKey(tu.chtf(1294428))
                    .HasConstraintName(tu.chtf(1294459))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1294496), tu.chtf(1294541)).WithMany(tu.chtf(1294396)).HasForeignKey(tu.chtf(1294561))
                    .HasConstraintName(tu.chtf(1294687))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void vme(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1294747), tu.chtf(1298114)).WithMany(tu.chtf(1298136)).HasForeignKey(tu.chtf(1298183))
                    .HasConstraintName(tu.chtf(1298216))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// No HasConstraintName is given here, so EF Core derives the foreign-key constraint
            /// name by its own convention.
            /// </summary>
            internal void vmf(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1298274), tu.chtf(1298317)).WithMany(tu.chtf(1298338)).HasForeignKey(tu.chtf(1298365))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void vmh(EntityTypeBuilder b)
            {
                // For a one-to-one link, the first argument to HasForeignKey names the dependent
                // entity type that holds the key, and the second names its foreign-key property.
                b.HasOne(tu.chtf(1297615), tu.chtf(1297677)).WithOne(tu.chtf(1297694)).HasForeignKey(tu.chtf(1297731), tu.chtf(1297790))
                    .HasConstraintName(tu.chtf(1297805))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1297861), tu.chtf(1297913)).WithMany(tu.chtf(1296919)).HasForeignKey(tu.chtf(1296964))
                    .HasConstraintName(tu.chtf(1297018))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Like the method above, this pairs a one-to-one relationship with a one-to-many
            /// relationship on the same builder.
            /// </summary>
            internal void vmi(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1297076), tu.chtf(1297139)).WithOne(tu.chtf(1297148)).HasForeignKey(tu.chtf(1297182), tu.chtf(1297238))
                    .HasConstraintName(tu.chtf(1297253))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(1297306), tu.chtf(1297355)).WithMany(tu.chtf(1297374)).HasForeignKey(tu.chtf(1297407))
                    .HasConstraintName(tu.chtf(1296400))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds one named many-to-one relationship with the shared delete behavior.
            /// </summary>
            internal void vmk(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1296606), tu.chtf(1296649)).WithMany(tu.chtf(1296670)).HasForeignKey(tu.chtf(1296694))
                    .HasConstraintName(tu.chtf(1296713))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            internal void vml(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1296755), tu.chtf(1296798)).WithMany(tu.chtf(1296819)).HasForeignKey(tu.chtf(1296838))
                    .HasConstraintName(tu.chtf(1296857))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Adds one many-to-one relationship that has no explicit constraint name.
            /// </summary>
            internal void vmm(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1300203), tu.chtf(1300248)).WithMany(tu.chtf(1300267)).HasForeignKey(tu.chtf(1300274))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }

            /// <summary>
            /// Both relationships use the same WithMany argument. The first has no OnDelete call,
            /// so EF Core's convention decides: Cascade when the foreign key is required, and
            /// ClientSetNull when it is optional.
            /// </summary>
            internal void vmo(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(1300471), tu.chtf(1299484)).WithMany(tu.chtf(1299507)).HasForeignKey(tu.chtf(1299517));
                b.HasOne(tu.chtf(1299538), tu.chtf(1299574)).WithMany(tu.chtf(1299507)).HasForeignKey(tu.chtf(1299580))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
        }
    }
}
