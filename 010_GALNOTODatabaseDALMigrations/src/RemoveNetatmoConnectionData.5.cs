/*
 * Describes, for one EF Core migration bound to GalnotoEntities, the model shape of three tables
 * through methods that each configure a passed-in EntityTypeBuilder by string property names
 * rather than typed members. The nested builder class holds no state, and each method touches only
 * the builder it receives, so the methods are independent of call order. Each declares columns, a
 * key and a table name; the item method also seeds fixed rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]

    [Migration("20220923091019_RemoveNetatmoConnectionData")]
public partial class RemoveNetatmoConnectionData : Migration
{
    [Serializable]
    private sealed partial class EntityBuilders
{
    /// <summary>
    /// Maps record_history_limit with an int Id as its key and an int LimitSpan column.
    /// </summary>
    internal void BuildRecordHistoryLimit(EntityTypeBuilder b)
    {
        b.Property<int>("Id");

#pragma warning disable CA1861
        b.HasKey("Id");
#pragma warning restore CA1861

        b.Property<int>("LimitSpan");

        // The index is not marked unique, so several rows may share the same LimitSpan.
        b.HasIndex("LimitSpan");

#pragma warning disable CA1861
        b.ToTable("record_history_limit");
#pragma warning restore CA1861
    }

    internal void BuildItem(EntityTypeBuilder b)
    {
        b.Property<int>("ItemId");

        b.Property<int>("Access");

#pragma warning disable CA1861
        b.ToTable("item");
#pragma warning restore CA1861

        // Name is non-null and at most 70 characters, so every seeded Name below must fit that
        // limit.
        b.Property<string>("Name")
            .IsRequired(true)
            .HasMaxLength(70);

#pragma warning disable CA1861
        b.HasKey("ItemId");
#pragma warning restore CA1861

#pragma warning disable CA1861
        // Seed rows carry explicit ItemId values, which EF compares against the model snapshot;
        // changing an id or name here produces delete, insert or update operations in the next
        // migration.
        b.HasData(
            new
            {
                ItemId = 0,
                Name = "DeviceList"
            },

            new
            {
                ItemId = 1,
                Name = "DeviceMeasurement"
            },

            new
            {
                ItemId = 4,
                Name = "Device"
            },

            new
            {
                ItemId = 13,
                Name = "Position"
            },

            new
            {
                ItemId = 16,
                Name = "UserLocation"
            },

            new
            {
                ItemId = 17,
                Name = "UserOptions"
            });
#pragma warning restore CA1861
    }

        /// <summary>
        /// Maps device_value_change with an int Id key and a MeasurementType column.
        /// </summary>
        internal void BuildDeviceValueChange(EntityTypeBuilder b)
    {
        b.Property<int>("Id");

#pragma warning disable CA1861
        b.ToTable("device_value_change");
#pragma warning restore CA1861

        // The short property is stored as a smallint column, so values outside -32768 to 32767
        // cannot be represented.
        b.Property<short>("MeasurementType")
            .HasColumnType("smallint");

#pragma warning disable CA1861
        b.HasKey("Id");
#pragma warning restore CA1861
    }
}
}
