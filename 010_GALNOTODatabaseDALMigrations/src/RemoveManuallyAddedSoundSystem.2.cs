/*
 * Configures four entity types for the EF Core model of this migration. Each is a static method
 * that takes a non-generic EntityTypeBuilder and names every property, key, index and table by
 * string. One method also attaches fixed seed rows, and two declare indexes beside their primary
 * keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728123428_RemoveManuallyAddedSoundSystem")]
    public partial class RemoveManuallyAddedSoundSystem : Migration
    {
        /// <summary>
        /// Parameterless constructor. EF Core's migration tooling creates the migration through it,
        /// and it adds no setup of its own.
        /// </summary>
        public RemoveManuallyAddedSoundSystem()
        {
        }

        private static partial class EntityTypeBuilders
        {
            /// <summary>
            /// Maps an entity with an int key generated on insert, its own table, and one
            /// length-limited string column.
            /// </summary>
            internal static void BuildLookupEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1228053)).ValueGeneratedOnAdd();
                b.ToTable(tu.chtf(1228058));
                EntityTypeBuilder entityTypeBuilder = b;
                // HasKey takes property names as an array. The slot filled here holds the same
                // name as the generated int property above, so that property becomes the primary
                // key.
                string[] obj = new string[tx.chtl(1)];
                obj[tx.chtl(0)] = tu.chtf(1228053);
                entityTypeBuilder.HasKey(obj);
                b.Property<string>(tu.chtf(1228079)).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Works like BuildLookupEntity, but the int key is not marked as generated on add.
            /// This fits the HasData rows below, which set every Id explicitly.
            /// </summary>
            internal static void BuildSeededLookupEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1228093));
                b.ToTable(tu.chtf(1228101));
                EntityTypeBuilder entityTypeBuilder = b;
                string[] obj = new string[tx.chtl(1)];
                obj[tx.chtl(0)] = tu.chtf(1228093);
                entityTypeBuilder.HasKey(obj);
                // The string column's requiredness is passed as a computed boolean rather than a
                // literal. Its length limit uses the same argument as in BuildLookupEntity.
                b.Property<string>(tu.chtf(1228098)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                // EF Core matches the anonymous objects' Id and Name members to properties by
                // name. If these rows change, the next migration emits insert, update or delete
                // statements for them.
                b.HasData(new object[]
                {
                    new { Id = tx.chtl(0), Name = tu.chtf(1228138) },
                    new { Id = tx.chtl(1), Name = tu.chtf(1228145) },
                    new { Id = tx.chtl(4), Name = tu.chtf(1228153) },
                    new { Id = tx.chtl(13), Name = tu.chtf(1228160) },
                    new { Id = tx.chtl(16), Name = tu.chtf(1228169) },
                    new { Id = tx.chtl(17), Name = tu.chtf(1228181) },
                    new { Id = tx.chtl(18), Name = tu.chtf(1228199) },
                    new { Id = tx.chtl(19), Name = tu.chtf(1228212) },
                    new { Id = tx.chtl(20), Name = tu.chtf(1228244) },
                    new { Id = tx.chtl(21), Name = tu.chtf(1228255) },
                    new { Id = tx.chtl(22), Name = tu.chtf(1228257) }
                });
            }

            /// <summary>
            /// Maps an entity with a generated int key, a short column with an explicit database
            /// column type, and two int columns that each get a non-unique index.
            /// </summary>
            internal static void BuildIndexedEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1228268)).ValueGeneratedOnAdd();
                b.Property<short>(tu.chtf(1228273)).HasColumnType(tu.chtf(1228280));
                b.Property<int>(tu.chtf(1228284));
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] obj2 = new string[tx.chtl(1)];
                obj2[tx.chtl(0)] = tu.chtf(1228284);
                entityTypeBuilder2.HasIndex(obj2);
                EntityTypeBuilder entityTypeBuilder3 = b;
                string[] obj3 = new string[tx.chtl(1)];
                obj3[tx.chtl(0)] = tu.chtf(1228268);
                entityTypeBuilder3.HasKey(obj3);
                EntityTypeBuilder entityTypeBuilder4 = b;
                string[] obj4 = new string[tx.chtl(1)];
                obj4[tx.chtl(0)] = tu.chtf(1227281);
                entityTypeBuilder4.HasIndex(obj4);
                b.ToTable(tu.chtf(1227304));
                b.Property<int>(tu.chtf(1227281));
            }

            /// <summary>
            /// Maps an entity with a generated int key, plus a second int column that carries an
            /// index with an explicit database name.
            /// </summary>
            internal static void BuildNamedIndexEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1227339)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1227336));
                EntityTypeBuilder entityTypeBuilder5 = b;
                string[] obj5 = new string[tx.chtl(1)];
                obj5[tx.chtl(0)] = tu.chtf(1227336);
                // HasName is called as a static extension method on the IndexBuilder that HasIndex
                // returns. It replaces the index name EF Core would otherwise generate.
                RelationalIndexBuilderExtensions.HasName(entityTypeBuilder5.HasIndex(obj5), tu.chtf(1227364));
                // This column's length limit comes from a different argument than the one used in
                // the other methods.
                b.Property<string>(tu.chtf(1227422)).HasMaxLength(tx.chtl(178));
                EntityTypeBuilder entityTypeBuilder6 = b;
                string[] obj6 = new string[tx.chtl(1)];
                obj6[tx.chtl(0)] = tu.chtf(1227339);
                entityTypeBuilder6.HasKey(obj6);
                b.ToTable(tu.chtf(1227424));
            }
        }
    }
}
