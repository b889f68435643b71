/*
 * Describes, through Entity Framework Core's EntityTypeBuilder, the schema of four MySQL tables:
 * shed_line, shed_cost, brand and country. Each method declares its columns by string name with
 * their CLR type, length and store type, then the primary key, the indexes and the table name. The
 * methods share no state, so their call order does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SecurePINasStringTypMigration : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class pr
        {
            internal void bjpy(EntityTypeBuilder b)
            {
                // Only this Id and the shed_cost Id are marked ValueGeneratedOnAdd, so the
                // database assigns them on insert.
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("BahnhofId").HasColumnType("int");
                b.Property<int>("SammelwagenId").HasColumnType("int");
                b.HasKey("Id");
                b.HasIndex("BahnhofId");
                // The unique index lets each SammelwagenId appear in at most one shed_line row,
                // while many rows may share a BahnhofId.
                b.HasIndex("SammelwagenId").IsUnique();
                b.ToTable("shed_line");
            }

            internal void bjpz(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                // Unsigned 64-bit values map to MySQL's "bigint unsigned", so Diff and Error hold
                // the full ulong range.
                b.Property<ulong>("Diff").HasColumnType("bigint unsigned");
                b.Property<string>("Device").HasMaxLength(167).HasColumnType("varchar(167)");
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<ulong>("Error").HasColumnType("bigint unsigned");
                b.Property<int>("ShedLineId").HasColumnType("int");
                b.Property<int>("DeviceTypeId").HasColumnType("int");
                b.HasKey("Id");
                b.HasIndex("DeviceId");
                b.HasIndex("ShedLineId");
                b.HasIndex("DeviceTypeId");
                b.ToTable("shed_cost");
            }

            internal void bjqa(EntityTypeBuilder b)
            {
                // This Id has no ValueGeneratedOnAdd, so each brand row must bring its own key
                // value.
                b.Property<int>("Id").HasColumnType("int");
                b.Property<string>("Logo").IsRequired().HasMaxLength(177)
                    .HasColumnType("varchar(177)");
                b.HasKey("Id");
                b.ToTable("brand");
            }

            internal void bjqb(EntityTypeBuilder b)
            {
                b.Property<int>("CountryId").HasColumnType("int");
                b.Property<string>("Abrev").HasMaxLength(167).HasColumnType("varchar(167)");
                // IsRequired makes Lang NOT NULL, while the other string columns here accept null.
                b.Property<string>("Lang").IsRequired().HasMaxLength(167)
                    .HasColumnType("varchar(167)");
                b.Property<int?>("PhoneCode").HasColumnType("int");
                b.Property<int?>("Ranking").HasColumnType("int");
                b.Property<int>("ParentCountryId").HasColumnType("int");
                b.Property<ulong>("CVersion").HasColumnType("bigint unsigned");
                b.Property<string>("Kurz").HasMaxLength(158).HasColumnType("varchar(158)");
                b.Property<int?>("NumericCode").HasColumnType("int");
                b.Property<string>("ISOCode2").HasMaxLength(167).HasColumnType("varchar(167)");
                // The key is CountryId, not a column named Id, and ParentCountryId gets a plain,
                // non-unique index.
                b.HasKey("CountryId");
                b.HasIndex("ParentCountryId");
                b.ToTable("country");
            }
        }
    }
}
