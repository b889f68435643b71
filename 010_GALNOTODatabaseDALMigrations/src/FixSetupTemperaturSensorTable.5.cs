/*
 * Describes, for an Entity Framework Core migration, the target model of six tables. Three of them
 * have auto-increment integer keys and indexed columns, and three are lookup tables seeded with
 * fixed rows. Each method takes a non-generic EntityTypeBuilder and declares its columns by name
 * and store type, then the primary key, any indexes and the table name. The methods share no state
 * and none calls another, so each can be applied to its own builder in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureSensorSetup(EntityTypeBuilder b)
            {
                // Property is called twice for Id, and both calls return the builder of the same
                // property. The value generation and column type set here therefore combine with
                // the MySQL identity (AUTO_INCREMENT) setting on the next line.
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("Id").UseMySqlIdentityColumn();
                b.Property<int>(tu.chtf(4757688)).HasColumnType("int");
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<int>(tu.chtf(4757777)).HasColumnType("int");
                // Port is not marked required, so it maps to a nullable column. The length 100
                // appears both as the model maximum and inside the store type, so changing one
                // without the other leaves them out of step.
                b.Property<string>("Port").HasMaxLength(100).HasColumnType("varchar(100)");
                b.Property<int>("SensorCount").HasColumnType("int");
                b.HasKey("Id");
                // Each index reuses the exact name argument of a property declared above. None of
                // them calls IsUnique, so duplicate values stay allowed in every indexed column.
                b.HasIndex(tu.chtf(4757688));
                b.HasIndex("DeviceId");
                b.HasIndex(tu.chtf(4757777));
                b.ToTable(tu.chtf(4757763));
            }

            internal void ConfigureTwoValueLookup(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4757803)).HasColumnType(tu.chtf(4757800));
                b.Property<string>(tu.chtf(4757804)).IsRequired().HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4757815));
                // The seeded keys below must stay distinct. Adding a third value means adding a
                // row with key 2.
                b.HasKey(tu.chtf(4757803));
                b.ToTable(tu.chtf(4757826));
                // EF Core compares these seed rows with the previous model snapshot. Editing or
                // removing a row makes the next migration emit an update or delete for it.
                b.HasData(
                    new n<int, string>(0, tu.chtf(4757853)),
                    new n<int, string>(1, tu.chtf(4757857)));
            }

            internal void ConfigureThreeValueLookup(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4757860)).HasColumnType(tu.chtf(4757865));
                // This uses the same length expression as the other lookup name columns, so all
                // three share one maximum length.
                b.Property<string>(tu.chtf(4757885)).IsRequired().HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4757888));
                b.HasKey(tu.chtf(4757860));
                b.ToTable(tu.chtf(4757907));
                // There are three rows, keyed 0 to 2, contiguous from zero like the other lookups.
                b.HasData(
                    new n<int, string>(0, tu.chtf(4757869)),
                    new n<int, string>(1, tu.chtf(4757872)),
                    new n<int, string>(2, tu.chtf(4757882)));
            }

            internal void ConfigureFourValueLookup(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4757924)).HasColumnType(tu.chtf(4757929));
                b.Property<string>(tu.chtf(4810250)).IsRequired().HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4810253));
                b.HasKey(tu.chtf(4757924));
                b.ToTable(tu.chtf(4757933));
                // There are four rows, keyed 0 to 3. A new entry would take key 4.
                b.HasData(
                    new n<int, string>(0, tu.chtf(4757967)),
                    new n<int, string>(1, tu.chtf(4757977)),
                    new n<int, string>(2, tu.chtf(4757993)),
                    new n<int, string>(3, tu.chtf(4810241)));
            }

            internal void ConfigureMeasurement(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4810264)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4810269));
                // As with Id above, this second call adds MySQL identity generation to the same
                // key property.
                b.Property<int>(tu.chtf(4810264)).UseMySqlIdentityColumn();
                b.Property<DateTime>(tu.chtf(4810273)).HasColumnType(tu.chtf(4810303));
                b.Property<string>(tu.chtf(4810315)).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(4810325));
                b.Property<double>(tu.chtf(4810352)).HasColumnType(tu.chtf(4810367));
                // The type is a nullable int, so a row may hold no value here. The column is
                // indexed below under the same name argument.
                b.Property<int?>(tu.chtf(4810368)).HasColumnType(tu.chtf(4810269));
                b.Property<double>(tu.chtf(4810389)).HasColumnType(tu.chtf(4810367));
                b.Property<double>(tu.chtf(4810396)).HasColumnType(tu.chtf(4810367));
                b.HasKey(tu.chtf(4810264));
                // This indexes the length-limited string column, and the index is non-unique.
                b.HasIndex(tu.chtf(4810315));
                b.HasIndex(tu.chtf(4810368));
                b.ToTable(tu.chtf(4810337));
            }

            internal void ConfigureDevice(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4810411)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4810408));
                b.Property<int>(tu.chtf(4810411)).UseMySqlIdentityColumn();
                b.Property<int>(tu.chtf(4810425)).HasColumnType(tu.chtf(4810408));
                b.Property<int>(tu.chtf(4810442)).HasColumnType(tu.chtf(4810408));
                b.Property<string>(tu.chtf(4810458)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4810461));
                b.Property<string>(tu.chtf(4810472)).IsRequired().HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(4810603));
                // Both ulong columns pass the same store-type argument, so they always share one
                // column type.
                b.Property<ulong>(tu.chtf(4810483)).HasColumnType(tu.chtf(4810491));
                b.Property<ulong>(tu.chtf(4810495)).HasColumnType(tu.chtf(4810491));
                b.Property<int>(tu.chtf(4810514)).HasColumnType(tu.chtf(4810408));
                b.Property<bool>(tu.chtf(4810532)).HasColumnType(tu.chtf(4810547));
                // Of the two nullable int columns, only the later one is given an index.
                b.Property<int?>(tu.chtf(4810552)).HasColumnType(tu.chtf(4810408));
                b.Property<string>(tu.chtf(4810565)).HasMaxLength(tx.chtl(16))
                    .HasColumnType(tu.chtf(4810576));
                b.Property<int?>(tu.chtf(4810589)).HasColumnType(tu.chtf(4810408));
                b.HasKey(tu.chtf(4810411));
                b.HasIndex(tu.chtf(4810425));
                b.HasIndex(tu.chtf(4810442));
                // This indexes the required string column by reusing its name argument. The index
                // is not unique, so several rows may share a value.
                b.HasIndex(tu.chtf(4810472));
                b.HasIndex(tu.chtf(4810514));
                b.HasIndex(tu.chtf(4810589));
                b.ToTable(tu.chtf(4810412));
            }
        }
    }
}
