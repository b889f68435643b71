/*
 * Describes, through string-keyed Entity Framework Core builder calls, the shape of a set of
 * device, device-group and plugin tables. Each internal method takes a non-generic
 * EntityTypeBuilder and declares named properties with their length limits, nullability and column
 * types, a primary key on Id, any non-unique indexes, the table name and, for the lookup-style
 * tables, seed rows. The methods share no state and none calls another, so each can be applied to
 * its own entity's builder independently. Within every method the properties are declared before
 * the key and index that refer to them by name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{

    /// <inheritdoc />

    public partial class AddPluginEnergyMonitoring : Migration

    {

        [System.Serializable]
        private sealed partial class EntityTypeBuilders

        {

            /// <summary>
            /// Lookup table of device classes: Name is required and capped at 50 characters, and
            /// two rows are seeded.
            /// </summary>
            internal void BuildDeviceClassType(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<string>(propertyName: "Name")
                        .IsRequired(true)
                        .HasMaxLength(50);

                    // The key is named by string, so it must match the property name declared
                    // above exactly, including case.
                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeviceClassType");

                    // The cast to object[] passes the anonymous-typed array to HasData as a single
                    // list of rows. Each anonymous object becomes one row whose members are
                    // matched to properties by name, so { Id = 1, Name = "OnOffLight" } seeds one
                    // row.
                    b.HasData((object[])new[]
                    {
                        new { Id = 1, Name = "OnOffLight" },
                        new { Id = 2, Name = "DimmableLight" }
                    });
                  }

            /// <summary>
            /// Uuid gets no IsRequired or HasMaxLength call here, so this method puts no length or
            /// required limit on it.
            /// </summary>
            internal void BuildDeviceShl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<int>(propertyName: "ServiceInstanceId");

                    b.Property<string>(propertyName: "Uuid");

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    // The index has no IsUnique call, so several rows may point at the same
                    // ServiceInstanceId.
                    b.HasIndex(new string[]
                        {
                            "ServiceInstanceId"
                        });

                    b.ToTable(name: "DeviceSHL");
                  }

            internal void BuildDeviceSonosDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<string>(propertyName: "Name")
                        .IsRequired(true)
                        .HasMaxLength(100);

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    // The table name is handed to the provider exactly as written, mixed casing
                    // included.
                    b.ToTable(name: "DeVIceSonosDevice");

                    // Three seed rows with ids 0, 1 and 2; ids in the list must stay distinct
                    // because each seeded row is identified by its key.
                    b.HasData((object[])new[]
                    {
                        new { Id = 0, Name = "ExampleId" },
                        new { Id = 1, Name = "ExampleId2" },
                        new { Id = 2, Name = "ExampleId3" }
                    });
                  }

            internal void BuildDeviceHueDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    // The column type string "text" is given to the provider as written, in place
                    // of a type inferred from the string property.
                    b.Property<string>(propertyName: "Uuid")
                        .HasColumnType("text");

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeviceHueDevice");
                  }

            internal void BuildDeviceSamsungSmartTv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<string>(propertyName: "Name")
                        .IsRequired(true)
                        .HasMaxLength(100);

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeviceSamsungSmartTv");

                    // Seeds ids 1 to 3; Name values must fit the 100-character limit set above.
                    b.HasData((object[])new[]
                    {
                        new { Id = 1, Name = "ExampleId" },
                        new { Id = 2, Name = "ExampleId2" },
                        new { Id = 3, Name = "ExampleId3" }
                    });
                  }

            /// <summary>
            /// Wallbox names are capped at 80 characters and required; two rows are seeded with ids
            /// 0 and 1.
            /// </summary>
            internal void BuildDeviceWallbox(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<string>(propertyName: "Name")
                        .IsRequired(true)
                        .HasMaxLength(80);

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeviceWallbox");

                    b.HasData((object[])new[]
                    {
                        new { Id = 0, Name = "someExampleId" },
                        new { Id = 1, Name = "someExampleId2" }
                    });
                  }

            internal void BuildDeviceGroupType(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<string>(propertyName: "Name")
                        .IsRequired(true)
                        .HasMaxLength(100);

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeviceGroupType");

                    // Group types are seeded with ids 0 to 2, and their names are stored as the
                    // upper-case strings shown.
                    b.HasData((object[])new[]
                    {
                        new { Id = 0, Name = "ON_OFF_TOGGLE" },
                        new { Id = 1, Name = "DIMMABLE" },
                        new { Id = 2, Name = "ON_OFF_BOOLEAN" }
                    });
                  }

            internal void BuildDeviceGroupFlatten(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    // FunctionUuid has a 100-character cap but no IsRequired call, unlike the Name
                    // columns elsewhere in this class.
                    b.Property<string>(propertyName: "FunctionUuid")
                        .HasMaxLength(100);

                    b.Property<int>(propertyName: "MemberId");

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    // The index on MemberId is non-unique, so one member id can appear on many
                    // flattened rows.
                    b.HasIndex(new string[]
                        {
                            "MemberId"
                        });

                    b.ToTable(name: "DeviceGroupFlatten");
                  }

            internal void BuildDeviceShlInfo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    // The property is a C# short while the column type is named TINYINT, which is
                    // narrower, so the database's TINYINT range, not the range of short, bounds
                    // the values that can be stored.
                    b.Property<short>(propertyName: "Type")
                        .HasColumnType("TINYINT");

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeVIceSHLInfo");

                    b.HasData((object[])new[]
                    {

                        new
                        {
                            // Type is written as (short)0 so that the anonymous member's type is
                            // short and matches the property; a bare 0 would be an int.
                            Id = 1,
                            Type = (short)0
                        },

                        new
                        {
                            Id = 2,
                            Type = (short)0
                        }

                    });
                  }

            /// <summary>
            /// Member names are required and capped at 60 characters; three rows with ids 0 to 2
            /// are seeded.
            /// </summary>
            internal void BuildDeviceGroupMember(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 b.Property<int>(propertyName: "Id");

                    b.Property<string>(propertyName: "Name")
                        .IsRequired(true)
                        .HasMaxLength(60);

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    b.ToTable(name: "DeviceGroupMember");

                    b.HasData((object[])new[]
                    {
                        new { Id = 0, Name = "ExampleId" },
                        new { Id = 1, Name = "ExampleId2" },
                        new { Id = 2, Name = "ExampleId3" }
                    });
                  }

            internal void BuildPluginEnergyMonitoring(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
         {

                 // Only this method calls ValueGeneratedOnAdd, so here Id is marked as generated
                 // when a row is inserted; the other methods make no such call for their keys.
                 b.Property<int>(propertyName: "Id")
                    .ValueGeneratedOnAdd();

                    // Both FunctionUuid and IpAddress below are required, with caps of 200 and 100
                    // characters.
                    b.Property<string>(propertyName: "FunctionUuid")
                        .IsRequired(true)
                        .HasMaxLength(200);

                    b.Property<string>(propertyName: "IpAddress")
                        .IsRequired(true)
                        .HasMaxLength(100);

                    // ServiceInstanceId is a plain int with no required or length call, and it is
                    // indexed below.
                    b.Property<int>(propertyName: "ServiceInstanceId");

                    b.HasKey(new string[]
                        {
                            "Id"
                        });

                    // The index has no IsUnique call, so several plugin rows may share one
                    // ServiceInstanceId.
                    b.HasIndex(new string[]
                        {
                            "ServiceInstanceId"
                        });

                    // This table gets no HasData call, so it starts without seeded rows.
                    b.ToTable(name: "PluginEnergyMonitoring");
                  }
            }
    }
}
