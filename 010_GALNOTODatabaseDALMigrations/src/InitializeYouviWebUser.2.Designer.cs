#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240320112349_InitializeYouviWebUser")]
    partial class InitializeYouviWebUser
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AttributeCatalog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte>("DecimalPositionRequired")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("attribute_catalog", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 0,
                            DecimalPositionRequired = (byte)0,
                            Description = "dummy catalog entry",
                            Identifier = "Dummy"
                        },
                        new
                        {
                            Id = 1,
                            DecimalPositionRequired = (byte)0,
                            Description = "Last known position of the device based on GPS coordinates",
                            Identifier = "Position"
                        },
                        new
                        {
                            Id = 2,
                            DecimalPositionRequired = (byte)0,
                            Description = "Battery status of a device",
                            Identifier = "Battery"
                        },
                        new
                        {
                            Id = 3,
                            DecimalPositionRequired = (byte)1,
                            Description = "Temperature your device is operated in",
                            Identifier = "Temperature"
                        },
                        new
                        {
                            Id = 4,
                            DecimalPositionRequired = (byte)0,
                            Description = "Air pressure your device is operated in",
                            Identifier = "AirPressure"
                        },
                        new
                        {
                            Id = 13,
                            DecimalPositionRequired = (byte)0,
                            Description = "Ambient light",
                            Identifier = "Light"
                        },
                        new
                        {
                            Id = 16,
                            DecimalPositionRequired = (byte)0,
                            Description = "Humidity, where your device is operated in",
                            Identifier = "Humidity"
                        },
                        new
                        {
                            Id = 17,
                            DecimalPositionRequired = (byte)1,
                            Description = "All current errors from a device as MSB encoded bitset",
                            Identifier = "Errors"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("DeviceTypeId")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("ExternalId")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    b.ToTable("device", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1L,
                            DeviceTypeId = "Foo TAR-D",
                            Name = "Foo TAR-D"
                        },
                        new
                        {
                            Id = 2L,
                            DeviceTypeId = "Nordlicht Bxl",
                            Name = "Some Nordlicht switch in Brussels"
                        },
                        new
                        {
                            Id = 3L,
                            DeviceTypeId = "TX-1",
                            Name = "Testdevice 1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("CreatedByUserId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<ulong>("DeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("DeviceOwnershipId")
                        .HasColumnType("int");

                    b.Property<string>("ExternalId")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<ulong>("Type")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_action", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOwnership", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.Property<ulong>("DeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("ExternalId")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_ownership", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<ulong?>("DeviceAction")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("DeviceValueChange")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("ErrorTimestamp")
                        .HasColumnType("datetime");

                    b.Property<ulong?>("ErrorTimestampId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("LastSeenId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("PositionTimestamp")
                        .HasColumnType("bigint unsigned");

                    b.Property<int?>("RestartCause")
                        .HasColumnType("int");

                    b.Property<int?>("RestartCounter")
                        .HasColumnType("int");

                    b.Property<TimeSpan>("RunTime")
                        .HasColumnType("time(6)");

                    b.Property<int>("Sequence")
                        .HasColumnType("int");

                    b.Property<ulong?>("Start")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("Start_Id")
                        .HasColumnType("int");

                    b.Property<ulong?>("Stop")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("Start_Id");

                    b.ToTable("device_state", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceDriverId")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int>("LinkId")
                        .HasColumnType("int");

                    b.Property<string>("ProcessorId")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.HasIndex("LinkId");

                    b.ToTable("device_type", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AttributeCatalogId")
                        .HasColumnType("int");

                    b.Property<ulong>("DeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasMaxLength(157)
                        .HasColumnType("varchar(157)");

                    b.Property<string>("ValueAsString")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_value_change", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Environment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Identifier")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<int?>("InfluxDbId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Identifier")
                        .IsUnique();

                    b.HasIndex("ParentId");

                    b.ToTable("environment", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Identifier = "alder-tours team/CampusForTXMonitoring",
                            Name = "Campus For TX Monitoring"
                        },
                        new
                        {
                            Id = 2,
                            Identifier = "alder-tours team/Belgium",
                            Name = "Belgium"
                        },
                        new
                        {
                            Id = 3,
                            Identifier = "lab_vm_x/test_lab_trackips",
                            Name = "Test For Track TIPS-DC"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InfluxDb", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Bucket")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Host")
                        .IsRequired()
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<string>("Identifier")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<string>("Org")
                        .IsRequired()
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)");

                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)");

                    b.HasKey("Id");

                    b.ToTable("influx_db", null, t =>
                        {
                            t.Property("Id")
                                .HasColumnName("Id");
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
