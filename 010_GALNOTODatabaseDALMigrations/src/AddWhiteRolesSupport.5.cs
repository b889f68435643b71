/*
 * Describes, for Entity Framework Core, twelve entity types as the model stands after the
 * AddWhiteRolesSupport migration, one private static helper per entity. Each helper receives an
 * EntityTypeBuilder and declares that entity's columns, primary key, table and, for eight of them,
 * fixed seed rows. The helpers share no state and touch only the builder passed in. Every property
 * and table name comes from StringTable.Get, and every length limit from NumberTable.Get, so the
 * mapping depends on those lookups returning the same values on each build.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20220909083123_AddWhiteRolesSupport")]
public partial class AddWhiteRolesSupport:Migration
{
    private static void BuildMLInstalleddeviceRoleReleasedriverAction(EntityTypeBuilder b)
    {
        // The key is generated by the database on insert, yet the seed rows below still give
        // explicit Ids, as HasData requires.
        b.Property<int>(StringTable.Get(2099811)).ValueGeneratedOnAdd();

        b.Property<string>(StringTable.Get(2099808))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(159));

        b.Property<short>(StringTable.Get(2099827))
            .HasColumnType(StringTable.Get(2099833));

        // Uses the same StringTable id as the first property, so the key stays on that column;
        // changing only one of the two ids would point the key at another name.
        b.HasKey(StringTable.Get(2099811));

        b.ToTable(StringTable.Get(2099837));

        // HasData matches anonymous members to model properties by name, so Id, Ordering and Name
        // must equal the strings returned for the properties above. All three rows share Ordering
        // 1.
        b.HasData(
            new
            {
                Id = 1,
                Ordering = (short)1,
                Name = StringTable.Get(2099859)
            },
            new
            {
                Id = 2,
                Ordering = (short)1,
                Name = StringTable.Get(2099868)
            },
            new
            {
                Id = 3,
                Ordering = (short)1,
                Name = StringTable.Get(2099891)
            });
    }

    private static void BuildMLInstalleddeviceRoleReleasedriverRunevent(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099901)).ValueGeneratedOnAdd();

        // A non-nullable DateTime with no column type given, so the provider's default date type
        // applies.
        b.Property<DateTime>(StringTable.Get(2099906));

        b.HasKey(StringTable.Get(2099901));

        b.ToTable(StringTable.Get(2099912));

        // The timestamp is built from fixed parts (midnight, month 3, year and day from
        // NumberTable), so the seed compares equal across builds and later migrations see no
        // change.
        b.HasData(
            new
            {
                Id = 1,
                CreatedAt = new DateTime(NumberTable.Get(256), 3, NumberTable.Get(22), 0, 0, 0, 0, DateTimeKind.Unspecified)
            });
    }

    private static void BuildMLInstalleddeviceRoleReleasedriverState(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099936));

        b.Property<string>(StringTable.Get(2099966))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(177));

        b.HasKey(StringTable.Get(2099936));

        b.ToTable(StringTable.Get(2099941));

        // Ids run 0 to 4, so 0 is a real state here rather than "unset". Migrations compare seed
        // rows by key: editing a Name yields an update, and dropping an Id yields a delete.
        b.HasData(
            new
            {
                Id = 0,
                Name = StringTable.Get(2099969)
            },
            new
            {
                Id = 1,
                Name = StringTable.Get(2099977)
            },
            new
            {
                Id = 2,
                Name = StringTable.Get(2099984)
            },
            new
            {
                Id = 3,
                Name = StringTable.Get(2099997)
            },
            new
            {
                Id = 4,
                Name = StringTable.Get(2100011)
            });
    }

    private static void BuildMLPerson(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2100016));

        b.Property<string>(StringTable.Get(2100055))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(170));

        b.HasKey(StringTable.Get(2100016));

        b.ToTable(StringTable.Get(2100021));

        // Two seed rows with Ids 0 and 1.
        b.HasData(
            new
            {
                Id = 0,
                Name = StringTable.Get(2100047)
            },
            new
            {
                Id = 1,
                Name = StringTable.Get(2100050)
            });
    }

    private static void BuildMLPersonFields(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2100058));

        // Not marked required; with nullable annotations disabled, the string maps to a nullable
        // column.
        b.Property<string>(StringTable.Get(2100070));

        b.Property<int>(StringTable.Get(2100096));

        b.HasKey(StringTable.Get(2100058));

        // Indexes the int column so lookups by it avoid a full scan; no relationship is declared
        // on it here.
        b.HasIndex(StringTable.Get(2100096));

        b.ToTable(StringTable.Get(2100073));
    }

    private static void BuildMLReleasedriverAction(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2100121));

        b.Property<string>(StringTable.Get(2100174))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(177));

        b.HasKey(StringTable.Get(2100121));

        b.ToTable(StringTable.Get(2100126));

        // Seeds Ids 0 to 2, the same 0-based pattern as the other state-like tables.
        b.HasData(
            new
            {
                Id = 0,
                Name = StringTable.Get(2100150)
            },
            new
            {
                Id = 1,
                Name = StringTable.Get(2100158)
            },
            new
            {
                Id = 2,
                Name = StringTable.Get(2100166)
            });
    }

    private static void BuildMLReleasedriverRole(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2100177));

        // An explicit column type takes the place of a length limit; the column is nullable and
        // unseeded.
        b.Property<string>(StringTable.Get(2100189))
            .HasColumnType(StringTable.Get(2100209));

        b.HasKey(StringTable.Get(2100177));

        b.ToTable(StringTable.Get(2100212));
    }

    private static void BuildMLReleasedriverRunevent(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099212));

        b.Property<int>(StringTable.Get(2099254));

        b.HasKey(StringTable.Get(2099212));

        // The second int column gets an index, as in BuildMLPersonFields.
        b.HasIndex(StringTable.Get(2099254));

        b.ToTable(StringTable.Get(2099224));
    }

    private static void BuildMLReleasedriverState(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099278));

        b.Property<string>(StringTable.Get(2099325))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(177));

        b.HasKey(StringTable.Get(2099278));

        b.ToTable(StringTable.Get(2099283));

        // Two seed rows with Ids 0 and 1.
        b.HasData(
            new
            {
                Id = 0,
                Name = StringTable.Get(2099306)
            },
            new
            {
                Id = 1,
                Name = StringTable.Get(2099312)
            });
    }

    private static void BuildMLReleasedriverType(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099328));

        b.Property<string>(StringTable.Get(2099333))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(177));

        b.HasKey(StringTable.Get(2099328));

        b.ToTable(StringTable.Get(2099369));

        // Unlike most lookup tables here, these Ids start at 1, so no row has Id 0.
        b.HasData(
            new
            {
                Id = 1,
                Name = StringTable.Get(2099336)
            },
            new
            {
                Id = 2,
                Name = StringTable.Get(2099348)
            },
            new
            {
                Id = 3,
                Name = StringTable.Get(2099363)
            });
    }

    private static void BuildMLReleasedriverMode(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099389));

        b.Property<string>(StringTable.Get(2099412))
            .IsRequired()
            .HasMaxLength(NumberTable.Get(170));

        b.HasKey(StringTable.Get(2099389));

        b.ToTable(StringTable.Get(2099396));

        // Two seed rows with Ids 0 and 1.
        b.HasData(
            new
            {
                Id = 0,
                Name = StringTable.Get(2099394)
            },
            new
            {
                Id = 1,
                Name = StringTable.Get(2099399)
            });
    }

    private static void BuildMLSHLDevice(EntityTypeBuilder b)
    {
        b.Property<int>(StringTable.Get(2099423));

        // Length-limited but optional, so null is allowed while longer strings are rejected by the
        // column size.
        b.Property<string>(StringTable.Get(2099435))
            .HasMaxLength(NumberTable.Get(177));

        b.Property<int>(StringTable.Get(2099438));

        b.HasKey(StringTable.Get(2099423));

        // Indexes the int column, matching the pattern in BuildMLPersonFields and
        // BuildMLReleasedriverRunevent.
        b.HasIndex(StringTable.Get(2099438));

        b.ToTable(StringTable.Get(2099459));
    }
}
