using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    /// <summary>
    /// Class AddTemperatureSensorSetupTable.
    /// Implements the <see cref="Migration" />
    /// </summary>
    /// <seealso cref="AddTemperatureSensorSetupTable" />
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <summary>
        /// Builds the target model.
        /// </summary>
        /// <param name="modelBuilder">The model builder.</param>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Conversion", b =>
                {
                    b.Property<int>("ConversionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ConversionName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("ConversionID");

                    b.ToTable("Conversions");

                    b.HasData(
                        new
                        {
                            ConversionID = 1,
                            ConversionName = "officeTemperature"
                        },
                        new
                        {
                            ConversionID = 2,
                            ConversionName = "temperature"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramType", b =>
                {
                    b.Property<int>("TelegramTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Direction")
                        .HasColumnType("int");

                    b.Property<string>("Format")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("Protocol")
                        .HasColumnType("int");

                    b.HasKey("TelegramTypeID");

                    b.ToTable("TelegramTypes");

                    b.HasData(
                        new
                        {
                            TelegramTypeID = 1,
                            Direction = 0,
                            Format = "",
                            Name = "NONE",
                            Protocol = 0
                        },
                        new
                        {
                            TelegramTypeID = 2,
                            Direction = 0,
                            Format = "",
                            Name = "UDP BASIC",
                            Protocol = 1
                        },
                        new
                        {
                            TelegramTypeID = 3,
                            Direction = 0,
                            Format = "",
                            Name = "ArtNet",
                            Protocol = 2
                        },
                        new
                        {
                            TelegramTypeID = 4,
                            Direction = 0,
                            Format = "",
                            Name = "PMSTunnel",
                            Protocol = 4
                        },
                        new
                        {
                            TelegramTypeID = 5,
                            Direction = 1,
                            Format = "",
                            Name = "String - Comma Delimited",
                            Protocol = 5
                        },
                        new
                        {
                            TelegramTypeID = 6,
                            Direction = 1,
                            Format = "{\r\n  \"fixtures\": [\r\n    {\r\n      \"FixtureAdress\": 0,\r\n      \"mappings\": [\r\n        {\r\n          \"DataPointTypeID\": 1,\r\n          \"AddressOffset\": 0\r\n        },\r\n        {\r\n          \"DataPointTypeID\": 2,\r\n          \"AddressOffset\": 32\r\n        }\r\n      ]\r\n    }\r\n  ]\r\n}",
                            Name = "DataSync-Scene",
                            Protocol = 5
                        },
                        new
                        {
                            TelegramTypeID = 7,
                            Direction = 2,
                            Format = "",
                            Name = "Modbus-TCP-Default",
                            Protocol = 3
                        },
                        new
                        {
                            TelegramTypeID = 8,
                            Direction = 2,
                            Format = "",
                            Name = "Modbus-TCP-cyclic",
                            Protocol = 3
                        },
                        new
                        {
                            TelegramTypeID = 9,
                            Direction = 1,
                            Format = "",
                            Name = "Natural Thermal Max Temperature",
                            Protocol = 5
                        },
                        new
                        {
                            TelegramTypeID = 10,
                            Direction = 1,
                            Format = "",
                            Name = "Heater Thermal Max Temperature",
                            Protocol = 5
                        },
                        new
                        {
                            TelegramTypeID = 11,
                            Direction = 1,
                            Format = "",
                            Name = "Office Temperature",
                            Protocol = 5
                        },
                        new
                        {
                            TelegramTypeID = 12,
                            Direction = 2,
                            Format = "",
                            Name = "KNX-GA-Event",
                            Protocol = 6
                        },
                        new
                        {
                            TelegramTypeID = 13,
                            Direction = 2,
                            Format = "",
                            Name = "Dali-DT8-Address Domain",
                            Protocol = 0
                        },
                        new
                        {
                            TelegramTypeID = 14,
                            Direction = 2,
                            Format = "",
                            Name = "Dali-DT8-Group-0 to 63",
                            Protocol = 0
                        },
                        new
                        {
                            TelegramTypeID = 15,
                            Direction = 2,
                            Format = "",
                            Name = "Dali-DT8-Group-100 to 115",
                            Protocol = 0
                        },
                        new
                        {
                            TelegramTypeID = 16,
                            Direction = 2,
                            Format = "SubnetMask=255.255.255.0;Port=6454;BroadCastEndPoint=0.0.0.255;BroadCast=True;CycleTime=40",
                            Name = "Dali-DT8-Artnet-BroadCast",
                            Protocol = 0
                        },
                        new
                        {
                            TelegramTypeID = 17,
                            Direction = 2,
                            Format = "Direction=0;Net=12;Subnet=0;Universe=2;",
                            Name = "Fixture-Scene-Pixel-Matrix-Default",
                            Protocol = 2
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Unit", b =>
                {
                    b.Property<int>("UnitID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ConversionID")
                        .HasColumnType("int");

                    b.Property<string>("ForUnit")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("FromUnit")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<double>("Offset")
                        .HasColumnType("double");

                    b.Property<double>("Scale")
                        .HasColumnType("double");

                    b.Property<int>("UnitType")
                        .HasColumnType("int");

                    b.HasKey("UnitID");

                    b.HasIndex("ConversionID");

                    b.ToTable("Units");

                    b.HasData(
                        new
                        {
                            UnitID = 1,
                            ConversionID = 2,
                            ForUnit = "Fahrenheit",
                            FromUnit = "Celsius",
                            Offset = 32.0,
                            Scale = 1.8
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPointType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Conversion", "Conversion")
                        .WithMany("DataPointTypes")
                        .HasForeignKey("ConversionID")
                        .IsRequired();

                    b.Navigation("Conversion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Unit", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Conversion", "Conversion")
                        .WithMany("Units")
                        .HasForeignKey("ConversionID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Conversion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Conversion", b =>
                {
                    b.Navigation("DataPointTypes");

                    b.Navigation("Units");
                });
#pragma warning restore 612, 618
        }
    }
}
