using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250707140706_AddedIconsForWebWidgetDevice")]
    partial class AddedIconsForWebWidgetDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CSharedIcons", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceType");

                    b.ToTable("CSharedIcons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CSharedIconsIcons", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("IconId")
                        .HasColumnType("int");

                    b.Property<int>("SharedIconId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("CSharedIconsIcons", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 0,
                            IconId = 0,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 1,
                            IconId = 1,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 4,
                            IconId = 4,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 13,
                            IconId = 13,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 16,
                            IconId = 16,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 17,
                            IconId = 17,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 18,
                            IconId = 18,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 19,
                            IconId = 19,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 20,
                            IconId = 20,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 21,
                            IconId = 21,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 22,
                            IconId = 22,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 23,
                            IconId = 23,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 24,
                            IconId = 24,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 25,
                            IconId = 25,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 15,
                            IconId = 15,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 174,
                            IconId = 174,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 173,
                            IconId = 173,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 172,
                            IconId = 172,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 171,
                            IconId = 171,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 144,
                            IconId = 144,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 170,
                            IconId = 170,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 169,
                            IconId = 169,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 168,
                            IconId = 168,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 145,
                            IconId = 145,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 175,
                            IconId = 175,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 143,
                            IconId = 143,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 136,
                            IconId = 136,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 152,
                            IconId = 152,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 139,
                            IconId = 139,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 151,
                            IconId = 137,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 158,
                            IconId = 142,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 153,
                            IconId = 155,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 176,
                            IconId = 157,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 155,
                            IconId = 159,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 154,
                            IconId = 165,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 137,
                            IconId = 166,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 142,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 189,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 188,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 187,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 159,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 190,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 186,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 165,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 184,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 132,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 166,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 141,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 183,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 157,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 178,
                            IconId = 183,
                            SharedIconId = 0
                        },
                        new
                        {
                            Id = 140,
                            IconId = 183,
                            SharedIconId = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DFloatZone", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("IDFloat")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("IDFloat");

                    b.ToTable("DFloatZones");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DUsbtin", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("IdDevice")
                        .HasColumnType("longtext");

                    b.Property<string>("UsbtinTypes")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Description")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("DUsbtin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DValue", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ValueTypeId")
                        .HasColumnType("int");

                    b.Property<ulong>("BSlot")
                        .HasColumnType("bit(1)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Value")
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id", "ValueTypeId");

                    b.HasIndex("ValueTypeId");

                    b.ToTable("DValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("ValueTypeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ValueTypeId");

                    b.ToTable("DeviceValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DValuetype", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("SVType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    b.ToTable("DValueTypes");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            SVType = "ValueType0"
                        },
                        new
                        {
                            Id = 1,
                            SVType = "ValueType1"
                        },
                        new
                        {
                            Id = 2,
                            SVType = "ValueType2"
                        },
                        new
                        {
                            Id = 3,
                            SVType = "ValueType3"
                        },
                        new
                        {
                            Id = 4,
                            SVType = "ValueType4"
                        },
                        new
                        {
                            Id = 5,
                            SVType = "ValueType5"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DValueSlot", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<ulong>("BSlot")
                        .HasColumnType("bit(1)");

                    b.HasKey("Id");

                    b.ToTable("DValueSlots");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DValueLabel", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("DValueLabels");
                });
#pragma warning restore 612, 618
        }
    }
}
