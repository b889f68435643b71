using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230629063901_AddIconTypes")]
    public partial class AddIconTypes : Migration
    {
        [Serializable]
        private sealed class ModelConfiguration
        {
            internal void ConfigureIconType(EntityTypeBuilder b)
            {
                b.Property<int>("IconTypeId").HasColumnType("int");

                b.Property<string>("TypeName").IsRequired(true).HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                b.HasKey("IconTypeId");

                b.ToTable("IconType");

                EntityTypeBuilder arg = b;
                object[] args = new object[16]
                {
                    new
                    {
                        IconTypeId = 1,
                        TypeName = "arrow-down"
                    },
                    new
                    {
                        IconTypeId = 2,
                        TypeName = "arrow-left"
                    },
                    new
                    {
                        IconTypeId = 3,
                        TypeName = "arrow-rigth"
                    },
                    new
                    {
                        IconTypeId = 4,
                        TypeName = "arrow-up"
                    },
                    new
                    {
                        IconTypeId = 5,
                        TypeName = "chevron-double-left"
                    },
                    new
                    {
                        IconTypeId = 6,
                        TypeName = "chevron-double-right"
                    },
                    new
                    {
                        IconTypeId = 7,
                        TypeName = "chevron-down"
                    },
                    new
                    {
                        IconTypeId = 8,
                        TypeName = "chevron-up"
                    },
                    new
                    {
                        IconTypeId = 9,
                        TypeName = "circle-info"
                    },
                    new
                    {
                        IconTypeId = 10,
                        TypeName = "eye"
                    },
                    new
                    {
                        IconTypeId = 11,
                        TypeName = "heart-broken"
                    },
                    new
                    {
                        IconTypeId = 12,
                        TypeName = "lightbulb"
                    },
                    new
                    {
                        IconTypeId = 13,
                        TypeName = "map-marker-alt"
                    },
                    new
                    {
                        IconTypeId = 14,
                        TypeName = "minus-square"
                    },
                    new
                    {
                        IconTypeId = 15,
                        TypeName = "lock"
                    },
                    new
                    {
                        IconTypeId = 16,
                        TypeName = "plus-square"
                    }
                };
                arg.HasData(args);
            }

            internal void ConfigureIconGroupLink(EntityTypeBuilder b)
            {
                b.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>("GroupID").HasColumnType("int");

                b.Property<string>("Link").HasColumnType("varchar(2048)");

                b.HasKey("ID");

                b.HasIndex("GroupID");

                b.ToTable("IconGroupLink");
            }

            internal void ConfigureInterfaceType(EntityTypeBuilder b)
            {
                b.Property<int>("InterfaceTypeId").HasColumnType("int");

                b.HasKey("InterfaceTypeId");

                b.ToTable("InterfaceType");
            }

            internal void ConfigureDeviceStructure(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceStructureId").HasColumnType("int");
                b.Property<ulong?>("Parent").HasColumnType("bigint unsigned");

                b.HasKey("DeviceStructureId");
            }

            internal void ConfigureVariantTypes(EntityTypeBuilder b)
            {
                b.Property<int>("VariantTypeKey").HasColumnType("int");

                b.Property<string>("TypeName").HasMaxLength(255).HasColumnType("varchar(255)");

                b.HasKey("VariantTypeKey");

                b.ToTable("VariantTypes");
            }

            internal void ConfigureDeviceStructureTypeValues(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceStructureValueId").HasColumnType("int");
                b.Property<int>("DeviceStructureID").HasColumnType("int");
                b.HasKey("DeviceStructureValueId", "DeviceStructureID");
                b.HasIndex("DeviceStructureID");
                b.ToTable("DeviceStructureTypeValues");
            }

            internal void ConfigureDeviceStructureTypeEnum(EntityTypeBuilder b)
            {
                b.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>("DeviceStructureValueId").HasColumnType("int");

                b.HasKey("ID");
                b.HasIndex("DeviceStructureValueId");

                b.ToTable("DeviceStructureTypeEnum");
            }

            internal void ConfigureStructureEnumType(EntityTypeBuilder b)
            {
                b.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>("StructureEnumTypeName").HasMaxLength(255).HasColumnType("varchar(255)");

                b.HasKey("ID");

                b.ToTable("StructureEnumType");
            }
        }
    }
}
