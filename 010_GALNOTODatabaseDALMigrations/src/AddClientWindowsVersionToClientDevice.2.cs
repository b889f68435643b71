/*
 * Configures part of the target model for the AddClientWindowsVersionToClientDevice migration with
 * Entity Framework Core fluent calls. There is one method per entity type, and each sets the
 * properties, SQL column types, primary key, indexes and table name on the EntityTypeBuilder it
 * receives. Every name and column type is obtained from tu.chtf with an integer argument. A key or
 * index repeats the argument of a property configured earlier in the same method. Two methods also
 * seed fixed rows with HasData, and the methods never call one another.
 */
namespace GALNOTO.Database.DAL.Migrations;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

public partial class AddClientWindowsVersionToClientDevice : Migration
{
    private sealed partial class TargetModelBuilders
    {
        #region Internal Methods

        internal void BuildTimedValuesEntity(EntityTypeBuilder b)
        {
            // The key property is a non-nullable int without ValueGeneratedOnAdd, unlike the keys
            // of the later identity-keyed builders. Each CLR type here shares one column-type
            // argument: every int and int? uses one, and every ulong? uses another.
            _ = b.Property<int>(tu.chtf(3916683)).HasColumnType(tu.chtf(3916697));
            _ = b.Property<int?>(tu.chtf(3915783)).HasColumnType(tu.chtf(3916697));
            _ = b.Property<ulong?>(tu.chtf(3916786)).HasColumnType(tu.chtf(3916708));
            _ = b.Property<int>(tu.chtf(3915815)).HasColumnType(tu.chtf(3916697));
            _ = b.Property<int>(tu.chtf(3916712)).HasColumnType(tu.chtf(3916697));
            _ = b.Property<ulong?>(tu.chtf(3916760)).HasColumnType(tu.chtf(3916708));
            _ = b.Property<int?>(tu.chtf(3915805)).HasColumnType(tu.chtf(3916697));
            _ = b.Property<DateTime?>(tu.chtf(3916795)).HasColumnType(tu.chtf(3916796));
            _ = b.Property<TimeSpan>(tu.chtf(3916769)).HasColumnType(tu.chtf(3916778));
            _ = b.Property<ulong?>(tu.chtf(3916701)).HasColumnType(tu.chtf(3916708));
            _ = b.Property<ulong?>(tu.chtf(3915796)).HasColumnType(tu.chtf(3916708));
            _ = b.Property<ulong?>(tu.chtf(3916746)).HasColumnType(tu.chtf(3916708));
            _ = b.Property<ulong?>(tu.chtf(3915788)).HasColumnType(tu.chtf(3916708));
            _ = b.Property<ulong?>(tu.chtf(3916753)).HasColumnType(tu.chtf(3916708));
            // The key and index reuse the arguments of the first and fifth properties configured
            // above. No IsUnique call is made, so the index is single-column and non-unique.
            _ = b.HasKey(tu.chtf(3916683));
            _ = b.HasIndex(tu.chtf(3916712));
            _ = b.ToTable(tu.chtf(3915822));
            return;
        }

        internal void BuildSixValueLookupEntity(EntityTypeBuilder b)
        {
            // Like the three-value lookup below, this key is not marked ValueGeneratedOnAdd, so
            // the seeded Ids below are stored exactly as given.
            _ = b.Property<int>(tu.chtf(3915851)).HasColumnType(tu.chtf(3915848));
            _ = b.Property<string>(tu.chtf(3915898)).IsRequired().HasMaxLength(177).HasColumnType(tu.chtf(3915901));
            _ = b.HasKey(tu.chtf(3915851));
            _ = b.ToTable(tu.chtf(3915912));
            // EF Core matches seed rows to properties by the anonymous members Id and Name, so the
            // two properties configured above must carry those names. Every seeded name must be
            // non-null and at most 177 characters because the column is required with that limit.
            // Migrations insert, update or delete these six rows (Id 0 to 5) whenever they differ
            // from the previous model.
            _ = b.HasData(new { Id = 0, Name = tu.chtf(3915852) },
                          new { Id = 1, Name = tu.chtf(3915863) },
                          new { Id = 2, Name = tu.chtf(3915870) },
                          new { Id = 3, Name = tu.chtf(3915872) },
                          new { Id = 4, Name = tu.chtf(3915881) },
                          new { Id = 5, Name = tu.chtf(3915889) });
            return;
        }

        internal void BuildLongKeyedTextEntity(EntityTypeBuilder b)
        {
            // This is the only long key. ValueGeneratedOnAdd lets the database assign it on
            // insert.
            _ = b.Property<long>(tu.chtf(3915944)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3915949));
            // Of the five string columns, only one is required (max 142) and only two have a
            // length limit. The three sharing one column-type argument have no maximum length
            // configured.
            _ = b.Property<string>(tu.chtf(3915995)).HasColumnType(tu.chtf(3915980));
            _ = b.Property<string>(tu.chtf(3915958)).IsRequired().HasMaxLength(142).HasColumnType(tu.chtf(3915961));
            _ = b.Property<string>(tu.chtf(3915973)).HasColumnType(tu.chtf(3915980));
            _ = b.Property<string>(tu.chtf(3916025)).HasColumnType(tu.chtf(3915980));
            _ = b.Property<string>(tu.chtf(3916028)).HasMaxLength(178).HasColumnType(tu.chtf(3916036));
            _ = b.HasKey(tu.chtf(3915944));
            _ = b.ToTable(tu.chtf(3916004));
            return;
        }

