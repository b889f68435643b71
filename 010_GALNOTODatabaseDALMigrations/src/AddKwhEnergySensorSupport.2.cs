/*
 * Configures Entity Framework Core entities for a migration: each method takes an
 * EntityTypeBuilder and declares properties by name, then sets the key, indexes and table name,
 * and one also seeds rows. The methods share no state and each changes only the builder it is
 * given, so they can run in any order. Column and table names come from ProtectedStrings lookups,
 * and length limits come from ProtectedValues.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddKwhEnergySensorSupport: Migration
    {
        protected void ConfigureIdEntity(EntityTypeBuilder b)
        {
            // The database generates Id on insert, so new rows need no value for it.
            b.Property<int>("Id").ValueGeneratedOnAdd();
            // This string column has a length cap but no IsRequired, so it may be null.
            b.Property<string>(ProtectedStrings.Get(1382832)).HasMaxLength(ProtectedValues.Get(177));
            b.HasKey("Id");
            b.ToTable(ProtectedStrings.Get(1382819));
        }
        protected void ConfigureShlDeviceLookup(EntityTypeBuilder b)
        {
            b.Property<int>("ShlDeviceId");
            // Unlike the string column in ConfigureIdEntity, this one is required.
            b.Property<string>(ProtectedStrings.Get(1435185)).IsRequired().HasMaxLength(ProtectedValues.Get(177));
            b.HasKey("ShlDeviceId");
            b.ToTable(ProtectedStrings.Get(1435188));
            // Seeds eleven rows with explicit keys 0 through 10, so the migration inserts them and
            // those key values are in use afterwards.
            b.HasData(
                new SeedRow<int, string>(0, ProtectedStrings.Get(1382840)),
                new SeedRow<int, string>(1, ProtectedStrings.Get(1382855)),
                new SeedRow<int, string>(2, ProtectedStrings.Get(1382863)),
                new SeedRow<int, string>(3, ProtectedStrings.Get(1382870)),
                new SeedRow<int, string>(4, ProtectedStrings.Get(1382879)),
                new SeedRow<int, string>(5, ProtectedStrings.Get(1382881)),
                new SeedRow<int, string>(6, ProtectedStrings.Get(1382899)),
                new SeedRow<int, string>(7, ProtectedStrings.Get(1435136)),
                new SeedRow<int, string>(8, ProtectedStrings.Get(1435161)),
                new SeedRow<int, string>(9, ProtectedStrings.Get(1435164)),
                new SeedRow<int, string>(10, ProtectedStrings.Get(1435174)));
        }
        protected void ConfigureBucket(EntityTypeBuilder b)
        {
            b.Property<int>("BucketId").ValueGeneratedOnAdd();
            b.Property<int>(ProtectedStrings.Get(1435279));
            b.Property<int>(ProtectedStrings.Get(1435253));
            // The explicit column type overrides the provider's default mapping for a short.
            b.Property<short>(ProtectedStrings.Get(1435310)).HasColumnType(ProtectedStrings.Get(1435325));
            b.HasKey("BucketId");
            // The two int columns get separate single-column indexes rather than one composite
            // index.
            b.HasIndex(ProtectedStrings.Get(1435279));
            b.HasIndex(ProtectedStrings.Get(1435253));
            b.ToTable(ProtectedStrings.Get(1435226));
        }
        protected void ConfigureIndexedEntity(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(1435361)).ValueGeneratedOnAdd();
            b.Property<int>(ProtectedStrings.Get(1435369));
            // The length limit comes from a different ProtectedValues entry than the other string
            // columns in this class use.
            b.Property<string>(ProtectedStrings.Get(1435434)).HasMaxLength(ProtectedValues.Get(178));
            b.HasKey(ProtectedStrings.Get(1435361));
            // Gives the index an explicit name instead of the name EF would generate.
            b.HasIndex(ProtectedStrings.Get(1435369)).HasName(ProtectedStrings.Get(1435448));
            b.ToTable(ProtectedStrings.Get(1435397));
        }
    }
}
