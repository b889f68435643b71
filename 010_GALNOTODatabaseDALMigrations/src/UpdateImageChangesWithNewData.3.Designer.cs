using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    public partial class UpdateImageChangesWithNewData : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<string>("NewValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("TypeValue")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("device_value_change_type");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            TypeValue = "EnvisionAutomation"
                        },
                        new
                        {
                            Id = 2,
                            TypeValue = "Infomaster"
                        },
                        new
                        {
                            Id = 3,
                            TypeValue = "Bacnet"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeReason", b =>
                {
                    b.Property<int>("DescriptionValue")
                        .HasColumnType("int");

                    b.Property<string>("ValueName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("DescriptionValue");

                    b.ToTable("device_value_change_reason");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeTypeId")
                        .HasColumnType("int");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("UserRoleId")
                        .HasColumnType("int");

                    b.Property<string>("UserIdentifier")
                        .IsRequired()
                        .HasMaxLength(201)
                        .HasColumnType("varchar(201)");

                    b.Property<string>("Comment")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("DeviceValueChangeTypeId");

                    b.HasIndex("UserIdentifier")
                        .IsUnique();

                    b.HasIndex("UserRoleId");

                    b.ToTable("device_value_change_user");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("shl_device");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "Primary"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Secondary"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice1", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("NamingKey")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("shl_device");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            NamingKey = "Switch"
                        },
                        new
                        {
                            Id = 1,
                            NamingKey = "Dimmer"
                        },
                        new
                        {
                            Id = 2,
                            NamingKey = "Sensor"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDeviceValue1", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<ulong>("ShlSpecific")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("DeviceValueId");

                    b.ToTable("shl_device_device_value");

                    b.HasData(
                        new
                        {
                            DeviceValueId = 139,
                            ShlSpecific = 0ul
                        },
                        new
                        {
                            DeviceValueId = 158,
                            ShlSpecific = 0ul
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceError1", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("NamingKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("shl_device_error");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            NamingKey = "General"
                        },
                        new
                        {
                            Id = 1,
                            NamingKey = "Connection"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("NamingKey")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("shl_device_type");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            NamingKey = "Lamp"
                        },
                        new
                        {
                            Id = 1,
                            NamingKey = "Shutter"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