        internal void BuildThreeValueLookupEntity(EntityTypeBuilder b)
        {
            _ = b.Property<int>(tu.chtf(3916048)).HasColumnType(tu.chtf(3916053));
            _ = b.Property<string>(tu.chtf(3916093)).IsRequired().HasMaxLength(177).HasColumnType(tu.chtf(3916096));
            _ = b.HasKey(tu.chtf(3916048));
            _ = b.ToTable(tu.chtf(3916115));
            // The same seeding rules as the six-value lookup apply, here with three rows, Id 0 to
            // 2.
            _ = b.HasData(new { Id = 0, Name = tu.chtf(3916057) },
                          new { Id = 1, Name = tu.chtf(3916068) },
                          new { Id = 2, Name = tu.chtf(3916080) });
            return;
        }

        internal void BuildTimestampedEntity(EntityTypeBuilder b)
        {
            // The identity key and the second int column share one column-type argument. The
            // DateTime column is non-nullable, so every row needs a value.
            _ = b.Property<int>(tu.chtf(3916141)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3916146));
            _ = b.Property<int>(tu.chtf(3916235)).HasColumnType(tu.chtf(3916146));
            _ = b.Property<DateTime>(tu.chtf(3916193)).HasColumnType(tu.chtf(3916223));
            _ = b.Property<string>(tu.chtf(3916150)).HasMaxLength(142).HasColumnType(tu.chtf(3916160));
            _ = b.HasKey(tu.chtf(3916141));
            // This index covers the optional string column limited to 142 characters, so rows with
            // a null value are still allowed.
            _ = b.HasIndex(tu.chtf(3916150));
            _ = b.ToTable(tu.chtf(3916172));
            return;
        }

        internal void BuildMultiIndexedEntity(EntityTypeBuilder b)
        {
            _ = b.Property<int>(tu.chtf(3916247)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3916244));
            _ = b.Property<int>(tu.chtf(3919422)).HasColumnType(tu.chtf(3916244));
            _ = b.Property<ulong>(tu.chtf(3919455)).HasColumnType(tu.chtf(3919456));
            _ = b.Property<string>(tu.chtf(3919400)).HasMaxLength(177).HasColumnType(tu.chtf(3919411));
            _ = b.Property<int?>(tu.chtf(3919367)).HasColumnType(tu.chtf(3916244));
            _ = b.Property<string>(tu.chtf(3916248)).IsRequired().HasMaxLength(178).HasColumnType(tu.chtf(3916270));
            _ = b.Property<int?>(tu.chtf(3919424)).HasColumnType(tu.chtf(3916244));
            _ = b.Property<int?>(tu.chtf(3916282)).HasColumnType(tu.chtf(3916244));
            _ = b.Property<int>(tu.chtf(3919438)).HasColumnType(tu.chtf(3916244));
            // Each of the three indexes below covers a single column and none is unique. Two of
            // them are on nullable ints.
            _ = b.HasKey(tu.chtf(3916247));
            _ = b.HasIndex(tu.chtf(3919367));
            _ = b.HasIndex(tu.chtf(3919424));
            _ = b.HasIndex(tu.chtf(3919438));
            _ = b.ToTable(tu.chtf(3919386));
            return;
        }

        internal void BuildLinkEntity(EntityTypeBuilder b)
        {
            _ = b.Property<int>(tu.chtf(3919460)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3919465));
            _ = b.Property<int>(tu.chtf(3919550)).HasColumnType(tu.chtf(3919465));
            _ = b.Property<int>(tu.chtf(3919522)).HasColumnType(tu.chtf(3919465));
            _ = b.Property<int>(tu.chtf(3919469)).HasColumnType(tu.chtf(3919465));
            _ = b.Property<int>(tu.chtf(3919495)).HasColumnType(tu.chtf(3919465));
            _ = b.Property<string>(tu.chtf(3919576)).HasMaxLength(182).HasColumnType(tu.chtf(3919580));
            // Three of the four non-key int columns are indexed. The one declared right after the
            // key is not indexed. This method configures no relationships, so these indexes do not
            // enforce any link between tables.
            _ = b.HasKey(tu.chtf(3919460));
            _ = b.HasIndex(tu.chtf(3919522));
            _ = b.HasIndex(tu.chtf(3919469));
            _ = b.HasIndex(tu.chtf(3919495));
            _ = b.ToTable(tu.chtf(3919562));
            return;
        }

        #endregion
    }
}
