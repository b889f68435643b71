/*
 * Defines part of an EF Core model for the AddTunableData migration. Each internal method of the
 * nested mt class takes an EntityTypeBuilder and configures one entity type through fluent calls
 * on it. The methods xna through xni map columns, keys, indexes, table names and seed rows. The
 * methods xnk through xnt wire foreign-key relationships between entities by type and navigation
 * name. The instance holds no state, so the methods do not depend on one another's results.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
        [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
        [Migration("20210728125104_AddTunableData")]
        public partial class AddTunableData : Migration
            {
                [Serializable]
                private sealed partial class mt
                {

                    /// <summary>
                    /// Maps a two-column table with a required, length-limited description and
                    /// seeds two rows. HasData needs every key value written out, and the anonymous
                    /// objects' member names must match the mapped property names, so renaming a
                    /// property without renaming the seed members breaks model validation.
                    /// </summary>
                    internal void xna(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.Property<int>(tu.chtf(1284285));
							b.Property<string>(tu.chtf(1284301)).IsRequired().HasMaxLength(tx.chtl(177));
							// The key is the first int column; this builder does not mark it
							// ValueGeneratedOnAdd, unlike the keys in xne through xni.
							b.HasKey(tu.chtf(1284285));
							b.ToTable(tu.chtf(1284304));
							b.HasData(
								new { TunableDataId = tx.chtl(0), TunableDataDescription = tu.chtf(1284290) },
								new { TunableDataId = tx.chtl(1), TunableDataDescription = tu.chtf(1284292) }
								);
						}
					internal void xnd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.Property<int>(tu.chtf(1284468));
							
							b.Property<int>(tu.chtf(1284484));
							
							b.Property<int>(tu.chtf(1284512));
							
							// Columns given the same HasMaxLength argument share one length limit,
							// so changing that argument changes every such column.
							b.Property<string>(tu.chtf(1284523)).HasMaxLength(tx.chtl(177));
							
							b.Property<short>(tu.chtf(1284528)).HasColumnType(tu.chtf(1284537));
							
							b.Property<string>(tu.chtf(1284541)).HasMaxLength(tx.chtl(178));
							
							b.Property<string>(tu.chtf(1284548)).HasMaxLength(tx.chtl(177));
							
							b.Property<string>(tu.chtf(1284559)).HasMaxLength(tx.chtl(177));
							b.HasKey(tu.chtf(1284468));
							b.ToTable(tu.chtf(1284556));
                    }
					internal void xne(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							// ValueGeneratedOnAdd lets the database supply the key on insert, so
							// new rows need not set it.
							b.Property<int>(tu.chtf(1284583)).ValueGeneratedOnAdd();
							b.Property<string>(tu.chtf(1284580)).HasMaxLength(tx.chtl(22));
							b.Property<short>(tu.chtf(1284588)).HasColumnType(tu.chtf(1336832));
							b.Property<int>(tu.chtf(1336836));
							b.Property<string>(tu.chtf(1336872)).HasMaxLength(tx.chtl(179));
							// Nullable<int> makes this column nullable, while the plain int column
							// above is required; both are indexed below.
							b.Property<System.Nullable<int>>(tu.chtf(1336884));
							b.Property<short>(tu.chtf(1336905)).HasColumnType(tu.chtf(1336832));
							b.Property<string>(tu.chtf(1336924)).IsRequired().HasMaxLength(tx.chtl(142));
							// This column shares the store type string of the non-null short
							// columns; it is nullable only because of Nullable<short>, not because
							// of the column type.
							b.Property<System.Nullable<short>>(tu.chtf(1336935)).HasColumnType(tu.chtf(1336832));
							b.HasKey(tu.chtf(1284583));
							// HasIndex without IsUnique creates non-unique indexes, so duplicate
							// values are allowed in both columns.
							b.HasIndex(tu.chtf(1336836));
							b.HasIndex(tu.chtf(1336884));
							b.ToTable(tu.chtf(1336853));
                    }
					internal void xnf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.Property<int>(tu.chtf(1336941)).ValueGeneratedOnAdd();
							// IsRequired without HasMaxLength leaves the column length to the
							// provider's default.
							b.Property<string>(tu.chtf(1336946)).IsRequired();
							b.Property<string>(tu.chtf(1336953));
							b.Property<short>(tu.chtf(1337003)).HasColumnType(tu.chtf(1337012));
							b.Property<string>(tu.chtf(1337016));
							b.Property<short>(tu.chtf(1337028)).HasColumnType(tu.chtf(1337012));
							b.ToTable(tu.chtf(1336965));
							// The seed row sets its key explicitly even though the key is
							// ValueGeneratedOnAdd, because HasData always needs key values. The
							// (short) casts keep the anonymous members' types in line with the
							// short-typed properties.
							b.HasData(
								new { AggregatorTunableBelongsToId = tx.chtl(1), AggregatorTunableBelongsToDescription = "", AggregatorTunableBelongsToName = tu.chtf(1337045), AggregatorTunableBelongsToIconId = (short)tx.chtl(0), AggregatorTunableBelongsToSizeOfIcon = (short)tx.chtl(0), AggregatorTunableBelongsToAliasName = "" }
								);
							// Declaring the key after HasData works because seed rows are checked
							// against the key only when the model is finalized.
							b.HasKey(tu.chtf(1336941));
						}
					internal void xng(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.Property<int>(tu.chtf(1337052)).ValueGeneratedOnAdd();
							
							b.Property<int>(tu.chtf(1337140));
							b.ToTable(tu.chtf(1337057));
							
							b.Property<string>(tu.chtf(1337075)).HasMaxLength(tx.chtl(178));
							
							b.Property<System.Nullable<int>>(tu.chtf(1337088));
							
							b.Property<string>(tu.chtf(1337085)).IsRequired().HasMaxLength(tx.chtl(177));
							
							b.Property<string>(tu.chtf(1337137)).IsRequired().HasMaxLength(tx.chtl(142));
							
							b.Property<short>(tu.chtf(1337113)).HasColumnType(tu.chtf(1337133));
							
							b.Property<short>(tu.chtf(1337162)).HasColumnType(tu.chtf(1337133));
							
							b.Property<short>(tu.chtf(1337168)).HasColumnType(tu.chtf(1337133));
							// Two non-unique indexes: one on a required int column and one on a
							// nullable int column.
							b.HasIndex(tu.chtf(1337140));
							b.HasKey(tu.chtf(1337052));
							b.HasIndex(tu.chtf(1337088));
						}
					internal void xnh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.Property<int>(tu.chtf(1337182)).ValueGeneratedOnAdd();
							b.Property<double>(tu.chtf(1337187));
							b.Property<string>(tu.chtf(1337200)).HasMaxLength(tx.chtl(220));
							b.Property<string>(tu.chtf(1337213)).HasMaxLength(tx.chtl(142));
							b.Property<string>(tu.chtf(1337248)).HasMaxLength(tx.chtl(178));
							b.Property<string>(tu.chtf(1337263)).HasMaxLength(tx.chtl(179));
							b.Property<string>(tu.chtf(1337270)).HasMaxLength(tx.chtl(177));
							b.Property<double>(tu.chtf(1337282));
							b.Property<double>(tu.chtf(1337303));
							// A required byte[] column with a maximum length, so its store type is
							// a bounded binary column.
							b.Property<byte[]>(tu.chtf(1337309)).IsRequired().HasMaxLength(tx.chtl(173));
							b.Property<string>(tu.chtf(1337326)).HasMaxLength(tx.chtl(142));
							b.Property<double>(tu.chtf(1337334));
							b.ToTable(tu.chtf(1337239));
							b.HasKey(tu.chtf(1337182));
						}
					internal void xni(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.Property<int>(tu.chtf(1337341)).ValueGeneratedOnAdd();
							b.Property<string>(tu.chtf(1336322)).IsRequired().HasMaxLength(tx.chtl(178));
							b.Property<string>(tu.chtf(1336341)).IsRequired().HasMaxLength(tx.chtl(177));
							b.Property<byte[]>(tu.chtf(1336348)).IsRequired().HasMaxLength(tx.chtl(173));
							b.HasKey(tu.chtf(1337341));
							// The alternate key puts a named unique constraint on the required
							// string column. That column can then also serve as the principal end
							// of relationships.
							b.HasAlternateKey(tu.chtf(1336322)).HasName(tu.chtf(1336329));
							b.ToTable(tu.chtf(1336359));
                    }
					internal void xnk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							// Links this entity to the related type named first, through the
							// navigation named second. WithMany names the inverse collection,
							// HasForeignKey names the dependent column, and HasConstraintName
							// overrides the conventional constraint name. Every relationship in
							// this class passes the same OnDelete argument.
							b.HasOne(tu.chtf(1336650), tu.chtf(1336702))
								.WithMany(tu.chtf(1336724))
								.HasForeignKey(tu.chtf(1336756))
								.HasConstraintName(tu.chtf(1336784))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xnl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							// No HasConstraintName here, so EF derives the foreign-key constraint
							// name by convention.
							b.HasOne(tu.chtf(1335818), tu.chtf(1335861))
								.WithMany(tu.chtf(1335882))
								.HasForeignKey(tu.chtf(1335909))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xnm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							// A one-to-one relationship: HasForeignKey takes the dependent entity
							// type name first, because either side could hold the key.
							b.HasOne(tu.chtf(1335928), tu.chtf(1335986))
								.WithOne(tu.chtf(1336003))
								.HasForeignKey(tu.chtf(1336039), tu.chtf(1336097))
								.HasConstraintName(tu.chtf(1336112))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xno(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.HasOne(tu.chtf(1335583), tu.chtf(1335633))
								.WithOne(tu.chtf(1335650))
								.HasForeignKey(tu.chtf(1335676), tu.chtf(1335732))
								.HasConstraintName(tu.chtf(1335755))
								.OnDelete((DeleteBehavior)tx.chtl(13));

							// A second, one-to-many relationship on the same entity; it is
							// configured independently of the one-to-one link above.
							b.HasOne(tu.chtf(1335800), tu.chtf(1338921))
								.WithMany(tu.chtf(1338940))
								.HasForeignKey(tu.chtf(1338973))
								.HasConstraintName(tu.chtf(1338998))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xnp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							// Same one-to-many shape as xnk, with an explicit constraint name.
							b.HasOne(tu.chtf(1339035), tu.chtf(1339080))
								.WithMany(tu.chtf(1339111))
								.HasForeignKey(tu.chtf(1339124))
								.HasConstraintName(tu.chtf(1339153))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xnq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.HasOne(tu.chtf(1339196), tu.chtf(1339247))
								.WithMany(tu.chtf(1339260))
								.HasForeignKey(tu.chtf(1339284))
								.HasConstraintName(tu.chtf(1339311))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xnr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.HasOne(tu.chtf(1339345), tu.chtf(1339388))
								.WithMany(tu.chtf(1338385))
								.HasForeignKey(tu.chtf(1338404))
								.HasConstraintName(tu.chtf(1338431))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xns(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							// Without HasConstraintName, the constraint name follows EF's naming
							// convention.
							b.HasOne(tu.chtf(1338461), tu.chtf(1338502))
								.WithMany(tu.chtf(1338513))
								.HasForeignKey(tu.chtf(1338520))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
					internal void xnt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
                    {
							b.HasOne(tu.chtf(1338537), tu.chtf(1338583))
								.WithMany(tu.chtf(1338596))
								.HasForeignKey(tu.chtf(1338619))
								.OnDelete((DeleteBehavior)tx.chtl(13));

							// A second one-to-many relationship on the same entity, also with a
							// conventional constraint name.
							b.HasOne(tu.chtf(1338638), tu.chtf(1338679))
								.WithMany(tu.chtf(1338690))
								.HasForeignKey(tu.chtf(1338700))
								.OnDelete((DeleteBehavior)tx.chtl(13));
                    }
				}
            }
}
