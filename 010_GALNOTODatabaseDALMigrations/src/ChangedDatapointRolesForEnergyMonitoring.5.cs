/*
 * Builds the entity-type configuration of a migration target model: each method takes one
 * EntityTypeBuilder and declares that type's properties with column types, its primary key, its
 * indexes and its table name. Every property name, column type and table name is the result of a
 * tu.chtf call with a numeric argument, and every maximum string length comes from tx.chtl. The
 * nested class has no fields, so the methods share no state. The calls only add to the builder
 * passed in, and no method depends on another having run first.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <summary>
        /// Has no fields; every method works only on its builder argument.
        /// </summary>
        [Serializable]
        private sealed class EntityBuilders
        {
            /// <summary>
            /// Declares a store-generated int key, three double columns that share one column-type
            /// argument, a DateTime, a string and an optional int.
            /// </summary>
            internal void BuildEntity1(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2949358)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2949363));

                b.Property<double>(tu.chtf(2949367)).HasColumnType(tu.chtf(2949374));

                b.Property<double>(tu.chtf(2949383)).HasColumnType(tu.chtf(2949374));

                b.Property<DateTime>(tu.chtf(2949390)).HasColumnType(tu.chtf(2949412));

                // Uses the same argument as the nullable int declared below, so this index covers
                // that optional column.
                b.HasIndex(tu.chtf(2949424));

                b.Property<string>(tu.chtf(2949445)).HasColumnType(tu.chtf(2949463));

                b.Property<int?>(tu.chtf(2949424)).HasColumnType(tu.chtf(2949363));

                b.HasKey(tu.chtf(2949358));

                b.ToTable(tu.chtf(2949470));

                b.Property<double>(tu.chtf(2949485)).HasColumnType(tu.chtf(2949374));
            }

            internal void BuildEntity2(EntityTypeBuilder b)
            {
                // The key gets its value from the store when a row is inserted.
                b.Property<int>(tu.chtf(2949492)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2949497));

                b.ToTable(tu.chtf(2949501));

                b.Property<ulong>(tu.chtf(2949514)).HasColumnType(tu.chtf(2949522));

                b.HasKey(tu.chtf(2949492));

                b.Property<int>(tu.chtf(2949526)).HasColumnType(tu.chtf(2949497));

                // Each index in this method uses the name of an int property declared here: one
                // nullable and three required.
                b.HasIndex(tu.chtf(2949543));

                b.HasIndex(tu.chtf(2949526));

                b.HasIndex(tu.chtf(2949559));

                b.Property<int>(tu.chtf(2949543)).HasColumnType(tu.chtf(2949497));

                // A required string with a length limit; the string further down has no IsRequired
                // and so stays optional.
                b.Property<string>(tu.chtf(2949565)).IsRequired().HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(2949568));

                b.Property<int>(tu.chtf(2949580)).HasColumnType(tu.chtf(2949497));

                b.Property<string>(tu.chtf(2949606)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2949609));

                b.Property<int?>(tu.chtf(2949559)).HasColumnType(tu.chtf(2949497));

                b.HasIndex(tu.chtf(2949580));
            }

            /// <summary>
            /// Has a store-generated int key, one optional int, two strings and three required
            /// ints, two of which are indexed.
            /// </summary>
            internal void BuildEntity4(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2953131)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2953128));

                b.Property<int?>(tu.chtf(2953132)).HasColumnType(tu.chtf(2953128));

                b.HasIndex(tu.chtf(2953151));

                b.HasKey(tu.chtf(2953131));

                b.Property<string>(tu.chtf(2953169)).HasColumnType(tu.chtf(2953184));

                b.Property<int>(tu.chtf(2953151)).HasColumnType(tu.chtf(2953128));

                b.Property<int>(tu.chtf(2953199)).HasColumnType(tu.chtf(2953128));

                b.Property<string>(tu.chtf(2952202)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2952218));

                b.ToTable(tu.chtf(2952229));

                b.Property<int>(tu.chtf(2952252)).HasColumnType(tu.chtf(2953128));

                b.HasIndex(tu.chtf(2953199));
            }

            /// <summary>
            /// Unlike the keys in the first three methods, this int key is not marked
            /// ValueGeneratedOnAdd.
            /// </summary>
            internal void BuildEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2952355)).HasColumnType(tu.chtf(2952369));

                b.ToTable(tu.chtf(2952373));

                b.HasKey(tu.chtf(2952355));

                b.Property<int>(tu.chtf(2952417)).HasColumnType(tu.chtf(2952369));

                // Unlike the ulong column in the next method, this one is nullable.
                b.Property<ulong?>(tu.chtf(2952435)).HasColumnType(tu.chtf(2952445));
            }

            internal void BuildEntity7(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2952449)).HasColumnType(tu.chtf(2952471));

                b.HasKey(tu.chtf(2952449));

                b.ToTable(tu.chtf(2952475));

                b.Property<int>(tu.chtf(2952512)).HasColumnType(tu.chtf(2952471));

                b.Property<ulong>(tu.chtf(2952531)).HasColumnType(tu.chtf(2952547));
            }

            /// <summary>
            /// Both string columns share the same length argument and the same column-type
            /// argument.
            /// </summary>
            internal void BuildEntity8(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2952551)).HasColumnType(tu.chtf(2952563));

                b.HasKey(tu.chtf(2952551));

                b.Property<string>(tu.chtf(2952567)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2952576));

                b.ToTable(tu.chtf(2952595));

                b.Property<string>(tu.chtf(2952620)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2952576));
            }

            internal void BuildEntity9(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2952638)).HasColumnType(tu.chtf(2952650));

                // A composite key made of the two int properties declared in this method.
                b.HasKey(tu.chtf(2952638), tu.chtf(2952654));

                b.Property<int>(tu.chtf(2952654)).HasColumnType(tu.chtf(2952650));

                b.ToTable(tu.chtf(2952668));

                // Indexes the second key column on its own, so lookups by that column alone can
                // use an index.
                b.HasIndex(tu.chtf(2952654));
            }
        }
    }
}
