/*
 * Configures Entity Framework Core entity types for a migration model. Each method takes an
 * EntityTypeBuilder and declares int columns, keys, indexes and table names for one entity. The
 * methods share no state, so they can run in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        private sealed partial class ps
        {
            internal void bkii(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("int");
                b.Property<int>("AppUserId").HasColumnType("int");
                // Composite key, so a row is unique per Id and AppUserId pair and the same Id may
                // repeat for different users.
                b.HasKey("Id", "AppUserId");
                b.HasIndex("AppUserId");
                b.ToTable("AppUserDeviceDisplaySettings");
            }

            internal void bkij(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("AppUserId").HasColumnType("int");
                b.Property<int>("Id").HasColumnType("int");
                // Here AppUserId alone is the key, so each user has one row, while Id gets an
                // index that EF Core makes non-unique by default.
                b.HasKey("AppUserId");
                b.HasIndex("Id");
                b.ToTable("ShlUser");
            }

            internal void bkik(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Only declares the column, with no key, index or table mapping.
                b.Property<int>("AppUserId").HasColumnType("int");
            }

            internal void bkim(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("int");
                // The property name and column type come from tu.chtf calls with numeric arguments
                // rather than string literals.
                b.Property<string>(tu.chtf(3704342)).HasColumnType(tu.chtf(3704354));
                b.HasKey(new string[1] { "Id" });
                b.ToTable("DeviceValue");
            }
        }
    }
}
