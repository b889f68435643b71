using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201210121048_UpdateIconTimeStamp")]
    public partial class UpdateIconTimeStamp : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "3.1.6")
                .HasAnnotation("Relational:Collation", "latin1_swedish_ci");
        }
        [Serializable]
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureIcon(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.HasKey("Id");

                b.ToTable("Icon");

                b.Property<string>("Name")
                    .IsRequired(true)
                    .HasMaxLength(30);

                b.Property<short>("OrderNumber")
                    .HasColumnType("smallint");

                b.HasData(
                    new
                    {
                        Id = 1,
                        Name = "Wait",
                        OrderNumber = (short)1
                    },
                    new
                    {
                        Id = 2,
                        Name = "Play",
                        OrderNumber = (short)1
                    },
                    new
                    {
                        Id = 3,
                        Name = "Stop",
                        OrderNumber = (short)1
                    });
            }
            internal void ConfigureIconTimestamp(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.HasKey("Id");

                b.ToTable("Icon");

                b.Property<DateTime>("Timestamp");

                b.HasData(
                    new
                    {
                        Id = 1,
                        Timestamp = new DateTime(2020, 9, 8, 0, 0, 0, 0, DateTimeKind.Unspecified)
                    });
            }
            internal void ConfigureDeviceType(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired(true)
                    .HasMaxLength(100);

                b.HasKey("Id");

                b.ToTable("DeviceType");

                b.HasData(
                    new
                    {
                        Id = 0,
                        Name = "KeinUmlenkTyp"
                    },
                    new
                    {
                        Id = 1,
                        Name = "Button"
                    },
                    new
                    {
                        Id = 2,
                        Name = "Turn"
                    },
                    new
                    {
                        Id = 3,
                        Name = "AnalogeStelldevice"
                    },
                    new
                    {
                        Id = 4,
                        Name = "Umlenkgruppe"
                    });
            }
            internal void ConfigureDeviceState(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("IconName");

                b.HasKey("Id");

                b.ToTable("DeviceState");
            }
            internal void ConfigureMediaDirectory(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired(true)
                    .HasMaxLength(100);

                b.HasKey("Id");

                b.ToTable("MediaDirectory");

                b.HasData(
                    new
                    {
                        Id = 1,
                        Name = "Images"
                    },
                    new
                    {
                        Id = 2,
                        Name = "Voice"
                    },
                    new
                    {
                        Id = 3,
                        Name = "Music"
                    });
            }
            internal void ConfigureMediaType(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired(true)
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.ToTable("MediaType");

                b.HasData(
                    new
                    {
                        Id = 0,
                        Name = "KeinMedia"
                    },
                    new
                    {
                        Id = 1,
                        Name = "Audio"
                    });
            }
            internal void ConfigureMediaValue(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("ValueString")
                    .IsRequired(true)
                    .HasMaxLength(100);

                b.HasKey("Id");

                b.ToTable("MediaValue");

                b.HasData(
                    new
                    {
                        Id = 0,
                        ValueString = "Ein"
                    },
                    new
                    {
                        Id = 1,
                        ValueString = "Aus"
                    },
                    new
                    {
                        Id = 2,
                        ValueString = "Play"
                    });
            }
            internal void ConfigureOrigin(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired(true)
                    .HasMaxLength(30);

                b.HasKey("Id");

                b.ToTable("Origin");

                b.HasData(
                    new
                    {
                        Id = 0,
                        Name = "keyUndefeniert"
                    },
                    new
                    {
                        Id = 1,
                        Name = "Modbus"
                    },
                    new
                    {
                        Id = 2,
                        Name = "Logik"
                    });
            }
            internal void ConfigureConfigEntry(EntityTypeBuilder b)
            {
                b.Property<string>("Timestamp")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(177);

                b.Property<string>("Config")
                    .IsRequired(true)
                    .HasMaxLength(201);

                b.Property<string>("Description")
                    .HasMaxLength(177);

                b.Property<string>("Name")
                    .HasMaxLength(177);

                b.Property<string>("RefName")
                    .HasMaxLength(177);

                b.HasKey("Timestamp");
            }
            internal void ConfigureShlDevice(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<int>("Address");

                b.Property<int>("ArtNum");

                b.Property<string>("Article")
                    .HasMaxLength(178);

                b.Property<string>("Batch")
                    .HasMaxLength(177);

                b.Property<string>("IconName")
                    .HasMaxLength(177);

                b.Property<string>("RefName")
                    .HasMaxLength(177);

                b.Property<short>("State0")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.ToTable("ShlDevice");
            }
            internal void ConfigureCopyShlDevice(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Article")
                    .IsRequired(true)
                    .HasMaxLength(142);

                b.Property<System.Nullable<int>>("ArtRefId");

                b.Property<string>("Batch")
                    .HasMaxLength(30);

                b.Property<int>("OriginId");

                b.Property<short>("State0")
                    .HasColumnType("smallint");

                b.Property<string>("Text");

                b.Property<short?>("Visu")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.HasIndex("ArtRefId");

                b.HasIndex("OriginId");

                b.ToTable("CopyShlDevice");
            }
        }
    }
}
