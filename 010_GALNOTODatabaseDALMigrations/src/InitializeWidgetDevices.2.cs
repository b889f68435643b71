/*
 * Describes, for an Entity Framework Core migration, the database shape of the device-related
 * tables. Each method receives the builder for one entity type and sets its columns, length
 * limits, keys, indexes and table name, and one of them also seeds lookup rows. The methods share
 * no state and none calls another, so they can run in any order. Within each method, the key and
 * index calls refer by string name to properties declared above them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations;

public partial class InitializeWidgetDevices : Migration
{
    private sealed partial class ModelBuilderActions
    {
        /// <summary>
        /// Id is filled in by the database on insert, while DeviceGroupName is optional and capped
        /// at 30 characters; with no ToTable call, EF Core's default table naming applies.
        /// </summary>
        internal void ConfigureDeviceGroup(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("DeviceGroupName")
                .HasMaxLength(30);
            b.HasKey("Id");
        }

        internal void ConfigureDataSourceType(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            // IsRequired makes TypeName a non-null column, so inserting a row without it fails in
            // the database.
            b.Property<string>("TypeName")
                .IsRequired()
                .HasMaxLength(50);
            b.HasKey("Id");
        }

        internal void ConfigureDataSourceDescription(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            // Name and Description are both optional and both capped at 50 characters.
            b.Property<string>("Name")
                .HasMaxLength(50);
            b.Property<string>("Description")
                .HasMaxLength(50);
            b.HasKey("Id");
            b.ToTable("data_source_type");
        }

        internal void ConfigureDevice(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            // Integer column whose name is the string passed in from tu.chtf; the key and index
            // below must use that same call so they refer to this column.
            b.Property<int>(tu.chtf(229969));
            // Composite key: the same Id may appear in several rows as long as the second column
            // differs.
            b.HasKey("Id", tu.chtf(229969));
            // Because the composite key leads with Id, this separate index is what serves lookups
            // by the second key column alone.
            b.HasIndex(tu.chtf(229969));
            b.ToTable("device");
        }

        internal void ConfigureDataSource(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("Name")
                .HasMaxLength(50);
            // Description here allows only 36 characters, while Name keeps the 50-character limit.
            b.Property<string>("Description")
                .HasMaxLength(36);
            // Integer column named through tu.chtf, indexed below under the same name.
            b.Property<int>(tu.chtf(230001));
            b.HasKey("Id");
            b.HasIndex(tu.chtf(230001));
            b.ToTable("data_source");
        }

        internal void ConfigureDeviceValue(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<int>("DeviceId");
            b.Property<int>("DataSourceId");
            b.Property<int>("DeviceValueTypeId");
            b.Property<string>("Name")
                .HasMaxLength(10);
            // The CLR type is short, but HasColumnType overrides the provider's default mapping
            // and stores it as MEDIUMINT. Values written from C# therefore stay within -32768 to
            // 32767, even though the column itself could hold more.
            b.Property<short>("DeviceClassId")
                .HasColumnType("MEDIUMINT");
            b.Property<short>(tu.chtf(230285))
                .HasColumnType("MEDIUMINT");
            // Each id column gets its own index, so a filter on any one of them alone can use an
            // index.
            b.HasIndex("DataSourceId");
            b.HasIndex("DeviceId");
            b.HasIndex("DeviceValueTypeId");
            b.HasKey("Id");
            b.ToTable("device_value");
        }

        internal void ConfigureDeviceValueType(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(50);
            b.HasKey("Id");
            b.ToTable("device_value_type");
            // HasData makes the migration insert these rows, each with an explicit Id because
            // seeded rows need key values. Editing this list later yields inserts, updates or
            // deletes in the next migration.
            b.HasData(new object[]
            {
                new { Id = 0, Name = "Invalid" },
                new { Id = 1, Name = "Bool" },
                new { Id = 2, Name = "SignedValue8" },
                new { Id = 3, Name = "SignedValue16" },
                new { Id = 4, Name = "SignedValue32" },
                new { Id = 5, Name = "UnsignedValue8" },
                new { Id = 6, Name = "UnsignedValue16" },
                new { Id = 7, Name = "UnsignedValue32" },
                new { Id = 8, Name = "Float16" },
                new { Id = 9, Name = "Float32" },
                new { Id = 10, Name = "Float64" },
                new { Id = 11, Name = "Bcd2" },
                new { Id = 12, Name = "Bcd4" },
                new { Id = 13, Name = "Bcd8" },
                new { Id = 14, Name = "String" },
                new { Id = 15, Name = "SignedValue64" },
                new { Id = 16, Name = "DateTime" },
                new { Id = 17, Name = "Date" },
                new { Id = 18, Name = "Time" },
                new { Id = 19, Name = "DateTime" },
                new { Id = 20, Name = "Date" },
                new { Id = 21, Name = "Time" },
                new { Id = 22, Name = "DeviceStatus" },
                new { Id = 23, Name = "X_Axis" },
                new { Id = 24, Name = "Y_Axis" },
                new { Id = 25, Name = "Z_Axis" },
                new { Id = 26, Name = "Colour16" },
                new { Id = 27, Name = "StringUtf8" },
                new { Id = 28, Name = "ByteArray" },
                new { Id = 29, Name = "StringIso8859_15" },
                new { Id = 30, Name = "MDT_16" },
                new { Id = 31, Name = "MDT_20" },
                new { Id = 32, Name = "MDT_24" },
                new { Id = 33, Name = "MDT_22" },
                new { Id = 34, Name = "MDT_30" },
                new { Id = 35, Name = "Colour24" },
                new { Id = 36, Name = "StringEnOcean" },
                new { Id = 37, Name = "MultiState" },
                new { Id = 38, Name = "ApplianceAction" },
                new { Id = 39, Name = "ProtocolEntry" },
                new { Id = 40, Name = "Duration" },
                new { Id = 41, Name = "DataSource" },
                new { Id = 42, Name = "ClientModeEnum" },
                new { Id = 43, Name = "ElectricPower" },
                new { Id = 44, Name = "LogLevel" },
                new { Id = 45, Name = "AlarmTriggerType" },
                new { Id = 46, Name = "Energy" },
                new { Id = 47, Name = "StringUtf16" },
                new { Id = 48, Name = "DigitalStateEnum" },
                new { Id = 49, Name = "CurrentSetOnOff" },
                new { Id = 50, Name = "DigitalOutputStateEnum" },
                new { Id = 51, Name = "StringCesIso8859_1" },
                new { Id = 52, Name = "LogicalExpressionOperator" },
                new { Id = 53, Name = "ColorTemperature" }
            });
        }

        internal void ConfigureDeviceClass(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(50);
            b.Property<string>("UiTypeName")
                .HasMaxLength(100);
            b.Property<string>("Translations")
                .HasMaxLength(1000);
            // ParentDeviceTypeId and MaxDataPoints are nullable ints, so rows may omit them, while
            // MinDataPoints is a non-null int.
            b.Property<int?>("ParentDeviceTypeId");
            b.Property<string>("OnFilter")
                .HasMaxLength(500);
            b.Property<string>("Symbol")
                .HasMaxLength(50);
            b.Property<int>("MinDataPoints");
            b.Property<int?>("MaxDataPoints");
            // UiDefinition is required but capped at 50 characters, while OutputDefinition is
            // optional and allows up to 500.
            b.Property<string>("UiDefinition")
                .IsRequired()
                .HasMaxLength(50);
            b.Property<string>("OutputDefinition")
                .HasMaxLength(500);
            // Index on MinDataPoints, so queries that filter or sort on it can use an index.
            b.HasIndex("MinDataPoints");
            b.HasKey("Id");
            b.ToTable("device_class");
        }
    }
}
