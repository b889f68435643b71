/*
 * Entity Framework Core model-building helpers for a migration: each static method receives an
 * EntityTypeBuilder and declares one entity's properties, primary key, indexes and table mapping.
 * The seeded entity also carries five fixed rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220526130337_EditDatapiontRoles")]
    public partial class EditDatapiontRoles : Migration
    {
        /// <summary>
        /// Key is composite over both int properties, so the key index leads with the first; the
        /// extra index on the second lets lookups by that column alone use an index.
        /// </summary>
        private static void ConfigureCompositeKeyEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1663762));

            b.Property<int>(tu.chtf(1663783));

            b.HasKey(tu.chtf(1663762), tu.chtf(1663783));

            b.HasIndex(tu.chtf(1663783));

            b.ToTable(tu.chtf(1663790));
        }

        /// <summary>
        /// Single-column key on the first property, plus a non-unique index on the second.
        /// </summary>
        private static void ConfigureIndexedEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1663817));

            b.Property<int>(tu.chtf(1663853));

            b.HasKey(tu.chtf(1663817));

            b.HasIndex(tu.chtf(1663853));

            b.ToTable(tu.chtf(1663829));
        }

        private static void ConfigureSeededEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1663869));

            // Required, so the column is non-nullable, with its maximum length taken from the int
            // passed in.
            b.Property<string>(tu.chtf(1663874))
                .IsRequired()
                .HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1663869));

            b.ToTable(tu.chtf(1663898));

            // Anonymous objects must use property names matching the entity's properties;
            // migrations compare seeded rows by key to emit inserts, updates or deletes.
            b.HasData(new object[]
            {
                new
                {
                    ID = 0,
                    Name = tu.chtf(1663877)
                },

                new
                {
                    ID = 1,
                    Name = tu.chtf(1663880)
                },

                new
                {
                    ID = 2,
                    Name = tu.chtf(1663891)
                },

                new
                {
                    ID = 3,
                    Name = tu.chtf(1663888)
                },

                new
                {
                    ID = 4,
                    Name = tu.chtf(1663894)
                },
            });
        }

        private static void ConfigureShortColumnEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1663914));

            // Explicit column type overrides the provider's default mapping for short.
            b.Property<short>(tu.chtf(1663951))
                .HasColumnType(tu.chtf(1663970));

            b.HasKey(tu.chtf(1663914));

            b.ToTable(tu.chtf(1663926));
        }
    }
}
